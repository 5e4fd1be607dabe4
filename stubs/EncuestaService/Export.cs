// Stand-in for the surveys web service that can't be had: the files exportWS gives. CSV/Excel
// hold the uploaded results, Word (RTF) and Pdf the questionnaire as plain text lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace EncuestaService {
	public static class Export {
		/// <summary>Header row of the question texts, then one row per respondent.</summary>
		public static byte[] table(Surv s, char separator) {
			List<Ques> qs = Db.questionsOf(s);
			StringBuilder sb = new StringBuilder();
			row(sb, qs.ConvertAll(q => q.q.MyQuestion), separator);
			foreach(Dictionary<int, string> r in s.results) {
				row(sb, qs.ConvertAll(q => r.ContainsKey(q.q.MyIdQuestion) ? r[q.q.MyIdQuestion] : ""), separator);
			}
			return new UTF8Encoding(false).GetBytes(sb.ToString());
		}

		private static void row(StringBuilder sb, List<string> fields, char separator) {
			sb.Append(string.Join(separator.ToString(), fields.ConvertAll(f => {
				f = f ?? "";
				return f.IndexOfAny(new char[] { separator, '"', '\r', '\n' }) < 0 ? f : "\"" + f.Replace("\"", "\"\"") + "\"";
			}))).Append("\r\n");
		}

		/// <summary>The questionnaire as text: title, then each block with its numbered questions.</summary>
		public static List<string> lines(Surv s) {
			List<string> lines = new List<string> { s.s.MyTitle, s.s.MyDescription, "" };
			int n = 1;
			foreach(Link l in s.links) {
				lines.Add("Bloque: " + l.b.MyTitle);
				foreach(Item i in l.items) {
					lines.Add(n++ + ". " + i.q.q.MyQuestion);
					Service.subsOf(i).ForEach(x => lines.Add("    - " + x));
				}
				lines.Add("");
			}
			return lines.ConvertAll(x => (x ?? "").Replace("\r", "").Replace('\n', ' '));
		}

		public static byte[] rtf(List<string> lines) {
			StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs22" + "\r\n");
			for(int i = 0; i < lines.Count; i++) {
				sb.Append(i == 0 ? @"{\b\fs32 " + rtfText(lines[i]) + "}" : rtfText(lines[i])).Append("\\par\r\n");
			}
			return Encoding.ASCII.GetBytes(sb.Append("}").ToString());
		}

		private static string rtfText(string text) {
			StringBuilder sb = new StringBuilder();
			foreach(char c in text) {
				if(c == '\\' || c == '{' || c == '}') {
					sb.Append('\\').Append(c);
				} else if(c > 127) {
					sb.Append("\\u").Append((short)c).Append('?');
				} else {
					sb.Append(c);
				}
			}
			return sb.ToString();
		}

		/// <summary>A4 pages of Helvetica text lines (WinAnsi), 50 lines a page.</summary>
		public static byte[] pdf(List<string> lines) {
			List<string> wrapped = new List<string>();
			foreach(string l in lines) {
				for(int i = 0; i == 0 || i < l.Length; i += 90) {
					wrapped.Add(l.Substring(i, Math.Min(90, l.Length - i)));
				}
			}
			int pages = Math.Max(1, (wrapped.Count + 49) / 50);
			List<string> objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null,
				"<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
			string kids = "";
			for(int p = 0; p < pages; p++) {
				StringBuilder text = new StringBuilder("BT /F1 11 Tf 14 TL 50 790 Td\n");
				wrapped.GetRange(p * 50, Math.Min(50, wrapped.Count - p * 50)).ForEach(l => text.Append("(" + pdfText(l) + ") Tj T*\n"));
				text.Append("ET");
				kids += (objects.Count + 1) + " 0 R ";
				objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count + 2) + " 0 R >>");
				objects.Add("<< /Length " + latin1.GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream");
			}
			objects[1] = "<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>";
			MemoryStream ms = new MemoryStream();
			List<long> offsets = new List<long>();
			write(ms, "%PDF-1.4\n");
			for(int i = 0; i < objects.Count; i++) {
				offsets.Add(ms.Length);
				write(ms, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
			}
			long xref = ms.Length;
			write(ms, "xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
			offsets.ForEach(o => write(ms, o.ToString("D10") + " 00000 n \n"));
			write(ms, "trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			return ms.ToArray();
		}

		private static readonly Encoding latin1 = Encoding.GetEncoding(28591);

		private static void write(Stream s, string text) {
			byte[] b = latin1.GetBytes(text);
			s.Write(b, 0, b.Length);
		}

		private static string pdfText(string text) {
			StringBuilder sb = new StringBuilder();
			foreach(char c in text) {
				if(c == '\\' || c == '(' || c == ')') {
					sb.Append('\\');
				}
				sb.Append(c < ' ' || c > '\u00ff' ? '?' : c);
			}
			return sb.ToString();
		}
	}
}
