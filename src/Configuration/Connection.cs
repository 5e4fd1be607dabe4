using Surveys_Admin.Forms;
using Surveys_Admin.WS;

namespace Surveys_Admin.Configuration {
	/// <summary>
	/// The one proxy to the web service that every controller calls.
	/// </summary>
	public class Connection {
		public static EncuestaWS ws = new EncuestaWS();

		public static void selectURL(string url) {
			ws.Url = url;
		}

		/// <summary>
		/// The session has expired: the user signs in again before going on.
		/// </summary>
		public static void reconnect(FQuestionnaire fquest) {
			FConnection f = new FConnection(fquest, false);
			f.ShowDialog();
		}
	}
}
