/*
 * A dialog that lists all surveys in a combo box and, once one is picked, its blocks; OK acts on
 * the chosen block according to subtipo. surveys and the combo items are filled together, so a
 * combo index is also an index into surveys, and blocks lines up with listBoxBlocks the same way.
 * Copying goes to the block controller; the other modes check the lock and checkModify, close the
 * dialog and hand the survey to fquest.adapterInterface. Any InvalidSessionException closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Exception;

namespace Surveys_Admin.Forms {
	/// <summary>
	/// Picks a survey and one of its blocks: to copy it into the survey being edited ("copyBlock"),
	/// or to open it to edit it, delete it or add questions to it ("editBlock", "deleteBlock",
	/// "question").
	/// </summary>
	public class FBlock : Form {
		private FQuestionnaire fquest;
		private string subtipo;
		private List<Survey> surveys = new List<Survey>();
		private Block[] blocks;
		private System.ComponentModel.IContainer components = null;
		private PictureBox pictureBox1;
		private Label labelTitle;
		private Label label1;
		private Label label2;
		private ComboBox comboBoxSurvey;
		private ListBox listBoxBlocks;
		private Button buttonOK;
		private Button buttonCancel;

		public FBlock(FQuestionnaire fquest, string subtipo) {
			InitializeComponent();
			this.fquest = fquest;
			this.subtipo = subtipo;
			Survey current = fquest.getCsurvey().surv;
			// The -1 arguments list every survey; a null answer after a service error leaves the
			// combo empty.
			Survey[] all = fquest.getCsurvey().listSurveys(-1, -1);
			if(all != null)
				foreach(Survey s in all) {
					// A block is copied from another survey, so the one being edited is left out.
					if(!subtipo.Equals("copyBlock") || current == null || s.MyIdSurvey != current.MyIdSurvey) {
						surveys.Add(s);
						comboBoxSurvey.Items.Add(s.MyTitle);
					}
				}
			if(subtipo.Equals("copyBlock")) {
				this.Text = "Copiar Bloque";
				pictureBox1.Image = global::Surveys_Admin.Properties.Resources.copyBlocks48;
				buttonOK.Text = "Copiar";
				buttonOK.Image = global::Surveys_Admin.Properties.Resources.copyBlocks;
			} else if(subtipo.Equals("editBlock")) {
				this.Text = "Modificar Bloque";
				pictureBox1.Image = global::Surveys_Admin.Properties.Resources.editBlock48;
			} else if(subtipo.Equals("deleteBlock")) {
				this.Text = "Eliminar Bloque";
			} else {
				this.Text = "Nueva Pregunta";
				pictureBox1.Image = global::Surveys_Admin.Properties.Resources.nquestion48;
			}
			labelTitle.Text = this.Text;
		}

		private void comboBoxSurvey_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				listBoxBlocks.Items.Clear();
				// blocks is replaced on every change of survey; a null answer leaves the list
				// empty, so OK then finds no selection.
				blocks = fquest.getCblock().listBlocks(surveys[comboBoxSurvey.SelectedIndex].MyIdSurvey);
				if(blocks != null)
					foreach(Block b in blocks)
						listBoxBlocks.Items.Add(b.MyTitle);
			} catch(InvalidSessionException) {
				Close();
			}
		}

		private void buttonOK_Click(object sender, EventArgs e) {
			try {
				// Also reached by double-clicking the block list, which can happen before anything
				// is selected.
				if(comboBoxSurvey.SelectedIndex < 0 || listBoxBlocks.SelectedIndex < 0) {
					FWarning f = new FWarning("Seleccione una encuesta y uno de sus bloques", 0);
					f.ShowDialog();
					return;
				}
				Survey s = surveys[comboBoxSurvey.SelectedIndex];
				int i = listBoxBlocks.SelectedIndex;
				if(subtipo.Equals("copyBlock")) {
					// A block whose title already exists in the edited survey is refused, and the
					// dialog stays open for another choice.
					if(fquest.existBlock(blocks[i].MyTitle)) {
						fquest.viewError("El bloque ya existe en la encuesta.", 0, 0);
					} else {
						fquest.getCblock().copyBlock(blocks[i], s);
						Close();
					}
				} else if(fquest.getCsurvey().checklocked(s)) {
					fquest.viewError("La encuesta seleccionada está bloqueada por otro usuario.", 1, 0);
				} else if(fquest.checkModify(s)) {
					Close();
					if(subtipo.Equals("question")) {
						// adapterInterface keeps myblock for "question", so the question tab opens on it.
						fquest.myblock = blocks[i];
						fquest.adapterInterface("editSurvey", s, subtipo);
					} else {
						// As the general tree's menu does on a block node: the survey is loaded and
						// its block, at the same index in the survey tree, is handed to that tree's menu.
						fquest.adapterInterface("editSurvey", s, subtipo);
						// The block node is looked up by i only when the survey tree holds that
						// many blocks; otherwise the survey is loaded and nothing more happens.
						if(fquest.treeViewSurvey.Nodes[0].Nodes[0].Nodes.Count > i) {
							fquest.treeViewSurvey.SelectedNode = fquest.treeViewSurvey.Nodes[0].Nodes[0].Nodes[i];
							if(subtipo.Equals("editBlock")) {
								fquest.menuTreeSurvey_Click(fquest.editToolStripMenuItem, null);
							} else {
								fquest.menuTreeSurvey_Click(fquest.deleteToolStripMenuItem, null);
							}
						}
					}
				}
			} catch(InvalidSessionException) {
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
			this.comboBoxSurvey = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.listBoxBlocks = new System.Windows.Forms.ListBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Surveys_Admin.Properties.Resources.block48;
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
			this.labelTitle.Text = "Bloque";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 78);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "Encuesta";
			// 
			// comboBoxSurvey
			// 
			this.comboBoxSurvey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSurvey.Location = new System.Drawing.Point(80, 75);
			this.comboBoxSurvey.Name = "comboBoxSurvey";
			this.comboBoxSurvey.Size = new System.Drawing.Size(264, 21);
			this.comboBoxSurvey.TabIndex = 3;
			this.comboBoxSurvey.SelectedIndexChanged += new System.EventHandler(this.comboBoxSurvey_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 108);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "Bloque";
			// 
			// listBoxBlocks
			// 
			this.listBoxBlocks.Location = new System.Drawing.Point(80, 108);
			this.listBoxBlocks.Name = "listBoxBlocks";
			this.listBoxBlocks.Size = new System.Drawing.Size(264, 134);
			this.listBoxBlocks.TabIndex = 5;
			this.listBoxBlocks.DoubleClick += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.Color.Lavender;
			this.buttonOK.Image = global::Surveys_Admin.Properties.Resources.ok;
			this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonOK.Location = new System.Drawing.Point(84, 256);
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
			this.buttonCancel.Location = new System.Drawing.Point(194, 256);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 26);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCancel.UseVisualStyleBackColor = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FBlock
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(358, 294);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.listBoxBlocks);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBoxSurvey);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FBlock";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bloque";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
