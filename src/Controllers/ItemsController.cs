/*
 * Wraps the service's item calls for the questionnaire form: adding a question to a block,
 * changing it, removing it, and copying a block or a question. Each method sends the session
 * parsed from Config.session with its arguments and passes the service's answer back. A client
 * fault is taken as an expired session: the modal sign-in dialog is shown over fquest, then
 * InvalidSessionException is thrown so the caller drops its action. Any other SOAP fault shows a
 * message and returns a neutral value (-1, false, 0 or nothing).
 */
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Exception;
using Surveys_Admin.Forms;

namespace Surveys_Admin.Controllers {
	public class ItemsController {
		private FQuestionnaire fquest;

		public ItemsController(FQuestionnaire fquest) {
			this.fquest = fquest;
		}

		//Añade la pregunta al final del bloque; -1 si no se ha añadido
		public short createItem(int idsurvey, int idblock, int idquestion, int[] idsubquest, int pos) {
			try {
				short res = Connection.ws.createItemWS(int.Parse(Config.session), idsurvey, idblock, idquestion, idsubquest, (short)pos);
				// Only a positive result counts as added; 0 and every negative code become -1, so
				// a service answer of -2 reaches the caller as -1.
				if(res > 0) {
					return res;
				}
				return -1;
			} catch(SoapException e) {
				// reconnect shows a modal dialog, so the sign-in has closed before the exception
				// reaches the caller.
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar añadir la pregunta al bloque.");
					return -1;
				}
			}
		}

		public bool modifyItem(int idmodques, int idsurvey, int idblock, int idquestion, int[] idsubquest) {
			try {
				return Connection.ws.modifyItemsWS(int.Parse(Config.session), idmodques, idsurvey, idblock, idquestion, idsubquest);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar modificar la pregunta.");
					return false;
				}
			}
		}

		/// <summary>
		/// With no return value, a non-client fault is only shown to the user; the caller goes on
		/// as if the delete had happened.
		/// </summary>
		public void deleteItemQuestion(int idsurvey, int idblock, int idquestion) {
			try {
				Connection.ws.deleteItemQuestion(int.Parse(Config.session), idsurvey, idblock, idquestion);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar eliminar la pregunta.");
				}
			}
		}

		// The service's code is passed on: >0 the new position, -1 changed elsewhere, -2 already
		// there. 0 after a service error, which the callers leave alone.
		public short copyItemBlock(int inisurvey, int iniblock, int nsurvey, int posend, bool move) {
			try {
				return Connection.ws.copyItemBlockWS(int.Parse(Config.session), inisurvey, iniblock, nsurvey, posend, move);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar copiar el bloque.");
					return 0;
				}
			}
		}

		/// <summary>
		/// Returns 0 after a service error, as copyItemBlock does; posblock is narrowed to short
		/// because the service call takes a short.
		/// </summary>
		public short copyItemQuestion(int inisurvey, int iniblock, int iniques, int nsurvey, int nblock, int posend, int posblock, bool move) {
			try {
				return Connection.ws.copyItemQuestionWS(int.Parse(Config.session), inisurvey, iniblock, iniques, nsurvey, nblock, posend, (short)posblock, move);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar copiar la pregunta.");
					return 0;
				}
			}
		}
	}
}
