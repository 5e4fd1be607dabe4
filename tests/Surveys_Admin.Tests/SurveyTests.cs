/*
 * Tests the survey tab and the general tree's survey menu of FQuestionnaire. Fixtures are made
 * straight on the service: make signs in with a session of its own, answer uploads results, and
 * other signs in a second administrator whose session can lock, delete or check locks as a
 * different user. The window is then opened through Service.openWindow, private menu items are
 * clicked by reflection after selecting a survey node, and the outcome is read back from the
 * service with byId and onService. Service.Url is started once for the whole run, so data persists
 * between tests, and each test uses survey titles no other test uses.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Surveys_Admin.Utils;
using Surveys_Admin.WS;
using Xunit;

namespace Surveys_Admin.Tests
{
	public class SurveyTests
	{
		/// <summary>
		/// Category name given to every survey made with make, and expected back in the window and
		/// the view dialog.
		/// </summary>
		private const string Cat = "Surveys: categoría";

		/// <summary>A survey made on the service (in a session of its own) before the window opens.</summary>
		private static Survey make(string title)
		{
			// Signing in replaces Config.session; openWindow later resets it to "-1" and signs in
			// again through FConnection, so the window works in a different session.
			Service.signIn();
			return Connection.ws.createSurveyWS(int.Parse(Config.session), title, "Descripción", Cat, DateTime.Today, "Gracias", "Autores", "Organización", "clave");
		}

		/// <summary>Uploads the results of the given number of respondents, as the PDA does.</summary>
		private static void answer(Survey s, int respondents)
		{
			// One empty respondent element per respondent, e.g. 2 for survey 7 gives "<results
			// survey=\"7\"><respondent/><respondent/></results>".
			string xml = "<results survey=\"" + s.MyIdSurvey + "\">" + string.Concat(Enumerable.Repeat("<respondent/>", respondents)) + "</results>";
			Connection.ws.fillQuestionnaireFileWS(int.Parse(Config.session), Encoding.UTF8.GetBytes(xml));
		}

		/// <summary>Another administrator signed in straight through the proxy.</summary>
		private static EncuestaWS other(out int session)
		{
			// A separate proxy with its own Url and login header, so its session is a different
			// user as far as locks go.
			EncuestaWS ws = new EncuestaWS();
			ws.Url = Service.Url;
			ws.LoginValue = new Login();
			ws.LoginValue.user = "admin";
			ws.LoginValue.pass = Security.encrypt("admin");
			session = ws.SoapSecure();
			return ws;
		}

		private static TreeNode node(FQuestionnaire f, string title)
		{
			// Only the second level is searched, i.e. surveys under each top node; null means the
			// survey is not listed, which some tests assert.
			return Ui.Find<TreeView>(f, "treeViewGeneral").Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>()).FirstOrDefault(n => n.Text == title);
		}

		/// <summary>Clicks a private menu item of the window; with a title, on that survey's node of the general tree.</summary>
		private static void menu(FQuestionnaire f, string item, string title = null)
		{
			// Menu items act on the selected node; without a title, the current selection is left
			// as it is.
			if (title != null) Ui.Find<TreeView>(f, "treeViewGeneral").SelectedNode = node(f, title);
			((ToolStripMenuItem)typeof(FQuestionnaire).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
		}

		private static void next(FQuestionnaire f)
		{
			Ui.Find<Button>(f, "buttonSurveyOk").PerformClick();
		}

		/// <summary>The survey's element in the service's getAllSurveysWS XML (public and password attributes).</summary>
		private static XmlElement onService(int id)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(new MemoryStream(Connection.ws.getAllSurveysWS(int.Parse(Config.session))));
			// Null when the service has no survey with that id, so GetAttribute on it would then
			// throw.
			return (XmlElement)doc.SelectSingleNode("/surveys/survey[@id='" + id + "']");
		}

		private static Survey byId(int id)
		{
			// Null once the survey is deleted; more than one match throws.
			return Connection.ws.listSurveysWS(int.Parse(Config.session), -1, id).SingleOrDefault();
		}

		[Fact]
		public void NextCreatesTheSurveyLocksItAndOpensTheBlockTabThenModifiesIt()
		{
			Ui.Run(() =>
			{
				Service.signIn();
				// The category is created first so that it can be selected in the window's combo
				// box.
				Connection.ws.createCategoryWS(int.Parse(Config.session), Cat, "");
				FQuestionnaire f = Service.openWindow();
				f.textBoxTitle.Text = "Surveys: encuesta creada";
				f.richTextBoxDesc.Text = "Hábitos de lectura";
				f.comboBoxCategory.SelectedItem = Cat;
				next(f);
				Survey s = f.getCsurvey().surv;
				Assert.Equal("Hábitos de lectura", byId(s.MyIdSurvey).MyDescription);
				Assert.Equal(Cat, f.treeViewSurvey.Nodes[0].Text);
				Assert.Equal("Surveys: encuesta creada", f.treeViewSurvey.Nodes[0].Nodes[0].Text);
				// While a survey is open on the tab, the general tree does not list it.
				Assert.Null(node(f, "Surveys: encuesta creada"));
				Assert.Same(f.tabPageBlock, f.tabControl1.SelectedTab);
				int session;
				EncuestaWS ws = other(out session);
				// The window's survey is seen as locked from the other session.
				Assert.True(ws.checkLockedWS(session, s.MyIdSurvey));
				// Back on the survey tab, Siguiente modifies the same survey.
				f.tabControl1.SelectedTab = f.tabPageSurvey;
				f.textBoxTitle.Text = "Surveys: encuesta creada y modificada";
				next(f);
				// The same survey id is kept, so the second Siguiente modified the survey instead
				// of creating another one.
				Assert.Equal(s.MyIdSurvey, f.getCsurvey().surv.MyIdSurvey);
				Assert.Equal("Surveys: encuesta creada y modificada", byId(s.MyIdSurvey).MyTitle);
				// No survey with the old title remains, so the rename did not leave a copy behind.
				Assert.DoesNotContain(Connection.ws.listSurveysWS(int.Parse(Config.session), -1, -1), x => x.MyTitle == "Surveys: encuesta creada");
				Assert.Equal("Surveys: encuesta creada y modificada", f.treeViewSurvey.Nodes[0].Nodes[0].Text);
				f.Dispose();
			});
		}

		[Fact]
		public void AnEmptyOrTakenTitleIsRefused()
		{
			Ui.Run(() =>
			{
				make("Surveys: encuesta con título ocupado");
				FQuestionnaire f = Service.openWindow();
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar", "Aceptar"))
				{
					// The first click has an empty title and the second a taken one; both are
					// refused with "Aceptar".
					next(f);
					f.textBoxTitle.Text = "Surveys: encuesta con título ocupado";
					next(f);
					Assert.Contains(d.Seen, x => x.Contains("No ha introducido ningún título para la encuesta"));
					Assert.Contains(d.Seen, x => x.Contains("Ya existe una encuesta con ese título"));
				}
				// No survey was created by either refused click.
				Assert.Null(f.getCsurvey().surv);
				// Renaming a survey being created to a taken title is refused too.
				f.textBoxTitle.Text = "Surveys: encuesta con título libre";
				// A free title creates the survey, so the rename below is a modification.
				next(f);
				int id = f.getCsurvey().surv.MyIdSurvey;
				f.tabControl1.SelectedTab = f.tabPageSurvey;
				f.textBoxTitle.Text = "Surveys: encuesta con título ocupado";
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar"))
				{
					next(f);
					Assert.Contains(d.Seen, x => x.Contains("Ya existe una encuesta con ese título"));
				}
				// The refused rename left the service's title unchanged.
				Assert.Equal("Surveys: encuesta con título libre", byId(id).MyTitle);
				f.Dispose();
			});
		}

		[Fact]
		public void EditFromTheGeneralTreeLoadsTheSurveyAndSavesTheChanges()
		{
			Ui.Run(() =>
			{
				Survey s = make("Surveys: encuesta a modificar");
				FQuestionnaire f = Service.openWindow();
				// Editing switches the window to editSurvey mode and loads the survey's fields
				// from the service.
				menu(f, "toolStripMenuItemEdit", "Surveys: encuesta a modificar");
				Assert.Equal("editSurvey", f.tipo);
				Assert.Equal("Surveys: encuesta a modificar", f.textBoxTitle.Text);
				Assert.Equal("Descripción", f.richTextBoxDesc.Text);
				Assert.Equal(Cat, f.comboBoxCategory.Text);
				Assert.Null(node(f, "Surveys: encuesta a modificar"));
				f.textBoxTitle.Text = "Surveys: encuesta modificada";
				f.richTextBoxAuthors.Text = "Otros autores";
				next(f);
				Survey saved = byId(s.MyIdSurvey);
				Assert.Equal("Surveys: encuesta modificada", saved.MyTitle);
				Assert.Equal("Otros autores", saved.MyAuthors);
				// Fields that were not touched are saved with their previous values.
				Assert.Equal("Descripción", saved.MyDescription);
				Assert.Same(f.tabPageBlock, f.tabControl1.SelectedTab);
				f.Dispose();
			});
		}

		[Fact]
		public void DeleteThroughTheSurveyPickerRemovesTheSurvey()
		{
			Ui.Run(() =>
			{
				Survey s = make("Surveys: encuesta a eliminar");
				FQuestionnaire f = Service.openWindow();
				// The picker dialog is handled by selecting the survey by title in its list and
				// clicking Aceptar.
				Action<Form> pick = d =>
				{
					ListBox list = Ui.Find<ListBox>(d, "listBoxSurveys");
					list.SelectedItem = "Surveys: encuesta a eliminar";
					Ui.Click(d, "Aceptar");
				};
				using (new Ui.Dialogs(pick))
				{
					menu(f, "toolStripMenuItemDeleteSurvey");
				}
				Assert.Equal("deleteSurvey", f.tipo);
				Assert.Equal("Surveys: encuesta a eliminar", f.textBoxTitle.Text);
				// In delete mode the tab's button reads Eliminar, and the next click deletes the
				// survey.
				Assert.Equal("Eliminar", Ui.Find<Button>(f, "buttonSurveyOk").Text);
				next(f);
				Assert.Null(byId(s.MyIdSurvey));
				// After the delete, the window is back in new mode and the survey is no longer in
				// the general tree.
				Assert.Equal("new", f.tipo);
				Assert.Null(node(f, "Surveys: encuesta a eliminar"));
				f.Dispose();
			});
		}

		[Fact]
		public void DeleteFromTheTreeOfASurveyAnotherSessionDeletedShowsItWithoutCategory()
		{
			Ui.Run(() =>
			{
				Survey s = make("Surveys: eliminada por otro");
				FQuestionnaire f = Service.openWindow();
				int session;
				// The survey is deleted from another session, while the general tree still lists
				// it.
				other(out session).deleteSurveyWS(session, s.MyIdSurvey);
				menu(f, "toolStripMenuItemDel", "Surveys: eliminada por otro");
				Assert.Equal("deleteSurvey", f.tipo);
				Assert.Equal("Surveys: eliminada por otro", f.textBoxTitle.Text);
				// The survey is loaded by title with an empty category list, as it no longer
				// exists on the service.
				Assert.Empty(Ui.Find<ComboBox>(f, "comboBoxCategory").Items);
				f.Dispose();
			});
		}

		[Fact]
		public void ViewShowsTheDataTheCategoryAndTheRespondents()
		{
			Ui.Run(() =>
			{
				answer(make("Surveys: encuesta a consultar"), 2);
				FQuestionnaire f = Service.openWindow();
				string title = null, category = null, respondents = null;
				// The view dialog's three fields are copied out before it is closed, and checked
				// after the handlers are removed.
				Action<Form> read = d =>
				{
					title = Ui.Find<TextBox>(d, "textBoxTitle").Text;
					category = Ui.Find<TextBox>(d, "textBoxCategory").Text;
					respondents = Ui.Find<TextBox>(d, "textBoxRespondents").Text;
					Ui.Click(d, "Cerrar");
				};
				using (new Ui.Dialogs(read))
				{
					menu(f, "toolStripMenuItemView", "Surveys: encuesta a consultar");
				}
				Assert.Equal("Surveys: encuesta a consultar", title);
				Assert.Equal(Cat, category);
				// Two respondents were uploaded by answer, so the dialog shows "2".
				Assert.Equal("2", respondents);
				f.Dispose();
			});
		}

		[Fact]
		public void EditAndDeleteAreRefusedWhileAnotherSessionHoldsTheLockOrTheSurveyHasResults()
		{
			Ui.Run(() =>
			{
				Survey s = make("Surveys: encuesta bloqueada");
				answer(make("Surveys: encuesta con resultados"), 1);
				int session;
				EncuestaWS ws = other(out session);
				// The other session takes the lock; 1 is the value returned when it succeeds.
				Assert.Equal(1, ws.lockSurveyWS(session, s.MyIdSurvey));
				FQuestionnaire f = Service.openWindow();
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar", "Aceptar", "Aceptar"))
				{
					menu(f, "toolStripMenuItemEdit", "Surveys: encuesta bloqueada");
					menu(f, "toolStripMenuItemDel", "Surveys: encuesta bloqueada");
					menu(f, "toolStripMenuItemEdit", "Surveys: encuesta con resultados");
					// Both edit and delete on the locked survey are refused, and editing the
					// survey with results is refused with its own message.
					Assert.Equal(2, d.Seen.Count(x => x.Contains("La encuesta seleccionada está bloqueada por otro usuario.")));
					Assert.Contains(d.Seen, x => x.Contains("La encuesta no puede ser modificada, ya que tiene resultados asociados"));
				}
				// The refusals leave the window in new mode with an empty title.
				Assert.Equal("new", f.tipo);
				Assert.Equal("", f.textBoxTitle.Text);
				// The unlock confirmation is answered "Sí", which frees the survey from the other
				// session's lock.
				using (Ui.Dialogs d = new Ui.Dialogs("Sí"))
				{
					menu(f, "unlockToolStripMenuItem", "Surveys: encuesta bloqueada");
					Assert.Contains(d.Seen, x => x.StartsWith("Desbloquear Encuesta"));
				}
				using (Ui.Dialogs d = new Ui.Dialogs())
				{
					// Handlers that expect no dialog: an empty Seen shows the edit raised no
					// message.
					menu(f, "toolStripMenuItemEdit", "Surveys: encuesta bloqueada");
					Assert.Empty(d.Seen);
				}
				Assert.Equal("editSurvey", f.tipo);
				Assert.Equal("Surveys: encuesta bloqueada", f.textBoxTitle.Text);
				// Now the window holds the lock.
				Assert.True(ws.checkLockedWS(session, s.MyIdSurvey));
				f.Dispose();
			});
		}

		[Fact]
		public void CopyUrlPutsTheAddressOnTheClipboardWithOrWithoutSimpleTexts()
		{
			Ui.Run(() =>
			{
				Survey s = make("Surveys: encuesta con URL");
				FQuestionnaire f = Service.openWindow();
				// "Sí" picks the address with simple texts, which adds &simple=1; "Aceptar" closes
				// the confirmation.
				using (Ui.Dialogs d = new Ui.Dialogs("Sí", "Aceptar"))
				{
					menu(f, "toolStripMenuItemURL", "Surveys: encuesta con URL");
					Assert.Contains(d.Seen, x => x.Contains("La URL se ha copiado al portapapeles"));
				}
				Assert.Equal("http://localhost/encuestas/encuesta.aspx?id=" + s.MyIdSurvey + "&simple=1", Clipboard.GetText());
				using (new Ui.Dialogs("No", "Aceptar"))
				{
					menu(f, "toolStripMenuItemURL", "Surveys: encuesta con URL");
				}
				// Answering "No" copies the address without the simple parameter.
				Assert.Equal("http://localhost/encuestas/encuesta.aspx?id=" + s.MyIdSurvey, Clipboard.GetText());
				f.Dispose();
			});
		}

		[Fact]
		public void PublishAndUnpublishChangeTheFlagOnTheService()
		{
			Ui.Run(() =>
			{
				Survey s = make("Surveys: encuesta publicada");
				FQuestionnaire f = Service.openWindow();
				// The publish dialog's Publicar and No Publicar buttons set the service's public
				// attribute to "1" and "0".
				using (new Ui.Dialogs("Publicar"))
				{
					menu(f, "ToolStripMenuItemPublic", "Surveys: encuesta publicada");
				}
				Assert.Equal("1", onService(s.MyIdSurvey).GetAttribute("public"));
				using (new Ui.Dialogs("No Publicar"))
				{
					menu(f, "ToolStripMenuItemPublic", "Surveys: encuesta publicada");
				}
				Assert.Equal("0", onService(s.MyIdSurvey).GetAttribute("public"));
				f.Dispose();
			});
		}

		[Fact]
		public void PasswordChangesOnTheServiceOnlyWhenTypedTwiceAlike()
		{
			Ui.Run(() =>
			{
				Survey s = make("Surveys: encuesta con contraseña");
				FQuestionnaire f = Service.openWindow();
				// Builds a handler for the password dialog that types both boxes and clicks
				// Aceptar.
				Func<string, string, Action<Form>> type = (p1, p2) => d =>
				{
					Ui.Find<TextBox>(d, "textBoxPwd1").Text = p1;
					Ui.Find<TextBox>(d, "textBoxPwd2").Text = p2;
					Ui.Click(d, "Aceptar");
				};
				// Handlers in order: mismatched passwords, empty passwords, then a matching pair,
				// each followed by "Aceptar" on the message it raises.
				using (Ui.Dialogs d = new Ui.Dialogs(type("nueva", "otra"), "Aceptar", type("", ""), "Aceptar", type("nueva", "nueva"), "Aceptar"))
				{
					menu(f, "toolStripMenuItemPassword", "Surveys: encuesta con contraseña");
					Assert.Equal(2, d.Seen.Count(x => x.Contains("Las contraseñas introducidas están vacías o no coinciden")));
					Assert.Contains(d.Seen, x => x.Contains("La contraseña de la encuesta se ha modificado correctamente."));
				}
				// Only the matching pair reached the service.
				Assert.Equal("nueva", onService(s.MyIdSurvey).GetAttribute("password"));
				f.Dispose();
			});
		}

		/// <summary>
		/// Cancelling after Siguiente has created the survey, and confirming with "Sí", deletes it
		/// from the service and resets the window to new.
		/// </summary>
		[Fact]
		public void CancelWhileCreatingDeletesTheSurveyJustMade()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				f.textBoxTitle.Text = "Surveys: encuesta cancelada";
				next(f);
				int id = f.getCsurvey().surv.MyIdSurvey;
				f.tabControl1.SelectedTab = f.tabPageSurvey;
				using (Ui.Dialogs d = new Ui.Dialogs("Sí"))
				{
					Ui.Find<Button>(f, "buttonCancelSurvey").PerformClick();
					Assert.Contains(d.Seen, x => x.Contains("¿Está seguro que desea eliminar la encuesta?"));
				}
				Assert.Null(byId(id));
				Assert.Null(f.getCsurvey().surv);
				Assert.Equal("new", f.tipo);
				Assert.Equal("", f.textBoxTitle.Text);
				Assert.Empty(f.treeViewSurvey.Nodes);
				f.Dispose();
			});
		}
	}
}
