/*
 * Tests the question tab of FQuestionnaire by driving the signed-in window as a user would:
 * setting control texts, performing button and menu clicks, and pumping messages with
 * Application.DoEvents. surveyWithBlocks makes a survey with its blocks, newQuestion opens the
 * question tab for one block, fill sets controls from name/value pairs, and shown turns the
 * controls' state into one comparable line. Results are checked on the window's survey tree and
 * also on the service, through questions, which lists a block's question texts. Each test builds
 * its own survey, so block and question indices count from that survey's first block and question.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Surveys_Admin.WS;
using Xunit;

namespace Surveys_Admin.Tests
{
	/// <summary>
	/// Every test runs its window code inside Ui.Run and disposes the window it opened at the end.
	/// </summary>
	public class QuestionTests
	{
		/// <summary>Signs in and creates a survey with its blocks through the survey and block tabs.</summary>
		private static FQuestionnaire surveyWithBlocks(string title, params string[] blocks)
		{
			// openWindow points Config.url at the service and signs in as admin through
			// FConnection, so the window has a session before any click.
			FQuestionnaire f = Service.openWindow();
			f.textBoxTitle.Text = title;
			// This click creates the survey on the service and moves to the block tab, which the
			// block fields below need.
			Ui.Find<Button>(f, "buttonSurveyOk").PerformClick();
			foreach (string b in blocks)
			{
				f.textBoxTitleBl.Text = b;
				// Blocks are added in the order given, so index 0 in newQuestion, surveyBlock and
				// questions is the first title passed here.
				Ui.Find<Button>(f, "buttonBlockOK").PerformClick();
			}
			// Lets queued window messages run before the caller reads or changes the controls.
			Application.DoEvents();
			return f;
		}

		/// <summary>Back on the block tab, selects the block and clicks the button that opens the question tab.</summary>
		private static void newQuestion(FQuestionnaire f, int block)
		{
			// The block list lives on the block tab, and this may be called while the question tab
			// is shown, so the tab is selected again first.
			f.tabControl1.SelectedTab = f.tabPageBlock;
			Application.DoEvents();
			// Exactly one item ends up selected: for block 1, the second item is selected and
			// every other item is cleared, so the button acts on that block alone.
			foreach (ListViewItem i in f.listViewBlocks.Items) i.Selected = i.Index == block;
			Ui.Find<Button>(f, "buttonAddQuestions").PerformClick();
			Application.DoEvents();
		}

		/// <summary>Fills the controls in order: name, value (a bool checks, a number sets, "click" clicks, else text).</summary>
		private static void fill(FQuestionnaire f, params object[] steps)
		{
			// Steps are name/value pairs read two at a time, so an odd count fails on the last
			// name with IndexOutOfRangeException.
			for (int i = 0; i < steps.Length; i += 2)
			{
				Control c = Ui.Find<Control>(f, (string)steps[i]);
				object v = steps[i + 1];
				// A Button is clicked whatever its value, so "click" only fills the pair; the
				// checks run in this order, and any other control gets its value cast to string.
				if (c is Button) ((Button)c).PerformClick();
				else if (c is CheckBox) ((CheckBox)c).Checked = (bool)v;
				else if (c is RadioButton) ((RadioButton)c).Checked = (bool)v;
				else if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
				else c.Text = (string)v;
			}
		}

		/// <summary>What the named controls show, as one line.</summary>
		private static string shown(FQuestionnaire f, string names)
		{
			// Names are split on single spaces, so the caller must not leave a double or trailing
			// space, or an empty name is looked up.
			return string.Join("; ", names.Split(' ').Select(n =>
			{
				Control c = Ui.Find<Control>(f, n);
				string v = c.Text;
				// A ListView reads as its items joined by commas, each item's subitem texts joined
				// by slashes, e.g. items ("a","b") and ("c") give "a/b,c".
				if (c is ListView) v = string.Join(",", ((ListView)c).Items.Cast<ListViewItem>().Select(i => string.Join("/", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
				else if (c is RichTextBox) v = string.Join(",", ((RichTextBox)c).Lines.Where(l => l != ""));
				else if (c is CheckBox) v = ((CheckBox)c).Checked.ToString();
				else if (c is RadioButton) v = ((RadioButton)c).Checked.ToString();
				else if (c is NumericUpDown) v = ((double)((NumericUpDown)c).Value).ToString(CultureInfo.InvariantCulture);
				return n + "=" + v;
			}));
		}

		private static TreeNode surveyBlock(FQuestionnaire f, int block)
		{
			// In the survey tree, the first root is the category, its first child is the survey,
			// and the survey's children are the blocks in order.
			return f.treeViewSurvey.Nodes[0].Nodes[0].Nodes[block];
		}

		/// <summary>Selects the question in the survey tree and clicks its context menu item (edit or delete).</summary>
		private static void surveyMenu(FQuestionnaire f, int block, int question, ToolStripMenuItem item)
		{
			// The menu items act on the selected node, so the question is selected first; DoEvents
			// lets the item's handler finish filling the tab.
			f.treeViewSurvey.SelectedNode = surveyBlock(f, block).Nodes[question];
			item.PerformClick();
			Application.DoEvents();
		}

		/// <summary>An item of the general tree's context menu (private fields of the window).</summary>
		private static ToolStripMenuItem menuItem(FQuestionnaire f, string name)
		{
			// These items are private fields, read by reflection; a wrong name makes GetField
			// return null, and the call then throws NullReferenceException.
			return (ToolStripMenuItem)typeof(FQuestionnaire).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
		}

		private static string[] questions(FQuestionnaire f, int block)
		{
			// The block node's Tag holds the Block, whose id is needed by the service query; the
			// texts come back in the service's order, which the tests compare as arrays.
			Block b = (Block)surveyBlock(f, block).Tag;
			return Connection.ws.listQuestionsWS(int.Parse(Config.session), f.getCsurvey().surv.MyIdSurvey, b.MyIdBlock).Select(q => q.MyQuestion).ToArray();
		}

		/// <summary>
		/// The trailing space separates these shared controls from the first name of each family's
		/// own list when the two are concatenated.
		/// </summary>
		private const string Question = "richTextBoxQuestion richTextBoxQuestionSimple comboBoxBlQuestion radioButtonMulti ";

		/// <summary>
		/// Each question family is entered once, saved, then reopened in a fresh window, and its
		/// controls must read the same as before the save.
		/// </summary>
		[Fact]
		public void EveryTypeFamilyLoadsBackWhatWasEnteredWhenEdited()
		{
			// family, what the user enters on the question tab, the controls that must show it again.
			var families = new (string, object[], string)[] {
				("texto", new object[] { "radioButtonText", true, "numericUpDownText", 250 },
					"radioButtonText numericUpDownText"),
				("numérica con salto", new object[] { "radioButtonNum", true, "numericUpDownNumEnt", 6, "numericUpDownNumDec", 2, "checkBoxNumNeg", true,
					"checkBoxOthersNum", true, "checkBoxNumericalJump", true, "radioButtonJumpQuestNum", true, "numericUpDownJumpNum", 3,
					"radioButtonJumpIntNum", true, "numericUpDownJumpInt1Num", -2.5, "numericUpDownJumpInt2Num", 20 },
					"radioButtonNum numericUpDownNumEnt numericUpDownNumDec checkBoxNumNeg checkBoxOthersNum checkBoxNumericalJump radioButtonJumpQuestNum " +
					"radioButtonJumpBlNum numericUpDownJumpNum radioButtonJumpIntNum radioButtonJumpValueNum numericUpDownJumpInt1Num numericUpDownJumpInt2Num"),
				("fecha", new object[] { "radioButtonDate", true, "radioButtonDate3", true, "radioButtonSep2", true },
					"radioButtonDate radioButtonDate1 radioButtonDate2 radioButtonDate3 radioButtonSep1 radioButtonSep2"),
				("categórica con saltos", new object[] { "radioButtonCat", true, "radioButtonSub1", true, "radioButtonRespUni", true, "checkBoxOthersCatR", true,
					"textBoxRespCatR", "Sí", "radioButtonJumpCatR", true, "numericUpDownSaltoCatR", 4, "buttonAddCatR", "click",
					"textBoxRespCatR", "No", "radioButtonJumpBlockCatR", true, "buttonAddCatR", "click", "textBoxRespCatR", "Ns/Nc", "buttonAddCatR", "click" },
					"radioButtonCat radioButtonSub1 listViewRespCatR checkBoxOthersCatR"),
				("categórica de lista", new object[] { "radioButtonCat", true, "radioButtonSub3", true, "radioButtonMulti", true, "checkBoxOthersCatL", true,
					"richTextBoxCatList", "Rojo\nVerde\nAzul", "textBoxOptDefCatL", "Verde" },
					"radioButtonCat radioButtonSub3 richTextBoxCatList textBoxOptDefCatL checkBoxOthersCatL"),
				("ordinal de intervalos", new object[] { "radioButtonOrd", true, "radioButtonSub1", true, "radioButtonRespUni", true,
					"numericUpDownInterval1", 0, "numericUpDownInterval2", 10, "radioButtonJumpOrdInt", true, "numericUpDownJumpOrdInt", 2, "buttonOrdIntAdd", "click",
					"numericUpDownInterval2", 20, "radioButtonJumpBlockOrdInt", true, "buttonOrdIntAdd", "click", "checkBoxLimSup", true, "buttonOrdIntAdd", "click" },
					"radioButtonOrd radioButtonSub1 listViewOrdInterval"),
				("Likert", new object[] { "radioButtonOrd", true, "radioButtonSub2", true, "radioButtonNivel7", true, "textBoxRespLik1", "Nunca", "textBoxRespLik7", "Siempre",
					"numericUpDownOrdLik1", 7, "numericUpDownOrdLik7", 1, "checkBoxOrdLikDef", true },
					"radioButtonOrd radioButtonSub2 radioButtonNivel3 radioButtonNivel5 radioButtonNivel7 radioButtonNivel9 checkBoxOrdLikDef " +
					string.Join(" ", Enumerable.Range(1, 7).Select(i => "textBoxRespLik" + i + " numericUpDownOrdLik" + i))),
				("ordinal categórica", new object[] { "radioButtonOrd", true, "radioButtonSub3", true, "radioButtonRespUni", true, "checkBoxOthersCatR", false,
					"numericUpDownOrdCatROrder", 10, "textBoxRespCatR", "Bajo", "buttonAddCatR", "click", "textBoxRespCatR", "Medio", "radioButtonJumpCatR", true,
					"numericUpDownSaltoCatR", 2, "buttonAddCatR", "click", "numericUpDownOrdCatROrder", 20, "textBoxRespCatR", "Alto", "radioButtonJumpBlockCatR", true, "buttonAddCatR", "click" },
					"radioButtonOrd radioButtonSub3 listViewRespCatR checkBoxOthersCatR"),
				("ordinal categórica de lista", new object[] { "radioButtonOrd", true, "radioButtonSub4", true, "radioButtonRespUni", true, "checkBoxOthersCatL", false,
					"numericUpDownOrdCatListOrder", 5, "richTextBoxCatList", "Primaria\nSecundaria\nUniversidad", "textBoxOptDefCatL", "Secundaria" },
					"radioButtonOrd radioButtonSub4 numericUpDownOrdCatListOrder richTextBoxCatList textBoxOptDefCatL checkBoxOthersCatL"),
			};
			Ui.Run(() =>
			{
				// Snapshots are kept per family so they can be compared after reloading, when the
				// window that held them is gone.
				string[] entered = new string[families.Length];
				FQuestionnaire f = surveyWithBlocks("Preguntas de cada tipo", "Preguntas bloque 1", "Preguntas bloque 2");
				for (int i = 0; i < families.Length; i++)
				{
					// Every family goes into the second block.
					newQuestion(f, 1);
					fill(f, "richTextBoxQuestion", "¿Pregunta " + families[i].Item1 + "?", "richTextBoxQuestionSimple", "Pregunta " + families[i].Item1);
					fill(f, families[i].Item2);
					// Taken before the save click, while the controls still show exactly what was
					// entered.
					entered[i] = shown(f, Question + families[i].Item3);
					Ui.Find<Button>(f, "buttonNewQuestion").PerformClick();
				}
				// One survey tree node per saved family shows that no save was refused or merged.
				Assert.Equal(families.Length, surveyBlock(f, 1).Nodes.Count);
				// Leaves the survey (its lock is released); a new window shows the controls as they start.
				f.adapterInterface("new", null, "");
				f.Dispose();

				// A new window starts with the controls at their initial state, so anything the
				// checks below see must have been loaded from the service.
				f = Service.openWindow();
				using (Ui.Dialogs d = new Ui.Dialogs())
				{
					// The first question is opened from the general tree, the others from the survey tree.
					TreeView tree = Ui.Find<TreeView>(f, "treeViewGeneral");
					// Single throws if the General node or the survey title is missing or appears
					// twice, which stops the test early.
					TreeNode survey = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "General").Nodes.Cast<TreeNode>().Single(n => n.Text == "Preguntas de cada tipo");
					// The second block's first question, i.e. the first family entered.
					tree.SelectedNode = survey.Nodes[1].Nodes[0];
					menuItem(f, "toolStripMenuItemEdit").PerformClick();
					var wrong = new System.Collections.Generic.List<string>();
					for (int i = 0; i < families.Length; i++)
					{
						// Questions keep insertion order in block 1, so index i is family i.
						if (i > 0) surveyMenu(f, 1, i, f.editToolStripMenuItem);
						// The button caption shows the tab is in modify mode rather than creating
						// a new question.
						Assert.Equal("Modificar Pregunta", Ui.Find<Button>(f, "buttonNewQuestion").Text);
						string loaded = shown(f, Question + families[i].Item3);
						// Mismatches are collected instead of asserted one by one, so a failure
						// lists every family that loaded differently.
						if (loaded != entered[i]) wrong.Add(families[i].Item1 + ":\n  entered " + entered[i] + "\n  loaded  " + loaded);
					}
					Assert.True(wrong.Count == 0, string.Join("\n", wrong));
					// Opening the multiple-answer list after a categorical question warns about jumps (left as it is).
					Assert.All(d.Seen, x => Assert.Contains("no se tendrán en cuenta", x));
				}
				f.Dispose();
			});
		}

		/// <summary>Adds a text question to the block through the question tab.</summary>
		private static void textQuestion(FQuestionnaire f, int block, string text)
		{
			// Only the text type and the question text are set; the other question controls keep
			// whatever the tab shows.
			newQuestion(f, block);
			fill(f, "radioButtonText", true, "richTextBoxQuestion", text);
			Ui.Find<Button>(f, "buttonNewQuestion").PerformClick();
		}

		/// <summary>
		/// Editing the first of two questions must replace it at the same position and store the
		/// subquestions entered with it.
		/// </summary>
		[Fact]
		public void ModifyingReplacesTheQuestionInItsPlaceWithItsSubquestions()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = surveyWithBlocks("Preguntas modificar", "Preguntas bloque modificar");
				textQuestion(f, 0, "¿Edad?");
				textQuestion(f, 0, "¿Nombre?");
				surveyMenu(f, 0, 0, f.editToolStripMenuItem);
				// checkBoxSubQuest is checked before the subquestion box is filled, in a separate
				// fill call.
				fill(f, "richTextBoxQuestion", "¿Qué edad tiene?", "checkBoxSubQuest", true);
				fill(f, "richTextBoxSubQuestions", "Años\nMeses");
				Ui.Find<Button>(f, "buttonNewQuestion").PerformClick();
				// The edited text stays first and the untouched question stays second, so the edit
				// did not append a new question.
				Assert.Equal(new[] { "¿Qué edad tiene?", "¿Nombre?" }, questions(f, 0));
				// After saving a modification, the tab is back in new-question mode.
				Assert.Equal("Nueva Pregunta", Ui.Find<Button>(f, "buttonNewQuestion").Text);

				surveyMenu(f, 0, 0, f.editToolStripMenuItem);
				Assert.True(f.checkBoxSubQuest.Checked);
				// Reloading shows the two subquestion lines; blank lines are ignored by shown.
				Assert.Equal("richTextBoxSubQuestions=Años,Meses", shown(f, "richTextBoxSubQuestions"));
				surveyMenu(f, 0, 1, f.editToolStripMenuItem);
				// The second question was saved without subquestions, so loading it clears the box
				// left checked by the first.
				Assert.False(f.checkBoxSubQuest.Checked);
				f.Dispose();
			});
		}

		/// <summary>
		/// The delete confirmation is answered "No" and then "Sí", and only the confirmed delete
		/// may remove anything.
		/// </summary>
		[Fact]
		public void DeletingAsksFirstAndRemovesOnlyThatQuestion()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = surveyWithBlocks("Preguntas borrar", "Preguntas bloque borrar");
				textQuestion(f, 0, "¿Primera?");
				textQuestion(f, 0, "¿Segunda?");
				using (Ui.Dialogs d = new Ui.Dialogs("No", "Sí"))
				{
					surveyMenu(f, 0, 0, f.deleteToolStripMenuItem);
					// After the declined confirmation both questions remain.
					Assert.Equal(2, questions(f, 0).Length);
					surveyMenu(f, 0, 0, f.deleteToolStripMenuItem);
					// The second text recorded is the confirmation for the delete that went
					// through.
					Assert.Contains("¿Está seguro de que desea eliminar la pregunta seleccionada?", d.Seen[1]);
				}
				Assert.Equal(new[] { "¿Segunda?" }, questions(f, 0));
				// The tree is updated as well as the service, and holds exactly one node.
				Assert.Equal("¿Segunda?", surveyBlock(f, 0).Nodes.Cast<TreeNode>().Single().Text);
				f.Dispose();
			});
		}

		/// <summary>Drops the general tree's question on the survey tree's block, as the drag and drop does.</summary>
		private static void dropOnBlock(FQuestionnaire f, TreeNode question, int block)
		{
			// The private nodeMove field is set to the dragged node, and the event data carries a
			// clone of it, before the drop handler is called.
			typeof(FQuestionnaire).GetField("nodeMove", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, question);
			System.Drawing.Rectangle r = surveyBlock(f, block).Bounds;
			// DragEventArgs takes screen coordinates, so a point 2 pixels in from the block node's
			// left edge at its vertical middle is converted; with bounds at X=20, Y=40, height 16
			// the client point is (22, 48).
			System.Drawing.Point p = f.treeViewSurvey.PointToScreen(new System.Drawing.Point(r.X + 2, r.Y + r.Height / 2));
			// The key state is 0, all effects are allowed, and Copy is the chosen effect.
			DragEventArgs e = new DragEventArgs(new DataObject(question.Clone()), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.Copy);
			// The private drop handler is called by reflection, so its name and its (sender, e)
			// parameters must match the form's.
			typeof(FQuestionnaire).GetMethod("treeViewSurvey_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f.treeViewSurvey, e });
		}

		/// <summary>
		/// A question made directly on the service is dropped onto the new survey's block twice;
		/// the first drop copies it, and the second is refused.
		/// </summary>
		[Fact]
		public void CopyingAQuestionIntoABlockAndAgainIsRefused()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = Service.openWindow();
				int session = int.Parse(Config.session);
				// The source survey, its block, a text question with its answer and the item
				// linking them are all created through the proxy, outside the window.
				Survey from = Connection.ws.createSurveyWS(session, "Preguntas origen", "", "", DateTime.Today, "", "", "", "");
				Block b = Connection.ws.createBlockWS(session, "Preguntas bloque origen", "", from.MyIdSurvey, 1);
				Question q = Connection.ws.createQuestionWS(session, "¿Copiada?", "text", "null", '0', '0', "Copiada");
				Connection.ws.createResponseTextWS(session, 50, q.MyIdQuestion);
				Connection.ws.createItemWS(session, from.MyIdSurvey, b.MyIdBlock, q.MyIdQuestion, new[] { -1 }, 1);
				f.textBoxTitle.Text = "Preguntas destino";
				Ui.Find<Button>(f, "buttonSurveyOk").PerformClick();
				f.textBoxTitleBl.Text = "Preguntas bloque destino";
				Ui.Find<Button>(f, "buttonBlockOK").PerformClick();
				// A function rather than a stored node, so each call looks the source node up
				// again in the general tree.
				Func<TreeNode> source = () => Ui.Find<TreeView>(f, "treeViewGeneral").Nodes.Cast<TreeNode>().Single(n => n.Text == "General")
					.Nodes.Cast<TreeNode>().Single(n => n.Text == "Preguntas origen").Nodes[0].Nodes[0];

				dropOnBlock(f, source(), 0);
				Assert.Equal(new[] { "¿Copiada?" }, questions(f, 0));
				Assert.Equal("¿Copiada?", surveyBlock(f, 0).Nodes[0].Text);
				// The source question is still listed after the first drop, so the drop copied it
				// rather than moving it.
				Assert.Equal("¿Copiada?", source().Text);
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar"))
				{
					// The refusal is answered with "Aceptar".
					dropOnBlock(f, source(), 0);
					Assert.Contains(d.Seen, x => x.Contains("La pregunta que se pretende copiar, ya existe en el bloque"));
				}
				// The refused drop left exactly one question in the destination block.
				Assert.Single(questions(f, 0));
				f.Dispose();
			});
		}

		/// <summary>
		/// Four refusals in one session of the tab, each answered "Aceptar"; nothing may be saved
		/// or added.
		/// </summary>
		[Fact]
		public void IncompleteOrInconsistentAnswersAreRefused()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = surveyWithBlocks("Preguntas rechazos", "Preguntas bloque rechazos");
				newQuestion(f, 0);
				fill(f, "richTextBoxQuestion", "¿Rechazada?");
				using (Ui.Dialogs d = new Ui.Dialogs("Aceptar", "Aceptar", "Aceptar", "Aceptar"))
				{
					// A categorical question without answers, a list whose default is not in it, a Likert scale with a repeated order.
					fill(f, "radioButtonCat", true, "radioButtonSub1", true, "buttonNewQuestion", "click");
					fill(f, "radioButtonSub3", true, "richTextBoxCatList", "Rojo\nVerde", "textBoxOptDefCatL", "Negro", "buttonNewQuestion", "click");
					// With three Likert levels, the second level's order is set to 1, which is
					// refused with the repeated-order message.
					fill(f, "radioButtonOrd", true, "radioButtonSub2", true, "radioButtonNivel3", true, "numericUpDownOrdLik2", 1, "buttonNewQuestion", "click");
					// An interval whose lower limit is above the upper one.
					fill(f, "radioButtonSub1", true, "numericUpDownInterval1", 10, "numericUpDownInterval2", 5, "buttonOrdIntAdd", "click");
					// Exactly four messages, checked in the order the clicks produced them.
					Assert.Equal(4, d.Seen.Count);
					Assert.Contains("Faltan datos por cubrir de la pregunta", d.Seen[0]);
					Assert.Contains("No existe la opción por defecto introducida", d.Seen[1]);
					Assert.Contains("No pueden existir dos preguntas que tengan el mismo valor para el orden", d.Seen[2]);
					Assert.Contains("El limite inferior no puede ser mayor que el límite superior del intervalo", d.Seen[3]);
				}
				// The refused interval was not added to the list.
				Assert.Empty(f.listViewOrdInterval.Items);
				Assert.Empty(questions(f, 0));
				f.Dispose();
			});
		}

		/// <summary>
		/// Ending the survey from the question tab must save the question and reset the window for
		/// a new survey.
		/// </summary>
		[Fact]
		public void EndSurveyButtonSavesTheQuestionAndStartsANewSurvey()
		{
			Ui.Run(() =>
			{
				FQuestionnaire f = surveyWithBlocks("Preguntas fin", "Preguntas bloque fin");
				// The survey and block are kept now, because the window drops its survey once it
				// is ended.
				Survey s = f.getCsurvey().surv;
				Block b = (Block)surveyBlock(f, 0).Tag;
				newQuestion(f, 0);
				// The end button is clicked through fill; the "click" value is ignored for
				// buttons.
				fill(f, "radioButtonDate", true, "richTextBoxQuestion", "¿Fecha de hoy?", "buttonEndSurvey", "click");
				Assert.Equal("¿Fecha de hoy?", Connection.ws.listQuestionsWS(int.Parse(Config.session), s.MyIdSurvey, b.MyIdBlock).Single().MyQuestion);
				Assert.Equal("new", f.tipo);
				Assert.Null(f.getCsurvey().surv);
				Assert.Equal("", f.textBoxTitle.Text);
				Assert.Empty(f.treeViewSurvey.Nodes.Cast<TreeNode>());
				// The question tab is removed from the window.
				Assert.DoesNotContain(f.tabPageQuestions, f.tabControl1.TabPages.Cast<TabPage>());
				f.Dispose();
			});
		}
	}
}
