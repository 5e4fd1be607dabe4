using System;
using System.IO;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Exception;
using Surveys_Admin.Forms;

namespace Surveys_Admin.Export {
	/// <summary>
	/// Writes the service's export of a survey ("CSV", "Excel", "Word" or "Pdf") to a file.
	/// </summary>
	public class ExportManager {
		private int idsurvey;
		private FQuestionnaire fquest;

		public ExportManager(int idsurvey, FQuestionnaire fquest) {
			this.idsurvey = idsurvey;
			this.fquest = fquest;
		}

		/// <summary>
		/// The separator is used by CSV only; the other formats ignore it.
		/// </summary>
		public void export(string fileName, string format, char separator) {
			byte[] data = null;
			try {
				data = Connection.ws.exportWS(int.Parse(Config.session), idsurvey, format, separator);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al exportar la encuesta.");
					return;
				}
			}
			if(data == null || data.Length == 0) {
				new FWarning("No se ha podido exportar la encuesta.", 1).ShowDialog();
				return;
			}
			try {
				File.WriteAllBytes(fileName, data);
				new FWarning("La encuesta se ha exportado correctamente.", 2).ShowDialog();
			} catch(System.Exception e) when (e is IOException || e is UnauthorizedAccessException) {
				new FWarning("No se ha podido escribir el fichero " + fileName + ": " + e.Message, 1).ShowDialog();
			}
		}
	}
}
