/*
 * Drives the tab pages of the survey editing form: one method sets up the survey tab according to
 * the mode held in tipo ("new", "editSurvey", "deleteSurvey" or "editBlock"), and then chains into
 * the block and question tabs. The shared string array typeQuest carries the chosen question type
 * (index 0) and subtype (index 1). updateTabQuestions writes it, and the reordering, validation,
 * reset and loading code branch on it. Editing a question reads a flat string array from the
 * question controller, sets the type radios and their handlers first, and only then fills the
 * response controls. Block and response lists can be reordered one step at a time, and the block
 * list is rebuilt from the controller's block collection after each move.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Surveys_Admin.WS;
using Surveys_Admin.Controllers;
using Surveys_Admin.Exception;

namespace Surveys_Admin.Forms
{
    public partial class FQuestionnaire : Form
    {

        /// <summary>
        /// Fills the survey tab for the current tipo mode. It only works for the four modes in the
        /// switch; any other value changes only the cancel button and leaves the fields as they
        /// were. In "deleteSurvey" mode s is dereferenced, so a survey must be given there. The bl
        /// argument is not read here.
        /// </summary>
        public void loadSurvey(Survey s, Block bl)
        {
            // The survey is stored on the controller before locking, because lockSurvey and the
            // later edit branch work from csurv.surv rather than from the argument. For a new
            // survey s is null, so nothing is locked.
            csurv.surv = s;
            // Bloqueamos la encuesta.
            if (csurv.surv != null)
            {
                csurv.lockSurvey();
            }
            // Hidden by default; only the "new" branch shows it again, so a survey that already
            // exists cannot be cancelled from this tab.
            buttonCancelSurvey.Visible = false;

            switch (tipo)
            {
                case "new":
                    // New survey: every field is blanked and the date is set to today, so nothing
                    // from an earlier session stays on the form.
                    labelTitleSurvey.Text = "Nueva Encuesta";
                    pictureBoxSurvey.Image = Surveys_Admin.Properties.Resources.nsurvey48;
                    labelInfoSurvey.Text = "Introduzca los datos de la Encuesta.";
                    textBoxTitle.Text = "";
                    richTextBoxDesc.Text = "";
                    richTextBoxMessageEnd.Text = "";
                    date.Value = DateTime.Today;
                    richTextBoxAuthors.Text = "";
                    //Mostramos panel para que el usuario añada categorias.
                    tableLayoutPanelCategory.Visible = true;
                    //Organization.
                    textBoxOrg.Text = "";
                    //Password.
                    textBoxPassword.Text = "";
                    //Categorias.
                    updateListCat("");
                    //Permitimos cancelar la operacion.
                    buttonCancelSurvey.Visible = true;
                    break;
                case "deleteSurvey":
                    // Delete mode makes every survey field read-only and disables the date. The
                    // shared block after the switch undoes this for the other modes.
                    labelTitleSurvey.Text = "Eliminar Encuesta";
                    pictureBoxSurvey.Image = Surveys_Admin.Properties.Resources.delsurvey48;
                    labelInfoSurvey.Text = "A continuación se muestran los datos de la encuesta seleccionada.";
                    //Actualizamos el botón de siguiente con la etiqueta Eliminar.
                    buttonSurveyOk.Text = "Eliminar";
                    buttonSurveyOk.Image = Surveys_Admin.Properties.Resources.trashcan_full;
                    textBoxTitle.ReadOnly = true;
                    richTextBoxDesc.ReadOnly = true;
                    richTextBoxMessageEnd.ReadOnly = true;
                    //Organization.
                    textBoxOrg.ReadOnly = true;
                    date.Enabled = false;
                    richTextBoxAuthors.ReadOnly = true;
                    // The combo is cleared before the first category is added, so it never keeps
                    // entries from an earlier survey.
                    comboBoxCategory.Items.Clear();
                    // Only the survey's first category is shown; a survey with none shows it empty.
                    Category[] cats = ccat.listCategories(s.MyIdSurvey);
                    if (cats != null && cats.Length > 0 && cats[0] != null)
                    {
                        comboBoxCategory.Items.Add(cats[0].MyName);
                        comboBoxCategory.SelectedIndex = 0;
                    }
                    break;
                case "editSurvey":
                    labelTitleSurvey.Text = "Modificar Encuesta";
                    pictureBoxSurvey.Image = Surveys_Admin.Properties.Resources.editSurvey48;
                    labelInfoSurvey.Text = "Modifique los datos que desee de la encuesta seleccionada.";
                    // Edit mode preselects the survey's first category in the category list, if it
                    // has one, and then refreshes both levels of the survey tree.
                    Category[] cat = ccat.listCategories(csurv.surv.MyIdSurvey);
                    if (cat != null && cat.Length > 0 && cat[0] != null)
                    {
                        updateListCat(cat[0].MyName);
                    }
                    // Añadimos los nodos que han sido descargados.
                    updateTreeSurvey(1);
                    updateTreeSurvey(2);
                    break;
            }

            // Runs after the switch so that new and edit modes reset the button and the read-only
            // flags that an earlier delete session may have left on these shared controls.
            if (tipo.Equals("new") || tipo.Equals("editSurvey"))
            {
                //El tipo de boton es siguiente siempre que estemos creando o modificando una encuesta.
                buttonSurveyOk.Text = "Siguiente";
                buttonSurveyOk.Image = Surveys_Admin.Properties.Resources.player_fw;
                //Activamos los controles ya que en caso contrario en la ventana de eliminar estarian desactivados.
                textBoxTitle.ReadOnly = false;
                richTextBoxDesc.ReadOnly = false;
                richTextBoxMessageEnd.ReadOnly = false;
                //Organization.
                textBoxOrg.ReadOnly = false;
                date.Enabled = true;
                richTextBoxAuthors.ReadOnly = false;
                // Si la encuesta es nueva o antigua los campos de Bloques y Preguntas están vacios.
                if (csurv.surv != null || tipo.Equals("new"))
                {
                    // Limpiamos los campos referentes a la creación de un Bloque.
                    this.loadBlock(null);
                    // Limpiamos los campos referentes a la creación de una Pregunta.
                    this.loadQuestion();
                }
            }

            // The survey's stored values are copied into the controls last, after the read-only
            // state has been set, so delete mode shows the data without letting it be changed.
            if (tipo.Equals("deleteSurvey") || tipo.Equals("editSurvey"))
            {
                tableLayoutPanelCategory.Visible = false;
                textBoxTitle.Text = s.MyTitle;
                richTextBoxDesc.Text = s.MyDescription;
                richTextBoxMessageEnd.Text = s.MyEndMessage;
                date.Value = s.MyDate;
                richTextBoxAuthors.Text = s.MyAuthors;
                textBoxOrg.Text = s.MyOrganization;
            }
        }

        // Nuevo bloque o edicion de un bloque (esto es porque limpia los campos correspondientes, en caso de que ser editar
        // a continuación rellenarán con los valores)
        public void loadBlock(Block bl)
        {
            // Only "new", "editSurvey" and "editBlock" change the block tab; other modes leave it
            // as it was. The "editBlock" branch dereferences bl, so a block must be passed in that
            // mode, while the other two accept null.
            switch (tipo)
            {
                case "new":
                case "editSurvey":
                    labelTitleBlocks.Text = "Nuevo Bloque";
                    pictureBoxBlocks.Image = Surveys_Admin.Properties.Resources.newblock48;
                    labelInfoBlocks.Text = "Introduzca los datos del Bloque.";
                    textBoxTitleBl.Text = "";
                    richTextBoxDescBl.Text = "";
                    buttonBlockOK.Text = "Añadir";
                    buttonBlockOK.Image = Surveys_Admin.Properties.Resources.edit_add22;
                    // Copying a block is allowed while adding blocks and turned off while one
                    // block is being modified.
                    buttonCopyBlock.Enabled = true;
                    labelListBlocks.Text = "A continuación se muestra la lista de los bloques añadidos a la encuesta. Para poder " +
                        "realizar cualquier operación con el bloque debe previamente seleccionarlo en la lista.";
                    // Actualizamos lista de bloques.
                    this.listViewBlocks.Items.Clear();
                    break;
                case "editBlock":
                    labelTitleBlocks.Text = "Modificar Bloque";
                    pictureBoxBlocks.Image = Surveys_Admin.Properties.Resources.editBlock48;
                    labelInfoBlocks.Text = "Modifique los datos del Bloque que ha seleccionado.";
                    textBoxTitleBl.Text = bl.MyTitle;
                    richTextBoxDescBl.Text = bl.MyDescription;
                    buttonBlockOK.Text = "Modificar";
                    buttonBlockOK.Image = Surveys_Admin.Properties.Resources.modify22;
                    buttonCopyBlock.Enabled = false;
                    labelListBlocks.Text = "Debe seleccionar en la lista el bloque que desea modificar.";
                    break;
            }

            // Actualizamos el TreeView y la lista en el caso de estar modificando una encuesta.
            if (tipo.Equals("editSurvey"))
            {
                // In edit mode loadBlocks is called after the list view has been cleared in the
                // switch above, so the list starts empty before it is reloaded.
                cblock.loadBlocks();
            }
        }

        // Añade una pregunta o modifica una antigua.
        public void loadQuestion()
        {
            // For a new survey the question tab is blanked. For an edited survey the blocks are
            // reloaded and the tab goes back to the "new question" layout (type 0). Modes other
            // than these two leave the tab untouched.
            switch (tipo)
            {
                case "new":
                    labelTitleBlocks.Text = "Nuevo Bloque";
                    pictureBoxQuestions.Image = Surveys_Admin.Properties.Resources.nquestion48;
                    comboBoxBlQuestion.Items.Clear();
                    richTextBoxQuestion.Text = "";
                    richTextBoxQuestionSimple.Text = "";
                    try
                    {
                        // SelectTab is wrapped so that an ArgumentNullException from it is ignored
                        // and the rest of the reset still runs.
                        this.tabControlTypeQuestion.SelectTab(0);
                    }
                    catch (System.ArgumentNullException) { }
                    break;
                case "editSurvey":
                    // Añadimos los bloques de la encuesta.
                    cblock.loadBlocks();
                    // Pregunta el tipo de pregunta que es.
                    updateTabQuestions(0);
                    // The question-type handler is called directly with null arguments so that the
                    // response panels follow the radio buttons' current state.
                    radioButtonQuestions_CheckedChanged(null, null);
                    break;
            }
        }

        // Move up or down in list.
        private void movePositionList(string position)
        {
            // Picks the list to reorder: the block list when the block tab is shown, otherwise the
            // response list that fits typeQuest. Ordinal interval questions use
            // listViewOrdInterval. Every other ordinal subtype, and all categorical ones, use
            // listViewRespCatR, with the column count taken from the element name.
            if (this.tabControl1.SelectedTab == this.tabPageBlock)
            {
                updatePosList(position, listViewBlocks, "block");
            }
            else if (typeQuest[0].Equals("ordinal"))
            {
                if (typeQuest[1].Equals("interval"))
                {
                    updatePosList(position, listViewOrdInterval, "ordinal");
                }
                else
                {
                    updatePosList(position, listViewRespCatR, "ordinal");
                }
            }
            else
            {
                updatePosList(position, listViewRespCatR, "categorical");
            }
        }

        // Up or down values in lists.
        private void updatePosList(string type, System.Windows.Forms.ListView list, string element)
        {
            try
            {
                // Works only on a single selected item. Moving up from index 0, or down from the
                // last index, does nothing, so a move never leaves the list's bounds.
                if (list.SelectedItems.Count == 1)
                {
                    int ind = list.SelectedItems[0].Index;
                    if ((ind != 0 && type.Equals("up")) || (ind < list.Items.Count - 1 && type.Equals("down")))
                    {
                        if (element.Equals("block"))
                        {
                            // newind is where the moved block ends up: ind - 1 for up and ind + 1
                            // for down. For example, moving the block at index 2 up calls
                            // upPosition(2) and leaves newind at 1.
                            int newind = ind - 1;
                            //Calls to the controller to modify the position in the DB
                            if (type.Equals("up"))
                            {
                                cblock.upPosition(ind);
                            }
                            else
                            {
                                cblock.downPosition(ind);
                                newind = ind + 1;
                            }

                            // After the position change, the block now at newind is passed to
                            // copyItemBlock with the same survey id as source and target and
                            // newind + 1 as the position. In the example above that is position 2.
                            citem.copyItemBlock(csurv.surv.MyIdSurvey, cblock.blocks[newind].MyIdBlock, csurv.surv.MyIdSurvey, newind+1, true);

                            // The list view is rebuilt from cblock.blocks in that collection's
                            // order. The question tab's block combo depends on the list view and
                            // the collection having the same order, because it matches them by
                            // index.
                            list.Items.Clear();
                            for (int i = 0; i < cblock.blocks.Count; i++)
                            {
                                this.updateList(cblock.blocks[i].MyTitle, list, "", "");
                            }

                            //Updates the treeview of the survey
                            updateTreeSurvey(2);
                        }
                        else if (element.Equals("categorical") || element.Equals("ordinal"))
                        {
                            // Categorical lists carry two meaningful columns and ordinal ones
                            // three. createArrayResponses returns the rows column by column, so
                            // the loops below read column k of row i at array[count * k + i].
                            int col = 2;
                            if (element.Equals("ordinal"))
                            {
                                col = 3;
                            }

                            string[] array = createArrayResponses(type, list, ind, col);
                            list.Items.Clear();
                            // New selection.
                            if (element.Equals("categorical"))
                            {
                                // With count rows, array.Length / 2 equals count; array[i] is the
                                // response text and array[count + i] holds the list's third column
                                // (subitem 2).
                                for (int i = 0; i < array.Length / 2; i++)
                                {
                                    this.updateList(array[i], list, "", array[(array.Length / 2) + i]);
                                }
                            }
                            else
                            {
                                // For ordinal lists the three columns are at offsets 0, count and
                                // 2 * count, and are passed back to updateList in that order.
                                for (int i = 0; i < array.Length / 3; i++)
                                {
                                    this.updateList(array[i], list, array[(array.Length / 3) + i], array[(array.Length / 3 * 2) + i]);
                                }
                            }
                        }

                        // The moved item is selected again at its new index, so pressing the same
                        // button again keeps moving the same element.
                        if (type.Equals("up"))
                        {
                            list.Items[ind - 1].Selected = true;
                        }
                        else
                        {
                            list.Items[ind + 1].Selected = true;
                        }
                    }
                }
            }
            catch(System.Exception e)
            {
                // Any exception raised during the move, whether from the controllers or from the
                // list, is shown to the user and not rethrown.
                MessageBox.Show(e.Message + "Se ha producido un fallo al intentar mover los elementos de la lista",
                    "Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Copies the list into a column-major array, with row i column j at i + count * j,
        /// swapping the selected row with its neighbour along the way. When col is 2, the second
        /// slot takes subitem 2, so subitem 1 is skipped. For example, with count 3, ind 2 and
        /// "up", row 1 is written from row 2 and row 2 from row 1.
        /// </summary>
        public string[] createArrayResponses(string type, ListView list, int ind, int col)
        {
            // Create a new list of responses.
            int count = list.Items.Count;
            string[] array = new string[count*col];
            int i=0;
            string temp = "";
            // 0: Response. 1: Use. 2:Block
            for (; i < count; i++)
            {
                bool right = false;
                for (int j = 0; j < col; j++)
                {
                    // cont is the subitem index actually read, and j the array column it goes
                    // into; they differ only for the second column of a two-column list.
                    int cont = j;
                    if (col == 2 && j == 1)
                    {
                        cont = 2;
                    }
                    // Where is the element we clicked.
                    if ((i == ind - 1 && type.Equals("up")) || (i == ind && type.Equals("down")))
                    {
                        // Exchange path.
                        temp = list.Items[i].SubItems[cont].Text;
                        array[i + (count * j)] = list.Items[i + 1].SubItems[cont].Text;
                        array[i + (count * j) + 1] = temp;
                        right = true;
                    }
                    else
                    {
                        array[i + (count * j)] = list.Items[i].SubItems[cont].Text;
                    }
                }
                // The row after a swapped one has already been filled, so it is skipped. Without
                // this skip the next pass would overwrite the swap with the unswapped values.
                if (right)
                {
                    i++;
                }
            }

            return array;
        }

        /// <summary>
        /// Maps a type code to a response tab and to typeQuest. Code 0 resets the tab for a new
        /// question. Codes 1 to 3 are text, numerical and date. Codes 4 and 5 only show the
        /// categorical or ordinal subtype options. Codes 6 to 9 are subtypes, read together with
        /// radioButtonOrd. For example, code 8 with ordinal checked gives the radio-list tab,
        /// typeQuest {"ordinal", "categorical"} and the column header "Valor".
        /// </summary>
        public void updateTabQuestions(int type)
        {
            switch (type)
            {
                case 0:
                    this.panelResponse.Visible = false;
                    labelTitleQuestions.Text = "Nueva Pregunta";
                    pictureBoxQuestions.Image = Surveys_Admin.Properties.Resources.nquestion48;
                    buttonNewQuestion.Text = "Nueva Pregunta";
                    buttonNewQuestion.Image = Surveys_Admin.Properties.Resources.nquestion22;
                    this.updateListBlocksQuest();
                    break;
                case 1:
                    this.updateTabResponses(this.tabPageTextOpen);
                    // Text question
                    typeQuest[0] = "text";
                    break;
                case 2:
                    this.updateTabResponses(this.tabPageNum);
                    // Numerical question
                    typeQuest[0] = "numerical";
                    // Numerical and subtype pages reset their own controls through
                    // restartTabQuestion(false), which keeps the question text. Text, date and
                    // Likert pages are not reset here.
                    this.restartTabQuestion(false);
                    break;
                case 3:
                    this.updateTabResponses(this.tabPageDate);
                    // Date question
                    typeQuest[0] = "date";
                    break;
                case 4:
                    this.updateGroupSubTypes(false);
                    break;
                case 5:
                    this.updateGroupSubTypes(true);
                    break;
                case 6:
                    if (radioButtonOrd.Checked)
                    {
                        this.updateTabResponses(this.tabPageOrdInt);
                        // Ordinal question
                        typeQuest[0] = "ordinal";
                        typeQuest[1] = "interval";
                    }
                    else
                    {
                        this.updateTabResponses(this.tabPageCatRadio);
                        // Categorical question
                        typeQuest[0] = "categorical";
                        typeQuest[1] = "null";
                        this.OrdenCatR.Text = "Orden";
                    }
                    this.restartTabQuestion(false);
                    break;
                case 7:
                    this.updateTabResponses(this.tabPageOrdLikert);
                    // Likert question.
                    typeQuest[0] = "ordinal";
                    typeQuest[1] = "likert";
                    break;
                case 8:
                    if (radioButtonOrd.Checked)
                    {
                        this.updateTabResponses(this.tabPageCatRadio);
                        // Ordinal question
                        typeQuest[0] = "ordinal";
                        typeQuest[1] = "categorical";
                        this.OrdenCatR.Text = "Valor";
                    }
                    else
                    {
                        this.updateTabResponses(this.tabPageCatList);
                        // Categorical question
                        typeQuest[0] = "categorical";
                        typeQuest[1] = "list";
                    }
                    this.restartTabQuestion(false);
                    break;
                case 9:
                    this.updateTabResponses(this.tabPageCatList);
                    // Ordinal question
                    typeQuest[0] = "ordinal";
                    typeQuest[1] = "categoricalList";
                    this.restartTabQuestion(false);
                    break;
            }
            // Codes 0 to 3 have no subtype, so typeQuest[1] is forced to "null". The reorder,
            // validate and load code checks for that exact string.
            if (type < 4)
            {
                this.groupBoxSubType.Visible = false;
                typeQuest[1] = "null";
            }
            else
            {
                this.groupBoxSubType.Visible = true;
            }
            
            // The single/multiple answer choice is hidden for codes without subtypes and for
            // Likert (7).
            if(type<4 || type == 7)
            {
                this.groupBoxMultiResp.Visible = false;
            }
            else
            {
                this.groupBoxMultiResp.Visible = true;
            }

            // Every subtype code (6 to 9) loads the stored response values, passing 1 for ordinal
            // and 2 otherwise.
            if (type > 5)
            {
                if (radioButtonOrd.Checked)
                {
                    this.loadValuesTabResponses(1);
                }
                else
                {
                    this.loadValuesTabResponses(2);
                }
            }
        }

        /// <summary>
        /// Shows exactly one response page, plus the sub-question page when that box is checked.
        /// The panel is hidden while its pages are swapped and shown again at the end.
        /// </summary>
        private void updateTabResponses(TabPage tab)
        {
            this.panelResponse.Visible = false;
            // A copy is enumerated: Mono's enumerator skips pages when the collection changes.
            foreach (TabPage tabpage in new System.Collections.ArrayList(this.tabControlResponses.TabPages))
            {
                this.tabControlResponses.TabPages.Remove(tabpage);
            }
            this.tabControlResponses.TabPages.Add(tab);
            if (this.checkBoxSubQuest.Checked)
            {
                this.tabControlResponses.TabPages.Add(this.tabPageSubQuestions);
            }
            this.panelResponse.Visible = true;
        }

        public void updateListBlocksQuest()
        {
            this.comboBoxBlQuestion.Items.Clear();
            // The combo is rebuilt in the list view's order, so combo index i names the same block
            // as list item i. When myblock has a positive id, the entry whose title equals its
            // title is selected; if several titles match, the last one stays selected.
            for (int i = 0; i < this.listViewBlocks.Items.Count; i++)
            {
                this.comboBoxBlQuestion.Items.Add(this.listViewBlocks.Items[i].Text);
                if (myblock.MyIdBlock > 0 && this.myblock.MyTitle.Equals(this.comboBoxBlQuestion.Items[i]))
                {
                    this.comboBoxBlQuestion.SelectedIndex = i;
                }
            }
        }

        // Update lis subtypes of Ordinal or Categorical.
        private void updateGroupSubTypes(bool ord)
        {
            // All four subtype radios are cleared, so switching between ordinal and categorical
            // never keeps a subtype from the other family.
            this.panelResponse.Visible = false;
            radioButtonSub1.Checked=false;
            radioButtonSub2.Checked=false;
            radioButtonSub3.Checked=false;
            radioButtonSub4.Checked=false;
            if (ord)
            {
                radioButtonSub1.Text = "Intervalo";
                radioButtonSub2.Text = "Escala de Likert";
                radioButtonSub3.Text = "Ordinal";
                radioButtonSub4.Text = "Ordinal - Lista";
                radioButtonSub4.Visible = true;
                radioButtonSub2.Visible = true;
                // The ordinal family shows all four options with a wider box. The categorical
                // family hides options 2 and 4 and keeps only 1 and 3, which the question-loading
                // code maps to the plain and list subtypes.
                groupBoxSubType.Size = new Size(198,69);
            }
            else
            {
                radioButtonSub1.Text = "Categórica";
                radioButtonSub3.Text = "Categórica - Lista";
                radioButtonSub4.Visible = false;
                radioButtonSub2.Visible = false;
                groupBoxSubType.Size = new Size(126, 69);
            }
        }

        private void comboBoxBlQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the list index of the first item whose title matches the selection to pick from
            // cblock.blocks, so this relies on the list view and the block collection being in the
            // same order.
            for (int i = 0; i < this.listViewBlocks.Items.Count; i++)
            {
                if (this.listViewBlocks.Items[i].Text.Equals(this.comboBoxBlQuestion.SelectedItem.ToString()))
                {
                    myblock = cblock.blocks[i];
                    break;
                }
            }
        }

        private void checkBoxSubQuest_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxSubQuest.Checked)
            {
                // Adds or removes the sub-question page so that it follows the check box.
                this.tabControlResponses.TabPages.Add(this.tabPageSubQuestions);
            }
            else
            {
                this.tabControlResponses.TabPages.Remove(this.tabPageSubQuestions);
            }
        }

        /// <summary>
        /// Checks that the response data for the current type is complete. A missing field gives
        /// "Faltan datos"; extra problems (a default option not in the list, or duplicated Likert
        /// orders) give their own message. Types other than categorical and ordinal always pass,
        /// and interval ordinals are not checked here.
        /// </summary>
        private bool completeDataQuestion()
        {
            bool okdata = true;
            bool errorextra = false;
            if (typeQuest[0].Equals("categorical") || typeQuest[0].Equals("ordinal"))
            {
                // Radio-style lists (plain categorical or ordinal "categorical") need at least one
                // response in the list.
                if (typeQuest[1].Equals("null") || typeQuest[1].Equals("categorical"))
                {
                    if (listViewRespCatR.Items.Count < 1)
                    {
                        okdata = false;
                    }
                }

                if (typeQuest[1].Equals("list") || typeQuest[1].Equals("categoricalList"))
                {
                    if (richTextBoxCatList.Text.Equals(""))
                    {
                        okdata = false;
                    }
                    else
                    {
                        // errorextra is set before the search, so a failed search reports the
                        // unknown default option and not missing data. An empty default counts as
                        // valid, and otherwise it must equal a whole line of the list.
                        errorextra = true;
                        okdata = false;
                        if (textBoxOptDefCatL.Text.Equals(""))
                        {
                            okdata = true;
                        }
                        else
                        {
                            foreach (string name in richTextBoxCatList.Lines)
                            {
                                if (name.Equals(textBoxOptDefCatL.Text))
                                {
                                    okdata = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (typeQuest[1].Equals("likert"))
                {
                    //  Interval: Order and Name either level 3.
                    if (textBoxRespLik1.Text.Equals("") || textBoxRespLik2.Text.Equals("") || textBoxRespLik3.Text.Equals("") ||
                        (!radioButtonNivel3.Checked && (textBoxRespLik4.Text.Equals("") || textBoxRespLik5.Text.Equals("")) ||
                        ((radioButtonNivel7.Checked || radioButtonNivel9.Checked) && (textBoxRespLik6.Text.Equals("") || textBoxRespLik7.Text.Equals("")) ||
                        (radioButtonNivel9.Checked && (textBoxRespLik8.Text.Equals("") || textBoxRespLik9.Text.Equals("")))))
                        )
                    {
                        okdata = false;
                    }
                    if (okdata)
                    {
                        int[] posinc = null;
                        string[] cdata = null;
                        // The Likert check goes through the question controller with its third
                        // argument set to true; a false result is reported as two responses
                        // sharing the same order value.
                        if (!cquest.addDataLikert(ref cdata, ref posinc, true))
                        {
                            okdata = false;
                            errorextra = true;
                        }
                    }
                }
            }

            // At most one message is shown. When okdata is true no message is shown, even if
            // errorextra was set along the way.
            if (!okdata && !errorextra)
            {
                this.viewError("Faltan datos por cubrir de la pregunta", 1, 0);
            }
            else if (!okdata)
            {
                if (errorextra)
                {
                    if (typeQuest[1].Equals("likert"))
                    {
                        viewError("No pueden existir dos preguntas que tengan el mismo valor para el orden", 1, 0);
                    }
                    else
                    {
                        viewError("No existe la opción por defecto introducida", 1, 0);
                    }
                }
            }

            return okdata;
        }

        /// <summary>
        /// Clears the response controls of the current typeQuest. With newquest it also blanks the
        /// question text and selects the first question tab. Text, date and Likert types reset only
        /// the sub-question text.
        /// </summary>
        private void restartTabQuestion(bool newquest)
        {
            if (newquest)
            {
                // Text.
                richTextBoxQuestion.Text = "";
                richTextBoxQuestionSimple.Text = "";
                try
                {
                    this.tabControlTypeQuestion.SelectTab(0);
                }
                catch (System.ArgumentNullException) { }
            }

            if (typeQuest[0].Equals("numerical"))
            {
                //Numericas.
                this.checkBoxNumericalJump.Checked = false;
                this.panelJumpNum.Enabled = false;
            }
            else if ((typeQuest[0].Equals("categorical") && typeQuest[1].Equals("null")) ||
                (typeQuest[0].Equals("ordinal") && typeQuest[1].Equals("categorical")))
            {
                //Categoricas y ordinales.
                textBoxRespCatR.Text = "";
                radioButtonJumpCatR.Checked = false;
                radioButtonJumpBlockCatR.Checked = false;
                numericUpDownSaltoCatR.Value = 1;
                // Jumps are set per response, so the jump group is disabled when multiple answers
                // are allowed. The same rule is applied again when responses are loaded.
                if (this.radioButtonMulti.Checked)
                {
                    this.groupBoxJumpCatR.Enabled = false;
                }
                else
                {
                    this.groupBoxJumpCatR.Enabled = true;
                }
                listViewRespCatR.Items.Clear();
                if (typeQuest[0].Equals("ordinal"))
                {
                    // Order spinners go back to 1 and interval bounds to 0; these are the starting
                    // values for a new response.
                    this.numericUpDownOrdCatROrder.Value = 1;
                }
            }
            else if ((typeQuest[0].Equals("categorical") && typeQuest[1].Equals("list")) ||
                (typeQuest[0].Equals("ordinal") && typeQuest[1].Equals("categoricalList")))
            {
                //Categoricas y ordinales en lista.
                richTextBoxCatList.Text = "";
                textBoxOptDefCatL.Text = "";
                if (typeQuest[0].Equals("ordinal"))
                {
                    this.numericUpDownOrdCatListOrder.Value = 1;
                }
            }
            else if (typeQuest[0].Equals("ordinal") && typeQuest[1].Equals("interval"))
            {
                //Ordinal intervalo.
                listViewOrdInterval.Items.Clear();
                numericUpDownInterval1.Value = 0;
                numericUpDownInterval2.Value = 0;
                numericUpDownOrdIntOrder.Value = 1;
                //Limites.
                checkBoxLimInf.Checked = false;
                checkBoxLimSup.Checked = false;
                //Block jumps.
                radioButtonJumpOrdInt.Checked = false;
                radioButtonJumpBlockOrdInt.Checked = false;
                numericUpDownJumpOrdInt.Value = 1;
                if (this.radioButtonMulti.Checked)
                {
                    this.groupBoxJumpOrdInt.Enabled = false;
                }
                else
                {
                    this.groupBoxJumpOrdInt.Enabled = true;
                }
            }

            // The sub-question text is cleared only while that feature is checked.
            if (this.checkBoxSubQuest.Checked)
            {
                richTextBoxSubQuestions.Text = "";
            }
        }

        /// <summary>
        /// Blanks a text box whose content does not parse as an int or is out of int range. An
        /// empty box, and a lone "-" when negatives are allowed, are left as they are so typing can
        /// continue.
        /// </summary>
        private void checkOrder(TextBox t, bool neg)
        {
            try
            {
                if (t.Text != "")
                {
                    if (!neg || !t.Text.Equals("-"))
                    {
                        if (neg && t.Text[0].Equals("-"))
                        {
                            int.Parse(t.Text.Substring(1));
                        }
                        else
                        {
                            int.Parse(t.Text);
                        }
                    }
                }
            }
            catch (System.FormatException)
            {
                t.Text = "";
            }
            catch (System.OverflowException)
            {
                t.Text = "";
            }
        }

        /// <summary>
        /// Shows the label panels cumulatively for the Likert level. Level 3 shows none of the
        /// three, level 5 shows panelLik5, level 7 also panelLik7, and level 9 all three.
        /// </summary>
        private void changeLikert(int level)
        {
            panelLik5.Visible = false;
            panelLik7.Visible = false;
            panelLik9.Visible = false;
            if (level > 3)
            {
                panelLik5.Visible = true;
            }
            if (level > 5)
            {
                panelLik7.Visible = true;
            }
            if (level > 7)
            {
                panelLik9.Visible = true;
            }
            try
            {
                // Default values for the level are loaded with no saved data. An
                // InvalidSessionException from the controller is ignored here, so the panels still
                // change.
                cquest.loadValuesLikert(level,null);
            }
            catch (InvalidSessionException) { }
        }

        /// <summary>
        /// Opens a stored question for editing. The data array holds id [0], text [1],
        /// multiple-answer flag [2], "others" flag [3], short text [5], type [6], subtype [7] and
        /// response fields from [9] on. The sub-questions are fetched before the null check on
        /// data.
        /// </summary>
        public void editQuestion(Block bl, Question question)
        {
            string[] data = this.cquest.getDataQuestion(csurv.surv.MyIdSurvey, bl.MyIdBlock, question.MyIdQuestion);

            // Subquestions.
            SubQuestionsController sbcontroller = new SubQuestionsController(this);
            Subquestion[] subques = sbcontroller.getSubquestions(csurv.surv.MyIdSurvey, bl.MyIdBlock, question.MyIdQuestion);
            
            if (data != null)
            {
                //id.
                this.cquest.idques = int.Parse(data[0]);
                //Block.
                this.myblock = bl;
                this.updateListBlocksQuest();
                //Question.
                this.richTextBoxQuestion.Text = data[1];
                this.richTextBoxQuestionSimple.Text = data[5];
                //use
                if (data[2].Equals("1"))
                {
                    this.radioButtonMulti.Checked = true;
                }
                else
                {
                    this.radioButtonRespUni.Checked = true;
                }
                //others
                if (data[3].Equals("1"))
                {
                    if (data[7].Equals("categoricalList")
                        || data[7].Equals("list"))
                    {
                        this.checkBoxOthersCatL.Checked = true;
                    }
                    else if (data[6].Equals("categorical")
                        || data[7].Equals("categorical"))
                    {
                        this.checkBoxOthersCatR.Checked = true;
                    }
                    else if (data[6].Equals("numerical"))
                    {
                        this.checkBoxOthersNum.Checked = true;
                    }
                }

                if (data[6].Equals("text"))
                {
                    this.radioButtonText.Checked = true;
                }
                else if (data[6].Equals("numerical"))
                {
                    this.radioButtonNum.Checked = true;
                }
                else if (data[6].Equals("date"))
                {
                    this.radioButtonDate.Checked = true;
                }
                else if (data[6].Equals("categorical"))
                {
                    this.radioButtonCat.Checked = true;
                }
                else if (data[6].Equals("ordinal"))
                {
                    this.radioButtonOrd.Checked = true;
                }

                // The type handler runs before the subtype radio is set, and the subtype handler
                // runs after it. loadResponses branches on typeQuest, so it must come after both
                // handlers.
                this.radioButtonQuestions_CheckedChanged(null, null);
                if( data[6].Equals("categorical")  || data[6].Equals("ordinal") )
                {
                    // Subtype to radio mapping: "interval" or "null" gives option 1, "likert"
                    // option 2, "categorical" or "list" option 3, and "categoricalList" option 4.
                    // This matches the labels set in updateGroupSubTypes for each family.
                    if (data[7].Equals("interval") || data[7].Equals("null"))
                    {
                        this.radioButtonSub1.Checked = true;
                    }
                    else if (data[7].Equals("likert"))
                    {
                        this.radioButtonSub2.Checked = true;
                    }
                    else if (data[7].Equals("categorical")
                        || data[7].Equals("list"))
                    {
                        this.radioButtonSub3.Checked = true;
                    }
                    else if (data[7].Equals("categoricalList"))
                    {
                        this.radioButtonSub4.Checked = true;
                    }
                    this.radioButtonSubTypes_CheckedChanged(null, null);
                }

                this.loadResponses(data);
                labelTitleQuestions.Text = "Modificar Pregunta";
                pictureBoxQuestions.Image = Surveys_Admin.Properties.Resources.modifyQuestion;
                buttonNewQuestion.Text = "Modificar Pregunta";
                buttonNewQuestion.Image = Surveys_Admin.Properties.Resources.editQuestion22;

                //Activamos los tabs de bloque y preguntas en caso de que esten desactivados.
                activateTabs(this.tabPageBlock, 0);
                activateTabs(this.tabPageBlock, 1);
                activateTabs(this.tabPageQuestions, 0);
                activateTabs(this.tabPageQuestions, 1);
                //Load the subquestions.
                this.loadSubquestions(subques);
                tabControl1.SelectedTab = tabPageQuestions;
            }
            else
            {
                viewError("La pregunta no existe o no está correctamente construída",1,0);
            }
        }

        // Load the subquestions if they exist.
        private void loadSubquestions(Subquestion[] subques)
        {
            // A non-null array, even an empty one, checks the box and shows the page, with one
            // title per line. A null array unchecks the box and removes the page. Contains is
            // checked first so the page is never added or removed twice.
            if (subques != null)
            {
                this.checkBoxSubQuest.Checked = true;
                if (!this.tabControlResponses.TabPages.Contains(this.tabPageSubQuestions))
                {
                    this.tabControlResponses.TabPages.Add(this.tabPageSubQuestions);
                }
                this.richTextBoxSubQuestions.Clear();

                for (int i = 0; i < subques.Length; i++)
                {
                    this.richTextBoxSubQuestions.Text = this.richTextBoxSubQuestions.Text + subques[i].MyTitle + "\n";
                }
            }
            else
            {
                this.checkBoxSubQuest.Checked = false;
                if (this.tabControlResponses.TabPages.Contains(this.tabPageSubQuestions))
                {
                    this.tabControlResponses.TabPages.Remove(this.tabPageSubQuestions);
                }
            }
        }

        /// <summary>
        /// Fills the response controls from the data array, branching on typeQuest. resto starts at
        /// 9, the first response field. Plain categorical and ordinal "categorical" read groups of
        /// three, interval ordinals groups of three, list subtypes groups of four, and Likert
        /// groups of five.
        /// </summary>
        private void loadResponses(string[] data)
        {

            int resto = 9;
            int cont = 0;
            if (typeQuest[0].Equals("text"))
            {
                this.numericUpDownText.Value = decimal.Parse(data[9]);
            }
            else if (typeQuest[0].Equals("numerical"))
            {
                // 9: Ent
                this.numericUpDownNumEnt.Value = decimal.Parse(data[9]);
                // 10: Dec
                this.numericUpDownNumDec.Value = decimal.Parse(data[10]);
                // 11: Neg
                if (data[11].Equals("1"))
                {
                    this.checkBoxNumNeg.Checked = true;
                }
                else
                {
                    this.checkBoxNumNeg.Checked = false;
                }
                // Jumps.
                if (!data[12].Equals("-1"))
                {
                    this.checkBoxNumericalJump.Checked = true;

                    // Block or question.
                    if (data[12].Equals("0"))
                    {
                        this.radioButtonJumpBlNum.Checked = true;
                    }
                    else
                    {
                        this.radioButtonJumpQuestNum.Checked = true;
                        this.numericUpDownJumpNum.Value = decimal.Parse(data[12]);
                    }

                    // Value or interval.
                    if (data[13].Equals(data[14]))
                    {
                        this.radioButtonJumpValueNum.Checked = true;
                        this.numericUpDownJumpValueNum.Value = decimal.Parse(data[13]);
                    }
                    else
                    {
                        this.radioButtonJumpIntNum.Checked = true;
                        this.numericUpDownJumpInt1Num.Value = decimal.Parse(data[13]);
                        this.numericUpDownJumpInt2Num.Value = decimal.Parse(data[14]);
                    }
                }
                else
                {
                    this.checkBoxNumericalJump.Checked = false;
                }
                // The jump handler is called directly so that the jump panel's enabled state
                // follows the check box just set.
                this.checkBoxJumpNumerical_CheckedChanged(null, null);

                // 3: Others
                if (data[3].Equals("1"))
                {
                    this.checkBoxOthersNum.Checked = true;
                }
                else
                {
                    this.checkBoxOthersNum.Checked = false;
                }
            }
            else if (typeQuest[0].Equals("date"))
            {
                // 9
                if (data[9].Equals("1"))
                {
                    this.radioButtonDate1.Checked = true;
                }
                else if (data[9].Equals("2"))
                {
                    this.radioButtonDate2.Checked = true;
                }
                else if (data[9].Equals("3"))
                {
                    this.radioButtonDate3.Checked = true;
                }

                // 10
                if (data[10].Equals("/"))
                {
                    this.radioButtonSep1.Checked = true;
                }
                else if (data[10].Equals("-"))
                {
                    this.radioButtonSep2.Checked = true;
                }
            }
            else if((typeQuest[0].Equals("categorical") && typeQuest[1].Equals("null")) ||
                (typeQuest[0].Equals("ordinal") && typeQuest[1].Equals("categorical")))
            {
                //Inicializacion
                textBoxRespCatR.Text = "";
                radioButtonJumpBlockCatR.Checked = false;
                radioButtonJumpCatR.Checked = false;
                if (this.radioButtonMulti.Checked)
                {
                    this.groupBoxJumpCatR.Enabled = false;
                }
                else
                {
                    this.groupBoxJumpCatR.Enabled = true;
                }
                listViewRespCatR.Items.Clear();
                //Recogemos datos.
                for (; resto < data.Length; resto++)
                {
                    // Each categorical response takes three consecutive fields starting at index
                    // 9: response text, order, and jump target. The two inline increments plus
                    // the loop's own advance by exactly three per response, so data.Length
                    // minus 9 must be a multiple of three or the jump read runs past the end.
                    this.listViewRespCatR.Items.Add(data[resto++]);
                    this.listViewRespCatR.Items[cont].SubItems.Add(data[resto++]);
                    // The third field is the jump: "0" is shown as "Sig. Bloque", "-1" as "---",
                    // and any other value as written.
                    if (data[resto].Equals("0"))
                    {
                        this.listViewRespCatR.Items[cont++].SubItems.Add("Sig. Bloque");
                    }
                    else if (data[resto].Equals("-1"))
                    {
                        this.listViewRespCatR.Items[cont++].SubItems.Add("---");
                    }
                    else
                    {
                        this.listViewRespCatR.Items[cont++].SubItems.Add(data[resto]);
                    }
                }

                //others.
                if (data[3].Equals("1"))
                {
                    this.checkBoxOthersCatR.Checked = true;
                }
                else
                {
                    this.checkBoxOthersCatR.Checked = false;
                }
            }
            else if ((typeQuest[0].Equals("categorical") && typeQuest[1].Equals("list")) ||
                (typeQuest[0].Equals("ordinal") && typeQuest[1].Equals("categoricalList")))
            {
                //Inicializacion
                richTextBoxCatList.Text = "";
                // The order spinner takes data[10], the second field of the first group, and only
                // when at least one group exists.
                if(resto < data.Length)
                {
                    this.numericUpDownOrdCatListOrder.Value = decimal.Parse(data[10]);
                }
 
                //Recogemos datos.
                while (resto < data.Length)
                {
                    this.richTextBoxCatList.Text = this.richTextBoxCatList.Text + data[resto] + "\n";
                    //use
                    if (data[resto + 2].Equals("1"))
                    {
                        textBoxOptDefCatL.Text = data[resto];
                    }
                    resto += 4;
                }                

                //others.
                if (data[3].Equals("1"))
                {
                    this.checkBoxOthersCatL.Checked = true;
                }
                else
                {
                    this.checkBoxOthersCatL.Checked = false;
                }
            }
            else if (typeQuest[0].Equals("ordinal") && typeQuest[1].Equals("likert"))
            {
                //Inicializacion
                if (resto < data.Length)
                {
                    // The level handler is called directly with the radio as sender, because
                    // setting Checked to a value it already has does not raise CheckedChanged in
                    // WinForms.
                    if (data[10].Equals("3"))
                    {
                        this.radioButtonNivel3.Checked = true;
                        this.radioButtonNivel_CheckedChanged(this.radioButtonNivel3, null);
                    }
                    else if (data[10].Equals("5"))
                    {
                        this.radioButtonNivel5.Checked = true;
                        this.radioButtonNivel_CheckedChanged(this.radioButtonNivel5, null);
                    }
                    else if (data[10].Equals("7"))
                    {
                        this.radioButtonNivel7.Checked = true;
                        this.radioButtonNivel_CheckedChanged(this.radioButtonNivel7, null);
                    }
                    else if (data[10].Equals("9"))
                    {
                        this.radioButtonNivel9.Checked = true;
                        this.radioButtonNivel_CheckedChanged(this.radioButtonNivel9, null);
                    }
                }

                // job holds two values per level: field 0 and field 3 of each five-field group.
                // For level 5 that is ten entries, read from groups at 9, 14, 19, 24 and 29, so
                // the array has 34 fields.
                string[] job = new string[int.Parse(data[10]) * 2];
                //Recogemos datos.
                for (; resto < data.Length; resto += 5)
                {
                    job[cont++] = data[resto];
                    job[cont++] = data[resto + 3];
                }
                cquest.loadValuesLikert(int.Parse(data[10]), job);
                // data[11] is read here as the Likert default flag.
                this.checkBoxOrdLikDef.Checked = data[11].Equals("1");
            }
            else if (typeQuest[0].Equals("ordinal") && typeQuest[1].Equals("interval"))
            {
                //Inicializacion
                checkBoxLimInf.Checked = false;
                checkBoxLimSup.Checked = false;
                numericUpDownInterval1.Value = 0;
                numericUpDownInterval2.Value = 0;
                radioButtonJumpBlockOrdInt.Checked = false;
                radioButtonJumpOrdInt.Checked = false;
                if (this.radioButtonMulti.Checked)
                {
                    this.groupBoxJumpOrdInt.Enabled = false;
                }
                else
                {
                    this.groupBoxJumpOrdInt.Enabled = true;
                }
                listViewOrdInterval.Items.Clear();

                // Interval ordinals use the same three-field layout and the same jump display as
                // the radio-style categorical list.
                for (; resto < data.Length; resto++)
                {
                    this.listViewOrdInterval.Items.Add(data[resto++]);
                    this.listViewOrdInterval.Items[cont].SubItems.Add(data[resto++]);
                    if (data[resto].Equals("0"))
                    {
                        this.listViewOrdInterval.Items[cont++].SubItems.Add("Sig. Bloque");
                    }
                    else if (data[resto].Equals("-1"))
                    {
                        this.listViewOrdInterval.Items[cont++].SubItems.Add("---");
                    }
                    else
                    {
                        this.listViewOrdInterval.Items[cont++].SubItems.Add(data[resto]);
                    }
                }
            }
        }

        public void deleteQuestion()
        {
            // Only nodes at tree level 3 are deleted. Their Tag holds the Question and their
            // parent's Tag the Block, so any other selected node does nothing here.
            if (this.treeViewSurvey.SelectedNode.Level == 3)
            {
                this.citem.deleteItemQuestion(csurv.surv.MyIdSurvey, ((Block)this.treeViewSurvey.SelectedNode.Parent.Tag).MyIdBlock,
                    ((Question)this.treeViewSurvey.SelectedNode.Tag).MyIdQuestion);
                // The tree is rebuilt with updateTreeSurvey(2) after the delete, so it stops
                // showing the deleted question.
                this.updateTreeSurvey(2);
            }
        }

        private void tabPageBlock_Enter(object sender, EventArgs e)
        {
            // Mono raises Enter while tabControl1 is still changing its selection, and also when a
            // click there opens the question tab: the tab is removed once the change has finished,
            // if the block tab is the one shown.
            this.BeginInvoke((MethodInvoker)delegate {
                // BeginInvoke posts the delegate to the form's message queue, so the check reads
                // the tab selection only after the current event has finished.
                if (this.tabControl1.SelectedTab == this.tabPageBlock)
                    this.activateTabs(this.tabPageQuestions, 0);
            });
        }
        
    }
}
