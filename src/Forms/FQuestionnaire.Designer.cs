using Surveys_Admin.Properties;

namespace Surveys_Admin.Forms {
	public partial class FQuestionnaire {
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSurvey;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditSurvey;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeleteSurvey;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBlock;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditBlock;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeleteBlock;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNewQuestion;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPDA;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSendSurveys;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSendSurvey;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReceiveResults;

		#region Metodos para la construccion de la ventana
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItemSurvey = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemEditSurvey = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDeleteSurvey = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemBlock = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemEditBlock = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDeleteBlock = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemNewQuestion = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPDA = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSendSurveys = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSendSurvey = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemReceiveResults = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripTreeGeneral = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemView = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.unlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemPassword = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemURL = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemPublic = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemWord = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemPDF = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemCSV = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemExcel = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripTreeSurvey = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeViewGeneral = new System.Windows.Forms.TreeView();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.treeViewSurvey = new System.Windows.Forms.TreeView();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			// Encuesta
			this.tabPageSurvey = new System.Windows.Forms.TabPage();
			this.pictureBoxSurvey = new System.Windows.Forms.PictureBox();
			this.labelTitleSurvey = new System.Windows.Forms.Label();
			this.labelInfoSurvey = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.richTextBoxDesc = new System.Windows.Forms.RichTextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.richTextBoxMessageEnd = new System.Windows.Forms.RichTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.date = new System.Windows.Forms.DateTimePicker();
			this.label11 = new System.Windows.Forms.Label();
			this.richTextBoxAuthors = new System.Windows.Forms.RichTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxOrg = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.tableLayoutPanelCategory = new System.Windows.Forms.TableLayoutPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxCategory = new System.Windows.Forms.ComboBox();
			this.buttonNCategory = new System.Windows.Forms.Button();
			this.buttonSurveyOk = new System.Windows.Forms.Button();
			this.buttonCancelSurvey = new System.Windows.Forms.Button();
			// Bloques
			this.tabPageBlock = new System.Windows.Forms.TabPage();
			this.pictureBoxBlocks = new System.Windows.Forms.PictureBox();
			this.labelTitleBlocks = new System.Windows.Forms.Label();
			this.labelInfoBlocks = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxTitleBl = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.richTextBoxDescBl = new System.Windows.Forms.RichTextBox();
			this.buttonBlockOK = new System.Windows.Forms.Button();
			this.buttonCopyBlock = new System.Windows.Forms.Button();
			this.labelListBlocks = new System.Windows.Forms.Label();
			this.listViewBlocks = new System.Windows.Forms.ListView();
			this.Bloque = new System.Windows.Forms.ColumnHeader();
			this.Orden = new System.Windows.Forms.ColumnHeader();
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.buttonEditBlock = new System.Windows.Forms.Button();
			this.ButtonDelBlock = new System.Windows.Forms.Button();
			this.buttonAddQuestions = new System.Windows.Forms.Button();
			// Preguntas
			this.tabPageQuestions = new System.Windows.Forms.TabPage();
			this.pictureBoxQuestions = new System.Windows.Forms.PictureBox();
			this.labelTitleQuestions = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.comboBoxBlQuestion = new System.Windows.Forms.ComboBox();
			this.tabControlTypeQuestion = new System.Windows.Forms.TabControl();
			this.tabPageTypeQuest = new System.Windows.Forms.TabPage();
			this.richTextBoxQuestion = new System.Windows.Forms.RichTextBox();
			this.tabPageTypeQuestSimple = new System.Windows.Forms.TabPage();
			this.richTextBoxQuestionSimple = new System.Windows.Forms.RichTextBox();
			this.groupBoxType = new System.Windows.Forms.GroupBox();
			this.radioButtonText = new System.Windows.Forms.RadioButton();
			this.radioButtonNum = new System.Windows.Forms.RadioButton();
			this.radioButtonDate = new System.Windows.Forms.RadioButton();
			this.radioButtonCat = new System.Windows.Forms.RadioButton();
			this.radioButtonOrd = new System.Windows.Forms.RadioButton();
			this.groupBoxSubType = new System.Windows.Forms.GroupBox();
			this.radioButtonSub1 = new System.Windows.Forms.RadioButton();
			this.radioButtonSub2 = new System.Windows.Forms.RadioButton();
			this.radioButtonSub3 = new System.Windows.Forms.RadioButton();
			this.radioButtonSub4 = new System.Windows.Forms.RadioButton();
			this.groupBoxMultiResp = new System.Windows.Forms.GroupBox();
			this.radioButtonRespUni = new System.Windows.Forms.RadioButton();
			this.radioButtonMulti = new System.Windows.Forms.RadioButton();
			this.checkBoxSubQuest = new System.Windows.Forms.CheckBox();
			this.panelResponse = new System.Windows.Forms.Panel();
			this.tabControlResponses = new System.Windows.Forms.TabControl();
			this.buttonNewQuestion = new System.Windows.Forms.Button();
			this.buttonEndSurvey = new System.Windows.Forms.Button();
			// Respuesta de texto
			this.tabPageTextOpen = new System.Windows.Forms.TabPage();
			this.label28 = new System.Windows.Forms.Label();
			this.numericUpDownText = new System.Windows.Forms.NumericUpDown();
			// Respuesta numerica
			this.tabPageNum = new System.Windows.Forms.TabPage();
			this.label15 = new System.Windows.Forms.Label();
			this.numericUpDownNumEnt = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.numericUpDownNumDec = new System.Windows.Forms.NumericUpDown();
			this.checkBoxNumNeg = new System.Windows.Forms.CheckBox();
			this.checkBoxOthersNum = new System.Windows.Forms.CheckBox();
			this.buttonHelpOthersNum = new System.Windows.Forms.Button();
			this.checkBoxNumericalJump = new System.Windows.Forms.CheckBox();
			this.panelJumpNum = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButtonJumpBlNum = new System.Windows.Forms.RadioButton();
			this.radioButtonJumpQuestNum = new System.Windows.Forms.RadioButton();
			this.numericUpDownJumpNum = new System.Windows.Forms.NumericUpDown();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButtonJumpValueNum = new System.Windows.Forms.RadioButton();
			this.numericUpDownJumpValueNum = new System.Windows.Forms.NumericUpDown();
			this.radioButtonJumpIntNum = new System.Windows.Forms.RadioButton();
			this.numericUpDownJumpInt1Num = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.numericUpDownJumpInt2Num = new System.Windows.Forms.NumericUpDown();
			// Respuesta de fecha
			this.tabPageDate = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButtonDate1 = new System.Windows.Forms.RadioButton();
			this.radioButtonDate2 = new System.Windows.Forms.RadioButton();
			this.radioButtonDate3 = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.radioButtonSep1 = new System.Windows.Forms.RadioButton();
			this.radioButtonSep2 = new System.Windows.Forms.RadioButton();
			// Respuesta categorica / ordinal
			this.tabPageCatRadio = new System.Windows.Forms.TabPage();
			this.label18 = new System.Windows.Forms.Label();
			this.textBoxRespCatR = new System.Windows.Forms.TextBox();
			this.buttonAddCatR = new System.Windows.Forms.Button();
			this.panelOrdenCatR = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.numericUpDownOrdCatROrder = new System.Windows.Forms.NumericUpDown();
			this.groupBoxJumpCatR = new System.Windows.Forms.GroupBox();
			this.radioButtonJumpCatR = new System.Windows.Forms.RadioButton();
			this.numericUpDownSaltoCatR = new System.Windows.Forms.NumericUpDown();
			this.radioButtonJumpBlockCatR = new System.Windows.Forms.RadioButton();
			this.listViewRespCatR = new System.Windows.Forms.ListView();
			this.ResponseCR = new System.Windows.Forms.ColumnHeader();
			this.OrdenCatR = new System.Windows.Forms.ColumnHeader();
			this.JumpCatR = new System.Windows.Forms.ColumnHeader();
			this.buttonUpCatR = new System.Windows.Forms.Button();
			this.buttonDownCatR = new System.Windows.Forms.Button();
			this.buttonElResp = new System.Windows.Forms.Button();
			this.checkBoxOthersCatR = new System.Windows.Forms.CheckBox();
			this.buttonHelpOthersCatR = new System.Windows.Forms.Button();
			// Respuesta de lista
			this.tabPageCatList = new System.Windows.Forms.TabPage();
			this.label19 = new System.Windows.Forms.Label();
			this.richTextBoxCatList = new System.Windows.Forms.RichTextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.textBoxOptDefCatL = new System.Windows.Forms.TextBox();
			this.panelOrderCatL = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.numericUpDownOrdCatListOrder = new System.Windows.Forms.NumericUpDown();
			this.checkBoxOthersCatL = new System.Windows.Forms.CheckBox();
			this.buttonOthersCatL = new System.Windows.Forms.Button();
			// Escala de Likert
			this.tabPageOrdLikert = new System.Windows.Forms.TabPage();
			this.label20 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.panelLik3 = new System.Windows.Forms.Panel();
			this.panelLik5 = new System.Windows.Forms.Panel();
			this.panelLik7 = new System.Windows.Forms.Panel();
			this.panelLik9 = new System.Windows.Forms.Panel();
			this.numericUpDownOrdLik1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOrdLik2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOrdLik3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOrdLik4 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOrdLik5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOrdLik6 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOrdLik7 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOrdLik8 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOrdLik9 = new System.Windows.Forms.NumericUpDown();
			this.textBoxRespLik1 = new System.Windows.Forms.TextBox();
			this.textBoxRespLik2 = new System.Windows.Forms.TextBox();
			this.textBoxRespLik3 = new System.Windows.Forms.TextBox();
			this.textBoxRespLik4 = new System.Windows.Forms.TextBox();
			this.textBoxRespLik5 = new System.Windows.Forms.TextBox();
			this.textBoxRespLik6 = new System.Windows.Forms.TextBox();
			this.textBoxRespLik7 = new System.Windows.Forms.TextBox();
			this.textBoxRespLik8 = new System.Windows.Forms.TextBox();
			this.textBoxRespLik9 = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radioButtonNivel3 = new System.Windows.Forms.RadioButton();
			this.radioButtonNivel5 = new System.Windows.Forms.RadioButton();
			this.radioButtonNivel7 = new System.Windows.Forms.RadioButton();
			this.radioButtonNivel9 = new System.Windows.Forms.RadioButton();
			this.checkBoxOrdLikDef = new System.Windows.Forms.CheckBox();
			// Respuesta ordinal por intervalos
			this.tabPageOrdInt = new System.Windows.Forms.TabPage();
			this.label24 = new System.Windows.Forms.Label();
			this.numericUpDownInterval1 = new System.Windows.Forms.NumericUpDown();
			this.checkBoxLimInf = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.numericUpDownInterval2 = new System.Windows.Forms.NumericUpDown();
			this.checkBoxLimSup = new System.Windows.Forms.CheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.numericUpDownOrdIntOrder = new System.Windows.Forms.NumericUpDown();
			this.buttonOrdIntAdd = new System.Windows.Forms.Button();
			this.groupBoxJumpOrdInt = new System.Windows.Forms.GroupBox();
			this.radioButtonJumpOrdInt = new System.Windows.Forms.RadioButton();
			this.numericUpDownJumpOrdInt = new System.Windows.Forms.NumericUpDown();
			this.radioButtonJumpBlockOrdInt = new System.Windows.Forms.RadioButton();
			this.listViewOrdInterval = new System.Windows.Forms.ListView();
			this.responseOrdI = new System.Windows.Forms.ColumnHeader();
			this.orderOrdInt = new System.Windows.Forms.ColumnHeader();
			this.jumpOrdInt = new System.Windows.Forms.ColumnHeader();
			this.buttonUpInterval = new System.Windows.Forms.Button();
			this.buttonDownInterval = new System.Windows.Forms.Button();
			this.buttonDelOrdInt = new System.Windows.Forms.Button();
			// Subpreguntas
			this.tabPageSubQuestions = new System.Windows.Forms.TabPage();
			this.label32 = new System.Windows.Forms.Label();
			this.richTextBoxSubQuestions = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.Images.Add(Resources.folder_violet);
			this.imageList1.Images.Add(Resources.folder_new48);
			this.imageList1.Images.Add(Resources.filemanager);
			this.imageList1.Images.Add(Resources.folder_violet);
			this.imageList1.Images.Add(Resources.survey48);
			this.imageList1.Images.Add(Resources.block48);
			this.imageList1.Images.Add(Resources.question48);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemSurvey,
				this.toolStripMenuItemBlock,
				this.toolStripMenuItemPDA});
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolStripMenuItemSurvey
			// 
			this.toolStripMenuItemSurvey.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemEditSurvey,
				this.toolStripMenuItemDeleteSurvey});
			this.toolStripMenuItemSurvey.Name = "toolStripMenuItemSurvey";
			this.toolStripMenuItemSurvey.Text = "Encuesta";
			// 
			// toolStripMenuItemEditSurvey
			// 
			this.toolStripMenuItemEditSurvey.Image = Resources.editsurvey;
			this.toolStripMenuItemEditSurvey.Name = "toolStripMenuItemEditSurvey";
			this.toolStripMenuItemEditSurvey.Text = "Modificar encuesta...";
			this.toolStripMenuItemEditSurvey.Click += new System.EventHandler(this.toolStripMenuItemEditSurvey_Click);
			// 
			// toolStripMenuItemDeleteSurvey
			// 
			this.toolStripMenuItemDeleteSurvey.Image = Resources.delsurvey;
			this.toolStripMenuItemDeleteSurvey.Name = "toolStripMenuItemDeleteSurvey";
			this.toolStripMenuItemDeleteSurvey.Text = "Eliminar encuesta...";
			this.toolStripMenuItemDeleteSurvey.Click += new System.EventHandler(this.toolStripMenuItemDeleteSurvey_Click);
			// 
			// toolStripMenuItemBlock
			// 
			this.toolStripMenuItemBlock.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemEditBlock,
				this.toolStripMenuItemDeleteBlock,
				this.toolStripMenuItemNewQuestion});
			this.toolStripMenuItemBlock.Name = "toolStripMenuItemBlock";
			this.toolStripMenuItemBlock.Text = "Bloque";
			// 
			// toolStripMenuItemEditBlock
			// 
			this.toolStripMenuItemEditBlock.Image = Resources.editblock;
			this.toolStripMenuItemEditBlock.Name = "toolStripMenuItemEditBlock";
			this.toolStripMenuItemEditBlock.Text = "Modificar bloque...";
			this.toolStripMenuItemEditBlock.Click += new System.EventHandler(this.toolStripMenuItemEditBlock_Click);
			// 
			// toolStripMenuItemDeleteBlock
			// 
			this.toolStripMenuItemDeleteBlock.Image = Resources.delblock;
			this.toolStripMenuItemDeleteBlock.Name = "toolStripMenuItemDeleteBlock";
			this.toolStripMenuItemDeleteBlock.Text = "Eliminar bloque...";
			this.toolStripMenuItemDeleteBlock.Click += new System.EventHandler(this.toolStripMenuItemDeleteBlock_Click);
			// 
			// toolStripMenuItemNewQuestion
			// 
			this.toolStripMenuItemNewQuestion.Image = Resources.nquestions;
			this.toolStripMenuItemNewQuestion.Name = "toolStripMenuItemNewQuestion";
			this.toolStripMenuItemNewQuestion.Text = "Nueva pregunta...";
			this.toolStripMenuItemNewQuestion.Click += new System.EventHandler(this.toolStripMenuItemNewQuestion_Click);
			// 
			// toolStripMenuItemPDA
			// 
			this.toolStripMenuItemPDA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemSendSurveys,
				this.toolStripMenuItemSendSurvey,
				this.toolStripMenuItemReceiveResults});
			this.toolStripMenuItemPDA.Name = "toolStripMenuItemPDA";
			this.toolStripMenuItemPDA.Text = "PDA";
			// 
			// toolStripMenuItemSendSurveys
			// 
			this.toolStripMenuItemSendSurveys.Image = Resources.pdaout;
			this.toolStripMenuItemSendSurveys.Name = "toolStripMenuItemSendSurveys";
			this.toolStripMenuItemSendSurveys.Text = "Enviar lista de encuestas";
			this.toolStripMenuItemSendSurveys.Click += new System.EventHandler(this.toolStripMenuItemSendSurveys_Click);
			// 
			// toolStripMenuItemSendSurvey
			// 
			this.toolStripMenuItemSendSurvey.Image = Resources.pdaout;
			this.toolStripMenuItemSendSurvey.Name = "toolStripMenuItemSendSurvey";
			this.toolStripMenuItemSendSurvey.Text = "Enviar encuesta seleccionada";
			this.toolStripMenuItemSendSurvey.Click += new System.EventHandler(this.toolStripMenuItemSendSurvey_Click);
			// 
			// toolStripMenuItemReceiveResults
			// 
			this.toolStripMenuItemReceiveResults.Image = Resources.pdain;
			this.toolStripMenuItemReceiveResults.Name = "toolStripMenuItemReceiveResults";
			this.toolStripMenuItemReceiveResults.Text = "Recibir resultados";
			this.toolStripMenuItemReceiveResults.Click += new System.EventHandler(this.toolStripMenuItemReceiveResults_Click);
			// 
			// contextMenuStripTreeGeneral
			// 
			this.contextMenuStripTreeGeneral.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemNew,
				this.toolStripSeparator1,
				this.toolStripMenuItemEdit,
				this.toolStripMenuItemDel,
				this.toolStripMenuItemView,
				this.toolStripSeparator2,
				this.unlockToolStripMenuItem,
				this.toolStripSeparator3,
				this.toolStripMenuItemPassword,
				this.toolStripSeparator4,
				this.toolStripMenuItemURL,
				this.toolStripSeparator6,
				this.ToolStripMenuItemPublic,
				this.toolStripSeparator7,
				this.toolStripMenuItemWord,
				this.ToolStripMenuItemPDF,
				this.toolStripSeparator5,
				this.ToolStripMenuItemCSV,
				this.ToolStripMenuItemExcel});
			this.contextMenuStripTreeGeneral.Name = "contextMenuStripTreeGeneral";
			// 
			// toolStripMenuItemNew
			// 
			this.toolStripMenuItemNew.Image = Resources.edit_add16;
			this.toolStripMenuItemNew.Name = "toolStripMenuItemNew";
			this.toolStripMenuItemNew.Text = "Nueva Encuesta";
			this.toolStripMenuItemNew.Click += new System.EventHandler(this.menuTree_Click);
			// 
			// toolStripMenuItemEdit
			// 
			this.toolStripMenuItemEdit.Image = Resources.modify22;
			this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
			this.toolStripMenuItemEdit.Text = "Modificar";
			this.toolStripMenuItemEdit.Click += new System.EventHandler(this.menuTree_Click);
			// 
			// toolStripMenuItemDel
			// 
			this.toolStripMenuItemDel.Image = Resources.papelera;
			this.toolStripMenuItemDel.Name = "toolStripMenuItemDel";
			this.toolStripMenuItemDel.Text = "Eliminar";
			this.toolStripMenuItemDel.Click += new System.EventHandler(this.menuTree_Click);
			// 
			// toolStripMenuItemView
			// 
			this.toolStripMenuItemView.Image = Resources.consurvey;
			this.toolStripMenuItemView.Name = "toolStripMenuItemView";
			this.toolStripMenuItemView.Text = "Ver datos";
			this.toolStripMenuItemView.Click += new System.EventHandler(this.menuTree_Click);
			// 
			// unlockToolStripMenuItem
			// 
			this.unlockToolStripMenuItem.Image = Resources.unlock22;
			this.unlockToolStripMenuItem.Name = "unlockToolStripMenuItem";
			this.unlockToolStripMenuItem.Text = "Desbloquear";
			this.unlockToolStripMenuItem.Click += new System.EventHandler(this.unlockToolStripMenuItem_Click);
			// 
			// toolStripMenuItemPassword
			// 
			this.toolStripMenuItemPassword.Image = Resources.password;
			this.toolStripMenuItemPassword.Name = "toolStripMenuItemPassword";
			this.toolStripMenuItemPassword.Text = "Cambiar contraseña";
			this.toolStripMenuItemPassword.Click += new System.EventHandler(this.toolStripMenuItemPassword_Click);
			// 
			// toolStripMenuItemURL
			// 
			this.toolStripMenuItemURL.Image = Resources.network;
			this.toolStripMenuItemURL.Name = "toolStripMenuItemURL";
			this.toolStripMenuItemURL.Text = "Copiar URL";
			this.toolStripMenuItemURL.Click += new System.EventHandler(this.toolStripMenuItemURL_Click);
			// 
			// ToolStripMenuItemPublic
			// 
			this.ToolStripMenuItemPublic.Image = Resources._public;
			this.ToolStripMenuItemPublic.Name = "ToolStripMenuItemPublic";
			this.ToolStripMenuItemPublic.Text = "Publicar en la Web";
			this.ToolStripMenuItemPublic.Click += new System.EventHandler(this.publicToolStripMenuItem_Click);
			// 
			// toolStripMenuItemWord
			// 
			this.toolStripMenuItemWord.Image = Resources.icono_word;
			this.toolStripMenuItemWord.Name = "toolStripMenuItemWord";
			this.toolStripMenuItemWord.Text = "Exportar a Word";
			this.toolStripMenuItemWord.Click += new System.EventHandler(this.ToolStripMenuItemExport_Click);
			// 
			// ToolStripMenuItemPDF
			// 
			this.ToolStripMenuItemPDF.Image = Resources.acroread;
			this.ToolStripMenuItemPDF.Name = "ToolStripMenuItemPDF";
			this.ToolStripMenuItemPDF.Text = "Exportar a PDF";
			this.ToolStripMenuItemPDF.Click += new System.EventHandler(this.ToolStripMenuItemExport_Click);
			// 
			// ToolStripMenuItemCSV
			// 
			this.ToolStripMenuItemCSV.Image = Resources.export16;
			this.ToolStripMenuItemCSV.Name = "ToolStripMenuItemCSV";
			this.ToolStripMenuItemCSV.Text = "Exportar resultados a CSV";
			this.ToolStripMenuItemCSV.Click += new System.EventHandler(this.ToolStripMenuItemExport_Click);
			// 
			// ToolStripMenuItemExcel
			// 
			this.ToolStripMenuItemExcel.Image = Resources.excel;
			this.ToolStripMenuItemExcel.Name = "ToolStripMenuItemExcel";
			this.ToolStripMenuItemExcel.Text = "Exportar resultados a Excel";
			this.ToolStripMenuItemExcel.Click += new System.EventHandler(this.ToolStripMenuItemExport_Click);
			// 
			// contextMenuStripTreeSurvey
			// 
			this.contextMenuStripTreeSurvey.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.editToolStripMenuItem,
				this.deleteToolStripMenuItem});
			this.contextMenuStripTreeSurvey.Name = "contextMenuStripTreeSurvey";
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.Image = Resources.modify22;
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Text = "Modificar";
			this.editToolStripMenuItem.Click += new System.EventHandler(this.menuTreeSurvey_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Image = Resources.papelera;
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Text = "Eliminar";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.menuTreeSurvey_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Size = new System.Drawing.Size(1100, 696);
			this.splitContainer1.SplitterDistance = 220;
			this.splitContainer1.Panel1.Controls.Add(this.treeViewGeneral);
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			// 
			// treeViewGeneral
			// 
			this.treeViewGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewGeneral.HideSelection = false;
			this.treeViewGeneral.ImageList = this.imageList1;
			this.treeViewGeneral.Name = "treeViewGeneral";
			this.treeViewGeneral.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Size = new System.Drawing.Size(876, 696);
			this.splitContainer2.SplitterDistance = 656;
			this.splitContainer2.Panel1.Controls.Add(this.tabControl1);
			this.splitContainer2.Panel2.Controls.Add(this.treeViewSurvey);
			// init() hides the survey tree through changeTreeSurvey(), so it starts shown.
			this.splitContainer2.Panel2Collapsed = false;
			// 
			// treeViewSurvey
			// 
			this.treeViewSurvey.AllowDrop = true;
			this.treeViewSurvey.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewSurvey.HideSelection = false;
			this.treeViewSurvey.ImageList = this.imageList1;
			this.treeViewSurvey.Name = "treeViewSurvey";
			this.treeViewSurvey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
			this.treeViewSurvey.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewSurvey_DragDrop);
			this.treeViewSurvey.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewSurvey_DragOver);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageSurvey);
			this.tabControl1.Controls.Add(this.tabPageBlock);
			this.tabControl1.Controls.Add(this.tabPageQuestions);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPageSurvey
			// 
			this.tabPageSurvey.AutoScroll = true;
			this.tabPageSurvey.Controls.Add(this.pictureBoxSurvey);
			this.tabPageSurvey.Controls.Add(this.labelTitleSurvey);
			this.tabPageSurvey.Controls.Add(this.labelInfoSurvey);
			this.tabPageSurvey.Controls.Add(this.label2);
			this.tabPageSurvey.Controls.Add(this.textBoxTitle);
			this.tabPageSurvey.Controls.Add(this.label3);
			this.tabPageSurvey.Controls.Add(this.richTextBoxDesc);
			this.tabPageSurvey.Controls.Add(this.label37);
			this.tabPageSurvey.Controls.Add(this.richTextBoxMessageEnd);
			this.tabPageSurvey.Controls.Add(this.label10);
			this.tabPageSurvey.Controls.Add(this.date);
			this.tabPageSurvey.Controls.Add(this.label11);
			this.tabPageSurvey.Controls.Add(this.richTextBoxAuthors);
			this.tabPageSurvey.Controls.Add(this.label12);
			this.tabPageSurvey.Controls.Add(this.textBoxOrg);
			this.tabPageSurvey.Controls.Add(this.label9);
			this.tabPageSurvey.Controls.Add(this.textBoxPassword);
			this.tabPageSurvey.Controls.Add(this.tableLayoutPanelCategory);
			this.tabPageSurvey.Controls.Add(this.buttonSurveyOk);
			this.tabPageSurvey.Controls.Add(this.buttonCancelSurvey);
			this.tabPageSurvey.Name = "tabPageSurvey";
			this.tabPageSurvey.Text = "Encuesta";
			// 
			// pictureBoxSurvey
			// 
			this.pictureBoxSurvey.Image = Resources.nsurvey48;
			this.pictureBoxSurvey.Location = new System.Drawing.Point(10, 10);
			this.pictureBoxSurvey.Name = "pictureBoxSurvey";
			this.pictureBoxSurvey.Size = new System.Drawing.Size(48, 48);
			// 
			// labelTitleSurvey
			// 
			this.labelTitleSurvey.AutoSize = true;
			this.labelTitleSurvey.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.labelTitleSurvey.Location = new System.Drawing.Point(70, 12);
			this.labelTitleSurvey.Name = "labelTitleSurvey";
			this.labelTitleSurvey.Text = "Nueva Encuesta";
			// 
			// labelInfoSurvey
			// 
			this.labelInfoSurvey.AutoSize = true;
			this.labelInfoSurvey.Location = new System.Drawing.Point(70, 40);
			this.labelInfoSurvey.Name = "labelInfoSurvey";
			this.labelInfoSurvey.Text = "Introduzca los datos de la Encuesta.";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 78);
			this.label2.Name = "label2";
			this.label2.Text = "Título:";
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Location = new System.Drawing.Point(130, 75);
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(450, 20);
			this.textBoxTitle.TabIndex = 0;
			this.textBoxTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.survey_KeyPress);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 105);
			this.label3.Name = "label3";
			this.label3.Text = "Descripción:";
			// 
			// richTextBoxDesc
			// 
			this.richTextBoxDesc.Location = new System.Drawing.Point(130, 103);
			this.richTextBoxDesc.Name = "richTextBoxDesc";
			this.richTextBoxDesc.Size = new System.Drawing.Size(450, 60);
			this.richTextBoxDesc.TabIndex = 1;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(10, 173);
			this.label37.Name = "label37";
			this.label37.Text = "Mensaje final:";
			// 
			// richTextBoxMessageEnd
			// 
			this.richTextBoxMessageEnd.Location = new System.Drawing.Point(130, 171);
			this.richTextBoxMessageEnd.Name = "richTextBoxMessageEnd";
			this.richTextBoxMessageEnd.Size = new System.Drawing.Size(450, 50);
			this.richTextBoxMessageEnd.TabIndex = 2;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(10, 232);
			this.label10.Name = "label10";
			this.label10.Text = "Fecha:";
			// 
			// date
			// 
			this.date.Location = new System.Drawing.Point(130, 229);
			this.date.Name = "date";
			this.date.Size = new System.Drawing.Size(220, 20);
			this.date.TabIndex = 3;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 260);
			this.label11.Name = "label11";
			this.label11.Text = "Autores:";
			// 
			// richTextBoxAuthors
			// 
			this.richTextBoxAuthors.Location = new System.Drawing.Point(130, 257);
			this.richTextBoxAuthors.Name = "richTextBoxAuthors";
			this.richTextBoxAuthors.Size = new System.Drawing.Size(450, 40);
			this.richTextBoxAuthors.TabIndex = 4;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 308);
			this.label12.Name = "label12";
			this.label12.Text = "Organización:";
			// 
			// textBoxOrg
			// 
			this.textBoxOrg.Location = new System.Drawing.Point(130, 305);
			this.textBoxOrg.Name = "textBoxOrg";
			this.textBoxOrg.Size = new System.Drawing.Size(450, 20);
			this.textBoxOrg.TabIndex = 5;
			this.textBoxOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.survey_KeyPress);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(10, 336);
			this.label9.Name = "label9";
			this.label9.Text = "Contraseña:";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new System.Drawing.Point(130, 333);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.Size = new System.Drawing.Size(220, 20);
			this.textBoxPassword.TabIndex = 6;
			this.textBoxPassword.UseSystemPasswordChar = true;
			this.textBoxPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.survey_KeyPress);
			// 
			// tableLayoutPanelCategory
			// 
			this.tableLayoutPanelCategory.ColumnCount = 3;
			this.tableLayoutPanelCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
			this.tableLayoutPanelCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelCategory.Controls.Add(this.label4, 0, 0);
			this.tableLayoutPanelCategory.Controls.Add(this.comboBoxCategory, 1, 0);
			this.tableLayoutPanelCategory.Controls.Add(this.buttonNCategory, 2, 0);
			this.tableLayoutPanelCategory.Location = new System.Drawing.Point(7, 360);
			this.tableLayoutPanelCategory.Name = "tableLayoutPanelCategory";
			this.tableLayoutPanelCategory.RowCount = 1;
			this.tableLayoutPanelCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelCategory.Size = new System.Drawing.Size(580, 32);
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label4.AutoSize = true;
			this.label4.Name = "label4";
			this.label4.Text = "Categoría:";
			// 
			// comboBoxCategory
			// 
			this.comboBoxCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.comboBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCategory.Name = "comboBoxCategory";
			this.comboBoxCategory.Size = new System.Drawing.Size(220, 21);
			this.comboBoxCategory.TabIndex = 7;
			// 
			// buttonNCategory
			// 
			this.buttonNCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.buttonNCategory.Image = Resources.edit_add16;
			this.buttonNCategory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonNCategory.Name = "buttonNCategory";
			this.buttonNCategory.Size = new System.Drawing.Size(140, 26);
			this.buttonNCategory.TabIndex = 8;
			this.buttonNCategory.Text = "Nueva categoría";
			this.buttonNCategory.Click += new System.EventHandler(this.buttonNCategory_Click);
			// 
			// buttonSurveyOk
			// 
			this.buttonSurveyOk.Image = Resources.player_fw;
			this.buttonSurveyOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonSurveyOk.Location = new System.Drawing.Point(340, 410);
			this.buttonSurveyOk.Name = "buttonSurveyOk";
			this.buttonSurveyOk.Size = new System.Drawing.Size(115, 30);
			this.buttonSurveyOk.TabIndex = 9;
			this.buttonSurveyOk.Text = "Siguiente";
			this.buttonSurveyOk.Click += new System.EventHandler(this.buttonSurveyOK_Click);
			// 
			// buttonCancelSurvey
			// 
			this.buttonCancelSurvey.Image = Resources.cancel22;
			this.buttonCancelSurvey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonCancelSurvey.Location = new System.Drawing.Point(465, 410);
			this.buttonCancelSurvey.Name = "buttonCancelSurvey";
			this.buttonCancelSurvey.Size = new System.Drawing.Size(115, 30);
			this.buttonCancelSurvey.TabIndex = 10;
			this.buttonCancelSurvey.Text = "Cancelar";
			this.buttonCancelSurvey.Click += new System.EventHandler(this.buttonCancelSurvey_Click);
			// 
			// tabPageBlock
			// 
			this.tabPageBlock.AutoScroll = true;
			this.tabPageBlock.Controls.Add(this.pictureBoxBlocks);
			this.tabPageBlock.Controls.Add(this.labelTitleBlocks);
			this.tabPageBlock.Controls.Add(this.labelInfoBlocks);
			this.tabPageBlock.Controls.Add(this.label6);
			this.tabPageBlock.Controls.Add(this.textBoxTitleBl);
			this.tabPageBlock.Controls.Add(this.label8);
			this.tabPageBlock.Controls.Add(this.richTextBoxDescBl);
			this.tabPageBlock.Controls.Add(this.buttonBlockOK);
			this.tabPageBlock.Controls.Add(this.buttonCopyBlock);
			this.tabPageBlock.Controls.Add(this.labelListBlocks);
			this.tabPageBlock.Controls.Add(this.listViewBlocks);
			this.tabPageBlock.Controls.Add(this.buttonUp);
			this.tabPageBlock.Controls.Add(this.buttonDown);
			this.tabPageBlock.Controls.Add(this.buttonEditBlock);
			this.tabPageBlock.Controls.Add(this.ButtonDelBlock);
			this.tabPageBlock.Controls.Add(this.buttonAddQuestions);
			this.tabPageBlock.Name = "tabPageBlock";
			this.tabPageBlock.Text = "Bloques";
			this.tabPageBlock.Enter += new System.EventHandler(this.tabPageBlock_Enter);
			// 
			// pictureBoxBlocks
			// 
			this.pictureBoxBlocks.Image = Resources.newblock48;
			this.pictureBoxBlocks.Location = new System.Drawing.Point(10, 10);
			this.pictureBoxBlocks.Name = "pictureBoxBlocks";
			this.pictureBoxBlocks.Size = new System.Drawing.Size(48, 48);
			// 
			// labelTitleBlocks
			// 
			this.labelTitleBlocks.AutoSize = true;
			this.labelTitleBlocks.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.labelTitleBlocks.Location = new System.Drawing.Point(70, 12);
			this.labelTitleBlocks.Name = "labelTitleBlocks";
			this.labelTitleBlocks.Text = "Nuevo Bloque";
			// 
			// labelInfoBlocks
			// 
			this.labelInfoBlocks.AutoSize = true;
			this.labelInfoBlocks.Location = new System.Drawing.Point(70, 40);
			this.labelInfoBlocks.Name = "labelInfoBlocks";
			this.labelInfoBlocks.Text = "Los bloques agrupan las preguntas de la encuesta.";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 78);
			this.label6.Name = "label6";
			this.label6.Text = "Título:";
			// 
			// textBoxTitleBl
			// 
			this.textBoxTitleBl.Location = new System.Drawing.Point(130, 75);
			this.textBoxTitleBl.Name = "textBoxTitleBl";
			this.textBoxTitleBl.Size = new System.Drawing.Size(450, 20);
			this.textBoxTitleBl.TabIndex = 0;
			this.textBoxTitleBl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.block_KeyPress);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 105);
			this.label8.Name = "label8";
			this.label8.Text = "Descripción:";
			// 
			// richTextBoxDescBl
			// 
			this.richTextBoxDescBl.Location = new System.Drawing.Point(130, 103);
			this.richTextBoxDescBl.Name = "richTextBoxDescBl";
			this.richTextBoxDescBl.Size = new System.Drawing.Size(450, 60);
			this.richTextBoxDescBl.TabIndex = 1;
			// 
			// buttonBlockOK
			// 
			this.buttonBlockOK.Image = Resources.edit_add22;
			this.buttonBlockOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonBlockOK.Location = new System.Drawing.Point(130, 171);
			this.buttonBlockOK.Name = "buttonBlockOK";
			this.buttonBlockOK.Size = new System.Drawing.Size(110, 30);
			this.buttonBlockOK.TabIndex = 2;
			this.buttonBlockOK.Text = "Añadir";
			this.buttonBlockOK.Click += new System.EventHandler(this.buttonBlockOK_Click);
			// 
			// buttonCopyBlock
			// 
			this.buttonCopyBlock.Image = Resources.copyBlocks;
			this.buttonCopyBlock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonCopyBlock.Location = new System.Drawing.Point(250, 171);
			this.buttonCopyBlock.Name = "buttonCopyBlock";
			this.buttonCopyBlock.Size = new System.Drawing.Size(150, 30);
			this.buttonCopyBlock.TabIndex = 3;
			this.buttonCopyBlock.Text = "Copiar bloque...";
			this.buttonCopyBlock.Click += new System.EventHandler(this.buttonCopyBlock_Click);
			// 
			// labelListBlocks
			// 
			this.labelListBlocks.Location = new System.Drawing.Point(10, 212);
			this.labelListBlocks.Name = "labelListBlocks";
			this.labelListBlocks.Size = new System.Drawing.Size(620, 30);
			this.labelListBlocks.Text = "A continuación se muestra la lista de los bloques añadidos a la encuesta. Para poder " +
				"realizar cualquier operación con el bloque debe previamente seleccionarlo en la lista.";
			// 
			// listViewBlocks
			// 
			this.listViewBlocks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.Bloque,
				this.Orden});
			this.listViewBlocks.FullRowSelect = true;
			this.listViewBlocks.HideSelection = false;
			this.listViewBlocks.Location = new System.Drawing.Point(10, 247);
			this.listViewBlocks.MultiSelect = false;
			this.listViewBlocks.Name = "listViewBlocks";
			this.listViewBlocks.Size = new System.Drawing.Size(470, 260);
			this.listViewBlocks.TabIndex = 4;
			this.listViewBlocks.View = System.Windows.Forms.View.Details;
			this.listViewBlocks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.block2_KeyPress);
			// 
			// Bloque
			// 
			this.Bloque.Text = "Bloque";
			this.Bloque.Width = 380;
			// 
			// Orden
			// 
			this.Orden.Text = "Orden";
			this.Orden.Width = 60;
			// 
			// buttonUp
			// 
			this.buttonUp.Image = Resources.up;
			this.buttonUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonUp.Location = new System.Drawing.Point(490, 247);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(80, 30);
			this.buttonUp.Text = "Subir";
			this.buttonUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.Image = Resources.down;
			this.buttonDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonDown.Location = new System.Drawing.Point(490, 283);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(80, 30);
			this.buttonDown.Text = "Bajar";
			this.buttonDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonEditBlock
			// 
			this.buttonEditBlock.Image = Resources.editBlock22;
			this.buttonEditBlock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonEditBlock.Location = new System.Drawing.Point(490, 330);
			this.buttonEditBlock.Name = "buttonEditBlock";
			this.buttonEditBlock.Size = new System.Drawing.Size(145, 30);
			this.buttonEditBlock.Text = "Modificar";
			this.buttonEditBlock.Click += new System.EventHandler(this.buttonEditBlock_Click);
			// 
			// ButtonDelBlock
			// 
			this.ButtonDelBlock.Image = Resources.trashcan_full;
			this.ButtonDelBlock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ButtonDelBlock.Location = new System.Drawing.Point(490, 366);
			this.ButtonDelBlock.Name = "ButtonDelBlock";
			this.ButtonDelBlock.Size = new System.Drawing.Size(145, 30);
			this.ButtonDelBlock.Text = "Eliminar";
			this.ButtonDelBlock.Click += new System.EventHandler(this.ButtonDelBlock_Click);
			// 
			// buttonAddQuestions
			// 
			this.buttonAddQuestions.Image = Resources.nquestion22;
			this.buttonAddQuestions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonAddQuestions.Location = new System.Drawing.Point(490, 402);
			this.buttonAddQuestions.Name = "buttonAddQuestions";
			this.buttonAddQuestions.Size = new System.Drawing.Size(145, 30);
			this.buttonAddQuestions.Text = "Añadir preguntas";
			this.buttonAddQuestions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAddQuestions.Click += new System.EventHandler(this.buttonAddQuestions_Click);
			// 
			// tabPageQuestions
			// 
			this.tabPageQuestions.AutoScroll = true;
			this.tabPageQuestions.Controls.Add(this.pictureBoxQuestions);
			this.tabPageQuestions.Controls.Add(this.labelTitleQuestions);
			this.tabPageQuestions.Controls.Add(this.label34);
			this.tabPageQuestions.Controls.Add(this.label14);
			this.tabPageQuestions.Controls.Add(this.comboBoxBlQuestion);
			this.tabPageQuestions.Controls.Add(this.tabControlTypeQuestion);
			this.tabPageQuestions.Controls.Add(this.groupBoxType);
			this.tabPageQuestions.Controls.Add(this.groupBoxSubType);
			this.tabPageQuestions.Controls.Add(this.groupBoxMultiResp);
			this.tabPageQuestions.Controls.Add(this.checkBoxSubQuest);
			this.tabPageQuestions.Controls.Add(this.panelResponse);
			this.tabPageQuestions.Controls.Add(this.buttonNewQuestion);
			this.tabPageQuestions.Controls.Add(this.buttonEndSurvey);
			this.tabPageQuestions.Name = "tabPageQuestions";
			this.tabPageQuestions.Text = "Preguntas";
			// 
			// pictureBoxQuestions
			// 
			this.pictureBoxQuestions.Image = Resources.nquestion48;
			this.pictureBoxQuestions.Location = new System.Drawing.Point(10, 10);
			this.pictureBoxQuestions.Name = "pictureBoxQuestions";
			this.pictureBoxQuestions.Size = new System.Drawing.Size(48, 48);
			// 
			// labelTitleQuestions
			// 
			this.labelTitleQuestions.AutoSize = true;
			this.labelTitleQuestions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.labelTitleQuestions.Location = new System.Drawing.Point(70, 12);
			this.labelTitleQuestions.Name = "labelTitleQuestions";
			this.labelTitleQuestions.Text = "Nueva Pregunta";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(70, 40);
			this.label34.Name = "label34";
			this.label34.Text = "Elija el bloque, escriba la pregunta y seleccione su tipo.";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 71);
			this.label14.Name = "label14";
			this.label14.Text = "Bloque:";
			// 
			// comboBoxBlQuestion
			// 
			this.comboBoxBlQuestion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBlQuestion.Location = new System.Drawing.Point(70, 68);
			this.comboBoxBlQuestion.Name = "comboBoxBlQuestion";
			this.comboBoxBlQuestion.Size = new System.Drawing.Size(310, 21);
			this.comboBoxBlQuestion.SelectedIndexChanged += new System.EventHandler(this.comboBoxBlQuestion_SelectedIndexChanged);
			// 
			// tabControlTypeQuestion
			// 
			this.tabControlTypeQuestion.Controls.Add(this.tabPageTypeQuest);
			this.tabControlTypeQuestion.Controls.Add(this.tabPageTypeQuestSimple);
			this.tabControlTypeQuestion.Location = new System.Drawing.Point(10, 95);
			this.tabControlTypeQuestion.Name = "tabControlTypeQuestion";
			this.tabControlTypeQuestion.SelectedIndex = 0;
			this.tabControlTypeQuestion.Size = new System.Drawing.Size(620, 85);
			// 
			// tabPageTypeQuest
			// 
			this.tabPageTypeQuest.Controls.Add(this.richTextBoxQuestion);
			this.tabPageTypeQuest.Name = "tabPageTypeQuest";
			this.tabPageTypeQuest.Text = "Pregunta";
			// 
			// richTextBoxQuestion
			// 
			this.richTextBoxQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxQuestion.Name = "richTextBoxQuestion";
			this.richTextBoxQuestion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.question_KeyPress);
			// 
			// tabPageTypeQuestSimple
			// 
			this.tabPageTypeQuestSimple.Controls.Add(this.richTextBoxQuestionSimple);
			this.tabPageTypeQuestSimple.Name = "tabPageTypeQuestSimple";
			this.tabPageTypeQuestSimple.Text = "Texto alternativo (simple)";
			// 
			// richTextBoxQuestionSimple
			// 
			this.richTextBoxQuestionSimple.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxQuestionSimple.Name = "richTextBoxQuestionSimple";
			this.richTextBoxQuestionSimple.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.question_KeyPress);
			// 
			// groupBoxType
			// 
			this.groupBoxType.Controls.Add(this.radioButtonText);
			this.groupBoxType.Controls.Add(this.radioButtonNum);
			this.groupBoxType.Controls.Add(this.radioButtonDate);
			this.groupBoxType.Controls.Add(this.radioButtonCat);
			this.groupBoxType.Controls.Add(this.radioButtonOrd);
			this.groupBoxType.Location = new System.Drawing.Point(10, 185);
			this.groupBoxType.Name = "groupBoxType";
			this.groupBoxType.Size = new System.Drawing.Size(285, 69);
			this.groupBoxType.Text = "Tipo de pregunta";
			// 
			// radioButtonText
			// 
			this.radioButtonText.Location = new System.Drawing.Point(8, 19);
			this.radioButtonText.Name = "radioButtonText";
			this.radioButtonText.Size = new System.Drawing.Size(85, 20);
			this.radioButtonText.Text = "Texto";
			this.radioButtonText.CheckedChanged += new System.EventHandler(this.radioButtonQuestions_CheckedChanged);
			// 
			// radioButtonNum
			// 
			this.radioButtonNum.Location = new System.Drawing.Point(100, 19);
			this.radioButtonNum.Name = "radioButtonNum";
			this.radioButtonNum.Size = new System.Drawing.Size(90, 20);
			this.radioButtonNum.Text = "Numérica";
			this.radioButtonNum.CheckedChanged += new System.EventHandler(this.radioButtonQuestions_CheckedChanged);
			// 
			// radioButtonDate
			// 
			this.radioButtonDate.Location = new System.Drawing.Point(200, 19);
			this.radioButtonDate.Name = "radioButtonDate";
			this.radioButtonDate.Size = new System.Drawing.Size(80, 20);
			this.radioButtonDate.Text = "Fecha";
			this.radioButtonDate.CheckedChanged += new System.EventHandler(this.radioButtonQuestions_CheckedChanged);
			// 
			// radioButtonCat
			// 
			this.radioButtonCat.Location = new System.Drawing.Point(8, 43);
			this.radioButtonCat.Name = "radioButtonCat";
			this.radioButtonCat.Size = new System.Drawing.Size(90, 20);
			this.radioButtonCat.Text = "Categórica";
			this.radioButtonCat.CheckedChanged += new System.EventHandler(this.radioButtonQuestions_CheckedChanged);
			// 
			// radioButtonOrd
			// 
			this.radioButtonOrd.Location = new System.Drawing.Point(100, 43);
			this.radioButtonOrd.Name = "radioButtonOrd";
			this.radioButtonOrd.Size = new System.Drawing.Size(90, 20);
			this.radioButtonOrd.Text = "Ordinal";
			this.radioButtonOrd.CheckedChanged += new System.EventHandler(this.radioButtonQuestions_CheckedChanged);
			// 
			// groupBoxSubType
			// 
			// AutoSize lets the box grow past the sizes updateGroupSubTypes gives it when the font is wider.
			this.groupBoxSubType.AutoSize = true;
			this.groupBoxSubType.Controls.Add(this.radioButtonSub2);
			this.groupBoxSubType.Controls.Add(this.radioButtonSub4);
			this.groupBoxSubType.Controls.Add(this.radioButtonSub1);
			this.groupBoxSubType.Controls.Add(this.radioButtonSub3);
			this.groupBoxSubType.Location = new System.Drawing.Point(300, 185);
			this.groupBoxSubType.Name = "groupBoxSubType";
			this.groupBoxSubType.Size = new System.Drawing.Size(198, 69);
			this.groupBoxSubType.Text = "Subtipo";
			this.groupBoxSubType.Visible = false;
			// 
			// radioButtonSub1
			// 
			this.radioButtonSub1.Location = new System.Drawing.Point(4, 19);
			this.radioButtonSub1.Name = "radioButtonSub1";
			this.radioButtonSub1.Size = new System.Drawing.Size(125, 20);
			this.radioButtonSub1.Text = "Intervalo";
			this.radioButtonSub1.CheckedChanged += new System.EventHandler(this.radioButtonSubTypes_CheckedChanged);
			// 
			// radioButtonSub2
			// 
			this.radioButtonSub2.Location = new System.Drawing.Point(84, 19);
			this.radioButtonSub2.Name = "radioButtonSub2";
			this.radioButtonSub2.Size = new System.Drawing.Size(114, 20);
			this.radioButtonSub2.Text = "Escala de Likert";
			this.radioButtonSub2.CheckedChanged += new System.EventHandler(this.radioButtonSubTypes_CheckedChanged);
			// 
			// radioButtonSub3
			// 
			this.radioButtonSub3.Location = new System.Drawing.Point(4, 43);
			this.radioButtonSub3.Name = "radioButtonSub3";
			this.radioButtonSub3.Size = new System.Drawing.Size(125, 20);
			this.radioButtonSub3.Text = "Ordinal";
			this.radioButtonSub3.CheckedChanged += new System.EventHandler(this.radioButtonSubTypes_CheckedChanged);
			// 
			// radioButtonSub4
			// 
			this.radioButtonSub4.Location = new System.Drawing.Point(84, 43);
			this.radioButtonSub4.Name = "radioButtonSub4";
			this.radioButtonSub4.Size = new System.Drawing.Size(104, 20);
			this.radioButtonSub4.Text = "Ordinal - Lista";
			this.radioButtonSub4.CheckedChanged += new System.EventHandler(this.radioButtonSubTypes_CheckedChanged);
			// 
			// groupBoxMultiResp
			// 
			this.groupBoxMultiResp.Controls.Add(this.radioButtonRespUni);
			this.groupBoxMultiResp.Controls.Add(this.radioButtonMulti);
			this.groupBoxMultiResp.Location = new System.Drawing.Point(505, 185);
			this.groupBoxMultiResp.Name = "groupBoxMultiResp";
			this.groupBoxMultiResp.Size = new System.Drawing.Size(125, 69);
			this.groupBoxMultiResp.Text = "Respuestas";
			this.groupBoxMultiResp.Visible = false;
			// 
			// radioButtonRespUni
			// 
			this.radioButtonRespUni.Checked = true;
			this.radioButtonRespUni.Location = new System.Drawing.Point(8, 19);
			this.radioButtonRespUni.Name = "radioButtonRespUni";
			this.radioButtonRespUni.Size = new System.Drawing.Size(100, 20);
			this.radioButtonRespUni.Text = "Única";
			// 
			// radioButtonMulti
			// 
			this.radioButtonMulti.Location = new System.Drawing.Point(8, 43);
			this.radioButtonMulti.Name = "radioButtonMulti";
			this.radioButtonMulti.Size = new System.Drawing.Size(100, 20);
			this.radioButtonMulti.Text = "Múltiple";
			this.radioButtonMulti.CheckedChanged += new System.EventHandler(this.radioButtonMultiResp_CheckedChanged);
			// 
			// checkBoxSubQuest
			// 
			this.checkBoxSubQuest.Location = new System.Drawing.Point(12, 260);
			this.checkBoxSubQuest.Name = "checkBoxSubQuest";
			this.checkBoxSubQuest.Size = new System.Drawing.Size(200, 20);
			this.checkBoxSubQuest.Text = "Con subpreguntas";
			this.checkBoxSubQuest.CheckedChanged += new System.EventHandler(this.checkBoxSubQuest_CheckedChanged);
			// 
			// panelResponse
			// 
			this.panelResponse.Controls.Add(this.tabControlResponses);
			this.panelResponse.Location = new System.Drawing.Point(10, 284);
			this.panelResponse.Name = "panelResponse";
			this.panelResponse.Size = new System.Drawing.Size(620, 310);
			this.panelResponse.Visible = false;
			// 
			// tabControlResponses
			// 
			this.tabControlResponses.Controls.Add(this.tabPageTextOpen);
			this.tabControlResponses.Controls.Add(this.tabPageNum);
			this.tabControlResponses.Controls.Add(this.tabPageDate);
			this.tabControlResponses.Controls.Add(this.tabPageCatRadio);
			this.tabControlResponses.Controls.Add(this.tabPageCatList);
			this.tabControlResponses.Controls.Add(this.tabPageOrdLikert);
			this.tabControlResponses.Controls.Add(this.tabPageOrdInt);
			this.tabControlResponses.Controls.Add(this.tabPageSubQuestions);
			this.tabControlResponses.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlResponses.Name = "tabControlResponses";
			this.tabControlResponses.SelectedIndex = 0;
			// 
			// buttonNewQuestion
			// 
			this.buttonNewQuestion.Image = Resources.nquestion22;
			this.buttonNewQuestion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonNewQuestion.Location = new System.Drawing.Point(330, 600);
			this.buttonNewQuestion.Name = "buttonNewQuestion";
			this.buttonNewQuestion.Size = new System.Drawing.Size(145, 30);
			this.buttonNewQuestion.Text = "Nueva Pregunta";
			this.buttonNewQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonNewQuestion.Click += new System.EventHandler(this.buttonNewQuestion_Click);
			// 
			// buttonEndSurvey
			// 
			this.buttonEndSurvey.Image = Resources.player_end;
			this.buttonEndSurvey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonEndSurvey.Location = new System.Drawing.Point(485, 600);
			this.buttonEndSurvey.Name = "buttonEndSurvey";
			this.buttonEndSurvey.Size = new System.Drawing.Size(145, 30);
			this.buttonEndSurvey.Text = "Finalizar encuesta";
			this.buttonEndSurvey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonEndSurvey.Click += new System.EventHandler(this.buttonNewQuestion_Click);
			// 
			// tabPageTextOpen
			// 
			this.tabPageTextOpen.Controls.Add(this.label28);
			this.tabPageTextOpen.Controls.Add(this.numericUpDownText);
			this.tabPageTextOpen.Name = "tabPageTextOpen";
			this.tabPageTextOpen.Text = "Pregunta de Texto Abierta";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(8, 12);
			this.label28.Name = "label28";
			this.label28.Text = "Número máximo de caracteres:";
			// 
			// numericUpDownText
			// 
			this.numericUpDownText.Location = new System.Drawing.Point(200, 10);
			this.numericUpDownText.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numericUpDownText.Name = "numericUpDownText";
			this.numericUpDownText.Size = new System.Drawing.Size(80, 20);
			this.numericUpDownText.Value = new decimal(new int[] {255, 0, 0, 0});
			// 
			// tabPageNum
			// 
			this.tabPageNum.Controls.Add(this.label15);
			this.tabPageNum.Controls.Add(this.numericUpDownNumEnt);
			this.tabPageNum.Controls.Add(this.label16);
			this.tabPageNum.Controls.Add(this.numericUpDownNumDec);
			this.tabPageNum.Controls.Add(this.checkBoxNumNeg);
			this.tabPageNum.Controls.Add(this.checkBoxOthersNum);
			this.tabPageNum.Controls.Add(this.buttonHelpOthersNum);
			this.tabPageNum.Controls.Add(this.checkBoxNumericalJump);
			this.tabPageNum.Controls.Add(this.panelJumpNum);
			this.tabPageNum.Name = "tabPageNum";
			this.tabPageNum.Text = "Pregunta Numérica";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(8, 12);
			this.label15.Name = "label15";
			this.label15.Text = "Dígitos enteros:";
			// 
			// numericUpDownNumEnt
			// 
			this.numericUpDownNumEnt.Location = new System.Drawing.Point(120, 10);
			this.numericUpDownNumEnt.Maximum = new decimal(new int[] {20, 0, 0, 0});
			this.numericUpDownNumEnt.Name = "numericUpDownNumEnt";
			this.numericUpDownNumEnt.Size = new System.Drawing.Size(60, 20);
			this.numericUpDownNumEnt.Value = new decimal(new int[] {5, 0, 0, 0});
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(200, 12);
			this.label16.Name = "label16";
			this.label16.Text = "Decimales:";
			// 
			// numericUpDownNumDec
			// 
			this.numericUpDownNumDec.Location = new System.Drawing.Point(280, 10);
			this.numericUpDownNumDec.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.numericUpDownNumDec.Name = "numericUpDownNumDec";
			this.numericUpDownNumDec.Size = new System.Drawing.Size(60, 20);
			// 
			// checkBoxNumNeg
			// 
			this.checkBoxNumNeg.Location = new System.Drawing.Point(10, 40);
			this.checkBoxNumNeg.Name = "checkBoxNumNeg";
			this.checkBoxNumNeg.Size = new System.Drawing.Size(250, 20);
			this.checkBoxNumNeg.Text = "Permitir números negativos";
			// 
			// checkBoxOthersNum
			// 
			this.checkBoxOthersNum.Location = new System.Drawing.Point(10, 66);
			this.checkBoxOthersNum.Name = "checkBoxOthersNum";
			this.checkBoxOthersNum.Size = new System.Drawing.Size(65, 20);
			this.checkBoxOthersNum.Text = "Otros";
			// 
			// buttonHelpOthersNum
			// 
			this.buttonHelpOthersNum.Location = new System.Drawing.Point(80, 62);
			this.buttonHelpOthersNum.Name = "buttonHelpOthersNum";
			this.buttonHelpOthersNum.Size = new System.Drawing.Size(24, 24);
			this.buttonHelpOthersNum.Text = "?";
			this.buttonHelpOthersNum.Click += new System.EventHandler(this.buttonHelpOthers_Click);
			// 
			// checkBoxNumericalJump
			// 
			this.checkBoxNumericalJump.Location = new System.Drawing.Point(10, 94);
			this.checkBoxNumericalJump.Name = "checkBoxNumericalJump";
			this.checkBoxNumericalJump.Size = new System.Drawing.Size(250, 20);
			this.checkBoxNumericalJump.Text = "Salto según la respuesta";
			this.checkBoxNumericalJump.CheckedChanged += new System.EventHandler(this.checkBoxJumpNumerical_CheckedChanged);
			// 
			// panelJumpNum
			// 
			this.panelJumpNum.Controls.Add(this.groupBox2);
			this.panelJumpNum.Controls.Add(this.groupBox3);
			this.panelJumpNum.Enabled = false;
			this.panelJumpNum.Location = new System.Drawing.Point(8, 118);
			this.panelJumpNum.Name = "panelJumpNum";
			this.panelJumpNum.Size = new System.Drawing.Size(595, 80);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioButtonJumpBlNum);
			this.groupBox2.Controls.Add(this.radioButtonJumpQuestNum);
			this.groupBox2.Controls.Add(this.numericUpDownJumpNum);
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(235, 75);
			this.groupBox2.Text = "Saltar a";
			// 
			// radioButtonJumpBlNum
			// 
			this.radioButtonJumpBlNum.Checked = true;
			this.radioButtonJumpBlNum.Location = new System.Drawing.Point(8, 20);
			this.radioButtonJumpBlNum.Name = "radioButtonJumpBlNum";
			this.radioButtonJumpBlNum.Size = new System.Drawing.Size(130, 20);
			this.radioButtonJumpBlNum.Text = "Siguiente bloque";
			// 
			// radioButtonJumpQuestNum
			// 
			this.radioButtonJumpQuestNum.Location = new System.Drawing.Point(8, 46);
			this.radioButtonJumpQuestNum.Name = "radioButtonJumpQuestNum";
			this.radioButtonJumpQuestNum.Size = new System.Drawing.Size(120, 20);
			this.radioButtonJumpQuestNum.Text = "Pregunta nº";
			// 
			// numericUpDownJumpNum
			// 
			this.numericUpDownJumpNum.Location = new System.Drawing.Point(140, 45);
			this.numericUpDownJumpNum.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDownJumpNum.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownJumpNum.Name = "numericUpDownJumpNum";
			this.numericUpDownJumpNum.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownJumpNum.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButtonJumpValueNum);
			this.groupBox3.Controls.Add(this.numericUpDownJumpValueNum);
			this.groupBox3.Controls.Add(this.radioButtonJumpIntNum);
			this.groupBox3.Controls.Add(this.numericUpDownJumpInt1Num);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.numericUpDownJumpInt2Num);
			this.groupBox3.Location = new System.Drawing.Point(245, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(345, 75);
			this.groupBox3.Text = "Cuando la respuesta sea";
			// 
			// radioButtonJumpValueNum
			// 
			this.radioButtonJumpValueNum.Checked = true;
			this.radioButtonJumpValueNum.Location = new System.Drawing.Point(8, 20);
			this.radioButtonJumpValueNum.Name = "radioButtonJumpValueNum";
			this.radioButtonJumpValueNum.Size = new System.Drawing.Size(75, 20);
			this.radioButtonJumpValueNum.Text = "Igual a";
			// 
			// numericUpDownJumpValueNum
			// 
			this.numericUpDownJumpValueNum.DecimalPlaces = 2;
			this.numericUpDownJumpValueNum.Location = new System.Drawing.Point(90, 19);
			this.numericUpDownJumpValueNum.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
			this.numericUpDownJumpValueNum.Minimum = new decimal(new int[] {1000000, 0, 0, -2147483648});
			this.numericUpDownJumpValueNum.Name = "numericUpDownJumpValueNum";
			this.numericUpDownJumpValueNum.Size = new System.Drawing.Size(100, 20);
			// 
			// radioButtonJumpIntNum
			// 
			this.radioButtonJumpIntNum.Location = new System.Drawing.Point(8, 46);
			this.radioButtonJumpIntNum.Name = "radioButtonJumpIntNum";
			this.radioButtonJumpIntNum.Size = new System.Drawing.Size(75, 20);
			this.radioButtonJumpIntNum.Text = "Entre";
			// 
			// numericUpDownJumpInt1Num
			// 
			this.numericUpDownJumpInt1Num.DecimalPlaces = 2;
			this.numericUpDownJumpInt1Num.Location = new System.Drawing.Point(90, 45);
			this.numericUpDownJumpInt1Num.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
			this.numericUpDownJumpInt1Num.Minimum = new decimal(new int[] {1000000, 0, 0, -2147483648});
			this.numericUpDownJumpInt1Num.Name = "numericUpDownJumpInt1Num";
			this.numericUpDownJumpInt1Num.Size = new System.Drawing.Size(100, 20);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(200, 48);
			this.label17.Name = "label17";
			this.label17.Text = "y";
			// 
			// numericUpDownJumpInt2Num
			// 
			this.numericUpDownJumpInt2Num.DecimalPlaces = 2;
			this.numericUpDownJumpInt2Num.Location = new System.Drawing.Point(220, 45);
			this.numericUpDownJumpInt2Num.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
			this.numericUpDownJumpInt2Num.Minimum = new decimal(new int[] {1000000, 0, 0, -2147483648});
			this.numericUpDownJumpInt2Num.Name = "numericUpDownJumpInt2Num";
			this.numericUpDownJumpInt2Num.Size = new System.Drawing.Size(100, 20);
			// 
			// tabPageDate
			// 
			this.tabPageDate.Controls.Add(this.groupBox4);
			this.tabPageDate.Controls.Add(this.groupBox5);
			this.tabPageDate.Name = "tabPageDate";
			this.tabPageDate.Text = "Pregunta de Fecha";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButtonDate1);
			this.groupBox4.Controls.Add(this.radioButtonDate2);
			this.groupBox4.Controls.Add(this.radioButtonDate3);
			this.groupBox4.Location = new System.Drawing.Point(8, 8);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(200, 98);
			this.groupBox4.Text = "Formato";
			// 
			// radioButtonDate1
			// 
			this.radioButtonDate1.Checked = true;
			this.radioButtonDate1.Location = new System.Drawing.Point(10, 20);
			this.radioButtonDate1.Name = "radioButtonDate1";
			this.radioButtonDate1.Size = new System.Drawing.Size(150, 20);
			this.radioButtonDate1.Text = "dd/mm/aaaa";
			// 
			// radioButtonDate2
			// 
			this.radioButtonDate2.Location = new System.Drawing.Point(10, 45);
			this.radioButtonDate2.Name = "radioButtonDate2";
			this.radioButtonDate2.Size = new System.Drawing.Size(150, 20);
			this.radioButtonDate2.Text = "mm/dd/aaaa";
			// 
			// radioButtonDate3
			// 
			this.radioButtonDate3.Location = new System.Drawing.Point(10, 70);
			this.radioButtonDate3.Name = "radioButtonDate3";
			this.radioButtonDate3.Size = new System.Drawing.Size(150, 20);
			this.radioButtonDate3.Text = "aaaa/mm/dd";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.radioButtonSep1);
			this.groupBox5.Controls.Add(this.radioButtonSep2);
			this.groupBox5.Location = new System.Drawing.Point(220, 8);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(150, 73);
			this.groupBox5.Text = "Separador";
			// 
			// radioButtonSep1
			// 
			this.radioButtonSep1.Checked = true;
			this.radioButtonSep1.Location = new System.Drawing.Point(10, 20);
			this.radioButtonSep1.Name = "radioButtonSep1";
			this.radioButtonSep1.Size = new System.Drawing.Size(100, 20);
			this.radioButtonSep1.Text = "/";
			// 
			// radioButtonSep2
			// 
			this.radioButtonSep2.Location = new System.Drawing.Point(10, 45);
			this.radioButtonSep2.Name = "radioButtonSep2";
			this.radioButtonSep2.Size = new System.Drawing.Size(100, 20);
			this.radioButtonSep2.Text = "-";
			// 
			// tabPageCatRadio
			// 
			this.tabPageCatRadio.Controls.Add(this.label18);
			this.tabPageCatRadio.Controls.Add(this.textBoxRespCatR);
			this.tabPageCatRadio.Controls.Add(this.buttonAddCatR);
			this.tabPageCatRadio.Controls.Add(this.panelOrdenCatR);
			this.tabPageCatRadio.Controls.Add(this.groupBoxJumpCatR);
			this.tabPageCatRadio.Controls.Add(this.listViewRespCatR);
			this.tabPageCatRadio.Controls.Add(this.buttonUpCatR);
			this.tabPageCatRadio.Controls.Add(this.buttonDownCatR);
			this.tabPageCatRadio.Controls.Add(this.buttonElResp);
			this.tabPageCatRadio.Controls.Add(this.checkBoxOthersCatR);
			this.tabPageCatRadio.Controls.Add(this.buttonHelpOthersCatR);
			this.tabPageCatRadio.Name = "tabPageCatRadio";
			this.tabPageCatRadio.Text = "Pregunta Categórica";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(8, 11);
			this.label18.Name = "label18";
			this.label18.Text = "Respuesta:";
			// 
			// textBoxRespCatR
			// 
			this.textBoxRespCatR.Location = new System.Drawing.Point(80, 8);
			this.textBoxRespCatR.Name = "textBoxRespCatR";
			this.textBoxRespCatR.Size = new System.Drawing.Size(310, 20);
			this.textBoxRespCatR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.question2_KeyPress);
			// 
			// buttonAddCatR
			// 
			this.buttonAddCatR.Image = Resources.edit_add16;
			this.buttonAddCatR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonAddCatR.Location = new System.Drawing.Point(400, 5);
			this.buttonAddCatR.Name = "buttonAddCatR";
			this.buttonAddCatR.Size = new System.Drawing.Size(90, 26);
			this.buttonAddCatR.Text = "Añadir";
			this.buttonAddCatR.Click += new System.EventHandler(this.buttonAddCatR_Click);
			// 
			// panelOrdenCatR
			// 
			// loadValuesTabResponses moves this panel and groupBoxJumpCatR for ordinal or
			// categorical questions.
			this.panelOrdenCatR.Controls.Add(this.label29);
			this.panelOrdenCatR.Controls.Add(this.numericUpDownOrdCatROrder);
			this.panelOrdenCatR.Location = new System.Drawing.Point(6, 49);
			this.panelOrdenCatR.Name = "panelOrdenCatR";
			this.panelOrdenCatR.Size = new System.Drawing.Size(137, 26);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(2, 5);
			this.label29.Name = "label29";
			this.label29.Text = "Valor:";
			// 
			// numericUpDownOrdCatROrder
			// 
			this.numericUpDownOrdCatROrder.Location = new System.Drawing.Point(60, 3);
			this.numericUpDownOrdCatROrder.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdCatROrder.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdCatROrder.Name = "numericUpDownOrdCatROrder";
			this.numericUpDownOrdCatROrder.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOrdCatROrder.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// groupBoxJumpCatR
			// 
			this.groupBoxJumpCatR.Controls.Add(this.radioButtonJumpCatR);
			this.groupBoxJumpCatR.Controls.Add(this.numericUpDownSaltoCatR);
			this.groupBoxJumpCatR.Controls.Add(this.radioButtonJumpBlockCatR);
			this.groupBoxJumpCatR.Location = new System.Drawing.Point(149, 34);
			this.groupBoxJumpCatR.Name = "groupBoxJumpCatR";
			this.groupBoxJumpCatR.Size = new System.Drawing.Size(260, 70);
			this.groupBoxJumpCatR.Text = "Salto (opcional)";
			// 
			// radioButtonJumpCatR
			// 
			this.radioButtonJumpCatR.Location = new System.Drawing.Point(8, 19);
			this.radioButtonJumpCatR.Name = "radioButtonJumpCatR";
			this.radioButtonJumpCatR.Size = new System.Drawing.Size(130, 20);
			this.radioButtonJumpCatR.Text = "A la pregunta nº";
			// 
			// numericUpDownSaltoCatR
			// 
			this.numericUpDownSaltoCatR.Location = new System.Drawing.Point(150, 18);
			this.numericUpDownSaltoCatR.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDownSaltoCatR.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownSaltoCatR.Name = "numericUpDownSaltoCatR";
			this.numericUpDownSaltoCatR.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownSaltoCatR.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// radioButtonJumpBlockCatR
			// 
			this.radioButtonJumpBlockCatR.Location = new System.Drawing.Point(8, 44);
			this.radioButtonJumpBlockCatR.Name = "radioButtonJumpBlockCatR";
			this.radioButtonJumpBlockCatR.Size = new System.Drawing.Size(150, 20);
			this.radioButtonJumpBlockCatR.Text = "Al siguiente bloque";
			// 
			// listViewRespCatR
			// 
			this.listViewRespCatR.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.ResponseCR,
				this.OrdenCatR,
				this.JumpCatR});
			this.listViewRespCatR.FullRowSelect = true;
			this.listViewRespCatR.HideSelection = false;
			this.listViewRespCatR.Location = new System.Drawing.Point(8, 110);
			this.listViewRespCatR.MultiSelect = false;
			this.listViewRespCatR.Name = "listViewRespCatR";
			this.listViewRespCatR.Size = new System.Drawing.Size(470, 135);
			this.listViewRespCatR.View = System.Windows.Forms.View.Details;
			// 
			// ResponseCR
			// 
			this.ResponseCR.Text = "Respuesta";
			this.ResponseCR.Width = 300;
			// 
			// OrdenCatR
			// 
			this.OrdenCatR.Text = "Orden";
			this.OrdenCatR.Width = 60;
			// 
			// JumpCatR
			// 
			this.JumpCatR.Text = "Salto";
			this.JumpCatR.Width = 85;
			// 
			// buttonUpCatR
			// 
			this.buttonUpCatR.Image = Resources.up;
			this.buttonUpCatR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonUpCatR.Location = new System.Drawing.Point(486, 110);
			this.buttonUpCatR.Name = "buttonUpCatR";
			this.buttonUpCatR.Size = new System.Drawing.Size(80, 30);
			this.buttonUpCatR.Text = "Subir";
			this.buttonUpCatR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonUpCatR.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDownCatR
			// 
			this.buttonDownCatR.Image = Resources.down;
			this.buttonDownCatR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonDownCatR.Location = new System.Drawing.Point(486, 146);
			this.buttonDownCatR.Name = "buttonDownCatR";
			this.buttonDownCatR.Size = new System.Drawing.Size(80, 30);
			this.buttonDownCatR.Text = "Bajar";
			this.buttonDownCatR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDownCatR.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonElResp
			// 
			this.buttonElResp.Image = Resources.trashcan_full;
			this.buttonElResp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonElResp.Location = new System.Drawing.Point(486, 190);
			this.buttonElResp.Name = "buttonElResp";
			this.buttonElResp.Size = new System.Drawing.Size(110, 30);
			this.buttonElResp.Text = "Eliminar";
			this.buttonElResp.Click += new System.EventHandler(this.buttonElResp_Click);
			// 
			// checkBoxOthersCatR
			// 
			this.checkBoxOthersCatR.Location = new System.Drawing.Point(10, 254);
			this.checkBoxOthersCatR.Name = "checkBoxOthersCatR";
			this.checkBoxOthersCatR.Size = new System.Drawing.Size(65, 20);
			this.checkBoxOthersCatR.Text = "Otros";
			// 
			// buttonHelpOthersCatR
			// 
			this.buttonHelpOthersCatR.Location = new System.Drawing.Point(80, 250);
			this.buttonHelpOthersCatR.Name = "buttonHelpOthersCatR";
			this.buttonHelpOthersCatR.Size = new System.Drawing.Size(24, 24);
			this.buttonHelpOthersCatR.Text = "?";
			this.buttonHelpOthersCatR.Click += new System.EventHandler(this.buttonHelpOthers_Click);
			// 
			// tabPageCatList
			// 
			this.tabPageCatList.Controls.Add(this.label19);
			this.tabPageCatList.Controls.Add(this.richTextBoxCatList);
			this.tabPageCatList.Controls.Add(this.label30);
			this.tabPageCatList.Controls.Add(this.textBoxOptDefCatL);
			this.tabPageCatList.Controls.Add(this.panelOrderCatL);
			this.tabPageCatList.Controls.Add(this.checkBoxOthersCatL);
			this.tabPageCatList.Controls.Add(this.buttonOthersCatL);
			this.tabPageCatList.Name = "tabPageCatList";
			this.tabPageCatList.Text = "Pregunta Categórica de Lista";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(8, 8);
			this.label19.Name = "label19";
			this.label19.Text = "Opciones de la lista (una por línea):";
			// 
			// richTextBoxCatList
			// 
			this.richTextBoxCatList.Location = new System.Drawing.Point(8, 26);
			this.richTextBoxCatList.Name = "richTextBoxCatList";
			this.richTextBoxCatList.Size = new System.Drawing.Size(380, 215);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(400, 26);
			this.label30.Name = "label30";
			this.label30.Text = "Opción por defecto:";
			// 
			// textBoxOptDefCatL
			// 
			this.textBoxOptDefCatL.Location = new System.Drawing.Point(400, 44);
			this.textBoxOptDefCatL.Name = "textBoxOptDefCatL";
			this.textBoxOptDefCatL.Size = new System.Drawing.Size(200, 20);
			// 
			// panelOrderCatL
			// 
			this.panelOrderCatL.Controls.Add(this.label31);
			this.panelOrderCatL.Controls.Add(this.numericUpDownOrdCatListOrder);
			this.panelOrderCatL.Location = new System.Drawing.Point(400, 76);
			this.panelOrderCatL.Name = "panelOrderCatL";
			this.panelOrderCatL.Size = new System.Drawing.Size(200, 28);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(0, 6);
			this.label31.Name = "label31";
			this.label31.Text = "Valor inicial:";
			// 
			// numericUpDownOrdCatListOrder
			// 
			this.numericUpDownOrdCatListOrder.Location = new System.Drawing.Point(100, 4);
			this.numericUpDownOrdCatListOrder.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdCatListOrder.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdCatListOrder.Name = "numericUpDownOrdCatListOrder";
			this.numericUpDownOrdCatListOrder.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOrdCatListOrder.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// checkBoxOthersCatL
			// 
			this.checkBoxOthersCatL.Location = new System.Drawing.Point(10, 252);
			this.checkBoxOthersCatL.Name = "checkBoxOthersCatL";
			this.checkBoxOthersCatL.Size = new System.Drawing.Size(65, 20);
			this.checkBoxOthersCatL.Text = "Otros";
			// 
			// buttonOthersCatL
			// 
			this.buttonOthersCatL.Location = new System.Drawing.Point(80, 248);
			this.buttonOthersCatL.Name = "buttonOthersCatL";
			this.buttonOthersCatL.Size = new System.Drawing.Size(24, 24);
			this.buttonOthersCatL.Text = "?";
			this.buttonOthersCatL.Click += new System.EventHandler(this.buttonHelpOthers_Click);
			// 
			// tabPageOrdLikert
			// 
			this.tabPageOrdLikert.Controls.Add(this.label20);
			this.tabPageOrdLikert.Controls.Add(this.label22);
			this.tabPageOrdLikert.Controls.Add(this.panelLik3);
			this.tabPageOrdLikert.Controls.Add(this.panelLik5);
			this.tabPageOrdLikert.Controls.Add(this.panelLik7);
			this.tabPageOrdLikert.Controls.Add(this.panelLik9);
			this.tabPageOrdLikert.Controls.Add(this.groupBox6);
			this.tabPageOrdLikert.Controls.Add(this.checkBoxOrdLikDef);
			this.tabPageOrdLikert.Name = "tabPageOrdLikert";
			this.tabPageOrdLikert.Text = "Pregunta Ordinal - Escala de Likert";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(8, 6);
			this.label20.Name = "label20";
			this.label20.Text = "Valor";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(78, 6);
			this.label22.Name = "label22";
			this.label22.Text = "Etiqueta";
			// 
			// panelLik3
			// 
			this.panelLik3.Controls.Add(this.numericUpDownOrdLik1);
			this.panelLik3.Controls.Add(this.textBoxRespLik1);
			this.panelLik3.Controls.Add(this.numericUpDownOrdLik2);
			this.panelLik3.Controls.Add(this.textBoxRespLik2);
			this.panelLik3.Controls.Add(this.numericUpDownOrdLik3);
			this.panelLik3.Controls.Add(this.textBoxRespLik3);
			this.panelLik3.Location = new System.Drawing.Point(8, 24);
			this.panelLik3.Name = "panelLik3";
			this.panelLik3.Size = new System.Drawing.Size(380, 78);
			// 
			// panelLik5
			// 
			this.panelLik5.Controls.Add(this.numericUpDownOrdLik4);
			this.panelLik5.Controls.Add(this.textBoxRespLik4);
			this.panelLik5.Controls.Add(this.numericUpDownOrdLik5);
			this.panelLik5.Controls.Add(this.textBoxRespLik5);
			this.panelLik5.Location = new System.Drawing.Point(8, 102);
			this.panelLik5.Name = "panelLik5";
			this.panelLik5.Size = new System.Drawing.Size(380, 52);
			// 
			// panelLik7
			// 
			this.panelLik7.Controls.Add(this.numericUpDownOrdLik6);
			this.panelLik7.Controls.Add(this.textBoxRespLik6);
			this.panelLik7.Controls.Add(this.numericUpDownOrdLik7);
			this.panelLik7.Controls.Add(this.textBoxRespLik7);
			this.panelLik7.Location = new System.Drawing.Point(8, 154);
			this.panelLik7.Name = "panelLik7";
			this.panelLik7.Size = new System.Drawing.Size(380, 52);
			this.panelLik7.Visible = false;
			// 
			// panelLik9
			// 
			this.panelLik9.Controls.Add(this.numericUpDownOrdLik8);
			this.panelLik9.Controls.Add(this.textBoxRespLik8);
			this.panelLik9.Controls.Add(this.numericUpDownOrdLik9);
			this.panelLik9.Controls.Add(this.textBoxRespLik9);
			this.panelLik9.Location = new System.Drawing.Point(8, 206);
			this.panelLik9.Name = "panelLik9";
			this.panelLik9.Size = new System.Drawing.Size(380, 52);
			this.panelLik9.Visible = false;
			// 
			// numericUpDownOrdLik1
			// 
			this.numericUpDownOrdLik1.Location = new System.Drawing.Point(0, 2);
			this.numericUpDownOrdLik1.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdLik1.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdLik1.Name = "numericUpDownOrdLik1";
			this.numericUpDownOrdLik1.Size = new System.Drawing.Size(60, 20);
			// 
			// textBoxRespLik1
			// 
			this.textBoxRespLik1.Location = new System.Drawing.Point(70, 2);
			this.textBoxRespLik1.Name = "textBoxRespLik1";
			this.textBoxRespLik1.Size = new System.Drawing.Size(300, 20);
			// 
			// numericUpDownOrdLik2
			// 
			this.numericUpDownOrdLik2.Location = new System.Drawing.Point(0, 28);
			this.numericUpDownOrdLik2.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdLik2.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdLik2.Name = "numericUpDownOrdLik2";
			this.numericUpDownOrdLik2.Size = new System.Drawing.Size(60, 20);
			// 
			// textBoxRespLik2
			// 
			this.textBoxRespLik2.Location = new System.Drawing.Point(70, 28);
			this.textBoxRespLik2.Name = "textBoxRespLik2";
			this.textBoxRespLik2.Size = new System.Drawing.Size(300, 20);
			// 
			// numericUpDownOrdLik3
			// 
			this.numericUpDownOrdLik3.Location = new System.Drawing.Point(0, 54);
			this.numericUpDownOrdLik3.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdLik3.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdLik3.Name = "numericUpDownOrdLik3";
			this.numericUpDownOrdLik3.Size = new System.Drawing.Size(60, 20);
			// 
			// textBoxRespLik3
			// 
			this.textBoxRespLik3.Location = new System.Drawing.Point(70, 54);
			this.textBoxRespLik3.Name = "textBoxRespLik3";
			this.textBoxRespLik3.Size = new System.Drawing.Size(300, 20);
			// 
			// numericUpDownOrdLik4
			// 
			this.numericUpDownOrdLik4.Location = new System.Drawing.Point(0, 2);
			this.numericUpDownOrdLik4.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdLik4.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdLik4.Name = "numericUpDownOrdLik4";
			this.numericUpDownOrdLik4.Size = new System.Drawing.Size(60, 20);
			// 
			// textBoxRespLik4
			// 
			this.textBoxRespLik4.Location = new System.Drawing.Point(70, 2);
			this.textBoxRespLik4.Name = "textBoxRespLik4";
			this.textBoxRespLik4.Size = new System.Drawing.Size(300, 20);
			// 
			// numericUpDownOrdLik5
			// 
			this.numericUpDownOrdLik5.Location = new System.Drawing.Point(0, 28);
			this.numericUpDownOrdLik5.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdLik5.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdLik5.Name = "numericUpDownOrdLik5";
			this.numericUpDownOrdLik5.Size = new System.Drawing.Size(60, 20);
			// 
			// textBoxRespLik5
			// 
			this.textBoxRespLik5.Location = new System.Drawing.Point(70, 28);
			this.textBoxRespLik5.Name = "textBoxRespLik5";
			this.textBoxRespLik5.Size = new System.Drawing.Size(300, 20);
			// 
			// numericUpDownOrdLik6
			// 
			this.numericUpDownOrdLik6.Location = new System.Drawing.Point(0, 2);
			this.numericUpDownOrdLik6.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdLik6.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdLik6.Name = "numericUpDownOrdLik6";
			this.numericUpDownOrdLik6.Size = new System.Drawing.Size(60, 20);
			// 
			// textBoxRespLik6
			// 
			this.textBoxRespLik6.Location = new System.Drawing.Point(70, 2);
			this.textBoxRespLik6.Name = "textBoxRespLik6";
			this.textBoxRespLik6.Size = new System.Drawing.Size(300, 20);
			// 
			// numericUpDownOrdLik7
			// 
			this.numericUpDownOrdLik7.Location = new System.Drawing.Point(0, 28);
			this.numericUpDownOrdLik7.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdLik7.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdLik7.Name = "numericUpDownOrdLik7";
			this.numericUpDownOrdLik7.Size = new System.Drawing.Size(60, 20);
			// 
			// textBoxRespLik7
			// 
			this.textBoxRespLik7.Location = new System.Drawing.Point(70, 28);
			this.textBoxRespLik7.Name = "textBoxRespLik7";
			this.textBoxRespLik7.Size = new System.Drawing.Size(300, 20);
			// 
			// numericUpDownOrdLik8
			// 
			this.numericUpDownOrdLik8.Location = new System.Drawing.Point(0, 2);
			this.numericUpDownOrdLik8.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdLik8.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdLik8.Name = "numericUpDownOrdLik8";
			this.numericUpDownOrdLik8.Size = new System.Drawing.Size(60, 20);
			// 
			// textBoxRespLik8
			// 
			this.textBoxRespLik8.Location = new System.Drawing.Point(70, 2);
			this.textBoxRespLik8.Name = "textBoxRespLik8";
			this.textBoxRespLik8.Size = new System.Drawing.Size(300, 20);
			// 
			// numericUpDownOrdLik9
			// 
			this.numericUpDownOrdLik9.Location = new System.Drawing.Point(0, 28);
			this.numericUpDownOrdLik9.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdLik9.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdLik9.Name = "numericUpDownOrdLik9";
			this.numericUpDownOrdLik9.Size = new System.Drawing.Size(60, 20);
			// 
			// textBoxRespLik9
			// 
			this.textBoxRespLik9.Location = new System.Drawing.Point(70, 28);
			this.textBoxRespLik9.Name = "textBoxRespLik9";
			this.textBoxRespLik9.Size = new System.Drawing.Size(300, 20);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.radioButtonNivel3);
			this.groupBox6.Controls.Add(this.radioButtonNivel5);
			this.groupBox6.Controls.Add(this.radioButtonNivel7);
			this.groupBox6.Controls.Add(this.radioButtonNivel9);
			this.groupBox6.Location = new System.Drawing.Point(400, 20);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(150, 120);
			this.groupBox6.Text = "Niveles";
			// 
			// radioButtonNivel3
			// 
			this.radioButtonNivel3.Location = new System.Drawing.Point(10, 20);
			this.radioButtonNivel3.Name = "radioButtonNivel3";
			this.radioButtonNivel3.Size = new System.Drawing.Size(110, 20);
			this.radioButtonNivel3.Text = "3 niveles";
			this.radioButtonNivel3.CheckedChanged += new System.EventHandler(this.radioButtonNivel_CheckedChanged);
			// 
			// radioButtonNivel5
			// 
			// Starts checked: init() loads the labels for 5 levels.
			this.radioButtonNivel5.Checked = true;
			this.radioButtonNivel5.Location = new System.Drawing.Point(10, 44);
			this.radioButtonNivel5.Name = "radioButtonNivel5";
			this.radioButtonNivel5.Size = new System.Drawing.Size(110, 20);
			this.radioButtonNivel5.Text = "5 niveles";
			this.radioButtonNivel5.CheckedChanged += new System.EventHandler(this.radioButtonNivel_CheckedChanged);
			// 
			// radioButtonNivel7
			// 
			this.radioButtonNivel7.Location = new System.Drawing.Point(10, 68);
			this.radioButtonNivel7.Name = "radioButtonNivel7";
			this.radioButtonNivel7.Size = new System.Drawing.Size(110, 20);
			this.radioButtonNivel7.Text = "7 niveles";
			this.radioButtonNivel7.CheckedChanged += new System.EventHandler(this.radioButtonNivel_CheckedChanged);
			// 
			// radioButtonNivel9
			// 
			this.radioButtonNivel9.Location = new System.Drawing.Point(10, 92);
			this.radioButtonNivel9.Name = "radioButtonNivel9";
			this.radioButtonNivel9.Size = new System.Drawing.Size(110, 20);
			this.radioButtonNivel9.Text = "9 niveles";
			this.radioButtonNivel9.CheckedChanged += new System.EventHandler(this.radioButtonNivel_CheckedChanged);
			// 
			// checkBoxOrdLikDef
			// 
			this.checkBoxOrdLikDef.Location = new System.Drawing.Point(400, 150);
			this.checkBoxOrdLikDef.Name = "checkBoxOrdLikDef";
			this.checkBoxOrdLikDef.Size = new System.Drawing.Size(200, 20);
			this.checkBoxOrdLikDef.Text = "Opción por defecto";
			// 
			// tabPageOrdInt
			// 
			this.tabPageOrdInt.Controls.Add(this.label24);
			this.tabPageOrdInt.Controls.Add(this.numericUpDownInterval1);
			this.tabPageOrdInt.Controls.Add(this.checkBoxLimInf);
			this.tabPageOrdInt.Controls.Add(this.label25);
			this.tabPageOrdInt.Controls.Add(this.numericUpDownInterval2);
			this.tabPageOrdInt.Controls.Add(this.checkBoxLimSup);
			this.tabPageOrdInt.Controls.Add(this.label26);
			this.tabPageOrdInt.Controls.Add(this.numericUpDownOrdIntOrder);
			this.tabPageOrdInt.Controls.Add(this.buttonOrdIntAdd);
			this.tabPageOrdInt.Controls.Add(this.groupBoxJumpOrdInt);
			this.tabPageOrdInt.Controls.Add(this.listViewOrdInterval);
			this.tabPageOrdInt.Controls.Add(this.buttonUpInterval);
			this.tabPageOrdInt.Controls.Add(this.buttonDownInterval);
			this.tabPageOrdInt.Controls.Add(this.buttonDelOrdInt);
			this.tabPageOrdInt.Name = "tabPageOrdInt";
			this.tabPageOrdInt.Text = "Pregunta Ordinal - Interválica";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(8, 11);
			this.label24.Name = "label24";
			this.label24.Text = "Desde:";
			// 
			// numericUpDownInterval1
			// 
			this.numericUpDownInterval1.Location = new System.Drawing.Point(60, 8);
			this.numericUpDownInterval1.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
			this.numericUpDownInterval1.Minimum = new decimal(new int[] {1000000, 0, 0, -2147483648});
			this.numericUpDownInterval1.Name = "numericUpDownInterval1";
			this.numericUpDownInterval1.Size = new System.Drawing.Size(90, 20);
			this.numericUpDownInterval1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.question2_KeyPress);
			// 
			// checkBoxLimInf
			// 
			this.checkBoxLimInf.Location = new System.Drawing.Point(156, 10);
			this.checkBoxLimInf.Name = "checkBoxLimInf";
			this.checkBoxLimInf.Size = new System.Drawing.Size(90, 20);
			this.checkBoxLimInf.Text = "Sin límite";
			this.checkBoxLimInf.CheckedChanged += new System.EventHandler(this.checkBoxLimInf_CheckedChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(260, 11);
			this.label25.Name = "label25";
			this.label25.Text = "Hasta:";
			// 
			// numericUpDownInterval2
			// 
			this.numericUpDownInterval2.Location = new System.Drawing.Point(310, 8);
			this.numericUpDownInterval2.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
			this.numericUpDownInterval2.Minimum = new decimal(new int[] {1000000, 0, 0, -2147483648});
			this.numericUpDownInterval2.Name = "numericUpDownInterval2";
			this.numericUpDownInterval2.Size = new System.Drawing.Size(90, 20);
			this.numericUpDownInterval2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.question2_KeyPress);
			// 
			// checkBoxLimSup
			// 
			this.checkBoxLimSup.Location = new System.Drawing.Point(406, 10);
			this.checkBoxLimSup.Name = "checkBoxLimSup";
			this.checkBoxLimSup.Size = new System.Drawing.Size(90, 20);
			this.checkBoxLimSup.Text = "Sin límite";
			this.checkBoxLimSup.CheckedChanged += new System.EventHandler(this.checkBoxLimSup_CheckedChanged);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(8, 47);
			this.label26.Name = "label26";
			this.label26.Text = "Valor:";
			// 
			// numericUpDownOrdIntOrder
			// 
			this.numericUpDownOrdIntOrder.Location = new System.Drawing.Point(60, 44);
			this.numericUpDownOrdIntOrder.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownOrdIntOrder.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
			this.numericUpDownOrdIntOrder.Name = "numericUpDownOrdIntOrder";
			this.numericUpDownOrdIntOrder.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOrdIntOrder.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// buttonOrdIntAdd
			// 
			this.buttonOrdIntAdd.Image = Resources.edit_add16;
			this.buttonOrdIntAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonOrdIntAdd.Location = new System.Drawing.Point(140, 41);
			this.buttonOrdIntAdd.Name = "buttonOrdIntAdd";
			this.buttonOrdIntAdd.Size = new System.Drawing.Size(90, 26);
			this.buttonOrdIntAdd.Text = "Añadir";
			this.buttonOrdIntAdd.Click += new System.EventHandler(this.buttonOrdIntAdd_Click);
			// 
			// groupBoxJumpOrdInt
			// 
			this.groupBoxJumpOrdInt.Controls.Add(this.radioButtonJumpOrdInt);
			this.groupBoxJumpOrdInt.Controls.Add(this.numericUpDownJumpOrdInt);
			this.groupBoxJumpOrdInt.Controls.Add(this.radioButtonJumpBlockOrdInt);
			this.groupBoxJumpOrdInt.Location = new System.Drawing.Point(250, 34);
			this.groupBoxJumpOrdInt.Name = "groupBoxJumpOrdInt";
			this.groupBoxJumpOrdInt.Size = new System.Drawing.Size(260, 70);
			this.groupBoxJumpOrdInt.Text = "Salto (opcional)";
			// 
			// radioButtonJumpOrdInt
			// 
			this.radioButtonJumpOrdInt.Location = new System.Drawing.Point(8, 19);
			this.radioButtonJumpOrdInt.Name = "radioButtonJumpOrdInt";
			this.radioButtonJumpOrdInt.Size = new System.Drawing.Size(130, 20);
			this.radioButtonJumpOrdInt.Text = "A la pregunta nº";
			// 
			// numericUpDownJumpOrdInt
			// 
			this.numericUpDownJumpOrdInt.Location = new System.Drawing.Point(150, 18);
			this.numericUpDownJumpOrdInt.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDownJumpOrdInt.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownJumpOrdInt.Name = "numericUpDownJumpOrdInt";
			this.numericUpDownJumpOrdInt.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownJumpOrdInt.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// radioButtonJumpBlockOrdInt
			// 
			this.radioButtonJumpBlockOrdInt.Location = new System.Drawing.Point(8, 44);
			this.radioButtonJumpBlockOrdInt.Name = "radioButtonJumpBlockOrdInt";
			this.radioButtonJumpBlockOrdInt.Size = new System.Drawing.Size(150, 20);
			this.radioButtonJumpBlockOrdInt.Text = "Al siguiente bloque";
			// 
			// listViewOrdInterval
			// 
			this.listViewOrdInterval.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.responseOrdI,
				this.orderOrdInt,
				this.jumpOrdInt});
			this.listViewOrdInterval.FullRowSelect = true;
			this.listViewOrdInterval.HideSelection = false;
			this.listViewOrdInterval.Location = new System.Drawing.Point(8, 110);
			this.listViewOrdInterval.MultiSelect = false;
			this.listViewOrdInterval.Name = "listViewOrdInterval";
			this.listViewOrdInterval.Size = new System.Drawing.Size(470, 150);
			this.listViewOrdInterval.View = System.Windows.Forms.View.Details;
			// 
			// responseOrdI
			// 
			this.responseOrdI.Text = "Intervalo";
			this.responseOrdI.Width = 300;
			// 
			// orderOrdInt
			// 
			this.orderOrdInt.Text = "Valor";
			this.orderOrdInt.Width = 60;
			// 
			// jumpOrdInt
			// 
			this.jumpOrdInt.Text = "Salto";
			this.jumpOrdInt.Width = 85;
			// 
			// buttonUpInterval
			// 
			this.buttonUpInterval.Image = Resources.up;
			this.buttonUpInterval.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonUpInterval.Location = new System.Drawing.Point(486, 110);
			this.buttonUpInterval.Name = "buttonUpInterval";
			this.buttonUpInterval.Size = new System.Drawing.Size(80, 30);
			this.buttonUpInterval.Text = "Subir";
			this.buttonUpInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonUpInterval.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDownInterval
			// 
			this.buttonDownInterval.Image = Resources.down;
			this.buttonDownInterval.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonDownInterval.Location = new System.Drawing.Point(486, 146);
			this.buttonDownInterval.Name = "buttonDownInterval";
			this.buttonDownInterval.Size = new System.Drawing.Size(80, 30);
			this.buttonDownInterval.Text = "Bajar";
			this.buttonDownInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDownInterval.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonDelOrdInt
			// 
			this.buttonDelOrdInt.Image = Resources.trashcan_full;
			this.buttonDelOrdInt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonDelOrdInt.Location = new System.Drawing.Point(486, 190);
			this.buttonDelOrdInt.Name = "buttonDelOrdInt";
			this.buttonDelOrdInt.Size = new System.Drawing.Size(110, 30);
			this.buttonDelOrdInt.Text = "Eliminar";
			this.buttonDelOrdInt.Click += new System.EventHandler(this.buttonElRespInterval_Click);
			// 
			// tabPageSubQuestions
			// 
			this.tabPageSubQuestions.Controls.Add(this.label32);
			this.tabPageSubQuestions.Controls.Add(this.richTextBoxSubQuestions);
			this.tabPageSubQuestions.Name = "tabPageSubQuestions";
			this.tabPageSubQuestions.Text = "Subpreguntas";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(8, 8);
			this.label32.Name = "label32";
			this.label32.Text = "Escriba una subpregunta por línea:";
			// 
			// richTextBoxSubQuestions
			// 
			this.richTextBoxSubQuestions.Location = new System.Drawing.Point(8, 26);
			this.richTextBoxSubQuestions.Name = "richTextBoxSubQuestions";
			this.richTextBoxSubQuestions.Size = new System.Drawing.Size(590, 240);
			// 
			// FQuestionnaire
			// 
			this.ClientSize = new System.Drawing.Size(1100, 720);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FQuestionnaire";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Administración de Encuestas";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
