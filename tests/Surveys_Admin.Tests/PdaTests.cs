using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;
using Xunit;

namespace Surveys_Admin.Tests
{
	/// <summary>
	/// The PDA menu of the main window. The device is a folder made here and named by
	/// SURVEYS_PDA_DIR (the RAPI stand-in); ConnectionPPC keeps its files beside the program.
	/// </summary>
	public class PdaTests : IDisposable
	{
		/// <summary>
		/// Each instance, and so each test, gets its own device folder.
		/// </summary>
		private readonly string device = Path.Combine(Path.GetTempPath(), "pda-test-" + Guid.NewGuid().ToString("N"));
		private static readonly string exeDir = Path.GetDirectoryName(typeof(FQuestionnaire).Assembly.Location);

		public PdaTests()
		{
			Directory.CreateDirectory(device);
			// The variable is process-wide, so Dispose must clear it for later tests.
			Environment.SetEnvironmentVariable("SURVEYS_PDA_DIR", device);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("SURVEYS_PDA_DIR", null);
			// The recursive delete also removes the Results subfolder.
			if (Directory.Exists(device)) Directory.Delete(device, true);
		}

		private static void pda(FQuestionnaire f, string item)
		{
			// Items are found by name inside the PDA drop-down of menuStrip1.
			ToolStripMenuItem menu = (ToolStripMenuItem)Ui.Find<MenuStrip>(f, "menuStrip1").Items["toolStripMenuItemPDA"];
			menu.DropDownItems[item].PerformClick();
		}

		private static int session() { return int.Parse(Config.session); }

		/// <summary>A survey with one block holding one text question, made through the service.</summary>
		private static Survey survey(string title)
		{
			Survey s = Connection.ws.createSurveyWS(session(), title, "", "", DateTime.Today, "", "", "", "");
			Block b = Connection.ws.createBlockWS(session(), title + " bloque", "", s.MyIdSurvey, 1);
			Question q = Connection.ws.createQuestionWS(session(), title + " pregunta", "text", "null", '0', '0', "");
			Connection.ws.createResponseTextWS(session(), 50, q.MyIdQuestion);
			Connection.ws.createItemWS(session(), s.MyIdSurvey, b.MyIdBlock, q.MyIdQuestion, new int[] { -1 }, 1);
			return s;
		}

