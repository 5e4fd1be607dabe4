/*
 * Reads and creates the subquestions of a question through the service for the questionnaire form.
 * Both methods use the controllers' shared handling: a client fault reconnects and throws
 * InvalidSessionException, and any other SOAP fault shows a message.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Exception;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;

namespace Surveys_Admin.Controllers {
	public class SubQuestionsController {
		private FQuestionnaire fquest;

		public SubQuestionsController(FQuestionnaire fquest) {
			this.fquest = fquest;
		}

		//null cuando la pregunta no tiene subpreguntas
		public Subquestion[] getSubquestions(int idsurvey, int idblock, int idquestion) {
			try {
				Subquestion[] subques = Connection.ws.getSubquestionsWS(int.Parse(Config.session), idsurvey, idblock, idquestion);
				// An empty array is turned into null, so callers have only one "no subquestions"
				// case to test.
				if(subques == null || subques.Length == 0) {
					return null;
				}
				return subques;
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar las subpreguntas.");
					return null;
				}
			}
		}

		//Crea una subpregunta por cada linea no vacia y devuelve sus ids ({-1} si no hay ninguna)
		public int[] createSubQuestions(string[] lines, int idquestion) {
			List<string> subques = new List<string>();
			foreach(string line in lines) {
				// Whitespace-only lines are skipped; kept lines are sent untrimmed.
				if(!line.Trim().Equals("")) {
					subques.Add(line);
				}
			}
			// {-1} is returned without calling the service when nothing is left, and also after a
			// service error.
			if(subques.Count == 0) {
				return new int[] { -1 };
			}
			try {
				return Connection.ws.createSubQuestionWS(int.Parse(Config.session), subques.ToArray(), idquestion);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar crear las subpreguntas.");
					return new int[] { -1 };
				}
			}
		}
	}
}
