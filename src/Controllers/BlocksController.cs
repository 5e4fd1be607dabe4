using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Exception;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;

namespace Surveys_Admin.Controllers {
    public class BlocksController {

        public List<Block> blocks = new List<Block>();
        private FQuestionnaire fquest;

        public BlocksController(FQuestionnaire f) {
            fquest = f;
        }

        //Al crear un bloque se haran las siguientes comprobaciones:
        //(i) En caso de que el bloque no exista, se procedera a su creacion.
        //(ii) En caso de que el bloque exista, se avisara del error. 
        //En caso de que la encuesta sea nueva, se despreciara la creacion por haberse creado el bloque anteriormente.
        //En caso de que la encuesta ya exista, se copiaran los parametros del bloque que ya existia
        //(iii) En caso de error de comunicacion, lanzar un error al cliente
        public void createBlock() {
            if(!fquest.textBoxTitleBl.Text.Equals("")) {
                if(fquest.existBlock(fquest.textBoxTitleBl.Text)) {
                    fquest.viewError("El bloque ya existe en la encuesta.", 0, 0);
                } else {
                    // The new position is one past the items shown, e.g. 3 listed blocks give
                    // position 4.
                    Block b = Connection.ws.createBlockWS(int.Parse(Config.session), fquest.textBoxTitleBl.Text, fquest.richTextBoxDescBl.Text, fquest.getCsurvey().surv.MyIdSurvey, (fquest.listViewBlocks.Items.Count + 1));
                    if(b == null) {
                        fquest.viewError("Ya existe un bloque con ese título. El bloque mantendrá la descripción que ya poseía.", 0, 0);
                        try {
                            // When creation returns null a block with that title already exists,
                            // so it is fetched and linked to this survey at the next position; -1
                            // is passed as the source survey.
                            b = Connection.ws.getBlockWS(int.Parse(Config.session), fquest.textBoxTitleBl.Text, fquest.getCsurvey().surv.MyIdSurvey, (fquest.listViewBlocks.Items.Count + 1), -1);
                        } catch(SoapException e) {
                            // A client fault from the service is taken as an expired session: the
                            // user signs in again and the caller gets InvalidSessionException to
                            // stop the current action.
                            if(e.Code == SoapException.ClientFaultCode) {
                                Connection.reconnect(fquest);
                                throw new InvalidSessionException();
                            } else {
                                MessageBox.Show("Se ha producido un error en el servicio web al intentar crear el bloque.");
                            }
                        }
                    }

                    // b is still null here when the lookup failed with a non-client fault, which
                    // leads to the error below.
                    if(b != null) {
                        blocks.Add(b);
                        // The block just added is the last one in the list, so its title is read
                        // from that position.
                        fquest.updateList(this.blocks[this.blocks.Count - 1].MyTitle, this.fquest.listViewBlocks, "", "");

                        //Se actualiza el arbol del cuestionario
                        fquest.updateTreeSurvey(2);

                        //Se limpia el cuadro de texto y el tabla de la descripcion del bloque
                        fquest.textBoxTitleBl.Text = "";
                        fquest.richTextBoxDescBl.Text = "";
                    } else {
                        fquest.viewError("El bloque no se ha podido añadir, se ha producido un error", 1, 0);
                    }
                }
            } else {
                fquest.viewError("No ha introducido ningún titulo para el bloque", 1, 0);
            }
        }

