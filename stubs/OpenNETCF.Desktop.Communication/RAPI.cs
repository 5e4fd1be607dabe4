// Stand-in for OpenNETCF.Desktop.Communication (RAPI), which no registry serves and which talks
// to a PDA docked in its cradle. Here the "device" is a folder: the one named by the environment
// variable SURVEYS_PDA_DIR. The device is
// present only while that folder exists; device paths such as \Results\r1.xml resolve inside it.
using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
	public class RAPIException : Exception
	{
		public RAPIException(string message) : base(message) {}
	}

	public class RAPI
	{
		private bool connected;

		private static string folder()
		{
			return Environment.GetEnvironmentVariable("SURVEYS_PDA_DIR");
		}

		public bool DevicePresent
		{
			get { string dir = folder(); return !String.IsNullOrEmpty(dir) && Directory.Exists(dir); }
		}

		public void Connect()
		{
			if (!DevicePresent)
				throw new RAPIException("No hay ningún dispositivo conectado.");
			connected = true;
		}

		public void Disconnect()
		{
			connected = false;
		}

		private string devicePath(string path)
		{
			if (!connected)
				throw new RAPIException("No se ha establecido la conexión con el dispositivo.");
			string relative = path.Replace('\\', '/').TrimStart('/');
			return Path.Combine(folder(), relative.Replace('/', Path.DirectorySeparatorChar));
		}

		public void CopyFileToDevice(string localFile, string remoteFile, bool overwrite)
		{
			string target = devicePath(remoteFile);
			try {
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				File.Copy(localFile, target, overwrite);
			} catch (IOException e) {
				throw new RAPIException(e.Message);
			}
		}

		public void CopyFileFromDevice(string localFile, string remoteFile, bool overwrite)
		{
			string source = devicePath(remoteFile);
			if (!File.Exists(source))
				throw new RAPIException("No existe el fichero " + remoteFile + " en el dispositivo.");
			try {
				File.Copy(source, localFile, overwrite);
			} catch (IOException e) {
				throw new RAPIException(e.Message);
			}
		}

		public void DeleteDeviceFile(string remoteFile)
		{
			string source = devicePath(remoteFile);
			if (!File.Exists(source))
				throw new RAPIException("No existe el fichero " + remoteFile + " en el dispositivo.");
			File.Delete(source);
		}
	}
}
