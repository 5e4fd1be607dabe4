using System;
using System.IO;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Exception;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;

namespace Surveys_Admin.Controllers {
	public class SurveysController {
		public Survey surv;
		private FQuestionnaire fquest;

		public SurveysController(FQuestionnaire fquest) {
			this.fquest = fquest;
		}

		//Crea la encuesta si todavia no existe (surv es null) o modifica la actual
		public void createSurvey(string title, string desc, string category, DateTime date, string endmsg, string authors, string org, string password) {
			if(title.Equals("")) {
				fquest.viewError("No ha introducido ningún título para la encuesta", 0, 0);
				return;
			}
			bool create = (surv == null);
			Survey s;
			try {
				if(create) {
					s = Connection.ws.createSurveyWS(int.Parse(Config.session), title, desc, category, date, endmsg, authors, org, password);
				} else {
					s = Connection.ws.modifySurveyWS(int.Parse(Config.session), surv.MyIdSurvey, title, desc, category, date, endmsg, authors, org, surv.MyTitle);
				}
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar guardar la encuesta.");
					return;
				}
			}
			if(s == null) {
				fquest.viewError("Ya existe una encuesta con ese título", 1, 0);
				return;
			}
			surv = s;
			//Se muestra la encuesta en su arbol y se quita del arbol general
			fquest.updateTreeSurvey(1);
			if(create) {
				lockSurvey();
				//Se limpian los campos del bloque para la nueva encuesta
				fquest.loadBlock(null);
			} else {
				// The survey node was rebuilt empty, so its blocks are listed again; the block
				// list itself is left as it is.
				fquest.updateTreeSurvey(2);
			}
			fquest.activateTabs(fquest.tabPageBlock, 1);
			fquest.tabControl1.SelectedTab = fquest.tabPageBlock;
		}

		public void deleteSurvey() {
			try {
				if(Connection.ws.deleteSurveyWS(int.Parse(Config.session), surv.MyIdSurvey)) {
					// Nothing is left to unlock once the survey is gone.
					surv = null;
				} else {
					fquest.viewError("No se ha podido eliminar la encuesta", 1, 0);
				}
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar eliminar la encuesta.");
				}
			}
		}

		public Survey[] listSurveys(int idcategory, int idsurvey) {
			try {
				return Connection.ws.listSurveysWS(int.Parse(Config.session), idcategory, idsurvey);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar la lista de encuestas.");
					return null;
				}
			}
		}

		public void lockSurvey() {
			try {
				Connection.ws.lockSurveyWS(int.Parse(Config.session), surv.MyIdSurvey);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar bloquear la encuesta.");
				}
			}
		}

		public void unlockSurvey(int idsurvey, bool modify) {
			try {
				Connection.ws.unlockSurveyWS(int.Parse(Config.session), idsurvey, modify);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar desbloquear la encuesta.");
				}
			}
		}

		//true cuando otra sesion tiene bloqueada la encuesta
		public bool checklocked(Survey s) {
			try {
				return Connection.ws.checkLockedWS(int.Parse(Config.session), s.MyIdSurvey);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar comprobar el bloqueo de la encuesta.");
					return false;
				}
			}
		}

		public bool hasResults(Survey s) {
			try {
				return Connection.ws.existResultsWS(int.Parse(Config.session), s.MyIdSurvey);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar comprobar los resultados de la encuesta.");
					return false;
				}
			}
		}

		//Copia la URL de la encuesta al portapapeles
		public void getURL(int idsurvey, bool simple) {
			try {
				Clipboard.SetText(Connection.ws.getURLWS(int.Parse(Config.session), idsurvey, simple));
				fquest.viewError("La URL se ha copiado al portapapeles", 2, 0);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar obtener la URL de la encuesta.");
				}
			}
		}

		public void publicWeb(int idsurvey, char ispublic) {
			try {
				Connection.ws.publicWebWS(int.Parse(Config.session), idsurvey, ispublic);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar publicar la encuesta.");
				}
			}
		}

		//Escribe la lista de encuestas en un fichero temporal y devuelve su ruta
		public string getAllSurveys() {
			string path = Path.GetTempFileName();
			try {
				File.WriteAllBytes(path, Connection.ws.getAllSurveysWS(int.Parse(Config.session)));
			} catch(SoapException e) {
				// Without the list no file is left, so sending it to the PDA fails and says so.
				File.Delete(path);
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar la lista de encuestas.");
				}
			}
			return path;
		}

		//Lee la encuesta seleccionada en el PDA (primera linea del fichero), escribe survey_<id>.xml
		//junto al ejecutable y devuelve el id
		public string getFileSurvey(string file) {
			string id;
			using(StreamReader sr = new StreamReader(file)) {
				id = sr.ReadLine().Trim();
			}
			File.Delete(file);
			// Joined with "\\" exactly as ConnectionPPC builds the name it sends and deletes.
			string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
			try {
				File.WriteAllBytes(path + "\\survey_" + id + ".xml", Connection.ws.sendXMLSurvey(int.Parse(Config.session), int.Parse(id)));
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar la encuesta.");
				}
			}
			return id;
		}
	}
}
