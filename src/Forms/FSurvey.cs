using System;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Export;

namespace Surveys_Admin.Forms {
	public class FSurvey : Form {
		public FSurvey(FQuestionnaire fquest, string tipo) { throw new NotImplementedException("Surveys"); }
	}
}
