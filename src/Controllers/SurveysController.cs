using System;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;

namespace Surveys_Admin.Controllers {
	public class SurveysController {
		public Survey surv;
		private FQuestionnaire fquest;

		public SurveysController(FQuestionnaire fquest) {
			this.fquest = fquest;
		}

		public void createSurvey(string title, string desc, string category, DateTime date, string endmsg, string authors, string org, string password) { throw new NotImplementedException("Surveys"); }
		public void deleteSurvey() { throw new NotImplementedException("Surveys"); }
		public Survey[] listSurveys(int idcategory, int idsurvey) { throw new NotImplementedException("Main window, web service stand-in and sign-in"); }
		public void lockSurvey() { throw new NotImplementedException("Surveys"); }
		public void unlockSurvey(int idsurvey, bool modify) { throw new NotImplementedException("Surveys"); }
		public bool checklocked(Survey s) { throw new NotImplementedException("Surveys"); }
		public bool hasResults(Survey s) { throw new NotImplementedException("Surveys"); }
		public void getURL(int idsurvey, bool simple) { throw new NotImplementedException("Surveys"); }
		public void publicWeb(int idsurvey, char ispublic) { throw new NotImplementedException("Surveys"); }
		public string getAllSurveys() { throw new NotImplementedException("PDA synchronisation"); }
		public string getFileSurvey(string file) { throw new NotImplementedException("PDA synchronisation"); }
	}
}
