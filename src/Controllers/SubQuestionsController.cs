using System;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;

namespace Surveys_Admin.Controllers {
	public class SubQuestionsController {
		private FQuestionnaire fquest;

		public SubQuestionsController(FQuestionnaire fquest) {
			this.fquest = fquest;
		}

		public Subquestion[] getSubquestions(int idsurvey, int idblock, int idquestion) { throw new NotImplementedException("Questions"); }
		public int[] createSubQuestions(string[] lines, int idquestion) { throw new NotImplementedException("Questions"); }
	}
}
