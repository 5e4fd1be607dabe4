/*
 * Asks for a survey's new password twice and, when the entries match and are not empty, sends it
 * to the web service with the current session id. A client SOAP fault makes the dialog reconnect
 * through the owning FQuestionnaire and close. Any other fault shows a message and leaves the
 * dialog open.
 */
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Exception;

namespace Surveys_Admin.Forms {
	/// <summary>
	/// Changes a survey's password: the new one is typed twice.
	/// </summary>
	public class FPassword : Form {
		/// <summary>
		/// Passed to Connection.reconnect when the service rejects the session.
		/// </summary>
		private FQuestionnaire fquest;
		private int idsurvey;
		private System.ComponentModel.IContainer components = null;
		private PictureBox pictureBox1;
		private Label labelTitle;
		private Label label1;
		private Label label2;
		private TextBox textBoxPwd1;
		private TextBox textBoxPwd2;
		private Button buttonOK;
		private Button buttonCancel;

		public FPassword(int idsurvey, FQuestionnaire fquest) {
			InitializeComponent();
			this.idsurvey = idsurvey;
			this.fquest = fquest;
		}

		private void buttonOK_Click(object sender, EventArgs e) {
			// An empty first box or any mismatch shows a warning and keeps the dialog open for
			// retyping.
			if(textBoxPwd1.Text.Equals("") || !textBoxPwd1.Text.Equals(textBoxPwd2.Text)) {
				FWarning f = new FWarning("Las contraseñas introducidas están vacías o no coinciden", 0);
				f.ShowDialog();
			} else {
				try {
					if(modifyPassword(textBoxPwd1.Text)) {
						FWarning f = new FWarning("La contraseña de la encuesta se ha modificado correctamente.", 2);
						f.ShowDialog();
						Close();
					}
				} catch(InvalidSessionException) {
					Close();
				}
			}
		}

		private bool modifyPassword(string password) {
			try {
				Connection.ws.modifyPasswordWS(int.Parse(Config.session), idsurvey, password);
				return true;
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					// buttonOK_Click catches this and closes the dialog once the reconnect has
					// run.
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al modificar la contraseña de la encuesta.");
					return false;
				}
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
			this.textBoxPwd1 = new System.Windows.Forms.TextBox();
			this.textBoxPwd2 = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Surveys_Admin.Properties.Resources.password;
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
			this.labelTitle.Text = "Cambiar Contraseña";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 78);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "Nueva contraseña";
			// 
			// textBoxPwd1
			// 
			this.textBoxPwd1.Location = new System.Drawing.Point(134, 75);
			this.textBoxPwd1.Name = "textBoxPwd1";
			this.textBoxPwd1.Size = new System.Drawing.Size(160, 20);
			this.textBoxPwd1.TabIndex = 3;
			this.textBoxPwd1.UseSystemPasswordChar = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 108);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "Repita la contraseña";
			// 
			// textBoxPwd2
			// 
			this.textBoxPwd2.Location = new System.Drawing.Point(134, 105);
			this.textBoxPwd2.Name = "textBoxPwd2";
			this.textBoxPwd2.Size = new System.Drawing.Size(160, 20);
			this.textBoxPwd2.TabIndex = 5;
			this.textBoxPwd2.UseSystemPasswordChar = true;
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.Color.Lavender;
			this.buttonOK.Image = global::Surveys_Admin.Properties.Resources.ok;
			this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonOK.Location = new System.Drawing.Point(64, 142);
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
			this.buttonCancel.Location = new System.Drawing.Point(174, 142);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 26);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCancel.UseVisualStyleBackColor = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FPassword
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(320, 182);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBoxPwd2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxPwd1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FPassword";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Contraseña de la Encuesta";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
