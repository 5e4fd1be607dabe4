/*
 * Handles the FQuestionnaire form's tree-view context menu, the key presses of its editing panels
 * and its menu strip. Tree-menu handlers read the selected node's Tag as a WS.Survey and pass its
 * id to a dialog, to viewError or to export. Enter keys call the matching button handler, and
 * other keys go to escape_KeyPress. Menu-strip items call adapterInterface with a mode string or
 * create a ConnectionPPC for this form, and most handlers discard InvalidSessionException so the
 * click ends silently.
 */
using System;
using System.Windows.Forms;
using Surveys_Admin.Exception;
using Surveys_Admin.WS;
using Surveys_Admin.Synchronize;

namespace Surveys_Admin.Forms {
	public partial class FQuestionnaire : Form {
		#region TreeView

		/// <summary>
		/// The selected node must hold a WS.Survey in its Tag; any other Tag makes the cast throw
		/// InvalidCastException, which is not caught here.
		/// </summary>
		private void toolStripMenuItemPassword_Click(object sender, EventArgs e) {
			try {
				// The using block disposes the password dialog once ShowDialog returns.
				using (FPassword frmPassword = new FPassword(((WS.Survey)treeViewGeneral.SelectedNode.Tag).MyIdSurvey, this))
					frmPassword.ShowDialog();
			} catch (InvalidSessionException) {
			}
		}

		private void toolStripMenuItemURL_Click(object sender, EventArgs e) {
			// The question text, code 8 and the survey id go to viewError; unlike its neighbours
			// this handler has no InvalidSessionException catch.
			viewError("¿Desea copiar al portapapeles la URL de la encuesta con preguntas con texto alternativo?", 8, ((WS.Survey)treeViewGeneral.SelectedNode.Tag).MyIdSurvey);

		}

		/// <summary>
		/// One handler is shared by the four export items and picks the format from the sender's
		/// Name, so renaming an item in the designer silently disables it.
		/// </summary>
		private void ToolStripMenuItemExport_Click(object sender, EventArgs e) {
			try {
				// The sender must be a ToolStripMenuItem, or the null from the as-cast throws; the
				// Name comparisons are exact and case-sensitive, which is why the Word item is
				// matched with a lower-case t.
				if ((sender as ToolStripMenuItem).Name.Equals("ToolStripMenuItemCSV"))
					export((WS.Survey)treeViewGeneral.SelectedNode.Tag, "CSV");
				else if ((sender as ToolStripMenuItem).Name.Equals("ToolStripMenuItemExcel"))
					export((WS.Survey)treeViewGeneral.SelectedNode.Tag, "Excel");
				else if ((sender as ToolStripMenuItem).Name.Equals("ToolStripMenuItemPDF"))
					export((WS.Survey)treeViewGeneral.SelectedNode.Tag, "Pdf");
				else if ((sender as ToolStripMenuItem).Name.Equals("toolStripMenuItemWord"))
					export((WS.Survey)treeViewGeneral.SelectedNode.Tag, "Word");
			} catch (InvalidSessionException) {
			}
		}

		private void publicToolStripMenuItem_Click(object sender, EventArgs e) {
			// Same pattern as the URL item, with code 9.
			viewError("¿Desea que aparezca publicada la encuesta en la Web?", 9, ((WS.Survey)treeViewGeneral.SelectedNode.Tag).MyIdSurvey);
		}
		#endregion

		#region KeyEvents

		private void survey_KeyPress(object sender, KeyPressEventArgs e) {
			// Enter confirms the survey step; the click handler is called with null
			// arguments, so it must not rely on sender or event args.
			if (e.KeyChar == (char)Keys.Enter) {
				buttonSurveyOK_Click(null, null);
			} else {
				// Every key other than Enter falls through to the shared Escape check.
				escape_KeyPress(sender, e);
			}
		}

		private void block_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == (char)Keys.Enter) {
				// On the block panel Enter confirms the block.
				buttonBlockOK_Click(null, null);
			} else {
				escape_KeyPress(sender, e);
			}
		}

		private void block2_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == (char)Keys.Enter) {
				// On the second block panel Enter adds questions instead of confirming the block.
				buttonAddQuestions_Click(null, null);
			} else {
				escape_KeyPress(sender, e);
			}
		}

		private void question_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == (char)Keys.Enter) {
				// Unlike the other Enter shortcuts, this one passes the button itself as the
				// sender instead of null.
				buttonNewQuestion_Click(buttonNewQuestion, null);
			} else {
				escape_KeyPress(sender, e);
			}

		}

		private void question2_KeyPress(object sender, KeyPressEventArgs e) {
			// The tab page in tabControlResponses decides what Enter adds. The CatRadio page is
			// checked first, so if both pages are present only that add runs; with neither page,
			// Enter reaches escape_KeyPress and is ignored.
			if (e.KeyChar == (char)Keys.Enter && tabControlResponses.TabPages.Contains(tabPageCatRadio)) {
				buttonAddCatR_Click(null, null);
			} else if (e.KeyChar == (char)Keys.Enter && tabControlResponses.TabPages.Contains(tabPageOrdInt)) {
				buttonOrdIntAdd_Click(null, null);
			} else {
				escape_KeyPress(sender, e);
			}
		}

		/// <summary>
		/// Every editing step routes non-Enter keys here; only Escape resets the form to its
		/// "new" state, while other keys are ignored.
		/// </summary>
		private void escape_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == (char)Keys.Escape) {
				adapterInterface("new", null, "");
			}
		}
		#endregion

		#region MenuStrip

		private void toolStripMenuItemEditSurvey_Click(object sender, EventArgs e) {
			try {
				adapterInterface("editSurvey", null, "");
			} catch (InvalidSessionException) {
			}
		}

		private void toolStripMenuItemDeleteSurvey_Click(object sender, EventArgs e) {
			try {
				adapterInterface("deleteSurvey", null, "");
			} catch (InvalidSessionException) {
			}
		}

		private void toolStripMenuItemEditBlock_Click(object sender, EventArgs e) {
			try {
				adapterInterface("editBlock", null, "editBlock");
			} catch (InvalidSessionException) {
			}
		}

		private void toolStripMenuItemDeleteBlock_Click(object sender, EventArgs e) {
			try {
				// Deleting a block and adding a question both use the "editSurvey" mode; only the
				// third argument tells adapterInterface which action to take.
				adapterInterface("editSurvey", null, "deleteBlock");
			} catch (InvalidSessionException) {
			}
		}

		private void toolStripMenuItemNewQuestion_Click(object sender, EventArgs e) {
			try {
				adapterInterface("editSurvey", null, "question");
			} catch (InvalidSessionException) {
			}
		}

		private void toolStripMenuItemSendSurveys_Click(object sender, EventArgs e) {
			try {
				// Each sync click builds a new ConnectionPPC bound to this form, so no connection
				// state is kept between clicks.
				new ConnectionPPC(this).sendInfoSurveys();
			} catch (InvalidSessionException) {
			}
		}

		private void toolStripMenuItemSendSurvey_Click(object sender, EventArgs e) {
			try {
				new ConnectionPPC(this).sendSurvey();
			} catch (InvalidSessionException) {
			}
		}

		private void toolStripMenuItemReceiveResults_Click(object sender, EventArgs e) {
			try {
				new ConnectionPPC(this).receiveResults();
			} catch (InvalidSessionException) {
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// components is the designer container and may be null when the form has no
			// components.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
