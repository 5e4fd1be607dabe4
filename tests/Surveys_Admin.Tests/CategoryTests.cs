/*
 * Drives the category dialogs of FQuestionnaire the way a user would. Each test signs in, creates
 * its categories through the web service, opens the main window, then clicks a button or a
 * general-tree menu item while Ui.Dialogs answers the windows that pop up. Afterwards the test
 * checks that three places agree: the general tree, the category combo and the service's list,
 * fetched again through listCategoriesWS. Every test runs inside Ui.Run and disposes its window at
 * the end.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;
using Xunit;

namespace Surveys_Admin.Tests
{
	public class CategoryTests
	{
		/// <summary>
		/// The id is parsed from Config.session on every read, so a test sees the current session
		/// even after signing in again.
		/// </summary>
		private static int session { get { return int.Parse(Config.session); } }

		private static Category[] categories()
		{
			// The list is fetched fresh on each call, so assertions see what the service stored
			// rather than what the form shows.
			return Connection.ws.listCategoriesWS(session, -1);
		}

		private static Category serviceCategory(string name)
		{
			// Returns null when no category has the name, which the delete test relies on, and
			// throws if two categories share it.
			return categories().SingleOrDefault(c => c.MyName == name);
		}

		/// <summary>Selects the category's node in the general tree and clicks the menu item, as the user does.</summary>
		private static void treeMenu(FQuestionnaire f, string category, string item)
		{
			// Single fails the test early if the category is not a root node of the tree or
			// appears twice. The menu items are private fields of FQuestionnaire, so the next line
			// reads them by reflection and clicks them with the node already selected.
			TreeView tree = Ui.Find<TreeView>(f, "treeViewGeneral");
			tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == category);
			((ToolStripMenuItem)typeof(FQuestionnaire).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
		}

		/// <summary>An answer that types name and description into FCategory and clicks Aceptar.</summary>
		private static Action<Form> fill(string name, string desc)
		{
			// The delegate is the answer Ui.Dialogs applies to the FCategory window once it opens,
			// so the same filling serves both the create and edit paths.
			return fc =>
			{
				Ui.Find<TextBox>(fc, "textBoxName").Text = name;
				Ui.Find<RichTextBox>(fc, "richTextBoxDesc").Text = desc;
				Ui.Click(fc, "Aceptar");
			};
		}

		/// <summary>
		/// Only root nodes are searched, because categories sit at the top of the general tree and
		/// surveys are their children.
		/// </summary>
		private static bool inTree(FQuestionnaire f, string name)
		{
			return Ui.Find<TreeView>(f, "treeViewGeneral").Nodes.Cast<TreeNode>().Any(n => n.Text == name);
		}

		/// <summary>
		/// Signing in first gives a valid session for createCategoryWS. The categories exist before
		/// the window opens, so its tree and combo load them; data added later needs
		/// createTreeGeneral, as the last test shows.
		/// </summary>
		private static FQuestionnaire windowWith(params string[] names)
		{
			Service.signIn();
			foreach (string n in names)
				Connection.ws.createCategoryWS(session, n, "Descripción de " + n);
			return Service.openWindow();
		}

		[Fact]
		public void NewCategoryFromTheSurveyTabIsCreatedAndSelectedInTheCombo()
		{
			Ui.Run(() =>
			{
				// No categories are created here; the only new one comes from the dialog.
				FQuestionnaire f = windowWith();
				using (new Ui.Dialogs(fill("Cat Nueva", "Creada desde la encuesta")))
					Ui.Find<Button>(f, "buttonNCategory").PerformClick();
				Assert.Equal("Cat Nueva", Ui.Find<ComboBox>(f, "comboBoxCategory").Text);
				Assert.True(inTree(f, "Cat Nueva"));
				Assert.Equal("Creada desde la encuesta", serviceCategory("Cat Nueva").MyDescription);
				f.Dispose();
			});
		}

		[Fact]
		public void EditFromTheTreeMenuShowsTheCategoryAndSavesNameAndDescription()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = windowWith("Cat Editar");
				// Selected in the combo, the renamed category stays selected.
				Ui.Find<ComboBox>(f, "comboBoxCategory").SelectedItem = "Cat Editar";
				// Captures the dialog's fields before fill overwrites them, so the test can check
				// that the edit dialog opens prefilled.
				string shown = null;
				using (new Ui.Dialogs((Action<Form>)(fc =>
				{
					shown = Ui.Find<TextBox>(fc, "textBoxName").Text + "/" + Ui.Find<RichTextBox>(fc, "richTextBoxDesc").Text;
					fill("Cat Editada", "Nueva descripción")(fc);
				})))
					treeMenu(f, "Cat Editar", "toolStripMenuItemEdit");
				// The expected text joins the name and the windowWith description with "/", as
				// built in the dialog answer above.
				Assert.Equal("Cat Editar/Descripción de Cat Editar", shown);
				Assert.True(inTree(f, "Cat Editada"));
				Assert.False(inTree(f, "Cat Editar"));
				Assert.Equal("Cat Editada", Ui.Find<ComboBox>(f, "comboBoxCategory").Text);
				Assert.Equal("Nueva descripción", serviceCategory("Cat Editada").MyDescription);
				f.Dispose();
			});
		}

		[Fact]
		public void DeleteFromTheTreeMenuAsksThenRemovesTheCategory()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = windowWith("Cat Borrar");
				using (Ui.Dialogs d = new Ui.Dialogs("Eliminar", "Yes"))
				{
					treeMenu(f, "Cat Borrar", "toolStripMenuItemDel");
					// The confirmation text must name the category being deleted.
					Assert.Contains(d.Seen, s => s.Contains("¿Está seguro de que desea eliminar la categoría 'Cat Borrar'?"));
				}
				Assert.False(inTree(f, "Cat Borrar"));
				// The category must also disappear from the combo, not only from the tree.
				Assert.DoesNotContain("Cat Borrar", Ui.Find<ComboBox>(f, "comboBoxCategory").Items.Cast<string>());
				// A null result from serviceCategory means the service no longer lists the name.
				Assert.Null(serviceCategory("Cat Borrar"));
				f.Dispose();
			});
		}

		[Fact]
		public void ConsultFromTheTreeMenuShowsTheCategoryReadOnly()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = windowWith("Cat Ver");
				// The dialog is closed with Cerrar inside the answer, so the read-only state has
				// to be captured there and checked afterwards.
				bool readOnly = false;
				using (Ui.Dialogs d = new Ui.Dialogs((Action<Form>)(fc =>
				{
					readOnly = Ui.Find<TextBox>(fc, "textBoxName").ReadOnly && Ui.Find<RichTextBox>(fc, "richTextBoxDesc").ReadOnly;
					Ui.Click(fc, "Cerrar");
				})))
				{
					treeMenu(f, "Cat Ver", "toolStripMenuItemView");
					// Exactly one window is seen; its text carries the title, the name and the
					// description.
					Assert.StartsWith("Consultar Categoría: ", d.Seen.Single());
					Assert.Contains("Cat Ver", d.Seen[0]);
					Assert.Contains("Descripción de Cat Ver", d.Seen[0]);
				}
				Assert.True(readOnly);
				// Consulting must leave the stored description unchanged.
				Assert.Equal("Descripción de Cat Ver", serviceCategory("Cat Ver").MyDescription);
				f.Dispose();
			});
		}

		[Fact]
		public void EmptyOrTakenNamesAreRefusedAndChangeNothing()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = windowWith("Cat Tomada", "Cat Otra");
				// The count is taken after setup, so any category a refused dialog added would
				// show up as a difference.
				int count = categories().Length;
				// The answers follow the expected sequence: a blank name, then Aceptar on the
				// warning, then a name already taken, then Aceptar, then Cancelar to leave the
				// dialog.
				using (Ui.Dialogs d = new Ui.Dialogs(fill("", "sin nombre"), "Aceptar", fill("Cat Tomada", "repetida"), "Aceptar", "Cancelar"))
				{
					Ui.Find<Button>(f, "buttonNCategory").PerformClick();
					Assert.Contains(d.Seen, s => s.Contains("Introduzca el nombre de la categoría"));
					Assert.Contains(d.Seen, s => s.Contains("Ya existe una categoría con ese nombre"));
				}
				Assert.Equal(count, categories().Length);
				Assert.Equal("Descripción de Cat Tomada", serviceCategory("Cat Tomada").MyDescription);
				// Renaming "Cat Otra" to the taken name "Cat Tomada" is refused in the same way,
				// and neither stored description may change.
				using (Ui.Dialogs d = new Ui.Dialogs(fill("Cat Tomada", "robada"), "Aceptar", "Cancelar"))
				{
					treeMenu(f, "Cat Otra", "toolStripMenuItemEdit");
					Assert.Contains(d.Seen, s => s.Contains("Ya existe una categoría con ese nombre"));
				}
				Assert.Equal("Descripción de Cat Otra", serviceCategory("Cat Otra").MyDescription);
				Assert.Equal("Descripción de Cat Tomada", serviceCategory("Cat Tomada").MyDescription);
				Assert.True(inTree(f, "Cat Otra"));
				f.Dispose();
			});
		}

		[Fact]
		public void DeleteIsRefusedWhileTheCategoryHoldsASurvey()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = windowWith("Cat Llena");
				// The survey is put into "Cat Llena" after the window opened, so createTreeGeneral
				// rebuilds the tree to show it.
				Connection.ws.createSurveyWS(session, "Cat Encuesta", "", "Cat Llena", DateTime.Today, "", "", "", "");
				f.createTreeGeneral();
				using (Ui.Dialogs d = new Ui.Dialogs("Eliminar", "Yes", "Aceptar", "Cancelar"))
				{
					// The delete is confirmed, yet the service refuses it because the category
					// holds a survey.
					treeMenu(f, "Cat Llena", "toolStripMenuItemDel");
					Assert.Contains(d.Seen, s => s.Contains("No se puede eliminar la categoría porque contiene encuestas"));
				}
				Assert.NotNull(serviceCategory("Cat Llena"));
				Assert.True(inTree(f, "Cat Llena"));
				f.Dispose();
			});
		}
	}
}
