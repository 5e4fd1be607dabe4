/*
 * Dialog that picks the field separator for a CSV export and then hands the export to the
 * ExportManager for the file name given by the caller. The OK button runs the export and closes
 * whatever the outcome. Cancel closes without exporting.
 */
using System;
using System.Windows.Forms;
using Surveys_Admin.Export;
using Surveys_Admin.Exception;

namespace Surveys_Admin.Forms {
	/// <summary>
	/// Chooses the separator of a CSV export and writes it to fileName.
	/// </summary>
	public class FExport : Form {
		private ExportManager em;
		private string fileName;
		private System.ComponentModel.IContainer components = null;
		private PictureBox pictureBox1;
		private Label labelTitle;
		private GroupBox groupBox1;
		private RadioButton radioButtonSemicolon;
		private RadioButton radioButtonComma;
		private RadioButton radioButtonTab;
		private Button buttonOK;
		private Button buttonCancel;

		public FExport(ExportManager em, string fileName) {
			InitializeComponent();
			this.em = em;
			this.fileName = fileName;
		}

		private void buttonOK_Click(object sender, EventArgs e) {
			// Semicolon is the fallback and matches the radio button that is checked by default.
			char separator = ';';
			if(radioButtonComma.Checked) {
				separator = ',';
			} else if(radioButtonTab.Checked) {
				separator = '\t';
			}
			try {
				// The format is fixed to "CSV"; the only choice this dialog makes is the
				// separator.
				em.export(fileName, "CSV", separator);
			} catch(InvalidSessionException) {
			}
			Close();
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonSemicolon = new System.Windows.Forms.RadioButton();
			this.radioButtonComma = new System.Windows.Forms.RadioButton();
			this.radioButtonTab = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Surveys_Admin.Properties.Resources.export16;
			this.pictureBox1.Location = new System.Drawing.Point(14, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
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
			this.labelTitle.Text = "Exportar a CSV";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonTab);
			this.groupBox1.Controls.Add(this.radioButtonComma);
			this.groupBox1.Controls.Add(this.radioButtonSemicolon);
			this.groupBox1.Location = new System.Drawing.Point(14, 70);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(262, 96);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Separador de campos";
			// 
			// radioButtonSemicolon
			// 
			this.radioButtonSemicolon.AutoSize = true;
			this.radioButtonSemicolon.Checked = true;
			this.radioButtonSemicolon.Location = new System.Drawing.Point(16, 20);
			this.radioButtonSemicolon.Name = "radioButtonSemicolon";
			this.radioButtonSemicolon.TabIndex = 0;
			this.radioButtonSemicolon.TabStop = true;
			this.radioButtonSemicolon.Text = "Punto y coma ( ; )";
			// 
			// radioButtonComma
			// 
			this.radioButtonComma.AutoSize = true;
			this.radioButtonComma.Location = new System.Drawing.Point(16, 44);
			this.radioButtonComma.Name = "radioButtonComma";
			this.radioButtonComma.TabIndex = 1;
			this.radioButtonComma.Text = "Coma ( , )";
			// 
			// radioButtonTab
			// 
			this.radioButtonTab.AutoSize = true;
			this.radioButtonTab.Location = new System.Drawing.Point(16, 68);
			this.radioButtonTab.Name = "radioButtonTab";
			this.radioButtonTab.TabIndex = 2;
			this.radioButtonTab.Text = "Tabulador";
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.Color.Lavender;
			this.buttonOK.Image = global::Surveys_Admin.Properties.Resources.ok;
			this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonOK.Location = new System.Drawing.Point(44, 180);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 26);
			this.buttonOK.TabIndex = 3;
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
			this.buttonCancel.Location = new System.Drawing.Point(154, 180);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 26);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCancel.UseVisualStyleBackColor = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FExport
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(290, 220);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FExport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Exportar";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
