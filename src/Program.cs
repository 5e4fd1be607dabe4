using System;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;

namespace Surveys_Admin {
	static class Program {
		/// <summary>
		/// The administrator signs in first; the main window runs only with a session.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			FQuestionnaire f = new FQuestionnaire();
			FConnection fc = new FConnection(f, true);
			fc.ShowDialog();
			if(!Config.session.Equals("-1")) {
				Application.Run(f);
			}
		}
	}
}
