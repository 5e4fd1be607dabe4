/*
 * Lets the administrator pick one survey from the list that the main window's survey client
 * returns, then passes it to fquest.adapterInterface along with the tipo the form was opened with.
 * The constructor adds titles in array order, so a list position is also an index into surveys.
 * The OK handler, which is also wired to double-click, rejects locked surveys and, unless
 * deleting, asks fquest.checkModify before closing.
 */
using System;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Exception;

namespace Surveys_Admin.Forms {
	/// <summary>
	/// Picks the survey to edit or delete (tipo "editSurvey" or "deleteSurvey") and opens it in
	/// the main window.
	/// </summary>
	public class FSurvey : Form {
		private FQuestionnaire fquest;
		private string tipo;
		private Survey[] surveys;
		private System.ComponentModel.IContainer components = null;
		private PictureBox pictureBox1;
		private Label labelTitle;
		private Label label1;
		private ListBox listBoxSurveys;
		private Button buttonOK;
		private Button buttonCancel;

		public FSurvey(FQuestionnaire fquest, string tipo) {
			InitializeComponent();
			this.fquest = fquest;
			this.tipo = tipo;
			// Any tipo other than deleteSurvey keeps the edit title and icon that
			// InitializeComponent sets.
			if(tipo.Equals("deleteSurvey")) {
				this.Text = "Eliminar Encuesta";
				pictureBox1.Image = global::Surveys_Admin.Properties.Resources.delsurvey48;
			}
			labelTitle.Text = this.Text;
			surveys = fquest.getCsurvey().listSurveys(-1, -1);
			if(surveys != null)
				foreach(Survey s in surveys)
					listBoxSurveys.Items.Add(s.MyTitle);
		}

		private void buttonOK_Click(object sender, EventArgs e) {
			try {
				if(listBoxSurveys.SelectedIndex < 0) {
					FWarning f = new FWarning("Seleccione una encuesta de la lista", 0);
					f.ShowDialog();
				} else {
					Survey s = surveys[listBoxSurveys.SelectedIndex];
					if(fquest.getCsurvey().checklocked(s)) {
						fquest.viewError("La encuesta seleccionada está bloqueada por otro usuario.", 1, 0);
					} else if(tipo.Equals("deleteSurvey") || fquest.checkModify(s)) {
						Close();
						fquest.adapterInterface(tipo, s, "");
					}
				}
			} catch(InvalidSessionException) {
				// A session error only closes the dialog, and no survey is passed on.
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
			this.listBoxSurveys = new System.Windows.Forms.ListBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Surveys_Admin.Properties.Resources.editSurvey48;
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
			this.labelTitle.Text = "Modificar Encuesta";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 72);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "Seleccione la encuesta:";
			// 
			// listBoxSurveys
			// 
			this.listBoxSurveys.Location = new System.Drawing.Point(14, 92);
			this.listBoxSurveys.Name = "listBoxSurveys";
			this.listBoxSurveys.Size = new System.Drawing.Size(330, 160);
			this.listBoxSurveys.TabIndex = 3;
			this.listBoxSurveys.DoubleClick += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.Color.Lavender;
			this.buttonOK.Image = global::Surveys_Admin.Properties.Resources.ok;
			this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonOK.Location = new System.Drawing.Point(84, 264);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 26);
			this.buttonOK.TabIndex = 4;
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
			this.buttonCancel.Location = new System.Drawing.Point(194, 264);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 26);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCancel.UseVisualStyleBackColor = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FSurvey
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(358, 302);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.listBoxSurveys);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FSurvey";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Modificar Encuesta";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
