/*
 * Shows a message dialog whose icon, title and buttons depend on an op code, and runs the matching
 * action on the questionnaire form or a SurveysController when the user answers. The constructor
 * picks one of two layouts: Accept alone, or Yes and No. Callers set fquest and idsurvey after
 * construction and before any click, since the click handlers read them. An
 * InvalidSessionException from any action just closes the dialog.
 */
using System;
using System.Windows.Forms;
using Surveys_Admin.Controllers;
using Surveys_Admin.Exception;

namespace Surveys_Admin.Forms
{
	public 	class FWarning : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBoxIcon;
		private System.Windows.Forms.Label labelMessage;
		public FQuestionnaire fquest;
		/// <summary>
		/// Chooses layout and click action; besides the documented 1 to 6, codes 7 (backup), 8
		/// (copy URL) and 9 (publish) are handled.
		/// </summary>
		public int op;
		private System.Windows.Forms.Button buttonAccept;
		private System.Windows.Forms.Button buttonNo;
		private System.Windows.Forms.Button buttonYes;
		/// <summary>
		/// Survey passed to the unlock, URL and publish actions; stays -1 unless the caller sets
		/// it.
		/// </summary>
		public int idsurvey= -1;
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null){ 
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region InitializeComponent
		private void InitializeComponent()
		{
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonAccept = new System.Windows.Forms.Button();
			this.buttonYes = new System.Windows.Forms.Button();
			this.buttonNo = new System.Windows.Forms.Button();
			this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(74, 9);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(233, 54);
			this.labelMessage.TabIndex = 4;
			this.labelMessage.Text = "Introduzca todos los campos del formulario";
			this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonAccept
			// 
			this.buttonAccept.BackColor = System.Drawing.Color.Lavender;
			this.buttonAccept.Location = new System.Drawing.Point(120, 71);
			this.buttonAccept.Name = "buttonAccept";
			this.buttonAccept.Size = new System.Drawing.Size(75, 23);
			this.buttonAccept.TabIndex = 1;
			this.buttonAccept.Text = "Aceptar";
			this.buttonAccept.UseVisualStyleBackColor = false;
			this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
			this.buttonAccept.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.escape_KeyPress);
			// 
			// buttonYes
			// 
			this.buttonYes.BackColor = System.Drawing.Color.Lavender;
			this.buttonYes.Image = global::Surveys_Admin.Properties.Resources.ok;
			this.buttonYes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonYes.Location = new System.Drawing.Point(177, 71);
			this.buttonYes.Name = "buttonYes";
			this.buttonYes.Size = new System.Drawing.Size(46, 26);
			this.buttonYes.TabIndex = 2;
			this.buttonYes.Text = "Sí";
			this.buttonYes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonYes.UseVisualStyleBackColor = false;
			this.buttonYes.Click += new System.EventHandler(this.buttonYes_Click);
			this.buttonYes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.escape_KeyPress);
			// 
			// buttonNo
			// 
			this.buttonNo.BackColor = System.Drawing.Color.Lavender;
			this.buttonNo.Image = global::Surveys_Admin.Properties.Resources.cancel22;
			this.buttonNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonNo.Location = new System.Drawing.Point(86, 71);
			this.buttonNo.Name = "buttonNo";
			this.buttonNo.Size = new System.Drawing.Size(53, 26);
			this.buttonNo.TabIndex = 3;
			this.buttonNo.Text = "No";
			this.buttonNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonNo.UseVisualStyleBackColor = false;
			this.buttonNo.Click += new System.EventHandler(this.buttonAccept_Click);
			this.buttonNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.escape_KeyPress);
			// 
			// pictureBoxIcon
			// 
			this.pictureBoxIcon.Image = global::Surveys_Admin.Properties.Resources.warning;
			this.pictureBoxIcon.Location = new System.Drawing.Point(14, 15);
			this.pictureBoxIcon.Name = "pictureBoxIcon";
			this.pictureBoxIcon.Size = new System.Drawing.Size(48, 48);
			this.pictureBoxIcon.TabIndex = 0;
			this.pictureBoxIcon.TabStop = false;
			// 
			// FWarning
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(319, 106);
			this.Controls.Add(this.buttonYes);
			this.Controls.Add(this.buttonNo);
			this.Controls.Add(this.buttonAccept);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.pictureBoxIcon);
			this.Name = "FWarning";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Aviso";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <param name="op"> 
		/// 1 -> error
		/// 2 -> información
		/// 3 -> eliminar bloque
		/// 4 -> eliminar encuesta
		/// 5 -> eliminar pregunta
		/// 6 -> desbloquear encuesta
		/// </param>
		public FWarning( string message,int op ) 
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.components = new System.ComponentModel.Container();
			
			// Must run first, because the controls set below are created inside it.
			InitializeComponent();
			this.op=op;
			labelMessage.Text=message;
			if(op==1){
				pictureBoxIcon.Image=global::Surveys_Admin.Properties.Resources.error;
				this.Text="Error";
			}else if(op==2){
				pictureBoxIcon.Image=global::Surveys_Admin.Properties.Resources.information;
				this.Text="Información";
			}else if(op==7){
				pictureBoxIcon.Image=global::Surveys_Admin.Properties.Resources.backup48;
				this.Text="Backup";
			}else if(op==8){
				pictureBoxIcon.Image=global::Surveys_Admin.Properties.Resources.network;
				this.Text="Copiar URL";
			}else if(op==9){
				pictureBoxIcon.Image=global::Surveys_Admin.Properties.Resources.public48;
				this.Text="Publicar Encuesta en Web";
				buttonNo.Size=new System.Drawing.Size(93,26);
				buttonNo.Location=new System.Drawing.Point(75,71);
				buttonNo.Text="No Publicar";
				buttonYes.Size=new System.Drawing.Size(74,26);
				buttonYes.Location=new System.Drawing.Point(215,71);
				buttonYes.Text="Publicar";
			}
			// Example: op 5 hides Accept and gets the Eliminar title; op 8 and 9 keep the title
			// set above, because 8 is not below 8; op 7 and any op below 3, including 0, fall to
			// the else branch and show only Accept.
			if(op>=3 && op!=7){
				this.buttonAccept.Visible=false;
				if(op==6){
					this.Text="Desbloquear Encuesta";
					pictureBoxIcon.Image=global::Surveys_Admin.Properties.Resources.unlock48;
				}else if(op<8){
					this.Text="Eliminar";
					pictureBoxIcon.Image=global::Surveys_Admin.Properties.Resources.papelera;
				}
			}else{
				this.buttonNo.Visible=false;
				this.buttonYes.Visible=false;
			}
		}

		/// <summary>
		/// Also bound to the No button, so for op 8 and 9 No runs the false or '0' variant of the
		/// action; for every other op it just closes.
		/// </summary>
		private void buttonAccept_Click(object sender, EventArgs e)
		{
			try{
				if(op==8){
					SurveysController c=new SurveysController(this.fquest);
					c.getURL(this.idsurvey,false);
				}else if(op==9){
					SurveysController c=new SurveysController(this.fquest);
					c.publicWeb(this.idsurvey,'0');
				}
				Close();
			}catch(InvalidSessionException){this.Close();}
		}
		
		void buttonYes_Click(object sender, System.EventArgs e)
		{
			try{
				if(op==3){
					fquest.delElement("block",fquest.listViewBlocks);
				}else if(op==4){
					fquest.tipo= "deleteSurvey";
					fquest.buttonSurveyOK_Click(null,null);
				}else if(op==5){
					fquest.deleteQuestion();
				}else if(op==6){
					fquest.getCsurvey().unlockSurvey(this.idsurvey,false);
				}else if(op==8){
					SurveysController c=new SurveysController(this.fquest);
					c.getURL(this.idsurvey,true);
				}else if(op==9){
					SurveysController c=new SurveysController(this.fquest);
					c.publicWeb(this.idsurvey,'1');
				}
				Close();
			}catch(InvalidSessionException){this.Close();}
		}
		
		private void escape_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Every button forwards its key presses here.
			if(e.KeyChar==(char)Keys.Escape) {
				this.Close();
			}
		}
	}
}