		[Fact]
		public void SendListPutsEverySurveyTitleOnTheDevice()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Connection.ws.createSurveyWS(session(), "PDA lista", "", "", DateTime.Today, "", "", "", "");
				// No answers are given, and the test expects no window to appear at all.
				using (Ui.Dialogs d = new Ui.Dialogs())
				{
					pda(f, "toolStripMenuItemSendSurveys");
					Assert.Empty(d.Seen);
				}
				Assert.Contains("title=\"PDA lista\"", File.ReadAllText(Path.Combine(device, "all_surveys.xml")));
				f.Dispose();
			});
		}

		[Fact]
		public void SendSurveyTakesTheSelectionAndPutsThatSurveyOnTheDevice()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey s = survey("PDA envío");
				// The selection file holds the survey id and a newline; sending consumes and
				// deletes it.
				File.WriteAllText(Path.Combine(device, "survey_select.txt"), s.MyIdSurvey + "\n");
				using (Ui.Dialogs d = new Ui.Dialogs())
				{
					pda(f, "toolStripMenuItemSendSurvey");
					Assert.Empty(d.Seen);
				}
				Assert.False(File.Exists(Path.Combine(device, "survey_select.txt")));
				// The survey is written to the device as survey_<id>.xml.
				string xml = File.ReadAllText(Path.Combine(device, "survey_" + s.MyIdSurvey + ".xml"));
				Assert.Contains("title=\"PDA envío bloque\"", xml);
				Assert.Contains("text=\"PDA envío pregunta\"", xml);
				// Nothing is left beside the program.
				Assert.Empty(Directory.GetFiles(exeDir, "survey_*"));
				f.Dispose();
			});
		}

		[Fact]
		public void ReceiveResultsUploadsThemAndThenTheSurveyCannotBeEdited()
		{
			Ui.Run(() =>
			{
				// Without it the backslash paths of ConnectionPPC name no folder and the upload fails.
				Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_IOMAP")), "run the tests with MONO_IOMAP=all, as test.runsettings does");
				Service.signIn();
				Survey s = survey("PDA resultados");
				// Takes the first question of the first block, the only one survey() makes.
				int q = Connection.ws.listQuestionsWS(session(), s.MyIdSurvey, Connection.ws.listBlocksWS(session(), s.MyIdSurvey)[0].MyIdBlock)[0].MyIdQuestion;
				Directory.CreateDirectory(Path.Combine(device, "Results"));
				File.WriteAllText(Path.Combine(device, "Results", "pda_r1.xml"), "<results survey=\"" + s.MyIdSurvey + "\">"
					+ "<respondent><answer question=\"" + q + "\">uno</answer></respondent>"
					+ "<respondent><answer question=\"" + q + "\">dos</answer></respondent></results>");
				// The info file lists result files by backslash paths from the device root.
				File.WriteAllText(Path.Combine(device, "info_results_surv.txt"), "\\Results\\pda_r1.xml\n");
				FQuestionnaire f = Service.openWindow();
				using (Ui.Dialogs d = new Ui.Dialogs("OK"))
				{
					pda(f, "toolStripMenuItemReceiveResults");
					Assert.Contains(d.Seen, x => x.Contains("han sido enviados"));
				}
				Assert.False(File.Exists(Path.Combine(device, "info_results_surv.txt")));
				Assert.False(File.Exists(Path.Combine(device, "Results", "pda_r1.xml")));
				// GetFiles throws if the folder is absent, so this also requires Results to exist
				// beside the program, emptied after the upload.
				Assert.Empty(Directory.GetFiles(Path.Combine(exeDir, "Results")));
				Assert.True(Connection.ws.existResultsWS(session(), s.MyIdSurvey));
				// Two respondent elements in the file give 2.
				Assert.Equal(2, Connection.ws.getRespondentsWS(session(), s.MyIdSurvey));
				// Editing it from the general tree is refused by checkModify.
				TreeView tree = Ui.Find<TreeView>(f, "treeViewGeneral");
				tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>()).Single(n => n.Text == "PDA resultados");
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar"))
				{
					((ToolStripMenuItem)typeof(FQuestionnaire).GetField("toolStripMenuItemEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
					Assert.Contains(d.Seen, x => x.Contains("no puede ser modificada, ya que tiene resultados"));
				}
				// tipo stays "new" because the refused edit loads nothing.
				Assert.Equal("new", f.tipo);
				f.Dispose();
			});
		}

		[Fact]
		public void ReceiveResultsWithAnExpiredSessionSignsInAgainAndUploadsThemOnTheNextRun()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey s = survey("PDA sesión caducada");
				Directory.CreateDirectory(Path.Combine(device, "Results"));
				File.WriteAllText(Path.Combine(device, "Results", "pda_r2.xml"), "<results survey=\"" + s.MyIdSurvey + "\"><respondent/></results>");
				File.WriteAllText(Path.Combine(device, "info_results_surv.txt"), "\\Results\\pda_r2.xml\n");
				// Disconnecting invalidates the session before the menu click. The answer signs in
				// on FConnection and clicks OK on any other window.
				Connection.ws.disconnect(session());
				Action<Form> signIn = fc => { if (fc is FConnection) Service.connect(fc, "admin", "admin"); else Ui.Click(fc, "OK"); };
				using (Ui.Dialogs d = new Ui.Dialogs(signIn))
				{
					pda(f, "toolStripMenuItemReceiveResults");
					// Only the sign-in window is seen, because no upload happens on this run.
					Assert.Single(d.Seen);
					Assert.StartsWith("Conexión", d.Seen[0]);
				}
				// Results are not uploaded yet; the file waits in Results beside the program for
				// the next run.
				Assert.False(Connection.ws.existResultsWS(session(), s.MyIdSurvey));
				Assert.True(File.Exists(Path.Combine(exeDir, "Results", "pda_r2.xml")));
				using (Ui.Dialogs d = new Ui.Dialogs("OK", "OK"))
				{
					pda(f, "toolStripMenuItemReceiveResults");
					Assert.Contains(d.Seen, x => x.Contains("han sido enviados"));
				}
				// One respondent element gives 1, and the waiting file is cleared.
				Assert.Equal(1, Connection.ws.getRespondentsWS(session(), s.MyIdSurvey));
				Assert.Empty(Directory.GetFiles(Path.Combine(exeDir, "Results")));
				f.Dispose();
			});
		}

		[Fact]
		public void NoDeviceGivesTheMessageAndChangesNothing()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey s = survey("PDA sin dispositivo");
				File.WriteAllText(Path.Combine(device, "survey_select.txt"), s.MyIdSurvey + "\n");
				// Pointing the variable at a folder that does not exist makes each PDA action
				// report that no device is present.
				Environment.SetEnvironmentVariable("SURVEYS_PDA_DIR", device + "-ausente");
				using (Ui.Dialogs d = new Ui.Dialogs("OK", "OK", "OK", "OK"))
				{
					pda(f, "toolStripMenuItemSendSurveys");
					pda(f, "toolStripMenuItemSendSurvey");
					pda(f, "toolStripMenuItemReceiveResults");
					Assert.Equal(3, d.Seen.Count(x => x.Contains("No se ha dectectado ningún PDA")));
				}
				// The device folder is unchanged; even the selection file is not consumed.
				Assert.Equal(new[] { "survey_select.txt" }, Directory.GetFiles(device).Select(Path.GetFileName));
				Assert.False(Connection.ws.existResultsWS(session(), s.MyIdSurvey));
				Assert.Empty(Directory.GetFiles(exeDir, "survey_*"));
				f.Dispose();
			});
		}
	}
}
