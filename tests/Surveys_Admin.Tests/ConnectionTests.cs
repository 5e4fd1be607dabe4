/*
 * Exercises the sign-in window FConnection against the service at Service.Url. Each test opens
 * FConnection over an FQuestionnaire with Config.session reset to "-1", the value the tests treat
 * as having no session, then calls Service.connect with credentials while Ui.Dialogs answers the
 * messages. A successful sign-in replaces the session and reloads the main window's tree from the
 * service. The last test shows that a session rejected while saving brings up the sign-in window
 * and resets the form to a new survey.
 */
using System.Linq;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Xunit;

namespace Surveys_Admin.Tests
{
	public class ConnectionTests
	{
		private static FConnection signInWindow(FQuestionnaire f, string url)
		{
			// Config is static and shared between tests, so the session and URL are reset to make
			// each test start signed out at the default address.
			Config.session = "-1";
			Config.url = Service.Url;
			FConnection fc = new FConnection(f, true);
			fc.Show();
			Ui.Find<TextBox>(fc, "textBoxURL").Text = url;
			return fc;
		}

		[Fact]
		public void EmptyLoginShowsTheWarningAndGivesNoSession()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = new FQuestionnaire();
				FConnection fc = signInWindow(f, Service.Url);
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar"))
				{
					// Empty user and password must be caught before any session is issued.
					Service.connect(fc, "", "");
					Assert.Contains(d.Seen, s => s.Contains("Introduzca todos los campos del formulario"));
				}
				// The session keeps the "-1" set by signInWindow.
				Assert.Equal("-1", Config.session);
				fc.Dispose();
				f.Dispose();
			});
		}

		[Fact]
		public void SignInLoadsTheCategoriesOfTheServiceIntoTheGeneralTree()
		{
			Ui.Run(() =>
			{
				// The first sign-in only serves to create "Deportes" through the service; the form
				// then signs in again on its own.
				Service.signIn();
				Connection.ws.createCategoryWS(int.Parse(Config.session), "Deportes", "Encuestas deportivas");
				FQuestionnaire f = new FQuestionnaire();
				FConnection fc = signInWindow(f, Service.Url);
				Service.connect(fc, "admin", "admin");
				Assert.NotEqual("-1", Config.session);
				TreeView tree = Ui.Find<TreeView>(f, "treeViewGeneral");
				// The category showing up in the tree proves that connecting through the form
				// loads the tree from the service.
				Assert.Contains(tree.Nodes.Cast<TreeNode>(), n => n.Text == "Deportes");
				f.Dispose();
			});
		}

		[Fact]
		public void WrongPasswordOrUnreachableUrlIsRefused()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = new FQuestionnaire();
				FConnection fc = signInWindow(f, Service.Url);
				using (Ui.Dialogs d = new Ui.Dialogs("OK"))
				{
					// A wrong password is refused, and the session stays unset.
					Service.connect(fc, "admin", "otra");
					Assert.Contains(d.Seen, s => s.Contains("La identificación para acceder al servicio web no es correcta."));
				}
				Assert.Equal("-1", Config.session);
				// Nothing listens on port 1: the changed URL is not kept as the default (No), then refused.
				Ui.Find<TextBox>(fc, "textBoxURL").Text = "http://127.0.0.1:1/encuestas_ws/Service.asmx";
				using (Ui.Dialogs d = new Ui.Dialogs("No", "OK"))
				{
					Service.connect(fc, "admin", "admin");
					Assert.Contains(d.Seen, s => s.Contains("La URL introducida para acceder al servicio web, no es la correcta"));
				}
				Assert.Equal("-1", Config.session);
				fc.Dispose();
				f.Dispose();
			});
		}

		[Fact]
		public void ExpiredSessionAsksToSignInAgainAndResetsToANewSurvey()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Ui.Find<TextBox>(f, "textBoxTitle").Text = "Encuesta sin sesión";
				// Replacing the session id makes the next service call fail. The dialog answer
				// signs in again from the FConnection window that then appears.
				Config.session = "987654";
				using (Ui.Dialogs d = new Ui.Dialogs((System.Action<Form>)(fc => Service.connect(fc, "admin", "admin"))))
				{
					Ui.Find<Button>(f, "buttonSurveyOk").PerformClick();
					Assert.Contains(d.Seen, s => s.StartsWith("Conexión"));
				}
				Assert.NotEqual("987654", Config.session);
				// After the new sign-in the form is reset: tipo is "new", the title is cleared and
				// no survey is current.
				Assert.Equal("new", f.tipo);
				Assert.Equal("", Ui.Find<TextBox>(f, "textBoxTitle").Text);
				Assert.Null(f.getCsurvey().surv);
				f.Dispose();
			});
		}
	}
}
