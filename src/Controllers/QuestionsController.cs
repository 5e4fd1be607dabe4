/*
 * Turns the question editor's controls on fquest into service calls: it lists and reads questions,
 * loads and reads the Likert scale, and creates a question with the responses its type needs.
 * createQuestion first creates the question, then uses its id to add one kind of response, chosen
 * from fquest.typeQuest. The Likert helpers share two control arrays indexed the same way, and the
 * category branches read list views whose columns hold answer, order and jump. Session faults open
 * the sign-in dialog and throw InvalidSessionException; other SOAP faults show a message and
 * return null or -1.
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
	public class QuestionsController {
		public int idques = -1;
		private FQuestionnaire fquest;

		public QuestionsController(FQuestionnaire fquest) {
			this.fquest = fquest;
		}

		public Question[] listQuestions(int idsurvey, int idblock) {
			try {
				return Connection.ws.listQuestionsWS(int.Parse(Config.session), idsurvey, idblock);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar la lista de preguntas.");
					return null;
				}
			}
		}

		/// <summary>
		/// The nine Likert label boxes in scale order; index i is point i+1, and ordersLikert holds
		/// the matching order box at the same index.
		/// </summary>
		private TextBox[] labelsLikert() {
			return new TextBox[] { fquest.textBoxRespLik1, fquest.textBoxRespLik2, fquest.textBoxRespLik3, fquest.textBoxRespLik4, fquest.textBoxRespLik5,
				fquest.textBoxRespLik6, fquest.textBoxRespLik7, fquest.textBoxRespLik8, fquest.textBoxRespLik9 };
		}

		private NumericUpDown[] ordersLikert() {
			return new NumericUpDown[] { fquest.numericUpDownOrdLik1, fquest.numericUpDownOrdLik2, fquest.numericUpDownOrdLik3, fquest.numericUpDownOrdLik4, fquest.numericUpDownOrdLik5,
				fquest.numericUpDownOrdLik6, fquest.numericUpDownOrdLik7, fquest.numericUpDownOrdLik8, fquest.numericUpDownOrdLik9 };
		}

		//Carga las etiquetas y el orden de la escala de Likert: las del servicio web para ese nivel si job es null,
		//si no las parejas (orden, etiqueta) de job
		public void loadValuesLikert(int level, string[] job) {
			TextBox[] labels = labelsLikert();
			NumericUpDown[] orders = ordersLikert();
			// Without job, the service's labels for the level are used, and orders are simply the
			// positions 1 to level.
			if(job == null) {
				try {
					job = Connection.ws.getResponsesLevelWS(int.Parse(Config.session), level);
				} catch(SoapException e) {
					if(e.Code == SoapException.ClientFaultCode) {
						Connection.reconnect(fquest);
						throw new InvalidSessionException();
					} else {
						MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar las respuestas de la escala de Likert.");
						return;
					}
				}
				// job must hold at least level entries; for level 5, job[0] to job[4] fill the
				// first five labels with orders 1 to 5.
				for(int i = 0; i < level; i++) {
					labels[i].Text = job[i];
					orders[i].Value = i + 1;
				}
			} else {
				// A given job interleaves order and label, so {"2","Bad","1","Good"} sets the
				// first box to order 2, "Bad" and the second to order 1, "Good"; it needs 2*level
				// entries.
				for(int i = 0; i < level; i++) {
					orders[i].Value = decimal.Parse(job[2 * i]);
					labels[i].Text = job[2 * i + 1];
				}
			}
		}

		//Recoge las etiquetas y el orden del nivel elegido; false si dos ordenes se repiten
		public bool addDataLikert(ref string[] labels, ref int[] orders, bool final) {
			// Level 5 is used when none of the 3, 7 or 9 buttons is checked.
			int level = 5;
			if(fquest.radioButtonNivel3.Checked) {
				level = 3;
			} else if(fquest.radioButtonNivel7.Checked) {
				level = 7;
			} else if(fquest.radioButtonNivel9.Checked) {
				level = 9;
			}
			TextBox[] tlabels = labelsLikert();
			NumericUpDown[] torders = ordersLikert();
			// The ref arrays are replaced with new ones sized to the level, so whatever the caller
			// passed in is discarded.
			labels = new string[level];
			orders = new int[level];
			for(int i = 0; i < level; i++) {
				labels[i] = tlabels[i].Text;
				orders[i] = (int)decimal.Round(torders[i].Value);
				// Each order is compared with all earlier ones, and the first repeat returns false
				// at once, leaving later entries unset; orders 1, 2, 2 stop at i = 2.
				for(int j = 0; j < i; j++) {
					if(orders[j] == orders[i]) {
						return false;
					}
				}
			}
			return true;
		}

		// "---" no jump, "Sig. Bloque" next block, else the question number; multiple-answer
		// questions have no jumps.
		private string jump(ListViewItem item, bool multi) {
			// Column 2 is the jump column; the service gets "-1" for no jump (and always for
			// multiple answer), "0" for the next block, otherwise the text as shown.
			string j = item.SubItems[2].Text;
			if(multi || j.Equals("---")) {
				return "-1";
			}
			if(j.Equals("Sig. Bloque")) {
				return "0";
			}
			return j;
		}

		/// <summary>
		/// Whitespace-only lines are dropped; kept lines are passed on untrimmed.
		/// </summary>
		private string[] linesList() {
			List<string> lines = new List<string>();
			foreach(string line in fquest.richTextBoxCatList.Lines) {
				if(!line.Trim().Equals("")) {
					lines.Add(line);
				}
			}
			return lines.ToArray();
		}

		//Crea la pregunta y sus respuestas con los datos del formulario segun el tipo de pregunta.
		//Devuelve el id de la pregunta o -1 si no se ha creado
		public int createQuestion(string text, string simpleText, bool atEnd) {
			string type = fquest.typeQuest[0];
			string subtype = fquest.typeQuest[1];
			bool multi = fquest.radioButtonMulti.Checked;
			// The "others" flag comes from the checkbox of the panel that matches the type;
			// numerical is tested first, and types matching no branch send false.
			bool others = false;
			if(type.Equals("numerical")) {
				others = fquest.checkBoxOthersNum.Checked;
			} else if(subtype.Equals("list") || subtype.Equals("categoricalList")) {
				others = fquest.checkBoxOthersCatL.Checked;
			} else if(type.Equals("categorical") || subtype.Equals("categorical")) {
				others = fquest.checkBoxOthersCatR.Checked;
			}
			try {
				// The two flags travel as the characters '1' and '0'.
				Question q = Connection.ws.createQuestionWS(int.Parse(Config.session), text, type, subtype, multi ? '1' : '0', others ? '1' : '0', simpleText);
				int id = q.MyIdQuestion;
				// Responses are created only after the question exists; if one of these calls
				// faults, the question already created is not removed here.
				if(type.Equals("text")) {
					Connection.ws.createResponseTextWS(int.Parse(Config.session), (short)fquest.numericUpDownText.Value, id);
				} else if(type.Equals("numerical")) {
					// -1 means no jump; with the jump box checked it is 0 unless a target question
					// is chosen.
					int jumpNum = -1;
					decimal lower = 0, upper = 0;
					if(fquest.checkBoxNumericalJump.Checked) {
						jumpNum = 0;
						if(fquest.radioButtonJumpQuestNum.Checked) {
							jumpNum = (int)decimal.Round(fquest.numericUpDownJumpNum.Value);
						}
						// A single value sends the same number as both bounds, while an interval
						// sends both ends, such as 10 and 20.
						if(fquest.radioButtonJumpValueNum.Checked) {
							lower = fquest.numericUpDownJumpValueNum.Value;
							upper = lower;
						} else {
							lower = fquest.numericUpDownJumpInt1Num.Value;
							upper = fquest.numericUpDownJumpInt2Num.Value;
						}
					}
					Connection.ws.createResponseNumericalWS(int.Parse(Config.session), (short)fquest.numericUpDownNumEnt.Value, (short)fquest.numericUpDownNumDec.Value,
						fquest.checkBoxNumNeg.Checked, jumpNum, lower, upper, id);
				} else if(type.Equals("date")) {
					// Format 1 and separator "/" are kept unless the second or third format
					// button, or the second separator button, is checked.
					short format = 1;
					if(fquest.radioButtonDate2.Checked) {
						format = 2;
					} else if(fquest.radioButtonDate3.Checked) {
						format = 3;
					}
					string separator = "/";
					if(fquest.radioButtonSep2.Checked) {
						separator = "-";
					}
					Connection.ws.createResponseDateWS(int.Parse(Config.session), format, separator, id);
				} else if(subtype.Equals("null") || subtype.Equals("categorical") || subtype.Equals("interval")) {
					//Parejas (respuesta, salto) y el orden de cada una
					ListView list = fquest.listViewRespCatR;
					if(subtype.Equals("interval")) {
						list = fquest.listViewOrdInterval;
					}
					// Rows ("Yes", order "1", "---") and ("No", order "2", "Sig. Bloque") give
					// responses {"Yes","-1","No","0"} and order {1,2}.
					string[] responses = new string[list.Items.Count * 2];
					int[] order = new int[list.Items.Count];
					for(int i = 0; i < list.Items.Count; i++) {
						responses[2 * i] = list.Items[i].SubItems[0].Text;
						responses[2 * i + 1] = jump(list.Items[i], multi);
						order[i] = int.Parse(list.Items[i].SubItems[1].Text);
					}
					// Interval lists go to the interval call, other ordinal lists to the ordinal
					// categorical call, and the rest to the plain categorical call, which takes no
					// order.
					if(subtype.Equals("interval")) {
						Connection.ws.createResponseOrdinalIntervalWS(int.Parse(Config.session), responses, order, id);
					} else if(type.Equals("ordinal")) {
						Connection.ws.createResponseOrdinalCategoricalWS(int.Parse(Config.session), responses, order, id);
					} else {
						Connection.ws.createResponseCategoricalWS(int.Parse(Config.session), responses, id);
					}
				} else if(subtype.Equals("list")) {
					Connection.ws.createResponseCategoricalListWS(int.Parse(Config.session), linesList(), fquest.textBoxOptDefCatL.Text, id);
				} else if(subtype.Equals("categoricalList")) {
					Connection.ws.createResponseOrdinalCategoricalListWS(int.Parse(Config.session), linesList(), (int)decimal.Round(fquest.numericUpDownOrdCatListOrder.Value),
						fquest.textBoxOptDefCatL.Text, id);
				} else if(subtype.Equals("likert")) {
					string[] labels = null;
					int[] orders = null;
					// Its result is not checked here, so the arrays are sent exactly as
					// addDataLikert left them.
					addDataLikert(ref labels, ref orders, true);
					Connection.ws.createResponseOrdinalLikertWS(int.Parse(Config.session), labels, orders, fquest.checkBoxOrdLikDef.Checked ? '1' : '0', id);
				}
				// The id is returned even when the type matches no branch and no response was
				// created.
				return id;
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar crear la pregunta.");
					return -1;
				}
			}
		}

		public string[] getDataQuestion(int idsurvey, int idblock, int idquestion) {
			try {
				return Connection.ws.getDataQuestionWS(int.Parse(Config.session), idsurvey, idblock, idquestion);
			} catch(SoapException e) {
				if(e.Code == SoapException.ClientFaultCode) {
					Connection.reconnect(fquest);
					throw new InvalidSessionException();
				} else {
					MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar la pregunta.");
					return null;
				}
			}
		}
	}
}
