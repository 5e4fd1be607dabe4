/*
 * Drives the block features of the FQuestionnaire window end to end. Each test opens the window
 * inside Ui.Run and creates its own surveys, blocks and questions through Connection.ws, with the
 * session parsed from Config.session. It then works the window's controls, or its private fields
 * and handlers through reflection, and checks both what the service lists and what the window's
 * list view and survey tree show. Titles differ from test to test, and each test disposes its
 * window at the end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;
using Xunit;

namespace Surveys_Admin.Tests
{
	public class BlockTests
	{
		/// <summary>
		/// Flags for the window's private instance members that click and drop reach through
		/// reflection.
		/// </summary>
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Parsed again on every access, so a Config.session that is not an integer makes each test
		/// fail at its first service call.
		/// </summary>
		private static int session { get { return int.Parse(Config.session); } }

		private static Survey survey(string title)
		{
			// Every survey gets today's date and empty description, category, end message,
			// authors, organisation and password, so only the title tells them apart.
			return Connection.ws.createSurveyWS(session, title, "", "", DateTime.Today, "", "", "", "");
		}

		private static string[] blocksOf(Survey s)
		{
			// Block titles in the order the service returns them, which the tests take as the
			// survey's block order.
			return Connection.ws.listBlocksWS(session, s.MyIdSurvey).Select(b => b.MyTitle).ToArray();
		}

		private static string[] listed(FQuestionnaire f)
		{
			// Texts of the rows of the block tab's list view, top to bottom.
			return f.listViewBlocks.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
		}

		/// <summary>
		/// Reads a private ToolStripMenuItem field by name and clicks it. A misspelt name makes
		/// GetField give null, and the call then throws NullReferenceException.
		/// </summary>
		private static void click(FQuestionnaire f, string item)
		{
			((ToolStripMenuItem)typeof(FQuestionnaire).GetField(item, Private).GetValue(f)).PerformClick();
		}

		/// <summary>The survey's node in the general tree (rebuilt first, as the window does).</summary>
		private static TreeNode node(FQuestionnaire f, Survey s)
		{
			// Rebuilding first lets a survey that was created through the service after the window
			// opened appear in the tree.
			f.createTreeGeneral();
			// Surveys are searched one level below the tree's roots and matched on the id of the
			// Survey in each node's Tag. Single throws if the survey is missing or found twice.
			return Ui.Find<TreeView>(f, "treeViewGeneral").Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>())
				.Single(n => ((Survey)n.Tag).MyIdSurvey == s.MyIdSurvey);
		}

		/// <summary>"Nuevo Bloque" on the survey's node of the general tree: the survey opens on the block tab.</summary>
		private static void open(FQuestionnaire f, Survey s)
		{
			Ui.Find<TreeView>(f, "treeViewGeneral").SelectedNode = node(f, s);
			click(f, "toolStripMenuItemNew");
		}

		private static void add(FQuestionnaire f, string title, string desc)
		{
			// Fills the block tab's title and description and presses its OK button, the same
			// steps a user takes.
			f.textBoxTitleBl.Text = title;
			f.richTextBoxDescBl.Text = desc;
			Ui.Find<Button>(f, "buttonBlockOK").PerformClick();
		}

		/// <summary>
		/// Chooses the survey and the block in FBlock, runs meanwhile if given, and clicks its OK
		/// button; FBlock is cancelled if it stays open.
		/// </summary>
		private static Action<Form> pick(Survey s, string block, Action meanwhile = null)
		{
			return fb =>
			{
				ComboBox c = Ui.Find<ComboBox>(fb, "comboBoxSurvey");
				// IndexOf gives -1 when the title is not listed, and SelectedIndex -1 clears the
				// selection instead of throwing, so a missing survey or block only shows up later
				// as a failed assertion.
				c.SelectedIndex = c.Items.IndexOf(s.MyTitle);
				ListBox l = Ui.Find<ListBox>(fb, "listBoxBlocks");
				l.SelectedIndex = l.Items.IndexOf(block);
				// Runs after FBlock has listed the survey's blocks and before OK, so a test can
				// change the service between the two.
				if (meanwhile != null) meanwhile();
				Ui.Find<Button>(fb, "buttonOK").PerformClick();
				// A DialogResult still at None means OK left the dialog open. Pressing Cancelar
				// closes it so the call that opened it can return.
				if (fb.DialogResult == DialogResult.None) Ui.Click(fb, "Cancelar");
			};
		}

		/// <summary>As a drop does it: nodeMove is the dragged node, e.X/e.Y the screen point of the drop node.</summary>
		private static void drop(FQuestionnaire f, TreeNode dragged, TreeNode onto)
		{
			// The drop handler takes the dragged node from the private nodeMove field, so it is
			// set here before the handler runs.
			typeof(FQuestionnaire).GetField("nodeMove", Private).SetValue(f, dragged);
			// The point is 2 pixels inside the target node's left edge and at half its height,
			// turned into screen coordinates as DragEventArgs carries them. For example, bounds at
			// (20, 36) with height 16 give the client point (22, 44).
			Point p = f.treeViewSurvey.PointToScreen(new Point(onto.Bounds.X + 2, onto.Bounds.Y + onto.Bounds.Height / 2));
			DragEventArgs e = new DragEventArgs(new DataObject(dragged.Clone()), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.Copy);
			// Calls the private handler directly with the tree as sender, since no real drag takes
			// place.
			typeof(FQuestionnaire).GetMethod("treeViewSurvey_DragDrop", Private).Invoke(f, new object[] { f.treeViewSurvey, e });
		}

		[Fact]
		public void AddBlockRefusesATitleOfTheSurveyAndLinksTheSharedBlockOfAnotherSurvey()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey s1 = survey("Bloques alta 1"), s2 = survey("Bloques alta 2");
				open(f, s1);
				add(f, "Bloque alta", "Descripción original");
				Assert.Equal(new[] { "Bloque alta" }, listed(f));
				Assert.Equal(new[] { "Bloque alta" }, blocksOf(s1));
				// The added block is the first child of Nodes[0].Nodes[0], the node the drag test
				// names the survey node.
				Assert.Equal("Bloque alta", f.treeViewSurvey.Nodes[0].Nodes[0].Nodes[0].Text);
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar"))
				{
					// The same title added again to the same survey is answered with Aceptar on
					// the duplicate message, and the survey still holds one block.
					add(f, "Bloque alta", "");
					Assert.Contains(d.Seen, s => s.Contains("El bloque ya existe en la encuesta."));
				}
				Assert.Equal(new[] { "Bloque alta" }, blocksOf(s1));

				open(f, s2);
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar"))
				{
					// In the second survey the same title brings the existing-block message, yet
					// the block is linked rather than refused. s2 then holds the very block of s1,
					// with the same id and "Descripción original", and the new description is
					// dropped.
					add(f, "Bloque alta", "Otra descripción");
					Assert.Contains(d.Seen, s => s.Contains("Ya existe un bloque con ese título"));
				}
				Assert.Equal(new[] { "Bloque alta" }, listed(f));
				Block shared = Connection.ws.listBlocksWS(session, s2.MyIdSurvey).Single();
				Assert.Equal(Connection.ws.listBlocksWS(session, s1.MyIdSurvey)[0].MyIdBlock, shared.MyIdBlock);
				Assert.Equal("Descripción original", shared.MyDescription);

				// View on the block of the first survey in the general tree shows it read-only.
				Ui.Find<TreeView>(f, "treeViewGeneral").SelectedNode = node(f, s1).Nodes[0];
				using (Ui.Dialogs d = new Ui.Dialogs("Cerrar"))
				{
					// The read-only view's dialog text starts with "Consultar Bloque" and holds
					// the stored title and description, and Cerrar closes it.
					click(f, "toolStripMenuItemView");
					Assert.Contains(d.Seen, s => s.StartsWith("Consultar Bloque") && s.Contains("Bloque alta") && s.Contains("Descripción original"));
				}
				f.Dispose();
			});
		}

		[Fact]
		public void EditBlockFromThePickerChangesDescriptionOnConfirmationAndTitle()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey s = survey("Bloques edición"), other = survey("Bloques edición otra");
				Connection.ws.createBlockWS(session, "Bloque edición", "Antes", s.MyIdSurvey, 1);
				// foreign is linked only to other, so its title can serve later as the target of a
				// rename.
				Block foreign = Connection.ws.createBlockWS(session, "Bloque edición ajeno", "Ajeno", other.MyIdSurvey, 1);
				// Bloque > Modificar while typing in the block tab: the picker opens the survey with
				// the block ready to edit.
				open(f, s);
				// With focus in the block tab's title box, the picker must still open the chosen
				// block for editing and load its stored title and description.
				f.textBoxTitleBl.Focus();
				Assert.True(f.textBoxTitleBl.Focused);
				using (Ui.Dialogs d = new Ui.Dialogs(pick(s, "Bloque edición")))
					click(f, "toolStripMenuItemEditBlock");
				Assert.Equal("editBlock", f.tipo);
				Assert.Equal("Bloque edición", f.textBoxTitleBl.Text);
				Assert.Equal("Antes", f.richTextBoxDescBl.Text);

				// A new description for the same title changes the shared block only when confirmed.
				f.richTextBoxDescBl.Text = "Después";
				// Answering No to the "Modificar Bloque" question must leave "Antes" on the
				// service.
				using (Ui.Dialogs d = new Ui.Dialogs("No"))
				{
					Ui.Find<Button>(f, "buttonBlockOK").PerformClick();
					Assert.Contains(d.Seen, x => x.StartsWith("Modificar Bloque"));
				}
				Assert.Equal("Antes", Connection.ws.listBlocksWS(session, s.MyIdSurvey)[0].MyDescription);
				// After the refused change, edit mode is entered again from the first list row
				// before the same change is confirmed with Yes.
				f.listViewBlocks.Items[0].Selected = true;
				Ui.Find<Button>(f, "buttonEditBlock").PerformClick();
				f.richTextBoxDescBl.Text = "Después";
				using (Ui.Dialogs d = new Ui.Dialogs("Yes"))
					Ui.Find<Button>(f, "buttonBlockOK").PerformClick();
				Assert.Equal("Después", Connection.ws.listBlocksWS(session, s.MyIdSurvey)[0].MyDescription);

				f.listViewBlocks.Items[0].Selected = true;
				Ui.Find<Button>(f, "buttonEditBlock").PerformClick();
				// A title that no other block has renames the block in place: on the service, in
				// the list and in the survey tree.
				f.textBoxTitleBl.Text = "Bloque editado";
				Ui.Find<Button>(f, "buttonBlockOK").PerformClick();
				Assert.Equal(new[] { "Bloque editado" }, blocksOf(s));
				Assert.Equal(new[] { "Bloque editado" }, listed(f));
				Assert.Equal("Bloque editado", f.treeViewSurvey.Nodes[0].Nodes[0].Nodes[0].Text);

				// A title of another survey's block links that block in its place.
				f.listViewBlocks.Items[0].Selected = true;
				Ui.Find<Button>(f, "buttonEditBlock").PerformClick();
				f.textBoxTitleBl.Text = "Bloque edición ajeno";
				// Taking the title of another survey's block and answering No swaps the link, so
				// the survey then holds foreign itself, with its id and "Ajeno" as description.
				using (Ui.Dialogs d = new Ui.Dialogs("No"))
					Ui.Find<Button>(f, "buttonBlockOK").PerformClick();
				Block linked = Connection.ws.listBlocksWS(session, s.MyIdSurvey).Single();
				Assert.Equal(foreign.MyIdBlock, linked.MyIdBlock);
				Assert.Equal("Ajeno", linked.MyDescription);
				Assert.Equal(new[] { "Bloque edición ajeno" }, listed(f));
				f.Dispose();
			});
		}

		[Fact]
		public void DeleteBlockFromThePickerUnlinksItOnlyFromThatSurvey()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey s = survey("Bloques baja"), other = survey("Bloques baja otra");
				Connection.ws.createBlockWS(session, "Bloque baja", "", s.MyIdSurvey, 1);
				Connection.ws.createBlockWS(session, "Bloque baja queda", "", s.MyIdSurvey, 2);
				// Links the same block into other as well, with -1 as the survey whose items would
				// be copied.
				Connection.ws.getBlockWS(session, "Bloque baja", other.MyIdSurvey, 1, -1);
				// The picker chooses "Bloque baja", and Sí answers the Eliminar confirmation that
				// names it in quotes.
				using (Ui.Dialogs d = new Ui.Dialogs(pick(s, "Bloque baja"), "Sí"))
				{
					click(f, "toolStripMenuItemDeleteBlock");
					Assert.Contains(d.Seen, x => x.StartsWith("Eliminar") && x.Contains("'Bloque baja'"));
				}
				Assert.Equal(new[] { "Bloque baja queda" }, blocksOf(s));
				Assert.Equal(new[] { "Bloque baja queda" }, listed(f));
				// The remaining block is renumbered to 1 in the list's second column.
				Assert.Equal("1", f.listViewBlocks.Items[0].SubItems[1].Text);
				Assert.Single(f.treeViewSurvey.Nodes[0].Nodes[0].Nodes);
				// other still holds the block, so the deletion only unlinked it from s.
				Assert.Equal(new[] { "Bloque baja" }, blocksOf(other));
				f.Dispose();
			});
		}

		[Fact]
		public void UpAndDownChangeTheOrderOnTheService()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey s = survey("Bloques orden");
				open(f, s);
				add(f, "Bloque orden A", "");
				add(f, "Bloque orden B", "");
				add(f, "Bloque orden C", "");
				// Up on the third row swaps it with the second, so A, B, C becomes A, C, B. Down
				// on the first row then swaps A with C, giving C, A, B on the service, in the list
				// and in the tree.
				f.listViewBlocks.Items[2].Selected = true;
				Ui.Find<Button>(f, "buttonUp").PerformClick();
				Assert.Equal(new[] { "Bloque orden A", "Bloque orden C", "Bloque orden B" }, blocksOf(s));
				f.listViewBlocks.Items[0].Selected = true;
				Ui.Find<Button>(f, "buttonDown").PerformClick();
				string[] order = { "Bloque orden C", "Bloque orden A", "Bloque orden B" };
				Assert.Equal(order, blocksOf(s));
				Assert.Equal(order, listed(f));
				Assert.Equal(order, f.treeViewSurvey.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
				f.Dispose();
			});
		}

		[Fact]
		public void CopyBlockFromAnotherSurveyBringsItsQuestionsAndOnlyOnce()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey from = survey("Bloques copia origen"), s = survey("Bloques copia destino");
				Block b = Connection.ws.createBlockWS(session, "Bloque copia", "Con preguntas", from.MyIdSurvey, 1);
				foreach (string text in new[] { "¿Copia uno?", "¿Copia dos?" })
				{
					Question q = Connection.ws.createQuestionWS(session, text, "text", "", '0', '0', "");
					// Each question becomes an item of the source block with subquestions { -1 },
					// so the block carries two items to copy.
					Connection.ws.createItemWS(session, from.MyIdSurvey, b.MyIdBlock, q.MyIdQuestion, new[] { -1 }, 1);
				}
				open(f, s);
				using (Ui.Dialogs d = new Ui.Dialogs(pick(from, "Bloque copia")))
					Ui.Find<Button>(f, "buttonCopyBlock").PerformClick();
				Assert.Equal(new[] { "Bloque copia" }, listed(f));
				// The copied questions are looked up under the source block's id in the
				// destination survey and keep the source order.
				Assert.Equal(new[] { "¿Copia uno?", "¿Copia dos?" }, Connection.ws.listQuestionsWS(session, s.MyIdSurvey, b.MyIdBlock).Select(q => q.MyQuestion).ToArray());
				Assert.Equal(2, f.treeViewSurvey.Nodes[0].Nodes[0].Nodes[0].Nodes.Count);

				// A second copy of the same block into the same survey is refused with the
				// duplicate message and leaves one block.
				using (Ui.Dialogs d = new Ui.Dialogs(pick(from, "Bloque copia"), "Aceptar"))
				{
					Ui.Find<Button>(f, "buttonCopyBlock").PerformClick();
					Assert.Contains(d.Seen, x => x.Contains("El bloque ya existe en la encuesta."));
				}
				Assert.Equal(new[] { "Bloque copia" }, blocksOf(s));
				f.Dispose();
			});
		}

		[Fact]
		public void CopyOfABlockRenamedMeanwhileIsMadeFromTheCopiedBlockNotFromTheTitleBox()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey from = survey("Bloques renombrado origen"), s = survey("Bloques renombrado destino");
				Block b = Connection.ws.createBlockWS(session, "Bloque antes", "Descripción antes", from.MyIdSurvey, 1);
				open(f, s);
				// Text left half typed in the title box must not become the copied block's title.
				f.textBoxTitleBl.Text = "Texto a medio escribir";
				// The block is renamed on the service once the picker lists it, as another session may do.
				Action rename = () => Connection.ws.modifyBlockWS(session, "Bloque después", "", b.MyIdBlock, from.MyIdSurvey);
				using (Ui.Dialogs d = new Ui.Dialogs(pick(from, "Bloque antes", rename)))
					Ui.Find<Button>(f, "buttonCopyBlock").PerformClick();
				// The list keeps the title the picker showed, and the copy keeps the old
				// description under a new id, so a new block was made instead of b being linked.
				Assert.Equal(new[] { "Bloque antes" }, listed(f));
				Block copy = Connection.ws.listBlocksWS(session, s.MyIdSurvey).Single();
				Assert.Equal("Descripción antes", copy.MyDescription);
				Assert.NotEqual(b.MyIdBlock, copy.MyIdBlock);
				f.Dispose();
			});
		}

		[Fact]
		public void DragCopiesFromTheGeneralTreeOnceAndMovesInsideTheSurveyTree()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				Survey from = survey("Bloques arrastre origen"), s = survey("Bloques arrastre destino");
				Block b = Connection.ws.createBlockWS(session, "Bloque arrastrado", "", from.MyIdSurvey, 1);
				Question q = Connection.ws.createQuestionWS(session, "¿Arrastrada?", "text", "", '0', '0', "");
				Connection.ws.createItemWS(session, from.MyIdSurvey, b.MyIdBlock, q.MyIdQuestion, new[] { -1 }, 1);
				open(f, s);
				add(f, "Bloque arrastre fijo", "");
				TreeNode surveyNode = f.treeViewSurvey.Nodes[0].Nodes[0];

				// Dropped on the survey node: copied at the end, with its question; the source keeps it.
				drop(f, node(f, from).Nodes[0], surveyNode);
				// The dragged block goes after the block already there, and its question appears
				// as a child of its node in the survey tree.
				Assert.Equal(new[] { "Bloque arrastre fijo", "Bloque arrastrado" }, blocksOf(s));
				Assert.Equal(new[] { "Bloque arrastre fijo", "Bloque arrastrado" }, listed(f));
				Assert.Equal("¿Arrastrada?", f.treeViewSurvey.Nodes[0].Nodes[0].Nodes[1].Nodes[0].Text);
				Assert.Equal(new[] { "Bloque arrastrado" }, blocksOf(from));
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar"))
				{
					// The same drag a second time is refused with a message, and the survey keeps
					// two blocks.
					drop(f, node(f, from).Nodes[0], f.treeViewSurvey.Nodes[0].Nodes[0]);
					Assert.Contains(d.Seen, x => x.Contains("El bloque que se pretende copiar, ya existe en la encuesta"));
				}
				Assert.Equal(2, blocksOf(s).Length);

				// Inside the survey tree the block moves to the place of the block it is dropped on.
				TreeNode blocks = f.treeViewSurvey.Nodes[0].Nodes[0];
				drop(f, blocks.Nodes[1], blocks.Nodes[0]);
				// Dropping the second node, "Bloque arrastrado", on the first reverses the two,
				// and the order is the same on the service, in the list and in the tree.
				Assert.Equal(new[] { "Bloque arrastrado", "Bloque arrastre fijo" }, blocksOf(s));
				Assert.Equal(new[] { "Bloque arrastrado", "Bloque arrastre fijo" }, listed(f));
				Assert.Equal("Bloque arrastrado", f.treeViewSurvey.Nodes[0].Nodes[0].Nodes[0].Text);
				f.Dispose();
			});
		}
	}
}
