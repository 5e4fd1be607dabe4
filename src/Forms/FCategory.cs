using System;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Export;

namespace Surveys_Admin.Forms {
	public class FCategory : Form {
		public FCategory(string mode, FQuestionnaire fquest, bool fromSurveyTab, int idcategory) { throw new NotImplementedException("Categories"); }
	}
}
