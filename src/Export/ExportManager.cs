using System;
using Surveys_Admin.Forms;

namespace Surveys_Admin.Export {
	public class ExportManager {
		public ExportManager(int idsurvey, FQuestionnaire fquest) { throw new NotImplementedException("Export"); }
		public void export(string fileName, string format, char separator) { throw new NotImplementedException("Export"); }
	}
}
