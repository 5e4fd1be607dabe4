/*
 * Event handlers for a Windows Forms survey editor that saves its work through the csurv, cblock,
 * cquest and citem controllers. They cover exporting a survey, copying blocks and questions by
 * drag and drop between treeViewGeneral and treeViewSurvey, creating and editing surveys, blocks
 * and questions, building answer lists for categorical, ordinal and interval questions, and the
 * context menus of both trees. The handlers share form state instead of passing values: tipo picks
 * what the OK buttons do, nodeMove carries the dragged node from MouseDown to DragDrop, myblock
 * names the block new questions go into, and csurv.surv is the survey being worked on.
 * Confirmations and errors mostly go through viewError with a numeric code, and the confirmed
 * action itself is not run in these handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Surveys_Admin.Controllers;
using Surveys_Admin.WS;
using Surveys_Admin.Exception;
using Surveys_Admin.Export;

namespace Surveys_Admin.Forms
{
    public partial class FQuestionnaire : Form
    {

        /// <summary>
        /// Exports survey s in the named format ("CSV", "Excel", "Word" or "Pdf"), comparing
        /// case-sensitively. Word and Pdf export the questionnaire whether or not it has results.
        /// CSV, Excel and any other format string first need csurv.hasResults to be true. Otherwise
        /// an error is shown and no file dialog opens.
        /// </summary>
        public void export(Survey s, String format)
        {
            // The survey is stored on the shared controller before the check below, so hasResults
            // and later controller calls work on it. This replaces csurv.surv even when the export
            // is then refused.
            csurv.surv = s;
            // The && and || here mean a "Word" or "Pdf" request never reaches the hasResults call.
            // For example, "Excel" on a survey with no results goes to the error branch.
            if (format.Equals("Word") || format.Equals("Pdf") || csurv.hasResults(csurv.surv))
            {
                // The manager is built from the survey id before the dialog opens, so it exists
                // even when the user cancels.
                ExportManager em = new ExportManager(s.MyIdSurvey, this);
                SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                // The file name defaults to the survey title, and the filter below limits the
                // dialog to the format's extension.
                saveFileDialog1.FileName = s.MyTitle;
                // A format that matches none of these branches leaves the dialog with no filter.
                if (format.Equals("CSV"))
                {
                    saveFileDialog1.Filter = "Order Files (*.csv)|*.csv";
                }
                else if (format.Equals("Excel"))
                {
                    saveFileDialog1.Filter = "Order Files (*.xls)|*.xls";
                }
                else if (format.Equals("Word"))
                {
                    saveFileDialog1.Filter = "Order Files (*.doc)|*.doc";
                }
                else if(format.Equals("Pdf"))
                {
                    saveFileDialog1.Filter = "Order Files (*.pdf)|*.pdf";
                }
                
                // Cancelling the dialog ends the export silently, with nothing written.
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (format.Equals("CSV"))
                    {
                        // CSV goes through the modal FExport dialog, which receives the manager
                        // and the chosen path, instead of a direct export call.
                        FExport fe = new FExport(em, saveFileDialog1.FileName);
                        fe.ShowDialog();
                    }
                    else
                    {
                        // Excel, Word and Pdf export straight to the chosen path, with ';' passed
                        // as the third argument.
                        em.export(saveFileDialog1.FileName, format, ';');
                    }
                }
            }
            else
            {
                // Shown when a CSV or Excel export is asked for a survey that has no results.
                this.viewError("No existen resultados asociados a la encuesta", 0, 0);
            }
            
        }

        /**
         * It is used to check if the existence of results allows surveys modification
         */
        public Boolean checkModify(Survey nsurv)
        {
            
            // Editing is allowed only while the survey has no results. When it has some, the user
            // gets a message and false, and callers such as menuTree_Click then skip the edit.
            if (!csurv.hasResults(nsurv))
            {
                return true;
            }
            else
            {
                this.viewError("La encuesta no puede ser modificada, ya que tiene resultados asociados", 0, -1);
                return false;
            }
             
        }

        // DRAG AND DROP


        // Initial drag and drop for elements in the trees
        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Handles both trees, using the sender to tell them apart. When the click misses every
            // node, node is null and the first use of node.Level throws NullReferenceException.
            // The catch turns this into a no-op, after SelectedNode has already been cleared.
            try
            {
                TreeView tree = (TreeView)sender;
                TreeNode node = tree.GetNodeAt(e.X, e.Y);
                // The clicked node is selected first because menuTree_Click and
                // menuTreeSurvey_Click act on SelectedNode, not on the click position.
                tree.SelectedNode = node;

                // In treeViewGeneral, level 0 holds categories, level 1 surveys, level 2 blocks
                // and level 3 questions. The menu's "new" entry is relabelled to create the child
                // kind of the clicked node.
                if (e.Button == MouseButtons.Right && tree.Equals(treeViewGeneral))
                {
                    // Set menu
                    if (node.Level == 0)
                    {
                        toolStripMenuItemNew.Text = "Nueva Encuesta";
                    }
                    else if (node.Level == 1)
                    {
                        toolStripMenuItemNew.Text = "Nuevo Bloque";
                    }
                    else
                    {
                        toolStripMenuItemNew.Text = "Nueva Pregunta";
                    }

                    // The survey-only entries (unlock, password, URL, public and the four export
                    // formats) and their separators appear only on survey nodes (level 1). On
                    // every other level they are hidden again, so the menu never keeps entries
                    // left over from an earlier right-click.
                    if (node.Level == 1)
                    {
                        this.toolStripMenuItemView.Visible = true;
                        this.toolStripSeparator2.Visible = true;
                        this.unlockToolStripMenuItem.Visible = true;
                        this.toolStripSeparator3.Visible = true;
                        this.toolStripMenuItemPassword.Visible = true;
                        this.toolStripSeparator4.Visible = true;
                        this.toolStripMenuItemURL.Visible = true;
                        this.ToolStripMenuItemPublic.Visible = true;
                        this.toolStripSeparator7.Visible = true;
                        this.toolStripMenuItemWord.Visible = true;
                        this.ToolStripMenuItemPDF.Visible = true;
                        this.ToolStripMenuItemCSV.Visible = true;
                        this.ToolStripMenuItemExcel.Visible = true;
                        this.toolStripSeparator5.Visible = true;
                        this.toolStripSeparator6.Visible = true;
                    }
                    else
                    {
                        // The view entry is hidden only on question nodes (level 3). Category and
                        // block nodes keep it, and menuTree_Click handles it for levels 0, 1 and
                        // 2.
                        if (node.Level == 3)
                        {
                            this.toolStripMenuItemView.Visible = false;
                        }
                        else
                        {
                            this.toolStripMenuItemView.Visible = true;
                        }
                        this.toolStripSeparator2.Visible = false;
                        this.unlockToolStripMenuItem.Visible = false;
                        this.toolStripSeparator3.Visible = false;
                        this.toolStripMenuItemPassword.Visible = false;
                        this.toolStripSeparator4.Visible = false;
                        this.toolStripMenuItemURL.Visible = false;
                        this.ToolStripMenuItemPublic.Visible = false;
                        this.toolStripSeparator7.Visible = false;
                        this.toolStripMenuItemWord.Visible = false;
                        this.ToolStripMenuItemPDF.Visible = false;
                        this.ToolStripMenuItemCSV.Visible = false;
                        this.ToolStripMenuItemExcel.Visible = false;
                        this.toolStripSeparator5.Visible = false;
                        this.toolStripSeparator6.Visible = false;
                    }
                    contextMenuStripTreeGeneral.Show(this.treeViewGeneral, new Point(e.X, e.Y));
                }
                else if (e.Button == MouseButtons.Right && tree.Equals(treeViewSurvey) && node.Level > 1)
                {
                    contextMenuStripTreeSurvey.Show(this.treeViewSurvey, new Point(e.X, e.Y));
                }
                else if ((e.Button == MouseButtons.Left) && node.Level > 1)
                {
                    nodeMove = node;
                    tree.DoDragDrop(node.Clone(), DragDropEffects.All);
                }
                
            }
            catch (System.NullReferenceException)
            {
                
            }
        }


        // Event which is produced when a drop arrives
        private void treeViewSurvey_DragDrop(object sender, DragEventArgs e)
        {
            // Copies the dragged block or question into csurv.surv at the drop position. The drop
            // is accepted only when the target is the dragged node's parent level (insert at the
            // start) or the same level (insert after the target). Other combinations fall through
            // to ExpandAll. A null dropNode or nodeMove throws and is swallowed by the catch.
            try
            {
                
                TreeView tree = (TreeView)sender;
                Point p = new Point(e.X, e.Y);
                p = tree.PointToClient(p);
                TreeNode dropNode = tree.GetNodeAt(p);
                // Example: a block (level 2) dropped on a survey node (level 1) is one level up
                // and is accepted. A block dropped on a question (level 3) fails both tests and
                // nothing is copied.
                if (nodeMove.Level == dropNode.Level + 1 || nodeMove.Level == dropNode.Level)
                {
                    short repeat = 0; // Default value
                    Boolean isSurvey = false;
                    // isSurvey tells the controllers whether the source node comes from
                    // treeViewSurvey rather than treeViewGeneral.
                    if (nodeMove.TreeView.Equals(treeViewSurvey))
                    {
                        isSurvey = true;
                    }
                    // 0->insert in final position; -1-> error changes in the poll; -2-> block or question repeat; -3 -> only refresh the tree
                    if (nodeMove.Level == 2) // Copy block
                    {
                        // Positions are 1-based. Dropping a block on the survey node passes -1,
                        // and dropping it on the block at Index 2 passes 3, which places it right
                        // after that block.
                        if (dropNode.Level + 1 == nodeMove.Level)
                        {
                            repeat = citem.copyItemBlock(((Survey)nodeMove.Parent.Tag).MyIdSurvey, ((Block)nodeMove.Tag).MyIdBlock, csurv.surv.MyIdSurvey, -1, isSurvey);
                        }
                        else
                        {
                            repeat = citem.copyItemBlock(((Survey)nodeMove.Parent.Tag).MyIdSurvey, ((Block)nodeMove.Tag).MyIdBlock, csurv.surv.MyIdSurvey, (dropNode.Index + 1), isSurvey);
                        }
                        // A positive result from the block copy is changed to -3, so the shared
                        // refresh branch below also repositions the block in cblock's list. A
                        // positive result from a question copy stays positive and only refreshes.
                        if (repeat > 0)
                        {
                            repeat = -3; // Refresh the tree
                        }
                    }
                    else if (nodeMove.Level == 3) // Copy question
                    {

                        // Dropped on a block, the question goes into that block with question
                        // position -1 and block position dropNode.Index + 1. Dropped on a question
                        // at Index 4 in the block at Index 1, it goes into the parent block with
                        // question position 5 and block position 2.
                        if (dropNode.Level + 1 == nodeMove.Level)
                        {
                            repeat = citem.copyItemQuestion(((Survey)nodeMove.Parent.Parent.Tag).MyIdSurvey, ((Block)nodeMove.Parent.Tag).MyIdBlock, ((Question)nodeMove.Tag).MyIdQuestion, csurv.surv.MyIdSurvey, ((Block)dropNode.Tag).MyIdBlock, -1, (dropNode.Index + 1), isSurvey);
                        }
                        else
                        {
                            repeat = citem.copyItemQuestion(((Survey)nodeMove.Parent.Parent.Tag).MyIdSurvey, ((Block)nodeMove.Parent.Tag).MyIdBlock, ((Question)nodeMove.Tag).MyIdQuestion, csurv.surv.MyIdSurvey, ((Block)dropNode.Parent.Tag).MyIdBlock, (dropNode.Index + 1), (dropNode.Parent.Index + 1), isSurvey);
                        }
                    }

                    // Result 0 triggers none of these branches, so only ExpandAll runs.
                    if (repeat == -1)
                    {
                        viewError("Se han producido cambios externos, se actualizarán los árboles. Debe volver a seleccionar la pregunta a copiar.", 1, 0);
                    }
                    else if (repeat == -2)
                    {
                        if (nodeMove.Level == 2)
                        {
                            viewError("El bloque que se pretende copiar, ya existe en la encuesta", 1, 0);
                        }
                        else
                        {
                            viewError("La pregunta que se pretende copiar, ya existe en el bloque", 1, 0);
                        }
                    }
                    else if (repeat > 0 || repeat == -3)
                    {
                        // treeViewGeneral is rebuilt only when the drag started there. Whatever
                        // the source, the survey tree and the block and question list are then
                        // refreshed.
                        if (nodeMove.TreeView.Equals(treeViewGeneral))
                        {
                            createTreeGeneral();
                        }
                        if (repeat == -3)
                        {
                            // Search the position of the new block copied in the list
                            if (dropNode.Level == 1) // if is up
                            {
                                // -1 is passed when the block landed on the survey node, and the
                                // index of the target block otherwise, mirroring the positions
                                // given to copyItemBlock above.
                                cblock.updateListBlocks((Block)nodeMove.Tag, -1, isSurvey);
                            }
                            else
                            {
                                cblock.updateListBlocks((Block)nodeMove.Tag, dropNode.Index, isSurvey);
                            }
                        }

                        updateTreeSurvey(2);
                        updateListBlocksQuest();
                    }

                }
                // Runs after every drop, accepted or not, unless an exception skipped it.
                treeViewSurvey.ExpandAll();
            }
            catch (System.NullReferenceException)
            {
                
            }
            
        }

        /// <summary>
        /// Controls the cursor feedback while dragging. Copy is offered only when the payload is a
        /// TreeNode and the pointer is over a node. Level rules are not checked here;
        /// treeViewSurvey_DragDrop enforces them when the node is dropped.
        /// </summary>
        private void treeViewSurvey_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                TreeView tree = (TreeView)sender;
                // The effect is reset on every event, so moving onto empty space between nodes
                // turns the drop off again.
                e.Effect = DragDropEffects.None;

                // Verify that this is the correct format we are trying to drop.
                if (e.Data.GetData(typeof(TreeNode)) != null)
                {
                    Point p = new Point(e.X, e.Y);

                    // Retrieve the client coordinates of the drop location from the callback parameter.
                    p = tree.PointToClient(p);

                    // Retrieve the node at the drop location.
                    TreeNode dropNode = tree.GetNodeAt(p);

                    if (dropNode != null)
                    {

                        e.Effect = DragDropEffects.Copy;
                        // Selecting the node under the pointer highlights the prospective drop
                        // target while the drag goes on.
                        tree.SelectedNode = dropNode;

                    }
                }
            }
            catch (System.NullReferenceException)
            {
            }
        }

        // END DRAG AND DROP

        // SURVEY QUESTIONNAIRE

        // New category
        private void buttonNCategory_Click(object sender, EventArgs e)
        {
            // The flag is set before the dialog is created. If opening the dialog throws
            // InvalidSessionException, the flag stays set.
            this.selectCat = true;
            try
            {
                // Opens the category dialog in "new" mode, with -1 as the category id because no
                // category exists yet.
                FCategory fcat = new FCategory("new", this, true, -1);
                fcat.ShowDialog();
            }
            catch (InvalidSessionException)
            {
            }
        }

        // Manage the questionnaire
        internal void buttonSurveyOK_Click(object sender, EventArgs e)
        {
            try
            {
                // tipo is the form's current mode string. Modes other than these three make the
                // button do nothing.
                switch (tipo)
                {

                    case "new":
                    case "editSurvey":
                        // Both creating and editing call createSurvey with every field of the tab.
                        // The date text is parsed with DateTime.Parse under the current culture.
                        csurv.createSurvey(this.textBoxTitle.Text, this.richTextBoxDesc.Text, this.comboBoxCategory.Text, DateTime.Parse(this.date.Text), this.richTextBoxMessageEnd.Text, this.richTextBoxAuthors.Text, this.textBoxOrg.Text, this.textBoxPassword.Text);
                        break;

                    case "deleteSurvey":
                        // The survey is deleted first, then the interface is switched back to
                        // "new" mode and reloaded with no survey, so the fields no longer show the
                        // removed survey.
                        csurv.deleteSurvey();
                        this.adapterInterface("new", null, "");
                        this.loadSurvey(null, null);
                        break;
                }
            }
            catch (InvalidSessionException)
            {
            }
        }

       
        // Manage the block
        private void buttonBlockOK_Click(object sender, EventArgs e)
        {
            try
            {
                // In "new" and "editSurvey" mode the button creates a block. In "editBlock" mode
                // it changes the block selected in listViewBlocks.
                switch (tipo)
                {
                    case "new":
                    case "editSurvey":
                        cblock.createBlock();
                        break;
                    case "editBlock":
                        if (listViewBlocks.SelectedItems.Count > 0)
                        {
                            // The list's selected index is used directly as an index into
                            // cblock.blocks, so the list rows must stay in the same order as that
                            // collection.
                            cblock.modifyBlock(cblock.blocks[listViewBlocks.SelectedIndices[0]]);
                        }
                        else
                        {
                            this.viewError("Debe seleccionar en la lista de abajo el bloque que desea modificar", 1, 0);
                        }
                        break;
                }
            }
            catch (InvalidSessionException)
            {
            }
        }

        private void buttonCopyBlock_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the block dialog in "copyBlock" mode, with this form as owner.
                FBlock fblock = new FBlock(this, "copyBlock");
                fblock.ShowDialog();
            }
            catch (InvalidSessionException)
            {
            }
        }

        private void ButtonDelBlock_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly one block must be selected. The code-3 confirmation only asks the
                // question; the block is not deleted in this handler.
                if (listViewBlocks.SelectedItems.Count == 1)
                {
                    this.viewError("¿Está seguro de que desea eliminar el bloque '" + listViewBlocks.SelectedItems[0].Text + "' con todas sus preguntas para esta encuesta?", 3, 0);
                }
                else
                {
                    this.viewError("Debe seleccionar en la lista el bloque y después pulsar el botón de eliminar.", 1, 0);
                }
            }
            catch (InvalidSessionException)
            {
            }
        }

        /// <summary>
        /// Also called from menuTreeSurvey_Click with null arguments. It switches tipo to
        /// "editBlock" so that buttonBlockOK_Click later modifies instead of creating.
        /// </summary>
        private void buttonEditBlock_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewBlocks.SelectedItems.Count == 1)
                {
                    tipo = "editBlock";
                    // The block is read from the survey tree at the same index as the list
                    // selection, which assumes the blocks under Nodes[0].Nodes[0] are in list
                    // order. With no single selection nothing happens.
                    loadBlock((Block)this.treeViewSurvey.Nodes[0].Nodes[0].Nodes[listViewBlocks.SelectedIndices[0]].Tag);
                }
            }
            catch (InvalidSessionException)
            {
            }
        }

        // Show pages form questions
        private void buttonUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves the selected entry one place up through movePositionList.
                movePositionList("up");
            }
            catch (InvalidSessionException)
            {
            }
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as buttonUp_Click, moving the entry down instead.
                movePositionList("down");
            }
            catch (InvalidSessionException)
            {
            }
        }


        // End of “Show pages formm questions” zone
        // Begin of “Add Question” zone

        // Manage the questions
        private void buttonAddQuestions_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewBlocks.SelectedItems.Count == 1) // If there is one block selected
                {
                    // myblock is set here and read by buttonNewQuestion_Click, so the block must
                    // be chosen through this button before questions are added to it.
                    int ib = listViewBlocks.SelectedItems[0].Index;
                    myblock = cblock.blocks[ib];
                    activateTabs(tabPageQuestions, 1);
                    this.tabControl1.SelectedTab = this.tabPageQuestions;
                    // The tab is reset with code 0, then the type handler is called directly so
                    // that whichever type radio button is already checked is applied at once.
                    updateTabQuestions(0);
                    radioButtonQuestions_CheckedChanged(null, null);
                }
                else
                {
                    this.viewError("Debe seleccionar en la lista el bloque y después pulsar el botón de añadir preguntas.", 1, 0);
                }
            }
            catch (ArgumentNullException) // If the block selected is correct it should not catch this exception
            {
                System.Windows.Forms.MessageBox.Show("El bloque al que pretende acceder no existe", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        // Change of type of question
        private void radioButtonQuestions_CheckedChanged(object sender, EventArgs e)
        {
            // The sender and args are unused, which lets buttonAddQuestions_Click call this with
            // nulls. Text, numeric, date, categorical and ordinal map to codes 1 to 5, and no
            // selection maps to 0.
            if (this.radioButtonText.Checked)
            {
                updateTabQuestions(1);
            }
            else if (this.radioButtonNum.Checked)
            {
                updateTabQuestions(2);
            }
            else if (this.radioButtonDate.Checked)
            {
                updateTabQuestions(3);
            }
            else if (this.radioButtonCat.Checked)
            {
                updateTabQuestions(4);
            }
            else if (this.radioButtonOrd.Checked)
            {
                updateTabQuestions(5);
            }
            else
            {
                updateTabQuestions(0);
            }
        }


        // Change of subtype of question
        private void radioButtonSubTypes_CheckedChanged(object sender, EventArgs e)
        {
            // Subtypes map to codes 6 to 9. When none is checked the tab is left as it is.
            if (this.radioButtonSub1.Checked)
            {
                updateTabQuestions(6);
            }
            else if (this.radioButtonSub2.Checked)
            {
                updateTabQuestions(7);
            }
            else if (this.radioButtonSub3.Checked)
            {
                updateTabQuestions(8);
            }
            else if (this.radioButtonSub4.Checked)
            {
                updateTabQuestions(9);
            }
        }


        // Add category questions
        private void radioButtonMultiResp_CheckedChanged(object sender, EventArgs e)
        {
            // Jumps make sense only for single-answer questions, so the jump controls are disabled
            // while multiple answers are allowed.
            Boolean jump = true; // To control if the settings of jumps are activated
            if (radioButtonMulti.Checked)
            {
                jump = false;
            }
            // && binds tighter than ||. Plain categorical and ordinal-categorical questions use
            // the answer list's jump group, while ordinal-interval questions use the interval jump
            // group.
            if (typeQuest[0].Equals("categorical") && typeQuest[1].Equals("null") || typeQuest[0].Equals("ordinal") && typeQuest[1].Equals("categorical"))
            {
                this.groupBoxJumpCatR.Enabled = jump;
                // The warning appears only when multiple answers are switched on and the list
                // already has answers, whose jump settings will then be ignored.
                if (!jump && listViewRespCatR.Items.Count > 0)
                {
                    viewError("Si ha introducido algún salto para las respuestas, no se tendrán en cuenta.", 0, -1);
                }
            }
            else if (typeQuest[0].Equals("ordinal") && typeQuest[1].Equals("interval"))
            {
                this.groupBoxJumpOrdInt.Enabled = jump;
                if (!jump && listViewOrdInterval.Items.Count > 0)
                {
                    viewError("Si ha introducido algún salto para las respuestas, no se tendrán en cuenta.", 0, -1);
                }
            }
        }
           
        // Shows a help message about 'Others'
        private void buttonHelpOthers_Click(object sender, EventArgs e)
        {
            this.viewError("Marque esta opción, si desea que se puedan introducir otras respuestas", 2, 0);
        }

        // List options add
        private void buttonAddCatR_Click(object sender, EventArgs e)
        {

            // Empty text adds nothing, but the box is still cleared and focused below.
            if (textBoxRespCatR.Text != "")
            {
                // An answer is a duplicate only when its text exactly matches the first column of
                // an existing row, case included.
                foreach (ListViewItem lr in listViewRespCatR.Items)
                {
                    if(lr.SubItems[0].Text == textBoxRespCatR.Text)
                    {
                        viewError("Los datos que pretende añadir son repetidos", 1, 0);
                        return;
                    }
                }
                // The jump column holds "---" for no jump, the target number, or "Sig. Bloque" for
                // a jump to the next block. Each jump radio button is cleared after use, so the
                // next answer defaults to no jump.
                String jump = "---";
                if (radioButtonJumpCatR.Checked)
                {
                    // decimal.Round rounds half to even, so 3.6 gives 4 and 2.5 gives 2.
                    decimal dec = decimal.Round(numericUpDownSaltoCatR.Value);
                    jump = dec.ToString();
                    radioButtonJumpCatR.Checked = false;
                }
                else if(radioButtonJumpBlockCatR.Checked)
                {
                    jump = "Sig. Bloque";
                    radioButtonJumpBlockCatR.Checked = false;
                }
                if (typeQuest[0].Equals("categorical"))
                {
                    // Order "" so subitem.text "" in updateList
                    updateList(textBoxRespCatR.Text, listViewRespCatR, "", jump);
                    
                }
                else
                {
                    // Ordinal answers store the rounded order, and the box moves on one step. For
                    // example, order 2 is written to this answer and the box then shows 3 for the
                    // next one.
                    updateList(textBoxRespCatR.Text, listViewRespCatR, decimal.Round(numericUpDownOrdCatROrder.Value).ToString(), jump);
                    numericUpDownOrdCatROrder.Value = decimal.Round(numericUpDownOrdCatROrder.Value) + 1;
                }
                
            }
            textBoxRespCatR.Text = "";
            textBoxRespCatR.Focus();
            
        }

        // List options delete
        private void buttonElResp_Click(object sender, EventArgs e)
        {
            if (listViewRespCatR.SelectedItems.Count > 0)
            {

                // Ordinal lists use "ordinal" mode in delElement and every other type uses
                // "response". The same list view is passed in both cases.
                if (typeQuest[0].Equals("ordinal"))
                {
                    delElement("ordinal", listViewRespCatR);
                }
                else
                {
                    delElement("response", listViewRespCatR);
                }
            }
            else
            {
                this.viewError("Debe seleccionar en la lista la respuesta y después pulsar el botón de eliminar.", 1, 0);
            }
        }

        


        // Manages new questions
        private void buttonNewQuestion_Click(object sender, EventArgs e)
        {
            try
            {
                // The end-survey button shares this handler. The sender decides whether the
                // question is saved as an ending one.
                Boolean atEnd = false; // Check if the question is an ending one
                if (sender.Equals(buttonEndSurvey)) // Button ok if is an ending question
                {
                    atEnd = true;
                }

                // completeDataQuestion gates the whole save. When it fails, nothing is created,
                // but the end button still resets the interface below.
                if (completeDataQuestion())
                {
                    // createQuestion returns the new question id, or -1 when it fails, and then no
                    // item is created or changed.
                    int idquestion = cquest.createQuestion(this.richTextBoxQuestion.Text, this.richTextBoxQuestionSimple.Text, atEnd);
                    if (idquestion != -1)
                    {
                        int[] idsubQ;
                        if (checkBoxSubQuest.Checked && richTextBoxSubQuestions.Text != "")
                        {
                            SubQuestionsController csbquest = new SubQuestionsController(this);
                            // Each line of the subquestion box becomes one subquestion tied to the
                            // new question id. Without subquestions, a one-element array holding
                            // -1 is passed to the item calls instead.
                            idsubQ = csbquest.createSubQuestions(richTextBoxSubQuestions.Lines, idquestion);

                        }
                        else
                        {
                            idsubQ = new int[1];
                            idsubQ[0] = -1;
                        }
                        // The button text tells adding from editing. In edit mode, cquest.idques
                        // holds the question being replaced, and only an id above 0 allows the
                        // change.
                        if (this.buttonNewQuestion.Text.Equals("Nueva Pregunta"))
                        {
                            // The block position is the combo's index plus one. Index 0 gives
                            // position 1, and no selection (index -1) gives 0.
                            if (citem.createItem(csurv.surv.MyIdSurvey, myblock.MyIdBlock, idquestion, idsubQ, comboBoxBlQuestion.SelectedIndex + 1) != -1)
                            {
                                updateTreeSurvey(2);

                            }
                            else
                            {
                                this.viewError("La pregunta introducida ya existía para el bloque", 1, 0);
                            }
                        }
                        else if (cquest.idques > 0)
                        {
                            // modifyItem swaps the old question (cquest.idques) for the newly
                            // created idquestion in the same survey and block. It returns false
                            // when that question already exists in the block.
                            if (citem.modifyItem(cquest.idques, csurv.surv.MyIdSurvey, myblock.MyIdBlock, idquestion, idsubQ))
                            {
                                updateTreeSurvey(2);
                                updateTabQuestions(0);
                            }
                            else
                            {
                                this.viewError("No se ha realizado la modificación, ya que la pregunta por la que desea modificar ya existe en el bloque", 1, 0);
                            }
                        }
                        // The question tab is reset after any save attempt that got a question id,
                        // whether the item call succeeded or not.
                        this.restartTabQuestion(true);
                        
                    }
                }
                // The end button returns the form to "new" mode whether or not the question was
                // saved.
                if (sender.Equals(buttonEndSurvey))
                {
                    this.adapterInterface("new", null, "");
                }
            }
            catch (NullReferenceException) // To manage the NullReference exception of standard buttons
            {

            }
            catch (InvalidSessionException)
            {
            }
        }

        // Generic settings for radiobuttons type of question option select
        private void radioButtonNivel_CheckedChanged(object sender,EventArgs e)
        {   
            // CheckedChanged fires both for the button that was unchecked and for the one that was
            // checked. Requiring the sender to be the checked button makes changeLikert run once
            // per switch. For example, going from 3 to 5 levels, only the event raised by
            // radioButtonNivel5 calls changeLikert(5).
            if(this.radioButtonNivel3.Checked && sender.Equals(radioButtonNivel3)){
                changeLikert(3);
            }
            else if(this.radioButtonNivel5.Checked && sender.Equals(radioButtonNivel5)){
                changeLikert(5);
            }
            else if (this.radioButtonNivel7.Checked && sender.Equals(radioButtonNivel7))
            {
                changeLikert(7);
            }
            else if (this.radioButtonNivel9.Checked && sender.Equals(radioButtonNivel9))
            {
                changeLikert(9);
            }
            
        }


        // Ordinal with intervals
        
        private void buttonOrdIntAdd_Click(object sender, EventArgs e)
        {
            // The lower-bound check applies only when both limits are finite. An unbounded side
            // skips it.
            if (!checkBoxLimInf.Checked && !checkBoxLimSup.Checked && numericUpDownInterval1.Value > numericUpDownInterval2.Value)
            {
                viewError("El limite inferior no puede ser mayor que el límite superior del intervalo", 1, 0);
            }
            else
            {
                Boolean repeat = false;
                // An unbounded lower side is written as "<-" and an unbounded upper side as "->",
                // in place of the number.
                String down = numericUpDownInterval1.Value.ToString();
                if (checkBoxLimInf.Checked)
                {
                    down = "<-";
                }
                String up = numericUpDownInterval2.Value.ToString();
                if (checkBoxLimSup.Checked)
                {
                    up = "->";
                }
                String interval = "";
                // The closed bracket "[" is used only when the lower limit is finite, and the
                // upper end is always written as ")". For example, 10 and 20 give "[ 10 , 20 )",
                // and an unbounded lower side gives "( <- , 20 )".
                if(checkBoxLimInf.Checked){
                    interval = "( " + down + " , " + up + " )";
                }
                else
                {
                    interval = "[ " + down + " , " + up + " )";
                }

                // A new interval is refused when its text already appears in the first column, or
                // when its rounded order already appears in column 1 (the second column).
                for (int i = 0; i < listViewOrdInterval.Items.Count; i++)
                {

                    if (listViewOrdInterval.Items[i].Text.Equals(interval))
                    {
                        repeat = true;
                        break;
                    }

                }
                if (!repeat)
                {
                    for (int i = 0; i < listViewOrdInterval.Items.Count; i++)
                    {
                        if (listViewOrdInterval.Items[i].SubItems[1].Text.Equals(decimal.Round(numericUpDownOrdIntOrder.Value).ToString()))
                        {
                            repeat = true;
                            break;
                        }
                    }
                }
                if (!repeat)
                {
                    String jump = "---";
                    if (radioButtonJumpOrdInt.Checked)
                    {
                        decimal dec = decimal.Round(numericUpDownJumpOrdInt.Value);
                        jump = dec.ToString();
                        radioButtonJumpOrdInt.Checked = false;
                    }
                    else if (radioButtonJumpBlockOrdInt.Checked)
                    {
                        jump = "Sig. Bloque";
                        radioButtonJumpBlockOrdInt.Checked = false;
                    }
                    updateList(interval, listViewOrdInterval, decimal.Round(numericUpDownOrdIntOrder.Value).ToString(), jump);
                    // We initializate for the next range and we automatically increase the order
                    numericUpDownInterval1.Value = numericUpDownInterval2.Value;
                    numericUpDownOrdIntOrder.Value = decimal.Round(numericUpDownOrdIntOrder.Value)+1;
                    numericUpDownInterval1.Focus();

                }
                else
                {
                    viewError("Los datos que pretende añadir son repetidos", 1, 0);
                }
            }
        }

        /// <summary>
        /// The lower value box is disabled while the lower side is unbounded, because its value is
        /// then replaced by "&lt;-".
        /// </summary>
        private void checkBoxLimInf_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxLimInf.Checked)
            {
                numericUpDownInterval1.Enabled = false;
            }
            else
            {
                numericUpDownInterval1.Enabled = true;
            }
        }

        /// <summary>
        /// Same as for the lower side: while the upper side is unbounded, its box is disabled and
        /// "-&gt;" is used instead.
        /// </summary>
        private void checkBoxLimSup_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxLimSup.Checked)
            {
                numericUpDownInterval2.Enabled = false;
            }
            else
            {
                numericUpDownInterval2.Enabled = true;
            }
        }

        private void buttonElRespInterval_Click(object sender, EventArgs e)
        {
            if (listViewOrdInterval.SelectedItems.Count > 0)
            {
            
                     // Interval answers are always ordinal, so delElement is always called in
                     // "ordinal" mode here.
                     this.delElement("ordinal", listViewOrdInterval);
            }
            else
            {
                this.viewError("Debe seleccionar en la lista la respuesta y después pulsar el botón de eliminar.", 1, 0);
            }

        }

        // Numerical jumps
        private void checkBoxJumpNumerical_CheckedChanged(object sender, EventArgs e)
        {   
            // The numeric jump panel is usable only while the jump check box is ticked.
            if (this.checkBoxNumericalJump.Checked)
            {
                panelJumpNum.Enabled = true;
            }
            else
            {
                panelJumpNum.Enabled = false;
            }
        }


        private void buttonCancelSurvey_Click(object sender, EventArgs e)
        {
            
            // Cancel acts only in "new" mode. A survey already created there needs the code-4
            // confirmation, while an unsaved one is just cleared by loading no survey.
            if (tipo.Equals("new"))
            {
                if (csurv.surv != null)
                {
                    this.viewError("¿Está seguro que desea eliminar la encuesta?", 4, 0);
                }
                else
                {
                    loadSurvey(null, null);
                }
            }
        }

        
        // Menu contextual for treeViewGeneral
        private void menuTree_Click(object sender, EventArgs e)
        {
            // Acts on the treeViewGeneral node that treeView_MouseDown selected before showing
            // this menu, branching first on the node's level and then on the clicked item.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            TreeNode node = this.treeViewGeneral.SelectedNode;
            try
            {
                if (node != null)
                {
                    if (node.Level == 0)
                    {
                        if (item.Equals(toolStripMenuItemNew))
                        {
                            this.adapterInterface("new", null, "");
                        }
                        else if (item.Equals(toolStripMenuItemDel))
                        {
                            // Delete, edit and view of a category all open FCategory with the
                            // category id, and differ only in the mode string.
                            FCategory fcat = new FCategory("delete", this, false, ((Category)node.Tag).MyIdCategory);
                            fcat.ShowDialog();
                        }
                        else if (item.Equals(toolStripMenuItemEdit))
                        {
                            FCategory fcat = new FCategory("edit", this, false, ((Category)node.Tag).MyIdCategory);
                            fcat.ShowDialog();
                        }
                        else if (item.Equals(toolStripMenuItemView))
                        {
                            FCategory fcat = new FCategory("consult", this, false, ((Category)node.Tag).MyIdCategory);
                            fcat.ShowDialog();
                        }
                    }
                    else if (node.Level == 1)
                    {
                        // For surveys, the lock check comes first and blocks every entry, view
                        // included, when the survey is locked.
                        if (!csurv.checklocked((Survey)node.Tag))
                        {
                            if (item.Equals(toolStripMenuItemNew)) // only to blocks
                            {
                                // The "new" entry on a survey is for adding blocks. It opens the
                                // survey in edit mode and shows the block tab, but only when the
                                // survey has no results.
                                if (checkModify((Survey)node.Tag))
                                {
                                    this.adapterInterface("editSurvey", ((Survey)node.Tag), "");
                                    activateTabs(tabPageBlock, 1);
                                    this.tabControl1.SelectedTab = this.tabPageBlock;
                                }
                            }
                            else if (item.Equals(toolStripMenuItemDel))
                            {
                                // No delete call is made here. The survey is handed to
                                // adapterInterface in "deleteSurvey" mode, and
                                // buttonSurveyOK_Click has the deleteSurvey case.
                                adapterInterface("deleteSurvey", (Survey)node.Tag, "");
                            }
                            else if (item.Equals(toolStripMenuItemEdit))
                            {
                                if (checkModify((Survey)node.Tag))
                                {
                                    adapterInterface("editSurvey", ((Survey)node.Tag), "");
                                }
                            }
                            else if (item.Equals(toolStripMenuItemView))
                            {
                                FDataSurvey fds = new FDataSurvey((Survey)node.Tag, this);
                                fds.ShowDialog();
                            }
                        }
                        else
                        {
                            this.viewError("La encuesta seleccionada está bloqueada por otro usuario.", 1, 0);
                        }
                        
                    }
                    else if (node.Level == 2)
                    {
                        // Viewing a block needs neither the results check nor the lock check. The
                        // other entries check results first and the lock second.
                        if (item.Equals(toolStripMenuItemView))
                        {
                            FDataBlock fdb = new FDataBlock((Block)node.Tag);
                            fdb.ShowDialog();
                        }
                        else if (checkModify((Survey)node.Parent.Tag))
                        {
                            if (!csurv.checklocked((Survey)node.Parent.Tag))
                            {
                                if (item.Equals(toolStripMenuItemNew))
                                {
                                    // myblock must be set before switching to question entry,
                                    // because buttonNewQuestion_Click adds the new question to it.
                                    myblock = (Block)node.Tag;
                                    adapterInterface("editSurvey", ((Survey)node.Parent.Tag), "question");

                                }
                                else if (item.Equals(toolStripMenuItemDel) || (item.Equals(toolStripMenuItemEdit) && checkModify((Survey)node.Parent.Tag)))
                                {
                                    // The survey is loaded into edit mode, then the block at the
                                    // same index is selected in treeViewSurvey and the survey
                                    // tree's menu handler is reused. This relies on both trees
                                    // listing the blocks in the same order.
                                    this.adapterInterface("editSurvey", ((Survey)node.Parent.Tag), "");
                                    if (this.treeViewSurvey.Nodes[0].Nodes[0].Nodes.Count > 0)
                                    {
                                        this.treeViewSurvey.SelectedNode = this.treeViewSurvey.Nodes[0].Nodes[0].Nodes[node.Index];
                                        if (item.Equals(toolStripMenuItemDel))
                                        {
                                            menuTreeSurvey_Click(deleteToolStripMenuItem, null);
                                        }
                                        else
                                        {
                                            menuTreeSurvey_Click(editToolStripMenuItem, null);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                this.viewError("La encuesta seleccionada está bloqueada por otro usuario.", 1, 0);
                            }
                        }
                    }
                    else if (node.Level == 3)
                    {
                        // Questions follow the block logic, one level deeper: the survey is two
                        // parents up and the block is the parent.
                        if (checkModify((Survey)node.Parent.Parent.Tag))
                        {
                            if (!csurv.checklocked((Survey)node.Parent.Parent.Tag))
                            {
                                if (item.Equals(toolStripMenuItemNew))
                                {
                                    myblock = (Block)node.Parent.Tag;
                                    adapterInterface("editSurvey", ((Survey)node.Parent.Parent.Tag), "question");
                                }
                                else if (item.Equals(toolStripMenuItemDel) || (item.Equals(toolStripMenuItemEdit) && checkModify((Survey)node.Parent.Parent.Tag)))
                                {
                                    this.adapterInterface("editSurvey", ((Survey)node.Parent.Parent.Tag), "");
                                    // The question node is found in treeViewSurvey by the parent
                                    // block's index and its own index. Deleting goes straight to
                                    // the code-5 confirmation instead of through
                                    // menuTreeSurvey_Click.
                                    if (this.treeViewSurvey.Nodes[0].Nodes[0].Nodes[node.Parent.Index].Nodes.Count > 0)
                                    {
                                        this.treeViewSurvey.SelectedNode = this.treeViewSurvey.Nodes[0].Nodes[0].Nodes[node.Parent.Index].Nodes[node.Index];
                                        if (item.Equals(toolStripMenuItemDel))
                                        {
                                            this.viewError("¿Está seguro de que desea eliminar la pregunta seleccionada?", 5, 0);
                                        }
                                        else if (checkModify((Survey)node.Parent.Parent.Tag))
                                        {
                                            menuTreeSurvey_Click(editToolStripMenuItem, null);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                this.viewError("La encuesta seleccionada está bloqueada por otro usuario.", 1, 0);
                            }
                        }
                    }
                }
            }
            catch (InvalidSessionException)
            {
            }
        }      

        // Menu contextual for treeViewSurvey
        public void menuTreeSurvey_Click(object sender, EventArgs e)
        {
            // Public so that menuTree_Click can call it with the survey tree's own menu items and
            // a null EventArgs after selecting a node in treeViewSurvey.
            try
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                TreeNode node = this.treeViewSurvey.SelectedNode;
                int i = 0;
                if (node != null)
                {
                    if (node.Level == 2)
                    {
                        i = 0;
                        // The list row is found by matching the block node's text. The first row
                        // with the same text is selected, and i equals Count when none matches.
                        while (i < listViewBlocks.Items.Count)
                        {
                            if (this.listViewBlocks.Items[i].Text == node.Text)
                            {
                                listViewBlocks.Items[i].Selected = true;
                                break;
                            }
                            i++;
                        }
                        // The block tab is added only when a matching row was found and the tab is
                        // missing. It is selected either way.
                        if (!(i == listViewBlocks.Items.Count) && !this.tabControl1.TabPages.Contains(this.tabPageBlock))
                        {
                            activateTabs(tabPageBlock, 1); // add a tabpage if there is not
                        }
                        this.tabControl1.SelectedTab = this.tabPageBlock;
                        // The block button handlers read listViewBlocks' selection, which is why
                        // the matching row is selected before they are called.
                        if (item.Equals(editToolStripMenuItem))
                        {
                            buttonEditBlock_Click(null, null); //Edit
                        }
                        else if (item.Equals(deleteToolStripMenuItem))
                        {
                            ButtonDelBlock_Click(null, null); //Delete
                        }
                    }
                    else if (node.Level == 3)
                    {
                        if (item.Equals(editToolStripMenuItem))
                        {
                            // Editing a question passes the parent node's block and the node's
                            // question to editQuestion.
                            editQuestion((Block)node.Parent.Tag, (Question)node.Tag);
                        }
                        else if (item.Equals(deleteToolStripMenuItem))
                        {
                            this.viewError("¿Está seguro de que desea eliminar la pregunta seleccionada?", 5, 0);
                        }
                    }
                }
            }
            catch (InvalidSessionException)
            {
            }
        }

        private void unlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The survey id comes from the general tree's selected node and is passed as the
                // third argument of the code-6 confirmation. The unlock itself is not performed in
                // this handler.
                int idsurvey = ((Survey)this.treeViewGeneral.SelectedNode.Tag).MyIdSurvey;
                this.viewError("¿Esta seguro que desea desbloquear la encuesta? Podrán generarse errores, si otro usuario está realizando al mismo tiempo modificaciones sobre dicha encuesta.", 6, idsurvey);
            }
            catch (InvalidSessionException)
            {
            }
        }

        
    }
}
