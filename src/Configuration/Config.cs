using System.IO;
using System.Reflection;
using Surveys_Admin.Properties;

namespace Surveys_Admin.Configuration {
	/// <summary>
	/// The address of the web service and the session given by it. The default address is the one
	/// saved in surveys_admin.url beside the executable, else the one in the settings.
	/// </summary>
	public class Config {
		public static string url = load();
		public static string session = "-1";

		private static string file() {
			return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "surveys_admin.url");
		}

		private static string load() {
			if(File.Exists(file())) {
				string saved = File.ReadAllText(file()).Trim();
				if(!saved.Equals("")) {
					return saved;
				}
			}
			return Settings.Default.Surveys_Admin_WS_EncuestaWS;
		}

		/// <summary>
		/// Saves the current address as the default one; with reset, the settings' address is
		/// saved back instead.
		/// </summary>
		public static void update(bool reset) {
			if(reset) {
				url = Settings.Default.Surveys_Admin_WS_EncuestaWS;
			}
			File.WriteAllText(file(), url);
		}
	}
}
