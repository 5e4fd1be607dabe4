using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Xunit;

namespace Surveys_Admin.Tests
{
	public class ConnectionTests
	{
		[Fact]
		public void EmptyLoginShowsTheWarningAndGivesNoSession()
		{
			Ui.Run(() =>
			{
				Config.session = "-1";
				FQuestionnaire f = new FQuestionnaire();
				FConnection fc = new FConnection(f, true);
				fc.Show();
				Ui.Find<TextBox>(fc, "textBoxLogin").Text = "";
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar"))
				{
					Ui.Find<Button>(fc, "button1").PerformClick();
					Assert.Contains(d.Seen, s => s.Contains("Introduzca todos los campos del formulario"));
				}
				Assert.Equal("-1", Config.session);
				fc.Dispose();
				f.Dispose();
			});
		}
	}
}
