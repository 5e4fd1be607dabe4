/*
 * Read-only dialog filled entirely in the constructor from a Survey. It also makes two calls to
 * fetch the survey's category through CategoryController and its respondent count from the web
 * service. A rejected session makes the web service call reconnect through fquest and throw
 * InvalidSessionException. That exception leaves the constructor, so the form is never shown.
 */
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Configuration;
using Surveys_Admin.Controllers;
using Surveys_Admin.Exception;

namespace Surveys_Admin.Forms {
	/// <summary>
	/// Shows a survey's data, its category and how many respondents it has, read-only.
	/// </summary>
	public class FDataSurvey : Form {
		private FQuestionnaire fquest;
		private System.ComponentModel.IContainer components = null;
		private PictureBox pictureBox1;
		private Label labelTitle;
		private Label label1;
		private TextBox textBoxTitle;
		private Label label2;
		private RichTextBox richTextBoxDesc;
		private Label label3;
		private RichTextBox richTextBoxEnd;
		private Label label4;
		private TextBox textBoxDate;
		private Label label5;
		private TextBox textBoxAuthors;
		private Label label6;
		private TextBox textBoxOrg;
		private Label label7;
		private TextBox textBoxCategory;
		private Label label8;
		private TextBox textBoxRespondents;
		private Button buttonClose;

		public FDataSurvey(Survey s, FQuestionnaire fquest) {
			InitializeComponent();
			this.fquest = fquest;
			textBoxTitle.Text = s.MyTitle;
			richTextBoxDesc.Text = s.MyDescription;
			richTextBoxEnd.Text = s.MyEndMessage;
			textBoxDate.Text = s.MyDate.ToShortDateString();
			textBoxAuthors.Text = s.MyAuthors;
			textBoxOrg.Text = s.MyOrganization;
			CategoryController ccat = new CategoryController(fquest);
			// Asked with the survey's id rather than -1; only the first entry returned is shown,
			// and the box stays empty if there is none.
			Category[] cat = ccat.listCategories(s.MyIdSurvey);
			if(cat != null && cat.Length > 0 && cat[0] != null)
				textBoxCategory.Text = cat[0].MyName;
			int respondents = getRespondents(s.MyIdSurvey);
			// A -1 from getRespondents, meaning a service error, leaves the box empty rather than
			// showing a negative count.
			if(respondents >= 0)
				textBoxRespondents.Text = respondents.ToString();
		}

		/// <summary>
		/// The number of respondents whose results were uploaded, or -1 after a service error.
		/// </summary>
		private int getRespondents(int idsurvey) {
			try {
				// The session id is kept as a string and parsed on every call; a non-numeric value
				// throws FormatException, which is not caught here.
				return Connection.ws.getRespondentsWS(int.Parse(Config.session), idsurvey);
			} catch(SoapException e) {
				// A client fault is treated as an expired session, and any other SOAP fault is
				// reported and turned into -1.
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar el número de encuestados.");
					return -1;
				}
			}
		}

