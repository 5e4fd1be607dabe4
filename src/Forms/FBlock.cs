using System;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Export;

namespace Surveys_Admin.Forms {
	public class FBlock : Form {
		public FBlock(FQuestionnaire fquest, string subtipo) { throw new NotImplementedException("Blocks"); }
	}
}
