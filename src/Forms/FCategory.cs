/*
 * Dialog that creates, edits, deletes or shows one category, switching on the mode string both
 * when it is built and when OK is pressed. For any mode but "new", the constructor finds the
 * category by idcategory, fills the fields, and sets the title, icon, read-only state and buttons.
 * The OK handler calls CategoryController with the id or the typed text. On success it refreshes
 * the parent FQuestionnaire's category list and tree, then closes. The parent's selectCat flag is
 * read and cleared here.
 */
using System;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Controllers;
using Surveys_Admin.Exception;

namespace Surveys_Admin.Forms {
	/// <summary>
	/// Creates, edits, deletes or shows a category, as mode says ("new", "edit", "delete",
	/// "consult").
	/// </summary>
	public class FCategory : Form {
		private FQuestionnaire fquest;
		private CategoryController ccat;
		private string mode;
		private bool fromSurveyTab;
		private int idcategory;
		private Category cat;
		private System.ComponentModel.IContainer components = null;
		private PictureBox pictureBox1;
		private Label labelTitle;
		private Label label1;
		private Label label2;
		private TextBox textBoxName;
		private RichTextBox richTextBoxDesc;
		private Button buttonOK;
		private Button buttonCancel;

		public FCategory(string mode, FQuestionnaire fquest, bool fromSurveyTab, int idcategory) {
			InitializeComponent();
			this.mode = mode;
			this.fquest = fquest;
			this.fromSurveyTab = fromSurveyTab;
			this.idcategory = idcategory;
			ccat = new CategoryController(fquest);
			// For "new" no lookup is done, so the empty fields and the designer's "Nueva
			// Categoría" title and icon stay.
			if(!mode.Equals("new")) {
				// The category is found by its id among all of them.
				Category[] cates = ccat.listCategories(-1);
				if(cates != null)
					foreach(Category c in cates)
						if(c.MyIdCategory == idcategory)
							cat = c;
				// If no category has this id, cat stays null and the fields remain empty.
				if(cat != null) {
					textBoxName.Text = cat.MyName;
					richTextBoxDesc.Text = cat.MyDescription;
				}
				if(mode.Equals("edit")) {
					this.Text = "Modificar Categoría";
					pictureBox1.Image = global::Surveys_Admin.Properties.Resources.editCategory48;
				} else {
					textBoxName.ReadOnly = true;
					richTextBoxDesc.ReadOnly = true;
					if(mode.Equals("delete")) {
						this.Text = "Eliminar Categoría";
						pictureBox1.Image = global::Surveys_Admin.Properties.Resources.deleteCategory48;
						buttonOK.Text = "Eliminar";
						buttonOK.Image = global::Surveys_Admin.Properties.Resources.delCategory;
					} else {
						this.Text = "Consultar Categoría";
						pictureBox1.Image = global::Surveys_Admin.Properties.Resources.consCategory48;
						buttonOK.Text = "Cerrar";
						// Centres the lone button: with the designer sizes, (370 - 90) / 2 = 140.
						buttonOK.Left = (ClientSize.Width - buttonOK.Width) / 2;
						buttonCancel.Visible = false;
						// Cancel is hidden, so Esc is rebound to the OK button, which only closes
						// in this mode.
						this.CancelButton = buttonOK;
					}
				}
			}
			// Must run after the mode branches, because it copies the window title they set.
			labelTitle.Text = this.Text;
		}

		private void buttonOK_Click(object sender, EventArgs e) {
			// An expired session has already been renewed by the controller: the dialog only closes.
			try {
				if(mode.Equals("consult")) {
					Close();
				} else if(mode.Equals("delete")) {
					// Button2 makes "No" the default, so pressing Enter does not delete.
					DialogResult resultado = MessageBox.Show("¿Está seguro de que desea eliminar la categoría '" + textBoxName.Text + "'?", "Eliminar Categoría", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					if(resultado == DialogResult.Yes) {
						int res = ccat.deleteCategory(idcategory);
						// 0 means the category still holds surveys and 1 means it was deleted; any
						// other result leaves the dialog open with no message.
						if(res == 0) {
							fquest.viewError("No se puede eliminar la categoría porque contiene encuestas", 1, 0);
						} else if(res == 1) {
							fquest.updateListCat("");
							fquest.createTreeGeneral();
							Close();
						}
					}
				} else if(textBoxName.Text.Equals("")) {
					FWarning f = new FWarning("Introduzca el nombre de la categoría", 0);
					f.ShowDialog();
				} else if(mode.Equals("new")) {
					// -1 is taken as a duplicate name, and the dialog stays open for another try.
					if(ccat.createCategory(textBoxName.Text, richTextBoxDesc.Text) == -1) {
						fquest.viewError("Ya existe una categoría con ese nombre", 1, 0);
					} else {
						// Opened from the survey tab, the new category becomes the selected one.
						fquest.updateListCat((fromSurveyTab || fquest.selectCat) ? textBoxName.Text : "");
						// The flag lasts for one creation only and is cleared after it is used.
						fquest.selectCat = false;
						fquest.createTreeGeneral();
						Close();
					}
				} else {
					int res = ccat.editCategory(idcategory, textBoxName.Text, richTextBoxDesc.Text);
					if(res == 0) {
						fquest.viewError("Ya existe una categoría con ese nombre", 1, 0);
					} else if(res == 1) {
						// A renamed category that was selected in the combo stays selected.
						string sel = "";
						// The old name in cat is compared with the combo before updateListCat
						// rebuilds it, so this check must come first.
						if(cat != null && cat.MyName.Equals(fquest.getComboBoxCategory()))
							sel = textBoxName.Text;
						fquest.updateListCat(sel);
						fquest.createTreeGeneral();
						Close();
					}
				}
			} catch(InvalidSessionException) {
				// Closes without refreshing the parent's list or tree.
				Close();
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e) {
			Close();
		}

		#region InitializeComponent
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelTitle = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.richTextBoxDesc = new System.Windows.Forms.RichTextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Surveys_Admin.Properties.Resources.newCategory;
			this.pictureBox1.Location = new System.Drawing.Point(14, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.labelTitle.Location = new System.Drawing.Point(74, 26);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.TabIndex = 1;
			this.labelTitle.Text = "Nueva Categoría";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 78);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "Nombre";
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(96, 75);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(250, 20);
			this.textBoxName.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 108);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "Descripción";
			// 
			// richTextBoxDesc
			// 
			this.richTextBoxDesc.Location = new System.Drawing.Point(96, 105);
			this.richTextBoxDesc.Name = "richTextBoxDesc";
			this.richTextBoxDesc.Size = new System.Drawing.Size(250, 88);
			this.richTextBoxDesc.TabIndex = 5;
			this.richTextBoxDesc.Text = "";
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.Color.Lavender;
			this.buttonOK.Image = global::Surveys_Admin.Properties.Resources.ok;
			this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonOK.Location = new System.Drawing.Point(96, 205);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 26);
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Text = "Aceptar";
			this.buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonOK.UseVisualStyleBackColor = false;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.BackColor = System.Drawing.Color.Lavender;
			this.buttonCancel.Image = global::Surveys_Admin.Properties.Resources.cancel22;
			this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonCancel.Location = new System.Drawing.Point(206, 205);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 26);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCancel.UseVisualStyleBackColor = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FCategory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(370, 245);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.richTextBoxDesc);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FCategory";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Nueva Categoría";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