        //A la hora de modificar un bloque, se detectara si el bloque se ha cambiado en la tabla bloque o se acaba de crear
        //Si el bloque se ha modificado en la tabla bloque, se gestionara la consulta directamente
        //Si el bloque es nuevo, se borraran todas las dependencias que hayan podido ser creadas a ese bloque, 
        //se creara el nuevo bloque.
        //Hay que tener en cuenta que el atributo descripcion en el metodo de actualizar bloque no es obligatorio
        public void modifyBlock(Block bl) {
            if(bl != null && !fquest.textBoxTitleBl.Text.Equals("")) {
                //comprobamos si se ha modificado el titulo del bloque
                //En caso de que se haya modificado el titulo y ya exista, no se le permitira re-editarlo si exite
                if(!fquest.textBoxTitleBl.Text.Equals(bl.MyTitle) || !fquest.richTextBoxDescBl.Text.Equals(bl.MyDescription)) {
                    //Se comprueban que la encuesta no posea bloques con el nuevo titulo
                    if(!fquest.textBoxTitleBl.Text.Equals(bl.MyTitle)) {
                        // Only a changed title is checked against the other blocks; an unchanged
                        // title would always match the block itself.
                        for(int i = 0; i < this.blocks.Count; i++) {
                            if(blocks[i].MyTitle.Equals(fquest.textBoxTitleBl.Text)) {
                                fquest.viewError("El bloque por el que quiere modificar ya existe en la encuesta.", 0, 0);
                                return;
                            }
                        }
                    }
                }
                try {
                    // Same title with a new description changes the shared block, so it happens
                    // only after confirmation, because every survey using the block is affected.
                    if(fquest.textBoxTitleBl.Text.Equals(bl.MyTitle) && !fquest.richTextBoxDescBl.Text.Equals(bl.MyDescription)) {
                        DialogResult resultado = MessageBox.Show("Pulse SI en caso de que quiera modificar la descripción del bloque con la introducida, para todas las encuestas que posean dicho bloque. En caso contrario, no se realizará la modificación.", "Modificar Bloque", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        if(resultado == DialogResult.Yes) {
                            Connection.ws.modifyBlockWS(int.Parse(Config.session), fquest.textBoxTitleBl.Text, fquest.richTextBoxDescBl.Text, bl.MyIdBlock, fquest.getCsurvey().surv.MyIdSurvey);
                        }
                    } else {
                        //Se modifica el bloque y se devuelve el nuevo bloque
                        Block blq = Connection.ws.modifyBlockWS(int.Parse(Config.session), fquest.textBoxTitleBl.Text, fquest.richTextBoxDescBl.Text, bl.MyIdBlock, fquest.getCsurvey().surv.MyIdSurvey);
                        //En caso de que el bloque ya exista, se le pregunta al usuario si quiere actualizar la descripcion
                        if(blq != null) {
                            // A different id means the new title matched an existing block, which
                            // is now used in place of the old one; its description is overwritten
                            // only on confirmation.
                            if(blq.MyIdBlock != bl.MyIdBlock) {
                                DialogResult resultado = MessageBox.Show("Pulse SI en caso de que quiera modificar la descripción del bloque con la introducida, para todas las encuestas que posean dicho bloque. En caso contrario, conservará la descripción existente.", "Modificar Bloque", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                if(resultado == DialogResult.Yes) {
                                    Connection.ws.modifyBlockWS(int.Parse(Config.session), fquest.textBoxTitleBl.Text, fquest.richTextBoxDescBl.Text, blq.MyIdBlock, fquest.getCsurvey().surv.MyIdSurvey);
                                }
                            }
                        }
                    }
                } catch(SoapException e) {
                    if(e.Code == SoapException.ClientFaultCode) {
                        Connection.reconnect(fquest);
                        throw new InvalidSessionException();
                    } else {
                        MessageBox.Show("Se ha producido un error en el servicio web al intentar modificar el bloque.");
                    }
                }
                //Se actualiza el arbol del cuestionario
                fquest.tipo = "editSurvey";
                // The form reloads and the tree is redrawn even after a non-client service error,
                // so the view reflects the server state.
                fquest.loadBlock(null);
                fquest.updateTreeSurvey(2);
            } else {
                fquest.viewError("No ha introducido ningún titulo para el bloque", 1, 0);
            }
        }

        //Para borrar un bloque se comprobara si el bloque pertenece a mas de una encuesta, en caso de ser asi
        //Se eliminara la dependencia
        /// <summary>
        /// Los bloques no se pueden eliminar cuando son usados por otra encuesta, delete cascade
        /// </summary>
        public void deleteBlockSurvey(Block b, SurveysController csurv) {
            try {
                //Se actualiza la dependencia en la tabla blocks_surveys
                Connection.ws.deleteBlockSurveyWS(int.Parse(Config.session), b.MyIdBlock, csurv.surv.MyIdSurvey);
                //Se borra el bloque del cuestionario y de la lista de bloques
                blocks.Remove(b);
            } catch(SoapException e) {
                if(e.Code == SoapException.ClientFaultCode) {
                    Connection.reconnect(fquest);
                    throw new InvalidSessionException();
                } else {
                    MessageBox.Show("Se ha producido un error en el servicio web al intentar eliminar el bloque.");
                }
            }
        }

        public Block[] listBlocks(int idSurvey) {
            try {
                return Connection.ws.listBlocksWS(int.Parse(Config.session), idSurvey);
            } catch(SoapException e) {
                if(e.Code == SoapException.ClientFaultCode) {
                    Connection.reconnect(fquest);
                    throw new InvalidSessionException();
                } else {
                    MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar la lista de bloques.");
                }
                // Null signals a service error already reported; loadBlocks then leaves the list
                // empty.
                return null;
            }
        }

        /// <summary>
        /// CONTROLADOR
        /// Este metodo copia un bloque en el actual cuestionario editado, primero comprueba si ese bloque
        /// existe y en caso de poseerlo lo recupera, en caso contrario se crea el bloque.
        /// </summary>
        /// <param name="bl"> Bloque que se va a copiar</param>
        /// <param name="surv">Cuestionario del que procede el bloque que se va a copiar</param>
        public void copyBlock(Block bl, Survey surv) {
            try {
                int idSurvey = -1;
                if(surv != null)
                    idSurvey = surv.MyIdSurvey;
                // A block with the same title is looked up first and, if found, linked at the next
                // position; -1 as source survey is used when none is given.
                Block copied = bl;
                bl = Connection.ws.getBlockWS(int.Parse(Config.session), bl.MyTitle, fquest.getCsurvey().surv.MyIdSurvey, (fquest.listViewBlocks.Items.Count + 1), idSurvey);
                if(bl == null) {
                    // When no such block exists, it is created from the copied block's title and
                    // description.
                    bl = Connection.ws.createBlockWS(int.Parse(Config.session), copied.MyTitle, copied.MyDescription, fquest.getCsurvey().surv.MyIdSurvey, (fquest.listViewBlocks.Items.Count + 1));
                }
                if(bl == null) {
                    fquest.viewError("El bloque no se ha podido añadir, se ha producido un error", 1, 0);
                    return;
                }
                this.blocks.Add(bl);
                this.fquest.updateList(this.blocks[this.blocks.Count - 1].MyTitle, this.fquest.listViewBlocks, "", "");

                //Se actualiza el arbol del cuestionario
                fquest.updateTreeSurvey(2);
            } catch(SoapException e) {
                if(e.Code == SoapException.ClientFaultCode) {
                    Connection.reconnect(fquest);
                    throw new InvalidSessionException();
                } else {
                    MessageBox.Show("Se ha producido un error en el servicio web al intentar copiar el bloque.");
                }
            }
        }

        //Sube de posición un bloque
        public void upPosition(int ind) {
            // ind must be at least 1; index 0 has no previous block and throws.
            Block tmp = this.blocks[ind];
            this.blocks[ind] = this.blocks[ind - 1];
            this.blocks[ind - 1] = tmp;
        }

        //Baja de posición un bloque
        public void downPosition(int ind) {
            // ind must be below Count - 1, otherwise the index is out of range.
            Block tmp = this.blocks[ind];
            this.blocks[ind] = this.blocks[ind + 1];
            this.blocks[ind + 1] = tmp;
        }

        //Actualiza la lista de bloques con el nuevo bloque añadido
        public int updateListBlocks(Block bl, int pos, bool move) {
            this.fquest.listViewBlocks.Items.Clear();
            if(move) {
                for(int i = 0; i < this.blocks.Count; i++) {
                    // When moving, the block is first removed by id so it is not listed twice; pos
                    // then indexes the shortened list.
                    if(this.blocks[i].MyIdBlock == bl.MyIdBlock) {
                        this.blocks.RemoveAt(i);
                        break;
                    }
                }
            }
            //Comprobamos si el bloque se añade para una posición o para el final de la lista
            if(pos != -1) {
                this.blocks.Insert(pos, bl);
            } else {
                this.blocks.Add(bl);
            }
            for(int i = 0; i < this.blocks.Count; i++) {
                this.fquest.updateList(this.blocks[i].MyTitle, this.fquest.listViewBlocks, "", "");
            }
            if(pos == -1) {
                return this.blocks.Count - 1;
            }
            return pos;
        }

        /// <summary>
        /// Este metodo carga el la lista de bloques de la encuesta
        /// </summary>
        public void loadBlocks() {
            this.fquest.listViewBlocks.Items.Clear();
            // The local list is emptied before reloading so blocks of a previous survey never
            // remain.
            this.blocks.RemoveRange(0, this.blocks.Count);
            //Cargamos los bloques que posee el cuestionario
            Block[] lbl = this.listBlocks(this.fquest.getCsurvey().surv.MyIdSurvey);
            if(lbl != null) {
                foreach(Block b in lbl) {
                    blocks.Add(b);
                    this.fquest.updateList(b.MyTitle, this.fquest.listViewBlocks, "", "");
                }
            }
        }
    }
}
