/*
 * Displays a block's title and description in read-only fields. The constructor copies both values
 * from the given Block once, and the single button, also bound to Esc through CancelButton, closes
 * the dialog.
 */
using System;
using System.Windows.Forms;
using Surveys_Admin.WS;

namespace Surveys_Admin.Forms {
	/// <summary>
	/// Shows a block's title and description, read-only.
	/// </summary>
	public class FDataBlock : Form {
		private System.ComponentModel.IContainer components = null;
		private PictureBox pictureBox1;
		private Label labelTitle;
		private Label label1;
		private Label label2;
		private TextBox textBoxTitle;
		private RichTextBox richTextBoxDesc;
		private Button buttonClose;

		public FDataBlock(Block b) {
			InitializeComponent();
			// b must not be null, and later changes to b are not reflected because the text is
			// copied here.
			textBoxTitle.Text = b.MyTitle;
			richTextBoxDesc.Text = b.MyDescription;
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
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.richTextBoxDesc = new System.Windows.Forms.RichTextBox();
			this.buttonClose = new System.Windows.Forms.Button();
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
			this.labelTitle.Text = "Datos del Bloque";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 78);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "Título";
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Location = new System.Drawing.Point(96, 75);
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.ReadOnly = true;
			this.textBoxTitle.Size = new System.Drawing.Size(250, 20);
			this.textBoxTitle.TabIndex = 3;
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
			this.richTextBoxDesc.ReadOnly = true;
			this.richTextBoxDesc.Size = new System.Drawing.Size(250, 88);
			this.richTextBoxDesc.TabIndex = 5;
			this.richTextBoxDesc.Text = "";
			// 
			// buttonClose
			// 
			this.buttonClose.BackColor = System.Drawing.Color.Lavender;
			this.buttonClose.Image = global::Surveys_Admin.Properties.Resources.ok;
			this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonClose.Location = new System.Drawing.Point(150, 205);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(90, 26);
			this.buttonClose.TabIndex = 6;
			this.buttonClose.Text = "Cerrar";
			this.buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FDataBlock
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(370, 245);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.richTextBoxDesc);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxTitle);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FDataBlock";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Consultar Bloque";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
