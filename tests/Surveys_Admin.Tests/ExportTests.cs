/*
 * Checks the export items of the general tree's menu. A helper builds a survey in the "Export"
 * category, with one block and two text questions, and can upload respondents' answers as a
 * results XML. The test then selects the survey under that category node and clicks the menu item.
 * Dialog answers fill the save dialog, pick the separator in FExport and dismiss the success
 * message. Files go to fresh temp folders and are read back, to compare exact lines or key
 * fragments. CSV and Excel need uploaded results; Word and PDF work without them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;
using Xunit;

namespace Surveys_Admin.Tests
{
	public class ExportTests
	{
		/// <summary>
		/// Question ids follow this order, and each respondent's answers are matched by index, so
		/// answer i belongs to questions[i].
		/// </summary>
		private static readonly string[] questions = { "¿Qué edad tiene?", "Ciudad de residencia" };

		/// <summary>A survey with one block and the two questions; its respondents' answers uploaded as the PDA does.</summary>
		private static Survey survey(string title, params string[][] respondents)
		{
			Service.signIn();
			int session = int.Parse(Config.session);
			// The category "Export" is where menu() looks for the survey node.
			Survey s = Connection.ws.createSurveyWS(session, title, "Encuesta para exportar", "Export", DateTime.Today, "Gracias", "Ana", "Org", "");
			Block b = Connection.ws.createBlockWS(session, "Bloque de " + title, "", s.MyIdSurvey, 1);
			string xml = "<results survey=\"" + s.MyIdSurvey + "\">";
			// Each question also gets a text response and an item placing it in block b, in this
			// order.
			int[] ids = questions.Select(q => Connection.ws.createQuestionWS(session, q, "text", "null", '0', '0', q).MyIdQuestion).ToArray();
			foreach (int id in ids)
			{
				Connection.ws.createResponseTextWS(session, 50, id);
				Connection.ws.createItemWS(session, s.MyIdSurvey, b.MyIdBlock, id, new int[] { -1 }, 1);
			}
			foreach (string[] r in respondents)
			{
				// With ids [7, 8], {"34", "Sevilla"} becomes <respondent><answer
				// question="7">34</answer><answer question="8">Sevilla</answer></respondent>;
				// answers are concatenated as given.
				xml += "<respondent>" + string.Concat(r.Select((a, i) => "<answer question=\"" + ids[i] + "\">" + a + "</answer>")) + "</respondent>";
			}
			// With no respondents nothing is uploaded, and the survey has no results.
			if (respondents.Length > 0) Connection.ws.fillQuestionnaireFileWS(session, Encoding.UTF8.GetBytes(xml + "</results>"));
			return s;
		}

		/// <summary>Selects the survey in the general tree and clicks the menu item, as the user does.</summary>
		private static void menu(FQuestionnaire f, Survey s, string item)
		{
			TreeView tree = Ui.Find<TreeView>(f, "treeViewGeneral");
			// Surveys are children of their category node; Single fails on a repeated title, which
			// the random suffix in each title avoids.
			tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Export").Nodes.Cast<TreeNode>().Single(n => n.Text == s.MyTitle);
			((ToolStripMenuItem)typeof(FQuestionnaire).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
		}

		/// <summary>Answers the save dialog: the file name typed into its box, then Save.</summary>
		private static Action<Form> save(string file)
		{
			return d =>
			{
				// The file name box is taken to be the one combo with DropDown style.
				d.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				Ui.Click(d, "Save");
			};
		}

		/// <summary>Answers FExport: the separator's radio, then Aceptar.</summary>
		private static Action<Form> separator(string radio)
		{
			return fe =>
			{
				Ui.Find<RadioButton>(fe, radio).Checked = true;
				Ui.Click(fe, "Aceptar");
			};
		}

		private static string temp(string name)
		{
			// A new folder per call keeps files of different runs or tests apart even with equal
			// names.
			string dir = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return Path.Combine(dir, name);
		}

		[Fact]
		public void ResultsExportToCsvWithTheChosenSeparatorAndToExcel()
		{
			Ui.Run(() =>
			{
				Survey s = survey("Export resultados " + Guid.NewGuid().ToString("N").Substring(0, 6),
					new[] { "34", "Sevilla" }, new[] { "61", "Vigo, Pontevedra" });
				FQuestionnaire f = Service.openWindow();
				string semicolon = temp("puntoycoma.csv"), comma = temp("coma.csv"), excel = temp("resultados.xls");
				// Answers in order: the save dialog, the separator in FExport, then the success
				// message.
				using (Ui.Dialogs d = new Ui.Dialogs(save(semicolon), separator("radioButtonSemicolon"), "Aceptar"))
				{
					menu(f, s, "ToolStripMenuItemCSV");
					Assert.Contains(d.Seen, x => x.Contains("La encuesta se ha exportado correctamente."));
				}
				// With ";" as separator the comma in "Vigo, Pontevedra" needs no quoting.
				Assert.Equal(new[] { "¿Qué edad tiene?;Ciudad de residencia", "34;Sevilla", "61;Vigo, Pontevedra" }, File.ReadAllLines(semicolon, Encoding.UTF8));
				using (Ui.Dialogs d = new Ui.Dialogs(save(comma), separator("radioButtonComma"), "Aceptar"))
				{
					menu(f, s, "ToolStripMenuItemCSV");
				}
				// A field holding the separator is quoted, so the rows still split into the questions.
				Assert.Equal(new[] { "¿Qué edad tiene?,Ciudad de residencia", "34,Sevilla", "61,\"Vigo, Pontevedra\"" }, File.ReadAllLines(comma, Encoding.UTF8));
				// Excel export has no separator step, and its file is tab-separated text read back
				// as UTF-8.
				using (Ui.Dialogs d = new Ui.Dialogs(save(excel), "Aceptar"))
				{
					menu(f, s, "ToolStripMenuItemExcel");
				}
				Assert.Equal(new[] { "¿Qué edad tiene?\tCiudad de residencia", "34\tSevilla", "61\tVigo, Pontevedra" }, File.ReadAllLines(excel, Encoding.UTF8));
				f.Dispose();
			});
		}

		[Fact]
		public void QuestionnaireExportsToWordAndPdfWithoutResultsButResultsExportsAreRefused()
		{
			Ui.Run(() =>
			{
				// No respondents are given, so the survey has no results.
				Survey s = survey("Export cuestionario " + Guid.NewGuid().ToString("N").Substring(0, 6));
				FQuestionnaire f = Service.openWindow();
				string word = temp("cuestionario.doc"), pdf = temp("cuestionario.pdf");
				using (Ui.Dialogs d = new Ui.Dialogs(save(word), "Aceptar", save(pdf), "Aceptar"))
				{
					menu(f, s, "toolStripMenuItemWord");
					menu(f, s, "ToolStripMenuItemPDF");
				}
				string rtf = File.ReadAllText(word, Encoding.ASCII);
				Assert.StartsWith("{\\rtf1", rtf);
				Assert.Contains(s.MyTitle, rtf);
				Assert.Contains("\\u191?Qu\\u233? edad tiene?", rtf);
				Assert.Contains("Ciudad de residencia", rtf);
				// The stand-in writes the content stream plain (no /Filter): the text is there as written, in WinAnsi.
				string content = File.ReadAllText(pdf, Encoding.GetEncoding(28591));
				Assert.StartsWith("%PDF-", content);
				Assert.DoesNotContain("/Filter", content);
				// Questions are numbered from 1 in survey order.
				Assert.Contains("(1. ¿Qué edad tiene?) Tj", content);
				Assert.Contains("(2. Ciudad de residencia) Tj", content);
				// Each results export must give only the no-results message, with no save dialog
				// before it.
				foreach (string item in new[] { "ToolStripMenuItemCSV", "ToolStripMenuItemExcel" })
				{
					using (Ui.Dialogs d = new Ui.Dialogs("Aceptar"))
					{
						menu(f, s, item);
						Assert.Contains("No existen resultados asociados a la encuesta", Assert.Single(d.Seen));
					}
				}
				f.Dispose();
			});
		}
	}
}
