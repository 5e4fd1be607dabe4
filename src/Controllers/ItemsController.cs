using System;
using Surveys_Admin.Forms;

namespace Surveys_Admin.Controllers {
	public class ItemsController {
		private FQuestionnaire fquest;

		public ItemsController(FQuestionnaire fquest) {
			this.fquest = fquest;
		}

		public short createItem(int idsurvey, int idblock, int idquestion, int[] idsubquest, int pos) { throw new NotImplementedException("Questions"); }
		public bool modifyItem(int idmodques, int idsurvey, int idblock, int idquestion, int[] idsubquest) { throw new NotImplementedException("Questions"); }
		public void deleteItemQuestion(int idsurvey, int idblock, int idquestion) { throw new NotImplementedException("Questions"); }
		public short copyItemBlock(int inisurvey, int iniblock, int nsurvey, int posend, bool move) { throw new NotImplementedException("Blocks"); }
		public short copyItemQuestion(int inisurvey, int iniblock, int iniques, int nsurvey, int nblock, int posend, int posblock, bool move) { throw new NotImplementedException("Questions"); }
	}
}
