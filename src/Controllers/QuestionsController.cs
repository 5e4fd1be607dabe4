using System;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;

namespace Surveys_Admin.Controllers {
	public class QuestionsController {
		public int idques = -1;
		private FQuestionnaire fquest;

		public QuestionsController(FQuestionnaire fquest) {
			this.fquest = fquest;
		}

		public Question[] listQuestions(int idsurvey, int idblock) { throw new NotImplementedException("Main window, web service stand-in and sign-in"); }
		public void loadValuesLikert(int level, string[] job) { throw new NotImplementedException("Main window, web service stand-in and sign-in"); }
		public bool addDataLikert(ref string[] labels, ref int[] orders, bool final) { throw new NotImplementedException("Questions"); }
		public int createQuestion(string text, string simpleText, bool atEnd) { throw new NotImplementedException("Questions"); }
		public string[] getDataQuestion(int idsurvey, int idblock, int idquestion) { throw new NotImplementedException("Questions"); }
	}
}
