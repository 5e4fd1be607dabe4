using System;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Export;

namespace Surveys_Admin.Forms {
	public class FDataBlock : Form {
		public FDataBlock(Block b) { throw new NotImplementedException("Blocks"); }
	}
}
