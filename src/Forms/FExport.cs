using System;
using System.Windows.Forms;
using Surveys_Admin.WS;
using Surveys_Admin.Export;

namespace Surveys_Admin.Forms {
	public class FExport : Form {
		public FExport(ExportManager em, string fileName) { throw new NotImplementedException("Export"); }
	}
}
