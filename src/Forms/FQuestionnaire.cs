/*
 * Survey editor window. It holds one controller each for surveys, blocks, categories, questions
 * and items, and each controller is built with this form so it can reach the form's controls. The
 * constructor only builds the controls, so init() must run before anything that uses a controller.
 * Two tree views are kept: one lists every category with its surveys, blocks and questions, the
 * other shows only the survey being worked on. adapterInterface switches the window between modes,
 * stored in tipo. It unlocks the loaded survey, replaces the controllers, and hides or shows the
 * block and question tabs through activateTabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Controllers;

namespace Surveys_Admin.Forms
{
    public partial class FQuestionnaire : Form
    {
        /// <summary>
        /// Current mode of the window, starting as "new". adapterInterface sets it, with values
        /// such as "new", "consultSurvey", "editSurvey" and "deleteSurvey", and stores a requested
        /// "editBlock" as "editSurvey".
        /// </summary>
        public string tipo = "new";
        public bool selectCat;
        /// <summary>
        /// adapterInterface sets this to false before it rebuilds the controllers.
        /// </summary>
        public bool initiate;
        internal string[] typeQuest = new string[2];
        /// <summary>
        /// The controllers below are created in init(). adapterInterface creates csurv, cblock,
        /// ccat and cquest again, so any reference taken earlier goes stale after a mode change.
        /// </summary>
        private SurveysController csurv;
        private BlocksController cblock;
        private CategoryController ccat;
        private QuestionsController cquest;
        /// <summary>
        /// Only init() creates citem, so it survives every adapterInterface call.
        /// </summary>
        private ItemsController citem;
        /// <summary>
        /// The block being edited. init() replaces it with an empty Block, and so does
        /// adapterInterface unless the subtype is "question", so editing questions keeps the
        /// current block.
        /// </summary>
        internal Block myblock;
        private TreeNode nodeMove = new TreeNode();

        /// <summary>
        /// Designer-created controls follow. InitializeComponent builds them and wires their
        /// events.
        /// </summary>
        private IContainer components;
        private ImageList imageList1;
        private TableLayoutPanel tableLayoutPanel10;
        private Label label7;
        private TextBox textBox2;
        private SplitContainer splitContainer2;
        public TabControl tabControl1;
        public TabPage tabPageSurvey;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox pictureBoxSurvey;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label3;
        public RichTextBox richTextBoxDesc;
        private Label labelInfoSurvey;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label4;
        private Button buttonNCategory;
        public ComboBox comboBoxCategory;
        private TableLayoutPanel tableLayoutPanel6;
        private Button buttonSurveyOk;
        private Button buttonCancelSurvey;
        private TableLayoutPanel tableLayoutPanel17;
        private Label label10;
        private TableLayoutPanel tableLayoutPanel18;
        private Label label11;
        public RichTextBox richTextBoxAuthors;
        private TableLayoutPanel tableLayoutPanel19;
        private Label label12;
        public TabPage tabPageBlock;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private PictureBox pictureBoxBlocks;
        private Label labelInfoBlocks;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label6;
        private TableLayoutPanel tableLayoutPanel11;
        private Label label8;
        private TableLayoutPanel tableLayoutPanel12;
        private Button buttonBlockOK;
        private Button buttonCopyBlock;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel14;
        private Button ButtonDelBlock;
        private Button buttonAddQuestions;
        private Label labelListBlocks;
        private TableLayoutPanel tableLayoutPanel15;
        private ColumnHeader Bloque;
        private ColumnHeader Orden;
        private TableLayoutPanel tableLayoutPanel16;
        private Button buttonUp;
        private Button buttonDown;
        public TabPage tabPageQuestions;
        private TableLayoutPanel tableLayoutPanel20;
        private TableLayoutPanel tableLayoutPanel21;
        private Panel panel1;
        private GroupBox groupBoxSubType;
        private RadioButton radioButtonSub3;
        private RadioButton radioButtonSub1;
        private RadioButton radioButtonSub2;
        private GroupBox groupBoxType;
        private RadioButton radioButtonOrd;
        private RadioButton radioButtonNum;
        private RadioButton radioButtonDate;
        private RadioButton radioButtonCat;
        private RadioButton radioButtonText;
        private Panel panel2;
        private Label label14;
        private ComboBox comboBoxBlQuestion;
        private TreeView treeViewGeneral;
        private SplitContainer splitContainer1;
        private TabControl tabControlResponses;
        private TabPage tabPageTextOpen;
        private TabPage tabPageNum;
        private Label label15;
        private Panel panel3;
        private Panel panelResponse;
        private Panel panel5;
        private Label label17;
        private Label label16;
        private Button buttonHelpOthersNum;
        private TabPage tabPageDate;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private TabPage tabPageCatRadio;
        private Label label18;
        private TabPage tabPageCatList;
        private Label label19;
        private Button buttonOthersCatL;
        private TabPage tabPageOrdLikert;
        private Panel panel6;
        private GroupBox groupBox6;
        private Label label22;
        private Label label20;
        private TabPage tabPageOrdInt;
        private Label label24;
        private Label label26;
        private Label label25;
        private RichTextBox richTextBox4;
        private Label label27;
        private Button buttonDelOrdInt;
        private Button buttonUpInterval;
        private Button buttonDownInterval;
        private ColumnHeader responseOrdI;
        private ColumnHeader orderOrdInt;
        private Label label28;
        private Panel panel7;
        private Button buttonUpCatR;
        private Button buttonElResp;
        private Button buttonHelpOthersCatR;
        private ColumnHeader ResponseCR;
        private ColumnHeader OrdenCatR;
        private Button buttonDownCatR;
        private Panel panelOrdenCatR;
        private Label label29;
        private Panel panelOrderCatL;
        private Label label31;
        private TextBox textBox8;
        private Label label30;
        private TabPage tabPageSubQuestions;
        private RichTextBox richTextBoxSubQuestions;
        private RichTextBox richTextBox6;
        private Button buttonEndSurvey;
        private Button buttonNewQuestion;
        private Button buttonAddCatR;
        private RadioButton radioButtonSub4;
        private RichTextBox richTextBoxQuestion;
        public CheckBox checkBoxSubQuest;
        internal CheckBox checkBoxOthersNum;
        internal RadioButton radioButtonDate2;
        internal RadioButton radioButtonDate1;
        internal RadioButton radioButtonDate3;
        internal RadioButton radioButtonSep2;
        internal RadioButton radioButtonSep1;
        internal ListView listViewBlocks;
        internal ListView listViewRespCatR;
        internal RadioButton radioButtonMulti;
        private RadioButton radioButtonRespUni;
        internal GroupBox groupBoxMultiResp;
        internal CheckBox checkBoxOthersCatR;
        internal RichTextBox richTextBoxCatList;
        private Label label32;
        internal CheckBox checkBoxOthersCatL;
        internal CheckBox checkBoxOrdLikDef;
        private Panel panelLik3;
        private Panel panelLik7;
        private Panel panelLik5;
        private Panel panelLik9;
        private Label label23;
        private Label label21;
        internal RadioButton radioButtonNivel9;
        internal RadioButton radioButtonNivel7;
        internal RadioButton radioButtonNivel5;
        internal RadioButton radioButtonNivel3;
        private Button buttonOrdIntAdd;
        private CheckBox checkBoxLimSup;
        private CheckBox checkBoxLimInf;
        private GroupBox groupBox1;
        private Label labelTitleSurvey;
        private Label labelTitleBlocks;
        private Label labelTitleQuestions;
        internal ListView listViewOrdInterval;
        internal NumericUpDown numericUpDownOrdCatListOrder;
        private ContextMenuStrip contextMenuStripTreeGeneral;
        private ToolStripMenuItem toolStripMenuItemNew;
        private ToolStripSeparator toolStripSeparator1;
        private ContextMenuStrip contextMenuStripTreeSurvey;
        private PictureBox pictureBoxQuestions;
        private Button buttonEditBlock;
        private ToolStripMenuItem toolStripMenuItemDel;
        private ToolStripMenuItem toolStripMenuItemEdit;
        private ToolStripMenuItem toolStripMenuItemView;
        internal ToolStripMenuItem editToolStripMenuItem;
        internal ToolStripMenuItem deleteToolStripMenuItem;
        internal TreeView treeViewSurvey;
        private ToolStripMenuItem unlockToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private Label label34;
        private TableLayoutPanel tableLayoutPanel22;
        private Label label9;
        public TextBox textBox1;
        internal TableLayoutPanel tableLayoutPanelCategory;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItemPassword;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItemURL;
        private ToolStripMenuItem ToolStripMenuItemCSV;
        private ToolStripMenuItem ToolStripMenuItemExcel;
        private ToolStripSeparator toolStripSeparator5;
        private ColumnHeader JumpCatR;
        private ColumnHeader jumpOrdInt;
        private GroupBox groupBoxJumpOrdInt;
        private RadioButton radioButtonJumpOrdInt;
        private RadioButton radioButtonJumpBlockOrdInt;
        private GroupBox groupBoxJumpCatR;
        private RadioButton radioButtonJumpBlockCatR;
        private RadioButton radioButtonJumpCatR;
        private TabControl tabControlTypeQuestion;
        private TabPage tabPageTypeQuest;
        private TabPage tabPageTypeQuestSimple;
        private RichTextBox richTextBoxQuestionSimple;
        private RadioButton radioButton1;
        private NumericUpDown numericUpDown1;
        private RadioButton radioButton2;
        private Panel panelJumpNum;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label36;
        private Label label33;
        private Label label13;
        internal CheckBox checkBoxNumericalJump;
        internal CheckBox checkBoxNumNeg;
        internal RadioButton radioButtonJumpQuestNum;
        internal NumericUpDown numericUpDownJumpNum;
        internal RadioButton radioButtonJumpBlNum;
        internal RadioButton radioButtonJumpIntNum;
        internal NumericUpDown numericUpDownJumpValueNum;
        internal RadioButton radioButtonJumpValueNum;
        internal NumericUpDown numericUpDownJumpInt2Num;
        internal NumericUpDown numericUpDownJumpInt1Num;
        private TableLayoutPanel tableLayoutPanel23;
        private Label label37;
        public RichTextBox richTextBoxMessageEnd;
        public DateTimePicker date;
        public TextBox textBoxPassword;
        public TextBox textBoxOrg;
        public TextBox textBoxTitleBl;
        public RichTextBox richTextBoxDescBl;
        internal NumericUpDown numericUpDownText;
        internal NumericUpDown numericUpDownNumDec;
        internal NumericUpDown numericUpDownNumEnt;
        private TextBox textBoxRespCatR;
        private NumericUpDown numericUpDownSaltoCatR;
        private NumericUpDown numericUpDownOrdCatROrder;
        internal TextBox textBoxOptDefCatL;
        internal TextBox textBoxRespLik8;
        internal TextBox textBoxRespLik7;
        internal TextBox textBoxRespLik6;
        internal TextBox textBoxRespLik5;
        internal TextBox textBoxRespLik4;
        internal TextBox textBoxRespLik3;
        internal TextBox textBoxRespLik2;
        internal TextBox textBoxRespLik1;
        internal TextBox textBoxRespLik9;
        internal NumericUpDown numericUpDownOrdLik4;
        internal NumericUpDown numericUpDownOrdLik3;
        internal NumericUpDown numericUpDownOrdLik2;
        internal NumericUpDown numericUpDownOrdLik1;
        internal NumericUpDown numericUpDownOrdLik9;
        internal NumericUpDown numericUpDownOrdLik8;
        internal NumericUpDown numericUpDownOrdLik7;
        internal NumericUpDown numericUpDownOrdLik6;
        internal NumericUpDown numericUpDownOrdLik5;
        private NumericUpDown numericUpDownOrdIntOrder;
        private NumericUpDown numericUpDownInterval2;
        private NumericUpDown numericUpDownInterval1;
        private NumericUpDown numericUpDownJumpOrdInt;
        private ToolStripMenuItem ToolStripMenuItemPDF;
        private ToolStripMenuItem toolStripMenuItemWord;
        private ToolStripSeparator toolStripSeparator6;
        public TextBox textBoxTitle;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem ToolStripMenuItemPublic;

        /// <summary>
        /// Builds the controls only; every controller field stays null until init() is called.
        /// </summary>
        public FQuestionnaire()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the controllers must exist before updateListCat and
        /// createTreeGeneral, which query the category, survey, block and question controllers.
        /// </summary>
        public void init()
        {
            //Inicializar Objetos
            csurv = new SurveysController(this);
            cblock = new BlocksController(this);
            ccat = new CategoryController(this);
            cquest = new QuestionsController(this);
            citem = new ItemsController(this); 
            myblock = new Block();

            //Inicializar Interfaz
            updateListCat("");
            createTreeGeneral();
            // changeTreeSurvey toggles, so this flips whatever collapsed state the designer gave
            // the survey tree panel.
            changeTreeSurvey();
            // The block and question tabs start removed; adapterInterface adds them back when a
            // mode needs them.
            activateTabs(tabPageBlock, 0);
            activateTabs(tabPageQuestions, 0);
            // Passing 0 sets only the titles of the text, numeric, date, Likert and interval tabs,
            // and leaves the categorical tabs as designed.
            loadValuesTabResponses(0);
            cquest.loadValuesLikert(5,null);
        }

        /// <summary>
        /// Metodo que me devuelve el controlador del bloque.
        /// </summary>
        /// <returns></returns>
        public BlocksController getCblock()
        {
            // Returns the controller that exists now; adapterInterface replaces it, so callers
            // should not keep it across a mode change.
            return cblock;
        }

        /// <summary>
        /// Same rule as getCblock: after adapterInterface this returns a new SurveysController,
        /// without the survey loaded before.
        /// </summary>
        public SurveysController getCsurvey()
        {
            return csurv;
        }

        /// <summary>
        /// metodo que actualiza el estado de las tabpages de block y question
        /// </summary>
        /// <param name="tab">Contiene la pestaña a modificar</param>
        /// <param name="op">Para estado: 0-oculta, 1-activa</param>
        public void activateTabs(TabPage tab, int op)
        {
            // Any op other than 0 takes the add branch.
            if (op == 0)
            {
                // Mono's tab control reads its selected page while a page is removed, before it
                // moves its selected index, and fails when that index is then past the end: the
                // first page is selected first when the removed one is at or before it.
                if (tabControl1.TabPages.Contains(tab) && tabControl1.SelectedIndex >= tabControl1.TabPages.IndexOf(tab))
                    tabControl1.SelectedIndex = 0;
                tabControl1.TabPages.Remove(tab);
            }
            else
            {
                if (!tabControl1.TabPages.Contains(tab))
                {
                    // Add appends at the end, so the final tab order follows the order of the
                    // calls; adapterInterface adds the block tab before the question tab.
                    tabControl1.TabPages.Add(tab);
                }
            }
        }

        /// <summary>
        /// Metodo que indica si el treeview se ve o esta oculto
        /// </summary>
        /// <returns>El nuevo estado del elemento</returns>
        public bool changeTreeGen()
        {
            // Toggles the first panel of splitContainer1. The result is true when the panel has
            // just been shown and false when it has just been hidden.
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                return true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                return false;
            }
        }

        /// <summary>
        /// metodo que gestiona como se muestran las pestañas de las respuestas de las preguntas segun el tipo de pregunta
        /// </summary>
        /// <param name="ord">El tipo de pregunta 1-ord, 2-cate, otro-resto de pestañas</param>
        private void loadValuesTabResponses(int ord)
        {
            // Ordinal mode shows the order panels on both categorical tabs and moves the jump
            // group right to x=149, beside the order panel at x=6.
            if (ord == 1) //Ordinal
            {
                this.tabPageCatList.Text = "Pregunta Ordinal de Lista";
                this.panelOrderCatL.Visible = true;
                this.tabPageCatRadio.Text = "Pregunta Ordinal";
                this.panelOrdenCatR.Visible = true;
                this.panelOrdenCatR.Location = new System.Drawing.Point(6, 49);
                this.groupBoxJumpCatR.Location = new System.Drawing.Point(149, 34);
            }
            else if (ord == 2) //Cate
            {
                this.tabPageCatRadio.Text = "Pregunta Categórica";
                this.panelOrdenCatR.Visible = false;
                this.tabPageCatList.Text = "Pregunta Categórica de Lista";
                this.panelOrderCatL.Visible = false;
                // Categorical mode hides the order panel, parks it at x=250 and moves the jump
                // group to x=6 so it fills the freed space.
                this.panelOrdenCatR.Location = new System.Drawing.Point(250, 49);
                this.groupBoxJumpCatR.Location = new System.Drawing.Point(6, 34);                    
            }
            else
            {
                // Any other value only sets these five titles; the two categorical tabs keep the
                // titles and panel layout of the last ordinal or categorical call.
                this.tabPageTextOpen.Text = "Pregunta de Texto Abierta";
                this.tabPageNum.Text = "Pregunta Numérica";
                this.tabPageDate.Text = "Pregunta de Fecha";
                this.tabPageOrdLikert.Text = "Pregunta Ordinal - Escala de Likert";
                this.tabPageOrdInt.Text = "Pregunta Ordinal - Interválica";
            }
        }

        /// <summary>
        /// Metodo que muestra/oculta el treeview
        /// </summary>
        /// <returns>El nuevo estado del treeview</returns>
        public bool changeTreeSurvey()
        {
            // Mirror of changeTreeGen for the second panel of splitContainer2: it returns true
            // when the survey tree panel is now shown.
            if (splitContainer2.Panel2Collapsed)
            {
                splitContainer2.Panel2Collapsed = false;
                return true;
            }
            else
            {
                splitContainer2.Panel2Collapsed = true;
                return false;
            }
        }

        /// <summary>
        /// Metodo que actualiza la informacion de las categorias del combobox
        /// </summary>
        /// <param name="cat">la categoria actual</param>
        public void updateListCat(string cat)
        {
            //Limpiar los items existentes
            if (cat.Equals(""))
                cat = (string)this.comboBoxCategory.SelectedItem;
            // With an empty argument, the selected item is read before the clear so it can be
            // reselected afterwards. cat must not be null here, since Equals is called on it. If
            // the saved name is no longer in the list, the combo ends with no selection.
            this.comboBoxCategory.Items.Clear();

            //Cargamos las categorias de la BD
            Category[] cates = ccat.listCategories(-1);
            // A blank first entry means "no category", so each category sits one index further
            // down.
            this.comboBoxCategory.Items.Add("");
            if (cates != null)
            {
                for (int i = 0; i < cates.Length; i++)
                {
                    this.comboBoxCategory.Items.Add(cates[i].MyName);
                    if (cates[i].MyName.Equals(cat))
                    {
                        // The offset of one is the blank entry. For example, categories A and B
                        // give the items "", "A", "B", and asking for "B" matches at i=1 and
                        // selects index 2.
                        this.comboBoxCategory.SelectedIndex = i + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Metodo que actualiza la lista del TreeView con encuestas y bloques
        /// </summary>
        public void createTreeGeneral()
        {
            // j1, j2 and j3 hold the index of the next node at the category, survey and block
            // levels. New nodes are reached by index, so each counter must rise exactly once for
            // each node added at its level.
            int j1 = 0, j2 = 0, j3 = 0, contQues = 0;
            Category[] cates = ccat.listCategories(-1);
            // BeginUpdate and EndUpdate stop the tree from redrawing while it is cleared and
            // refilled.
            treeViewGeneral.BeginUpdate();
            treeViewGeneral.Nodes.Clear();
            if (cates != null)
                foreach (Category c in cates)
                {
                    j2 = 0;
                    // Image indices 3, 4, 5 and 6 mark category, survey, block and question nodes.
                    // The survey tree uses the same indices.
                    treeViewGeneral.Nodes.Add(new TreeNode(c.MyName, 3, 3));
                    // Each node's Tag holds the data object it shows, so handlers can read it back
                    // from the node.
                    treeViewGeneral.Nodes[j1].Tag = c;
                    Survey[] surv = csurv.listSurveys(c.MyIdCategory,-1);
                    if (surv != null)
                        foreach (Survey s in surv)
                        {
                            // The survey loaded in csurv is left out of this tree, because the
                            // survey tree shows it. j2 only rises for surveys that are added, so
                            // it stays in step with the nodes.
                            if (csurv.surv == null || csurv.surv.MyIdSurvey != s.MyIdSurvey)
                            {
                                j3 = 0;
                                treeViewGeneral.Nodes[j1].Nodes.Add(new TreeNode(s.MyTitle, 4, 4));
                                treeViewGeneral.Nodes[j1].Nodes[j2].Tag = s;
                                Block[] blocks = cblock.listBlocks(s.MyIdSurvey);
                                if (blocks != null)
                                    foreach (Block b in blocks)
                                    {
                                        treeViewGeneral.Nodes[j1].Nodes[j2].Nodes.Add(new TreeNode(b.MyTitle, 5, 5));
                                        treeViewGeneral.Nodes[j1].Nodes[j2].Nodes[j3].Tag = b;
                                        Question[] quest = cquest.listQuestions(s.MyIdSurvey, b.MyIdBlock);
                                        // Reset for each block, because question indices restart
                                        // under every block node.
                                        contQues = 0;
                                        if (quest != null)
                                            foreach (Question q in quest)
                                            {
                                                treeViewGeneral.Nodes[j1].Nodes[j2].Nodes[j3].Nodes.Add(new TreeNode(q.MyQuestion, 6, 6));
                                                treeViewGeneral.Nodes[j1].Nodes[j2].Nodes[j3].Nodes[contQues++].Tag = q;
                                            }
                                        // Rises even when a block has no questions, because the
                                        // block node itself was added.
                                        j3++;
                                    }
                                j2++;
                            }
                        }
                    // Categories with no surveys still get a node, so j1 counts every category.
                    j1++;
                }
            treeViewGeneral.EndUpdate();
            // The tree is left collapsed after every rebuild.
            treeViewGeneral.CollapseAll();
        }

        /// <summary>
        /// Rebuilds or clears the survey tree. op 0 empties it and hides its panel. op 1 builds the
        /// category and survey nodes. op 2 fills in the blocks and questions. Other values only
        /// make the panel visible.
        /// </summary>
        public void updateTreeSurvey(int op)
        {
            // op 0 is excluded so case 0 can hide the panel, not show it first.
            if (splitContainer2.Panel2Collapsed && op!=0)
                changeTreeSurvey();
            switch (op)
            {
                case 0://Borrar arbol
                    treeViewSurvey.Nodes.Clear();
                    if (!splitContainer2.Panel2Collapsed)
                        changeTreeSurvey();
                    break;

                case 1: //Encuesta
                    // The root node is named from the combo's text. The blank entry becomes
                    // "General".
                    string cat = comboBoxCategory.Text;
                    if(cat.Equals(""))
                        cat="General";
                    if(treeViewSurvey.Nodes.Count!=0)
                        treeViewSurvey.Nodes.Clear();
                    treeViewSurvey.Nodes.Add(new TreeNode(cat, 3, 3));
                    // csurv.surv must be set before op 1, because its title and object fill the
                    // single survey node.
                    treeViewSurvey.Nodes[0].Nodes.Add(new TreeNode(csurv.surv.MyTitle, 4, 4));
                    treeViewSurvey.Nodes[0].Nodes[0].Tag = csurv.surv;

                    // The general tree is rebuilt so the survey now shown here drops out of it.
                    createTreeGeneral();
                    break;
                case 2: //Bloques
                    // op 2 reaches Nodes[0].Nodes[0] directly, so op 1 must have built the tree
                    // since the last clear. Only the block level is replaced; the category and
                    // survey nodes stay.
                    Block[] blocks = cblock.listBlocks(csurv.surv.MyIdSurvey);
                    treeViewSurvey.Nodes[0].Nodes[0].Nodes.Clear();
                    int j=0;
                    if (blocks != null)
                        foreach (Block b in blocks)
                        {
                            treeViewSurvey.Nodes[0].Nodes[0].Nodes.Add(new TreeNode(b.MyTitle, 5, 5));
                            treeViewSurvey.Nodes[0].Nodes[0].Nodes[j].Tag = b;
                            Question[] quest = cquest.listQuestions(csurv.surv.MyIdSurvey, b.MyIdBlock);
                            int contQues=0;
                            if (quest != null)
                                foreach (Question q in quest)
                                {
                                    treeViewSurvey.Nodes[0].Nodes[0].Nodes[j].Nodes.Add(new TreeNode(q.MyQuestion, 6, 6));
                                    treeViewSurvey.Nodes[0].Nodes[0].Nodes[j].Nodes[contQues++].Tag = q;
                                }
                            j++;
                        }
                    break;
            }
            // Every node is expanded; after op 0 the tree is empty, so nothing changes.
            treeViewSurvey.ExpandAll();
        }

        public string getComboBoxCategory()
        {
            // Returns Text, not SelectedItem: typed text when the user typed, or "" when the blank
            // entry is chosen.
            return comboBoxCategory.Text;
        }

        /// <summary>
        /// Metodo que muestra la ventana de error
        /// </summary>
        /// <param name="str">El mensaje de error</param>
        /// <param name="op">op es 6 si solicitan borrar/editar/ver respuestas, 8 si es dependencias cate</param>
        public void viewError(string str, int op, int idsurvey)
        {
            // Opens a modal warning dialog. The survey id is passed only for ops 6, 8 and 9 and
            // only when it is positive. Any op above 2 also gives the dialog this form.
            FWarning f = new FWarning(str, op);
            if (op == 6 || op == 8 || op == 9) 
            {
                if (idsurvey > 0)
                    f.idsurvey = idsurvey;
            }
            if (op > 2)
                f.fquest = this;
            // ShowDialog blocks until the warning is closed.
            f.ShowDialog();
        }

        /// <summary>
        /// Metodo que añade un nuevo item a la lista
        /// </summary>
        /// <param name="title">El titulo del item</param>
        /// <param name="list">La lista a modificar</param>
        /// <param name="order">El orden del item</param>
        public void updateList(string title, ListView list, string order, string jump)
        {
            // Appends a row whose first column is the title. The second column is the given order,
            // or the row's 1-based position when order is empty.
            list.Items.Add(title);
            int items = list.Items.Count;
            // For example, adding to a list that already has two rows makes items 3, so the new
            // row gets order "3".
            if (order.Equals(""))
                list.Items[items - 1].SubItems.Add(items.ToString());
            else
                list.Items[items - 1].SubItems.Add(order);
            // The jump column is added only when jump is not empty, so rows in one list can have
            // different sub-item counts.
            if (jump != "")
                list.Items[items - 1].SubItems.Add(jump);
        }

        /// <summary>
        /// Metodo que comprueba si el bloque que deseamos añadir existe o no para evitar los duplicados erroneos
        /// </summary>
        /// <param name="block">El bloque que deseamos comprobar su existencia</param>
        /// <returns>true si existe y false en caso contrario</returns>
        public bool existBlock(string block)
        {
            // Linear scan of the block list's first column. string.Equals compares ordinally and
            // is case-sensitive, so "Bloque" and "bloque" count as different blocks.
            for (int i = 0; i < this.listViewBlocks.Items.Count; i++)
            {
                if (listViewBlocks.Items[i].Text.Equals(block))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// metodo que elimina el elemento selecionado de la lista y sus relacionados
        /// </summary>
        /// <param name="type">El tipo de la lista utilizado para saber tipo de elemento a eliminar</param>
        /// <param name="list">La lista de elementos</param>
        public void delElement(string type, ListView list)
        {
            try
            {
                // Acts on the first selected row. Its index is also used as the index into
                // cblock.blocks, so the block list must be in the same order as that array.
                int j = list.SelectedItems[0].Index;
                if (type.Equals("block"))
                {
                    // For blocks, the stored block is deleted through the controller before the
                    // row is removed.
                    cblock.deleteBlockSurvey(cblock.blocks[j],csurv);
                }
                list.Items[j].Remove();
                // Lists of type "ordinal" keep their order values; every other list is renumbered
                // to close the gap.
                if (!type.Equals("ordinal"))
                {
                    // Renumbers from the deleted position to the end. For example, with rows
                    // ordered 1 to 4 and index 1 deleted, three rows remain: i runs 2..3, and the
                    // rows at indices 1 and 2 become "2" and "3".
                    for (int i = j + 1; i < list.Items.Count + 1; i++)
                    {
                        list.Items[i - 1].SubItems[1].Text = i.ToString();
                    }
                    if (type.Equals("block"))
                    {
                        // The survey tree's block level is rebuilt so it no longer shows the
                        // deleted block.
                        updateTreeSurvey(2);
                    }
                }
            }
            catch (ArgumentNullException e)
            {
                MessageBox.Show("El elemento al que pretende acceder no existe: " + e.Message + "", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que adapta la interfaz a las necesidades del usuario
        /// </summary>
        /// <param name="tipo">El tipo de operación que queremos realizar</param>
        /// <param name="s">La encuesta seleccionada, null si esta no se ha seleccionado</param>
        /// <param name="subtipo">El subtipo de operacion a realizar (sondear-encuesta/bloque)</param>
        public void adapterInterface(string tipo, Survey s, string subtipo)
        {
            // Resets the window for a mode: tipo is the operation, s the chosen survey (null if
            // none), and subtipo a block or question sub-operation.
            initiate = false;
            if (csurv.surv != null)
            {
                // The loaded survey is unlocked while its controller still holds it; the
                // controllers are replaced just after.
                csurv.unlockSurvey(csurv.surv.MyIdSurvey, true);
            }
            csurv = new SurveysController(this);
            cblock = new BlocksController(this);
            ccat = new CategoryController(this);
            cquest = new QuestionsController(this);
            // For "question" the current block is kept, so its questions can be edited in the new
            // mode.
            if (!subtipo.Equals("question"))
                myblock = new Block();
            // The general tree is rebuilt and the survey tree is cleared before any survey is
            // loaded for the new mode.
            createTreeGeneral();
            updateTreeSurvey(0);
            // Both work tabs are removed first and added back only as the mode needs them. The
            // block tab is re-added before the question tab, which keeps their order.
            activateTabs(tabPageBlock, 0);
            if (tipo.Equals("editBlock"))
            {
                activateTabs(tabPageBlock, 1);
                this.tabControl1.SelectedTab = this.tabPageBlock;
            }
            activateTabs(tabPageQuestions, 0);
            if (subtipo.Equals("question") && s != null)
            {
                activateTabs(tabPageBlock, 1);
                activateTabs(tabPageQuestions, 1);
                this.tabControl1.SelectedTab = this.tabPageQuestions;
            }
            // Reset before the conditional load, so loadSurvey runs with the field set to "new"
            // for both "new" and "consultSurvey".
            this.tipo = "new";
            if (tipo.Equals("new") || tipo.Equals("consultSurvey"))
                loadSurvey(s, null);
            if (tipo.Equals("editBlock"))
            {
                this.tipo = "editSurvey";
            }
            else
            {
                this.tipo = tipo;
            }
            // The parameter tipo is checked for "editBlock" because the field has already been
            // mapped to "editSurvey".
            if (this.tipo.Equals("deleteSurvey") || this.tipo.Equals("editSurvey") || tipo.Equals("editBlock"))
            {
                if (s == null)
                {
                    // With no survey chosen, a block dialog or a survey dialog is opened modally.
                    // The block dialog is used for the block sub-operations and for "question",
                    // and the survey dialog gets the current mode.
                    if (subtipo.Equals("deleteBlock") || subtipo.Equals("editBlock") || subtipo.Equals("question"))
                    {
                        FBlock f = new FBlock(this, subtipo);
                        f.ShowDialog();
                    }
                    else
                    {
                        FSurvey f = new FSurvey(this, this.tipo);
                        f.ShowDialog();
                    }
                }
                else
                {
                    // tipo is switched to "new" only while loadQuestion runs, and then restored
                    // (with "editBlock" mapped to "editSurvey") before the survey is loaded.
                    // loadQuestion therefore sees the "new" mode whatever operation was requested.
                    this.tipo = "new";
                    this.loadQuestion();
                    this.tipo = tipo.Equals("editBlock") ? "editSurvey" : tipo;
                    this.loadSurvey(s, null);
                }
            }
        }
    }
}
