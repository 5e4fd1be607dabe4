using System;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Export;

namespace Surveys_Admin.Forms {
	public class FDataSurvey : Form {
		public FDataSurvey(Survey s, FQuestionnaire fquest) { throw new NotImplementedException("Surveys"); }
	}
}