		private void buttonClose_Click(object sender, EventArgs e) {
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
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.richTextBoxDesc = new System.Windows.Forms.RichTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.richTextBoxEnd = new System.Windows.Forms.RichTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxDate = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxAuthors = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxOrg = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxCategory = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxRespondents = new System.Windows.Forms.TextBox();
			this.buttonClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Surveys_Admin.Properties.Resources.survey48;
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
			this.labelTitle.Text = "Datos de la Encuesta";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 75);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "Título";
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Location = new System.Drawing.Point(120, 72);
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.ReadOnly = true;
			this.textBoxTitle.Size = new System.Drawing.Size(264, 20);
			this.textBoxTitle.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 101);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "Descripción";
			// 
			// richTextBoxDesc
			// 
			this.richTextBoxDesc.Location = new System.Drawing.Point(120, 98);
			this.richTextBoxDesc.Name = "richTextBoxDesc";
			this.richTextBoxDesc.ReadOnly = true;
			this.richTextBoxDesc.Size = new System.Drawing.Size(264, 50);
			this.richTextBoxDesc.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 159);
			this.label3.Name = "label3";
			this.label3.TabIndex = 6;
			this.label3.Text = "Mensaje final";
			// 
			// richTextBoxEnd
			// 
			this.richTextBoxEnd.Location = new System.Drawing.Point(120, 156);
			this.richTextBoxEnd.Name = "richTextBoxEnd";
			this.richTextBoxEnd.ReadOnly = true;
			this.richTextBoxEnd.Size = new System.Drawing.Size(264, 50);
			this.richTextBoxEnd.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(14, 217);
			this.label4.Name = "label4";
			this.label4.TabIndex = 8;
			this.label4.Text = "Fecha";
			// 
			// textBoxDate
			// 
			this.textBoxDate.Location = new System.Drawing.Point(120, 214);
			this.textBoxDate.Name = "textBoxDate";
			this.textBoxDate.ReadOnly = true;
			this.textBoxDate.Size = new System.Drawing.Size(264, 20);
			this.textBoxDate.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(14, 243);
			this.label5.Name = "label5";
			this.label5.TabIndex = 10;
			this.label5.Text = "Autores";
			// 
			// textBoxAuthors
			// 
			this.textBoxAuthors.Location = new System.Drawing.Point(120, 240);
			this.textBoxAuthors.Name = "textBoxAuthors";
			this.textBoxAuthors.ReadOnly = true;
			this.textBoxAuthors.Size = new System.Drawing.Size(264, 20);
			this.textBoxAuthors.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(14, 269);
			this.label6.Name = "label6";
			this.label6.TabIndex = 12;
			this.label6.Text = "Organización";
			// 
			// textBoxOrg
			// 
			this.textBoxOrg.Location = new System.Drawing.Point(120, 266);
			this.textBoxOrg.Name = "textBoxOrg";
			this.textBoxOrg.ReadOnly = true;
			this.textBoxOrg.Size = new System.Drawing.Size(264, 20);
			this.textBoxOrg.TabIndex = 13;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(14, 295);
			this.label7.Name = "label7";
			this.label7.TabIndex = 14;
			this.label7.Text = "Categoría";
			// 
			// textBoxCategory
			// 
			this.textBoxCategory.Location = new System.Drawing.Point(120, 292);
			this.textBoxCategory.Name = "textBoxCategory";
			this.textBoxCategory.ReadOnly = true;
			this.textBoxCategory.Size = new System.Drawing.Size(264, 20);
			this.textBoxCategory.TabIndex = 15;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(14, 321);
			this.label8.Name = "label8";
			this.label8.TabIndex = 16;
			this.label8.Text = "Nº de encuestados";
			// 
			// textBoxRespondents
			// 
			this.textBoxRespondents.Location = new System.Drawing.Point(120, 318);
			this.textBoxRespondents.Name = "textBoxRespondents";
			this.textBoxRespondents.ReadOnly = true;
			this.textBoxRespondents.Size = new System.Drawing.Size(264, 20);
			this.textBoxRespondents.TabIndex = 17;
			// 
			// buttonClose
			// 
			this.buttonClose.BackColor = System.Drawing.Color.Lavender;
			this.buttonClose.Image = global::Surveys_Admin.Properties.Resources.ok;
			this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonClose.Location = new System.Drawing.Point(155, 352);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(90, 26);
			this.buttonClose.TabIndex = 18;
			this.buttonClose.Text = "Cerrar";
			this.buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FDataSurvey
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(400, 390);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.textBoxRespondents);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBoxCategory);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBoxOrg);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.textBoxAuthors);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBoxDate);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.richTextBoxEnd);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.richTextBoxDesc);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxTitle);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FDataSurvey";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Consultar Encuesta";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
