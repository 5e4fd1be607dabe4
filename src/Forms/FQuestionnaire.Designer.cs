namespace Surveys_Admin.Forms {
	public partial class FQuestionnaire {
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.Text = "Administración de Encuestas";
		}
	}
}
