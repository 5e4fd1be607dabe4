using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Surveys_Admin.Utils;
using Surveys_Admin.WS;

namespace Surveys_Admin.Tests
{
	/// <summary>
	/// The stand-in for the surveys web service (stubs/EncuestaService), started once per test run
	/// on a free loopback port and killed when the run ends.
	/// </summary>
	public static class Service
	{
		public static readonly string Url = start();

		private static string start()
		{
			// The tests run from tests/Surveys_Admin.Tests/bin/<Configuration>/net48.
			string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
			string configuration = Path.GetFileName(Path.GetDirectoryName(dir));
			string exe = Path.GetFullPath(Path.Combine(dir, "../../../../../stubs/EncuestaService/bin", configuration, "net48/EncuestaService.exe"));
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" http://127.0.0.1:" + port + "/ --stdin");
			info.UseShellExecute = false;
			info.RedirectStandardInput = true;
			info.RedirectStandardOutput = true;
			Process p = Process.Start(info);
			EventHandler stop = (s, e) => { try { p.Kill(); } catch (System.Exception) { } };
			AppDomain.CurrentDomain.ProcessExit += stop;
			AppDomain.CurrentDomain.DomainUnload += stop;
			string line = p.StandardOutput.ReadLine();
			if (line == null || !line.StartsWith("ready ")) throw new System.Exception("the service stand-in did not start: " + exe);
			return line.Substring("ready ".Length);
		}

		/// <summary>Signs in as admin/admin: Config.url, the proxy's URL and header, Config.session.</summary>
		public static void signIn()
		{
			Config.url = Url;
			Connection.selectURL(Config.url);
			Login login = new Login();
			login.user = "admin";
			login.pass = Security.encrypt("admin");
			Connection.ws.LoginValue = login;
			Config.session = Connection.ws.SoapSecure().ToString();
		}

		/// <summary>Fills the sign-in window and clicks Conectar, as the user does.</summary>
		public static void connect(Form fc, string login, string password)
		{
			Ui.Find<TextBox>(fc, "textBoxLogin").Text = login;
			Ui.Find<TextBox>(fc, "textBoxPwd").Text = password;
			Ui.Find<Button>(fc, "buttonConnect").PerformClick();
		}

		/// <summary>Starts as Program.Main does: the main window, signed in through FConnection.</summary>
		public static FQuestionnaire openWindow()
		{
			Config.url = Url;
			Config.session = "-1";
			FQuestionnaire f = new FQuestionnaire();
			FConnection fc = new FConnection(f, true);
			fc.Show();
			connect(fc, "admin", "admin");
			f.Show();
			return f;
		}
	}
}
