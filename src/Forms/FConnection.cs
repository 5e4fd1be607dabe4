/*
 * Shows a login dialog that takes a login, a password and a web service URL, sets the shared
 * Connection to that URL and signs in through SoapSecure. On success the returned value becomes
 * Config.session and control goes back to the FQuestionnaire, to init or adapterInterface as
 * chosen by the init flag. Closing while Config.session is still "-1" exits the application.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using Surveys_Admin.Configuration;
using Surveys_Admin.WS;
using Surveys_Admin.Utils;
using Surveys_Admin.Properties;
namespace Surveys_Admin.Forms {
	public class FConnection: Form {
		public FQuestionnaire fquest = null;
		public bool init;
		private IContainer components;
		private PictureBox pictureBox1;
		private Label label1;
		private Label label2;
		private Label label3;
		private TextBox textBoxLogin;
		private TextBox textBoxPwd;
		private Label label4;
		private TextBox textBoxURL;
		private CheckBox checkBoxDefaultURL;
		private Button buttonConnect;
		/// <summary>
		/// init picks which FQuestionnaire method runs after a successful login; the URL box starts
		/// with the current Config.url.
		/// </summary>
		public FConnection(FQuestionnaire fquest, bool init) {
			InitializeComponent();
			this.fquest = fquest;
			this.init = init;
			textBoxURL.Text = Config.url;
		}

		private void buttonConnect_Click(object sender, System.EventArgs e) {
			if(textBoxURL.Text.Equals("") || textBoxLogin.Text.Equals("")) {
				FWarning f = new FWarning("Introduzca todos los campos del formulario", 0);
				f.ShowDialog();
			} else {
				// A different URL is used for this session either way; only a Yes answer also
				// calls Config.update to keep it as the default.
				if(!textBoxURL.Text.Equals(Config.url)) {
					Config.url = textBoxURL.Text;					
					DialogResult resultado = MessageBox.Show("¿Desea qué esta sea la nueva URL por defecto de conexión al sistema?", "URL", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					if(resultado == DialogResult.Yes) {
						Config.update(false);
					}					
				} else {
					Config.url = textBoxURL.Text;
				}
				try {
					Connection.selectURL(Config.url);
					Login login = new Login();
					login.user = textBoxLogin.Text;
					// The Login sent with every call carries the Security.encrypt result, not the
					// typed password.
					login.pass = Security.encrypt(textBoxPwd.Text);
					Connection.ws.LoginValue = login;
					int value = Connection.ws.SoapSecure();
					// SoapSecure returns -1 for rejected credentials, and the dialog then stays
					// open for another try.
					if(value == -1) {
						MessageBox.Show("La identificación para acceder al servicio web no es correcta.", "Fallo Conexión", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					} else {
						Config.session = value.ToString();
						if(init) {
							fquest.init();
						} else {
							fquest.adapterInterface("new", null, "");
						}
						this.Close();
					}
				} catch(WebException) {
					//No existe, el servidor no esta encendido, o el servicio web no existe
					MessageBox.Show("La URL introducida para acceder al servicio web, no es la correcta", "Error de Conexión", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				} 
			}			
		}

		/// <summary>
		/// Unchecking clears the box only while it still holds the default, so a typed URL is kept.
		/// </summary>
		private void checkBoxDefaultURL_CheckedChanged(object sender, System.EventArgs e) {
			if(checkBoxDefaultURL.Checked) {
				textBoxURL.Text = Config.url;
			} else {
				if(textBoxURL.Text.Equals(Config.url)) 
					textBoxURL.Text = "";
			}
		}

		private void connection_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// Escape runs the close check directly without closing the form.
			if(e.KeyChar == (char)Keys.Enter) {
				buttonConnect_Click(null, null);
			} else if(e.KeyChar == (char)Keys.Escape) {
				FConnection_FormClosing(null, null);
			}
		}

		private void FConnection_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			try {
				if(Config.session.Equals("-1")) {
					Application.Exit();
				}
			} catch(System.InvalidOperationException) {
				//No es necesario cerrarlo, ya se ha cerrado
			}
		}

		#region Metodos para la construccion de la ventana
		/// <summary>
		/// Liberar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The designer layout starts checkBoxDefaultURL checked and hooks connection_KeyPress to
		/// all three text boxes and the checkbox.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FConnection));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxLogin = new System.Windows.Forms.TextBox();
			this.textBoxPwd = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxURL = new System.Windows.Forms.TextBox();
			this.checkBoxDefaultURL = new System.Windows.Forms.CheckBox();
			this.buttonConnect = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label1.Location = new System.Drawing.Point(102, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(346, 31);
			this.label1.TabIndex = 1;
			this.label1.Text = "Conexión al Servicio Web";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(41, 96);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Login";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(41, 127);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Password";
			// 
			// textBoxLogin
			// 
			this.textBoxLogin.Location = new System.Drawing.Point(100, 89);
			this.textBoxLogin.Name = "textBoxLogin";
			this.textBoxLogin.Size = new System.Drawing.Size(131, 20);
			this.textBoxLogin.TabIndex = 4;
			this.textBoxLogin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.connection_KeyPress);
			// 
			// textBoxPwd
			// 
			this.textBoxPwd.Location = new System.Drawing.Point(100, 120);
			this.textBoxPwd.Name = "textBoxPwd";
			this.textBoxPwd.Size = new System.Drawing.Size(131, 20);
			this.textBoxPwd.TabIndex = 5;
			this.textBoxPwd.UseSystemPasswordChar = true;
			this.textBoxPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.connection_KeyPress);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(41, 157);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "URL";
			// 
			// textBoxURL
			// 
			this.textBoxURL.Location = new System.Drawing.Point(100, 150);
			this.textBoxURL.Name = "textBoxURL";
			this.textBoxURL.Size = new System.Drawing.Size(351, 20);
			this.textBoxURL.TabIndex = 7;
			this.textBoxURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.connection_KeyPress);
			// 
			// checkBoxDefaultURL
			// 
			this.checkBoxDefaultURL.AutoSize = true;
			this.checkBoxDefaultURL.Checked = true;
			this.checkBoxDefaultURL.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxDefaultURL.Location = new System.Drawing.Point(100, 176);
			this.checkBoxDefaultURL.Name = "checkBoxDefaultURL";
			this.checkBoxDefaultURL.Size = new System.Drawing.Size(164, 17);
			this.checkBoxDefaultURL.TabIndex = 8;
			this.checkBoxDefaultURL.Text = "Seleccionar URL por defecto";
			this.checkBoxDefaultURL.UseVisualStyleBackColor = true;
			this.checkBoxDefaultURL.CheckedChanged += new System.EventHandler(this.checkBoxDefaultURL_CheckedChanged);
			this.checkBoxDefaultURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.connection_KeyPress);
			// 
			// buttonConnect
			// 
			this.buttonConnect.BackColor = System.Drawing.Color.Lavender;
			this.buttonConnect.Image = Resources.connect_creating;
			this.buttonConnect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonConnect.Location = new System.Drawing.Point(174, 206);
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.Size = new System.Drawing.Size(103, 26);
			this.buttonConnect.TabIndex = 9;
			this.buttonConnect.Text = "Conectar";
			this.buttonConnect.UseVisualStyleBackColor = false;
			this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = Resources.conexion;
			this.pictureBox1.Location = new System.Drawing.Point(42, 20);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(54, 50);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// FConnection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(497, 245);
			this.Controls.Add(this.buttonConnect);
			this.Controls.Add(this.checkBoxDefaultURL);
			this.Controls.Add(this.textBoxURL);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBoxPwd);
			this.Controls.Add(this.textBoxLogin);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FConnection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Conexión";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FConnection_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
