// Stand-in for the surveys web service that can't be had: the operations the program calls,
// with the meanings fixed in the project's contract notes. Data lives in memory while it runs.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace EncuestaService {
	[WebService(Namespace = "http://surveys.example/encuestas/")]
	[WebServiceBinding(Name = "EncuestaWSSoap", Namespace = "http://surveys.example/encuestas/")]
	public class Service : WebService {
		public Login LoginValue;

		private static readonly Dictionary<int, string[]> levels = new Dictionary<int, string[]> {
			{ 3, new string[] { "En desacuerdo", "Indiferente", "De acuerdo" } },
			{ 5, new string[] { "Muy en desacuerdo", "En desacuerdo", "Indiferente", "De acuerdo", "Muy de acuerdo" } },
			{ 7, new string[] { "Totalmente en desacuerdo", "Muy en desacuerdo", "En desacuerdo", "Indiferente", "De acuerdo", "Muy de acuerdo", "Totalmente de acuerdo" } },
			{ 9, new string[] { "Totalmente en desacuerdo", "Muy en desacuerdo", "En desacuerdo", "Algo en desacuerdo", "Indiferente", "Algo de acuerdo", "De acuerdo", "Muy de acuerdo", "Totalmente de acuerdo" } }
		};

		/// <summary>Runs f under the data lock once the session is known to be one this service gave.</summary>
		private static T run<T>(int session, Func<T> f) {
			lock(Db.sync) {
				if(!Db.sessions.Contains(session)) {
					throw new SoapException("La sesión " + session + " no es válida.", SoapException.ClientFaultCode);
				}
				return f();
			}
		}

		private static Surv get(int idsurvey) {
			Surv s = Db.survey(idsurvey);
			if(s == null) {
				throw new SoapException("No existe la encuesta " + idsurvey + ".", SoapException.ServerFaultCode);
			}
			return s;
		}

		// ---- Sessions

		[WebMethod]
		[SoapHeader("LoginValue", Direction = SoapHeaderDirection.InOut)]
		public int SoapSecure() {
			string pass = LoginValue == null ? null : ConfigurationManager.AppSettings["account." + LoginValue.user];
			lock(Db.sync) {
				if(pass == null || pass != LoginValue.pass) {
					return -1;
				}
				Db.sessions.Add(++Db.lastSession);
				return Db.lastSession;
			}
		}

		[WebMethod]
		public void disconnect(int session) {
			run(session, () => Db.sessions.Remove(session));
		}

		// ---- Categories

		private static Category newCategory(string name, string desc) {
			Category c = new Category();
			c.MyIdCategory = ++Db.lastId;
			c.MyName = name;
			c.MyDescription = desc;
			Db.categories.Add(c);
			return c;
		}

		[WebMethod]
		public int createCategoryWS(int session, string name, string desc) {
			return run(session, () => Db.category(name) != null ? -1 : newCategory(name, desc).MyIdCategory);
		}

		[WebMethod]
		public Category[] listCategoriesWS(int session, int idsurvey) {
			return run(session, () => {
				if(idsurvey == -1) {
					return Db.categories.ToArray();
				}
				Surv s = Db.survey(idsurvey);
				return s == null ? new Category[0] : new Category[] { s.cat };
			});
		}

		[WebMethod]
		public bool existCategoryWS(int session, string name) {
			return run(session, () => Db.category(name) != null);
		}

		[WebMethod]
		public string getCategoryWS(int session, int idcategory) {
			return run(session, () => {
				Category c = Db.categories.Find(x => x.MyIdCategory == idcategory);
				return c == null ? null : c.MyName;
			});
		}

		[WebMethod]
		public bool deleteCategoryWS(int session, int idcategory) {
			return run(session, () => {
				Category c = Db.categories.Find(x => x.MyIdCategory == idcategory);
				return c != null && !Db.surveys.Exists(x => x.cat == c) && Db.categories.Remove(c);
			});
		}

		[WebMethod]
		public bool editCategoryWS(int session, int idcategory, string name, string description) {
			return run(session, () => {
				Category c = Db.categories.Find(x => x.MyIdCategory == idcategory);
				Category other = Db.category(name);
				if(c == null || (other != null && other != c)) {
					return false;
				}
				c.MyName = name;
				c.MyDescription = description;
				return true;
			});
		}

		// ---- Surveys

		private static Survey fill(Surv s, string title, string desc, string category, DateTime date, string endmessage, string authors, string org) {
			if(string.IsNullOrEmpty(category)) {
				category = "General";
			}
			s.cat = Db.category(category) ?? newCategory(category, "");
			s.s.MyTitle = title;
			s.s.MyDescription = desc;
			s.s.MyDate = date;
			s.s.MyEndMessage = endmessage;
			s.s.MyAuthors = authors;
			s.s.MyOrganization = org;
			return s.s;
		}

		[WebMethod]
		public Survey createSurveyWS(int session, string title, string desc, string category, DateTime date, string endmessage, string authors, string org, string password) {
			return run(session, () => {
				if(Db.surveys.Exists(x => x.s.MyTitle == title)) {
					return null;
				}
				Surv s = new Surv();
				s.s = new Survey();
				s.s.MyIdSurvey = ++Db.lastId;
				s.password = password;
				Db.surveys.Add(s);
				return fill(s, title, desc, category, date, endmessage, authors, org);
			});
		}

		[WebMethod]
		public bool deleteSurveyWS(int session, int idsurvey) {
			return run(session, () => Db.surveys.RemoveAll(x => x.s.MyIdSurvey == idsurvey) > 0);
		}

		[WebMethod]
		public Survey modifySurveyWS(int session, int idsurvey, string title, string desc, string category, DateTime date, string endmessage, string authors, string org, string titleant) {
			return run(session, () => {
				Surv s = Db.survey(idsurvey);
				if(s == null || Db.surveys.Exists(x => x != s && x.s.MyTitle == title)) {
					return null;
				}
				return fill(s, title, desc, category, date, endmessage, authors, org);
			});
		}

		[WebMethod]
		public Survey[] listSurveysWS(int session, int idcategory, int idsurvey) {
			return run(session, () => Db.surveys.FindAll(x => (idcategory == -1 || x.cat.MyIdCategory == idcategory) && (idsurvey == -1 || x.s.MyIdSurvey == idsurvey)).ConvertAll(x => x.s).ToArray());
		}

		[WebMethod]
		public int unlockSurveyWS(int session, int idsurvey, bool modify) {
			return run(session, () => {
				Surv s = Db.survey(idsurvey);
				if(s != null && (!modify || s.lockedBy == session)) {
					s.lockedBy = 0;
				}
				return 1;
			});
		}

		[WebMethod]
		public int lockSurveyWS(int session, int idsurvey) {
			return run(session, () => {
				Surv s = Db.survey(idsurvey);
				if(s == null || (s.lockedBy != 0 && s.lockedBy != session)) {
					return 0;
				}
				s.lockedBy = session;
				return 1;
			});
		}

		[WebMethod]
		public bool checkLockedWS(int session, int idsurvey) {
			return run(session, () => {
				Surv s = Db.survey(idsurvey);
				return s != null && s.lockedBy != 0 && s.lockedBy != session;
			});
		}

		[WebMethod]
		public void modifyPasswordWS(int session, int idsurvey, string password) {
			run(session, () => get(idsurvey).password = password);
		}

		[WebMethod]
		public string getURLWS(int session, int idsurvey, bool simple) {
			return run(session, () => ConfigurationManager.AppSettings["surveysUrl"] + "?id=" + idsurvey + (simple ? "&simple=1" : ""));
		}

		[WebMethod]
		public void publicWebWS(int session, int idsurvey, char ispublic) {
			run(session, () => get(idsurvey).pub = ispublic);
		}

		private static byte[] xml(Action<XmlWriter> write) {
			MemoryStream ms = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = new UTF8Encoding(false);
			settings.Indent = true;
			using(XmlWriter w = XmlWriter.Create(ms, settings)) {
				write(w);
			}
			return ms.ToArray();
		}

		/// <summary>Starts an element with the given attribute name/value pairs.</summary>
		private static void start(XmlWriter w, string name, params object[] attributes) {
			w.WriteStartElement(name);
			for(int i = 0; i < attributes.Length; i += 2) {
				w.WriteAttributeString((string)attributes[i], Convert.ToString(attributes[i + 1], CultureInfo.InvariantCulture));
			}
		}

		[WebMethod]
		[return: XmlElement(DataType = "base64Binary")]
		public byte[] getAllSurveysWS(int session) {
			return run(session, () => xml(w => {
				start(w, "surveys");
				foreach(Surv s in Db.surveys) {
					start(w, "survey", "id", s.s.MyIdSurvey, "title", s.s.MyTitle, "category", s.cat.MyName, "public", s.pub, "password", s.password);
					w.WriteEndElement();
				}
				w.WriteEndElement();
			}));
		}

		[WebMethod]
		[return: XmlElement(DataType = "base64Binary")]
		public byte[] sendXMLSurvey(int session, int idsurvey) {
			return run(session, () => {
				Surv s = get(idsurvey);
				return xml(w => {
					start(w, "survey", "id", s.s.MyIdSurvey, "title", s.s.MyTitle, "description", s.s.MyDescription, "endmessage", s.s.MyEndMessage,
						"date", s.s.MyDate.ToString("yyyy-MM-dd"), "authors", s.s.MyAuthors, "organization", s.s.MyOrganization, "category", s.cat.MyName);
					for(int b = 0; b < s.links.Count; b++) {
						Link l = s.links[b];
						start(w, "block", "id", l.b.MyIdBlock, "title", l.b.MyTitle, "description", l.b.MyDescription, "position", b + 1);
						foreach(Item i in l.items) {
							start(w, "question", "id", i.q.q.MyIdQuestion, "text", i.q.q.MyQuestion, "type", i.q.type, "subtype", i.q.subtype, "multi", i.q.multi, "others", i.q.others);
							subsOf(i).ForEach(x => w.WriteElementString("subquestion", x));
							i.q.data.ForEach(x => w.WriteElementString("response", x));
							w.WriteEndElement();
						}
						w.WriteEndElement();
					}
					w.WriteEndElement();
				});
			});
		}

		// ---- Blocks

		[WebMethod]
		public Block[] listBlocksWS(int session, int idSurvey) {
			return run(session, () => {
				Surv s = Db.survey(idSurvey);
				return s == null ? new Block[0] : s.links.ConvertAll(l => l.b).ToArray();
			});
		}

		[WebMethod]
		public Block createBlockWS(int session, string title, string desc, int idsurvey, int pos) {
			return run(session, () => {
				if(Db.blocks.Exists(x => x.MyTitle == title)) {
					return null;
				}
				Block b = new Block();
				b.MyIdBlock = ++Db.lastId;
				b.MyTitle = title;
				b.MyDescription = desc;
				Db.blocks.Add(b);
				Surv s = Db.survey(idsurvey);
				if(s != null) {
					Db.insert(s.links, pos, new Link { b = b });
				}
				return b;
			});
		}

		[WebMethod]
		public Block getBlockWS(int session, string title, int idsurvey, int pos, int idcopysurvey) {
			return run(session, () => {
				Block b = Db.blocks.Find(x => x.MyTitle == title);
				Surv s = Db.survey(idsurvey);
				if(b != null && s != null && Db.link(idsurvey, b.MyIdBlock) == null) {
					Link from = Db.link(idcopysurvey, b.MyIdBlock);
					Db.insert(s.links, pos, from == null ? new Link { b = b } : from.copy());
				}
				return b;
			});
		}

		[WebMethod]
		public void deleteBlockSurveyWS(int session, int idBlock, int idSurvey) {
			run(session, () => get(idSurvey).links.RemoveAll(l => l.b.MyIdBlock == idBlock));
		}

		[WebMethod]
		public Block modifyBlockWS(int session, string title, string desc, int idblock, int idsurvey) {
			return run(session, () => {
				Block b = Db.blocks.Find(x => x.MyIdBlock == idblock);
				Block other = Db.blocks.Find(x => x.MyTitle == title && x != b);
				if(b == null) {
					return null;
				}
				if(other == null) {
					b.MyTitle = title;
					b.MyDescription = desc;
					return b;
				}
				Link l = Db.link(idsurvey, idblock);
				if(l != null) {
					l.b = other;
				}
				return other;
			});
		}

		// ---- Items

		[WebMethod]
		public short createItemWS(int session, int idsurvey, int idblock, int idquest, int[] idsubquest, short posbl) {
			return (short)run(session, () => {
				Link l = Db.link(idsurvey, idblock);
				if(l == null || !Db.questions.ContainsKey(idquest)) {
					return -1;
				}
				if(Db.item(l, idquest) != null) {
					return -2;
				}
				l.items.Add(new Item(Db.questions[idquest], idsubquest ?? new int[0]));
				return l.items.Count;
			});
		}

		[WebMethod]
		public short copyItemQuestionWS(int session, int inisurvey, int iniblock, int iniques, int nsurvey, int nblock, int posend, short posblock, bool move) {
			return (short)run(session, () => {
				Link from = Db.link(inisurvey, iniblock);
				Link to = Db.link(nsurvey, nblock);
				Item i = Db.item(from, iniques);
				if(i == null || to == null) {
					return -1;
				}
				if(move && from == to) {
					to.items.Remove(i);
					return Db.insert(to.items, posend, i);
				}
				if(Db.item(to, iniques) != null) {
					return -2;
				}
				if(move) {
					from.items.Remove(i);
				}
				return Db.insert(to.items, posend, new Item(i.q, i.subs));
			});
		}

		[WebMethod]
		public short copyItemBlockWS(int session, int inisurvey, int iniblock, int nsurvey, int posend, bool move) {
			return (short)run(session, () => {
				Link l = Db.link(inisurvey, iniblock);
				Surv to = Db.survey(nsurvey);
				if(l == null || to == null) {
					return -1;
				}
				if(move && inisurvey == nsurvey) {
					to.links.Remove(l);
					return Db.insert(to.links, posend, l);
				}
				if(Db.link(nsurvey, iniblock) != null) {
					return -2;
				}
				if(move) {
					Db.survey(inisurvey).links.Remove(l);
				}
				return Db.insert(to.links, posend, move ? l : l.copy());
			});
		}

		[WebMethod]
		public bool modifyItemsWS(int session, int idmodques, int idsurvey, int idblock, int idquest, int[] idsubquest) {
			return run(session, () => {
				Link l = Db.link(idsurvey, idblock);
				Item i = Db.item(l, idmodques);
				if(i == null || !Db.questions.ContainsKey(idquest) || (idquest != idmodques && Db.item(l, idquest) != null)) {
					return false;
				}
				l.items[l.items.IndexOf(i)] = new Item(Db.questions[idquest], idsubquest ?? new int[0]);
				return true;
			});
		}

		[WebMethod]
		public bool deleteItemQuestion(int session, int idsurvey, int idblock, int idquestion) {
			return run(session, () => {
				Link l = Db.link(idsurvey, idblock);
				Item i = Db.item(l, idquestion);
				return i != null && l.items.Remove(i);
			});
		}

		[WebMethod]
		public Question[] listQuestionsWS(int session, int idsurvey, int idblock) {
			return run(session, () => {
				Link l = Db.link(idsurvey, idblock);
				return l == null ? new Question[0] : l.items.ConvertAll(i => i.q.q).ToArray();
			});
		}

		// ---- Questions and responses

		[WebMethod]
		public Question createQuestionWS(int session, string quest, string type, string subtype, char multi, char others, string ques_simple) {
			return run(session, () => {
				Ques q = new Ques();
				q.q = new Question();
				q.q.MyIdQuestion = ++Db.lastId;
				q.q.MyQuestion = quest;
				q.type = type;
				q.subtype = string.IsNullOrEmpty(subtype) ? "null" : subtype;
				q.multi = multi;
				q.others = others;
				q.simple = ques_simple;
				Db.questions[q.q.MyIdQuestion] = q;
				return q.q;
			});
		}

		[WebMethod]
		public string[] getDataQuestionWS(int session, int idsurvey, int idblock, int idquestion) {
			return run(session, () => {
				Item i = Db.item(Db.link(idsurvey, idblock), idquestion);
				if(i == null) {
					return null;
				}
				Ques q = i.q;
				List<string> data = new List<string> { q.q.MyIdQuestion.ToString(), q.q.MyQuestion, q.multi.ToString(), q.others.ToString(), "", q.simple, q.type, q.subtype, "" };
				data.AddRange(q.data);
				return data.ToArray();
			});
		}

		[WebMethod]
		public int[] createSubQuestionWS(int session, string[] subquest, int idquest) {
			return run(session, () => Array.ConvertAll(subquest, text => {
				Db.questions[idquest].subs[++Db.lastId] = text;
				return Db.lastId;
			}));
		}

		/// <summary>The texts of the subquestions an item links (-1 or unknown ids give none).</summary>
		public static List<string> subsOf(Item i) {
			return new List<int>(i.subs).FindAll(id => i.q.subs.ContainsKey(id)).ConvertAll(id => i.q.subs[id]);
		}

		[WebMethod]
		public Subquestion[] getSubquestionsWS(int session, int idsurvey, int idblock, int idquestion) {
			return run(session, () => {
				Item i = Db.item(Db.link(idsurvey, idblock), idquestion);
				return i == null ? new Subquestion[0] : subsOf(i).ConvertAll(t => new Subquestion { MyTitle = t }).ToArray();
			});
		}

		/// <summary>Stores a question's responses (getDataQuestionWS from index 9).</summary>
		private static int respond(int session, int idquestion, Func<List<string>> data) {
			return run(session, () => {
				Db.questions[idquestion].data = data();
				return 1;
			});
		}

		/// <summary>Triples (text, order, jump) from pairs (text, jump).</summary>
		private static List<string> triples(string[] pairs, Func<int, int> order) {
			List<string> data = new List<string>();
			for(int i = 0; i < pairs.Length / 2; i++) {
				data.AddRange(new string[] { pairs[2 * i], order(i).ToString(), pairs[2 * i + 1] });
			}
			return data;
		}

		/// <summary>Quadruples (text, start + i, default "1"/"0", "").</summary>
		private static List<string> quadruples(string[] texts, int start, string def) {
			List<string> data = new List<string>();
			for(int i = 0; i < texts.Length; i++) {
				data.AddRange(new string[] { texts[i], (start + i).ToString(), texts[i] == def ? "1" : "0", "" });
			}
			return data;
		}

		[WebMethod]
		public int createResponseTextWS(int session, short maxchars, int idquestion) {
			return respond(session, idquestion, () => new List<string> { maxchars.ToString() });
		}

		[WebMethod]
		public int createResponseNumericalWS(int session, short pinteger, short pdecimal, bool negative, int jump, decimal lower, decimal upper, int idquestion) {
			return respond(session, idquestion, () => new List<string> { pinteger.ToString(), pdecimal.ToString(), negative ? "1" : "0", jump.ToString(),
				lower.ToString(CultureInfo.InvariantCulture), upper.ToString(CultureInfo.InvariantCulture) });
		}

		[WebMethod]
		public int createResponseDateWS(int session, short format, string separator, int idquestion) {
			return respond(session, idquestion, () => new List<string> { format.ToString(), separator });
		}

		[WebMethod]
		public int createResponseCategoricalWS(int session, string[] responses, int idquestion) {
			return respond(session, idquestion, () => triples(responses, i => i + 1));
		}

		[WebMethod]
		public int createResponseCategoricalListWS(int session, string[] responses, string def, int idquestion) {
			return respond(session, idquestion, () => quadruples(responses, 1, def));
		}

		[WebMethod]
		public int createResponseOrdinalLikertWS(int session, string[] responses, int[] order, char def, int idquestion) {
			return respond(session, idquestion, () => {
				List<string> data = new List<string>();
				for(int i = 0; i < responses.Length; i++) {
					data.AddRange(new string[] { order[i].ToString(), responses.Length.ToString(), def.ToString(), responses[i], "" });
				}
				return data;
			});
		}

		[WebMethod]
		public string[] getResponsesLevelWS(int session, int level) {
			return run(session, () => levels.ContainsKey(level) ? levels[level] : new string[0]);
		}

		[WebMethod]
		public int createResponseOrdinalIntervalWS(int session, string[] intervals, int[] order, int idquestion) {
			return respond(session, idquestion, () => triples(intervals, i => order[i]));
		}

		[WebMethod]
		public int createResponseOrdinalCategoricalWS(int session, string[] responses, int[] order, int idquestion) {
			return respond(session, idquestion, () => triples(responses, i => order[i]));
		}

		[WebMethod]
		public int createResponseOrdinalCategoricalListWS(int session, string[] responses, int order, string def, int idquestion) {
			return respond(session, idquestion, () => quadruples(responses, order, def));
		}

		// ---- Results

		[WebMethod]
		public bool existResultsWS(int session, int idsurvey) {
			return run(session, () => get(idsurvey).results.Count > 0);
		}

		[WebMethod]
		public int getRespondentsWS(int session, int idsurvey) {
			return run(session, () => get(idsurvey).results.Count);
		}

		/// <summary>
		/// The PDA's results: &lt;results survey="ID"&gt;&lt;respondent&gt;&lt;answer question="QID"&gt;value&lt;/answer&gt;...
		/// &lt;/respondent&gt;...&lt;/results&gt; in UTF-8.
		/// </summary>
		[WebMethod]
		public void fillQuestionnaireFileWS(int session, [XmlElement(DataType = "base64Binary")] byte[] data) {
			run(session, () => {
				XmlDocument doc = new XmlDocument();
				doc.Load(new MemoryStream(data));
				Surv s = get(int.Parse(doc.DocumentElement.GetAttribute("survey")));
				foreach(XmlElement r in doc.DocumentElement.SelectNodes("respondent")) {
					Dictionary<int, string> answers = new Dictionary<int, string>();
					foreach(XmlElement a in r.SelectNodes("answer")) {
						answers[int.Parse(a.GetAttribute("question"))] = a.InnerText;
					}
					s.results.Add(answers);
				}
				return 0;
			});
		}

		[WebMethod]
		[return: XmlElement(DataType = "base64Binary")]
		public byte[] exportWS(int session, int idsurvey, string format, char separator) {
			return run(session, () => {
				Surv s = get(idsurvey);
				switch(format) {
					case "CSV": return Export.table(s, separator);
					case "Excel": return Export.table(s, '\t');
					case "Word": return Export.rtf(Export.lines(s));
					case "Pdf": return Export.pdf(Export.lines(s));
				}
				throw new SoapException("Formato desconocido: " + format, SoapException.ServerFaultCode);
			});
		}
	}
}
