// Stand-in for the surveys web service that can't be had: its wire types (the same public
// fields as the program's proxy types, so they serialize identically) and the data it keeps in
// memory while it runs.
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;

namespace EncuestaService {
	public class Login : SoapHeader {
		public string user;
		public string pass;
	}

	public class Category {
		public int MyIdCategory;
		public string MyName;
		public string MyDescription;
	}

	public class Survey {
		public int MyIdSurvey;
		public string MyTitle;
		public string MyDescription;
		public string MyEndMessage;
		public DateTime MyDate;
		public string MyAuthors;
		public string MyOrganization;
	}

	public class Block {
		public int MyIdBlock;
		public string MyTitle;
		public string MyDescription;
	}

	public class Question {
		public int MyIdQuestion;
		public string MyQuestion;
	}

	public class Subquestion {
		public string MyTitle;
	}

	/// <summary>A survey with what the wire type does not carry.</summary>
	public class Surv {
		public Survey s;
		public Category cat;
		public string password;
		public char pub = '0';
		public int lockedBy;
		public List<Link> links = new List<Link>();
		public List<Dictionary<int, string>> results = new List<Dictionary<int, string>>();
	}

	/// <summary>A block linked into a survey (its position is its index + 1) with its items.</summary>
	public class Link {
		public Block b;
		public List<Item> items = new List<Item>();

		public Link copy() {
			Link l = new Link();
			l.b = b;
			foreach(Item i in items) {
				l.items.Add(new Item(i.q, i.subs));
			}
			return l;
		}
	}

	/// <summary>A question, with the ids of its subquestions, linked into a block.</summary>
	public class Item {
		public Ques q;
		public int[] subs;

		public Item(Ques q, int[] subs) {
			this.q = q;
			this.subs = subs;
		}
	}

	/// <summary>A question; data holds its responses as getDataQuestionWS gives them from index 9.</summary>
	public class Ques {
		public Question q;
		public string type, subtype, simple;
		public char multi, others;
		public List<string> data = new List<string>();
		public Dictionary<int, string> subs = new Dictionary<int, string>();
	}

	public static class Db {
		public static readonly object sync = new object();
		public static int lastId, lastSession;
		public static HashSet<int> sessions = new HashSet<int>();
		public static List<Category> categories = new List<Category>();
		public static List<Surv> surveys = new List<Surv>();
		public static List<Block> blocks = new List<Block>();
		public static Dictionary<int, Ques> questions = new Dictionary<int, Ques>();

		public static Surv survey(int id) {
			return surveys.Find(x => x.s.MyIdSurvey == id);
		}

		public static Link link(int idsurvey, int idblock) {
			Surv s = survey(idsurvey);
			return s == null ? null : s.links.Find(x => x.b.MyIdBlock == idblock);
		}

		public static Item item(Link l, int idquestion) {
			return l == null ? null : l.items.Find(x => x.q.q.MyIdQuestion == idquestion);
		}

		public static Category category(string name) {
			return categories.Find(x => x.MyName == name);
		}

		/// <summary>Inserts at the 1-based position pos (at the end when out of range); returns the position.</summary>
		public static int insert<T>(List<T> list, int pos, T x) {
			int i = (pos < 1 || pos > list.Count) ? list.Count : pos - 1;
			list.Insert(i, x);
			return i + 1;
		}

		/// <summary>The questions of a survey in order: its blocks' items one after another.</summary>
		public static List<Ques> questionsOf(Surv s) {
			List<Ques> all = new List<Ques>();
			foreach(Link l in s.links) {
				all.AddRange(l.items.ConvertAll(i => i.q));
			}
			return all;
		}
	}
}
