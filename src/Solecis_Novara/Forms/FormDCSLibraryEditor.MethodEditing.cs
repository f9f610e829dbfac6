/*
 * Event handlers of the library editor form that edit the command and status grids of the active
 * device model, track the library's dirty flag, keep a clipboard of copied rows, and rebuild the
 * device tree when a filter changes. Add, cut, paste and the AVX add write through m_DCSLibrary,
 * call AcceptChanges and set IsDirty, then repaint the grids and redo highlighting either at once
 * or through StartTimerHighLiter. Cut, copy and copy-data-only fill m_CopyDataListOfMethods and
 * set m_CopyDataOnly, and paste reads both, so the last copy decides whether whole rows or only
 * data are pasted. Both grids use one layout: an ID in column 0, the name in column 2 and the hex
 * data in column 3. Each handler with a try block catches any exception, shows a short message and
 * logs the full text through m_IOAccess.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Interface;
using Solecis_Novara.Properties;

namespace Solecis_Novara.Forms
{
    public partial class FormDCSLibraryEditor : Form
    {
        /// <summary>
        /// Inpects the cell contents and sets any error if the contents are blank
        /// </summary>
        private void dataGridViewStatus_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Any exception, such as a non-integer ID or a null cell value, lands in the catch
            // below, which reports it and skips the dirty-flag step at the end.
            try
            {
                // The cast uses as, so a sender that is not a DataGridView leaves dgv null and the
                // first use of it ends in the catch.
                DataGridView dgv = sender as DataGridView;

                // Column 2 holds the name and column 3 the hex data; edits in any other column get
                // no checks but can still mark the library dirty below.
                if (e.ColumnIndex == 2)// there is only one column that needs valdation, for blank entries and duplicate names
                {
                    // A null FormattedValue passes both branches untouched; only a non-null empty
                    // string is refused here.
                    if (e.FormattedValue != null && string.IsNullOrEmpty(e.FormattedValue.ToString()))
                    {
                        dgv.Rows[e.RowIndex].ErrorText = "Name cannot be empty.";
                        // Setting Cancel keeps the cell in edit mode, so the user has to change
                        // the value before focus can leave it.
                        e.Cancel = true;
                    }
                    else if (e.FormattedValue != null)
                    {
                        // The row's own ID goes to both duplicate searches with the new text,
                        // while paste passes 0 in the same place. The name is checked against
                        // commands first and then against status rows, so at most one message
                        // shows per edit and a name can't be shared across the two grids.
                        int ID = (int)dgv.Rows[e.RowIndex].Cells[0].Value;//Name in hidden ID Column

                        //detect duplicate name
                        if (SearchForDuplicateAmongActiveCommands(ID, e.FormattedValue.ToString()))
                        {
                            // The row's ErrorText puts the error icon on the row header while the
                            // message box explains the refusal.
                            dgv.Rows[e.RowIndex].ErrorText = "A command with this name already exists.  Please enter a unique name.";
                            MessageBox.Show("A command with this name already exists.  Please enter a unique name.", m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                        }
                        else if (SearchForDuplicateAmongActiveStatus(ID, e.FormattedValue.ToString()))
                        {
                            dgv.Rows[e.RowIndex].ErrorText = "A status with this name already exists.  Please enter a unique name.";
                            MessageBox.Show("A status with this name already exists. Please enter a unique name.", m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                        }

                    }
                }
                else if (e.ColumnIndex == 3)//hex column
                {
                    // The row's lowercased name picks the check: a name such as "Lamp Time
                    // Formula" becomes "lamp time formula", contains "formula", and gets the
                    // formula check; every other name gets the spacing checks.
                    string ctype = dgv.Rows[e.RowIndex].Cells[2].Value.ToString().ToLower();

                    // An empty hex value is allowed and skips all format checks.
                    if (e.FormattedValue.ToString().Length > 0) //only check for valid format if there is any data
                    {
                        if (!ctype.Contains("formula"))//execlude 256 
                        {
                            // The return after this message means only one message shows, even if
                            // the no-space check would also fail.
                            if (HexStringHasXtraSpace(e.FormattedValue.ToString()))
                            {
                                MessageBox.Show("Hex data format is incorrect (extra spaces), only single\nspace should be between each hex value, please re-verify.", "Incorrect Hex Format",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;

                                return;
                            }
                            // Reached only when the extra-space check passed.
                            if (HexStringHasNoSpace(e.FormattedValue.ToString()))
                            {
                                MessageBox.Show("Hex data format is incorrect (no space in data), single\nspace should be between each hex value, please re-verify.", "Incorrect Hex Format",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                            }
                        }
                        else //it is formula
                        {
                            // For formula rows the spacing rules don't apply;
                            // VerifyFormula256Valid alone decides, and its message asks for 256 to
                            // be written in quotes.
                            if(!m_MiscFunctions.VerifyFormula256Valid(e.FormattedValue.ToString()))
                            {
                                MessageBox.Show("Hex data formula format is incorrect (raw 256, should be '256'),\nplease re-verify and correct any raw 256 to '256'.", "Incorrect formula Format",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                            }
                        }
                    }
                }

                // Marked here as in the commands grid: Mono commits the edit before CellLeave.
                if (!e.Cancel && !Equals(dgv[e.ColumnIndex, e.RowIndex].EditedFormattedValue, dgv[e.ColumnIndex, e.RowIndex].FormattedValue))
                {
                    // Reached only when no check cancelled and the edited text differs from the
                    // committed value, so entering and leaving a cell unchanged does not dirty the
                    // library; the early return after the extra-space message also skips this
                    // step.
                    m_DCSLibrary.IsDirty = true;
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in dataGridViewStatus_CellValidating";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The message box names only the handler, while the log gets the full exception
                // text.
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Handles change in sorting by column
        /// </summary>
        private void dataGridViewStatus_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only the name column flips m_StatusSort between "ASC" and "DESC"; any value
                // other than "ASC", including an unset one, becomes "ASC". Clicks on other headers
                // leave it as it is.
                if (e.ColumnIndex == 2)// there is only one column that needs sorting, command/status name, ascending or descending
                {
                    if (m_StatusSort == "ASC")
                    {
                        m_StatusSort = "DESC";
                    }
                    else
                    {
                        m_StatusSort = "ASC";
                    }
                }

                // Highlighting is redone after every header click, whether or not the sort field
                // changed.
                HighlightAVXDeviceFields();
            }
            catch (Exception ex)
            {
                string strMessage = "Error in dataGridViewStatus_ColumnHeaderMouseClick";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Manages the add function for both commands and status rows
        /// </summary>
        private void buttonAddMethod_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the commands tab and 1 the status tab; any other index adds nothing
                // but still redoes highlighting.
                switch (tabControlConnection.SelectedIndex)
                {
                    case 0://Commands
                        // The connection-type combo's index is cast straight to
                        // DCSLibraryConnectionTypes, so the combo items must keep the enum's
                        // order; the communications filter below sets indices 0, 1 and 2 for
                        // RS232, InfraRed and IP.
                        DCSLibraryConnectionTypes lct = (DCSLibraryConnectionTypes)comboBoxConnectionType.SelectedIndex;
                        m_DCSLibrary.AddActiveCommandDataRow(lct, "", "", false);
                        dataGridViewCommands.Update();
                        dataGridViewCommands.Refresh();
                        // AcceptChanges commits the new row, which starts with an empty name and
                        // empty data, in the library's data, and IsDirty then flags the unsaved
                        // edit.
                        m_DCSLibrary.AcceptChanges();
                        m_DCSLibrary.IsDirty = true;
                        
                        // Under ascending sort an empty name sorts first, so row 0 is taken as the
                        // new row; under descending it is the last row. Setting CurrentCell also
                        // scrolls that row into view.
                        if (m_CommandsSort.Equals("ASC"))
                        {
                            //scroll
                            dataGridViewCommands.CurrentCell = dataGridViewCommands.Rows[0].Cells[2];//command name
                        }
                        else
                        {
                            //scroll
                            dataGridViewCommands.CurrentCell = dataGridViewCommands.Rows[dataGridViewCommands.RowCount - 1].Cells[2];//command name
                        }
                        
                        // m_NewItemMode is set only for commands; the status case below leaves it
                        // untouched.
                        m_NewItemMode = true;

                        // BeginEdit(true) opens the name cell for typing with its contents
                        // selected.
                        dataGridViewCommands.BeginEdit(true);
                        break;
                    case 1:
                        DCSLibraryConnectionTypes sct = (DCSLibraryConnectionTypes)comboBoxConnectionType.SelectedIndex;
                        // The name is empty, so dataGridViewStatus_CellValidating above refuses to
                        // let the user leave the name cell until a unique name is typed.
                        m_DCSLibrary.AddActiveStatusDataRow(sct, "", "", false);
                        dataGridViewStatus.Update();
                        dataGridViewStatus.Refresh();
                        m_DCSLibrary.AcceptChanges();
                        m_DCSLibrary.IsDirty = true;

                        if (m_StatusSort.Equals("ASC"))
                        {
                            //scroll
                            dataGridViewStatus.CurrentCell = dataGridViewStatus.Rows[0].Cells[2];//status name
                        }
                        else
                        {
                            //scroll
                            dataGridViewStatus.CurrentCell = dataGridViewStatus.Rows[dataGridViewStatus.RowCount - 1].Cells[2];//status name
                        }

                        dataGridViewStatus.BeginEdit(true);
                        break;
                }
                // On either tab, highlighting is redone at once after the add.
                HighlightAVXDeviceFields();
            }
            catch (Exception ex)
            {
                string strMessage = "Error in buttonAddMethod_Click";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Manages the remove function for both commands and status rows.
        /// </summary>
        private void buttonDeleteMethod_Click(object sender, EventArgs e)
        {
            try
            {
                switch (tabControlConnection.SelectedIndex)
                {
                    case 0:
                        // Nothing happens unless whole rows are selected; a selection of single
                        // cells does not count.
                        if (dataGridViewCommands.SelectedRows.Count > 0)
                        {
                            if (MessageBox.Show("Are you sure you want to delete the selected command row(s)?", m_FormName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Rows leave the grid one by one, and DeletedRowsCommands runs
                                // once after all of them; the status case below pairs with
                                // DeletedRowsStatus in the same way.
                                foreach (DataGridViewRow Row in dataGridViewCommands.SelectedRows)
                                {
                                    dataGridViewCommands.Rows.Remove(Row);
                                }

                                DeletedRowsCommands();
                            }
                        }
                        
                        break;
                    case 1:
                        if (dataGridViewStatus.SelectedRows.Count > 0)
                        {
                            if (MessageBox.Show("Are you sure you want to delete the selected status row(s)?", m_FormName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                foreach (DataGridViewRow Row in dataGridViewStatus.SelectedRows)
                                {
                                    dataGridViewStatus.Rows.Remove(Row);
                                }

                                DeletedRowsStatus();
                            }
                        }
                        break;
                }
                HighlightAVXDeviceFields();
            }
            catch (Exception ex)
            {
                string strMessage = "Error in buttonDeleteMethod_Click";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Manages the cut function for both commands and status rows.
        /// </summary>
        private void buttonCutMethod_Click(object sender, EventArgs e)
        {
            try
            {
                // Cut stores name and data like copy does, so a later paste adds whole rows.
                m_CopyDataOnly = false;

                // The list is cleared and paste turned off first, so a cut with no row selected
                // leaves paste off and drops any earlier copy.
                m_CopyDataListOfMethods.Clear();
                buttonPasteMethod.Enabled = false;

                switch (tabControlConnection.SelectedIndex)
                {
                    case 0://copy commands
                        if (dataGridViewCommands.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow Row in dataGridViewCommands.SelectedRows)
                            {
                                // Each entry holds the row's name (column 2) and data (column 3);
                                // paste reads them back as index 0 and index 1.
                                object[] commandname = new object[] { Row.Cells[2].Value, Row.Cells[3].Value };
                                
                                m_CopyDataListOfMethods.Add(commandname);
                                buttonPasteMethod.Enabled = true;

                                // For a model created by CALLABEX, paste is enabled only in
                                // CALLABEX library creation mode, overriding the line above.
                                if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                                {
                                    buttonPasteMethod.Enabled = m_AMXLibraryCreationMode;
                                }

                                // Each row leaves the grid right after its values are taken, so
                                // until a paste the stored list is the only remaining copy.
                                dataGridViewCommands.Rows.Remove(Row);
                            }

                            dataGridViewCommands.Update();
                            dataGridViewCommands.Refresh();

                            // AcceptChanges commits the removals in the library's data; unlike
                            // delete, cut does not call DeletedRowsCommands.
                            m_DCSLibrary.AcceptChanges();
                            m_DCSLibrary.IsDirty = true;
                        }
                        break;
                    case 1:
                        if (dataGridViewStatus.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow Row in dataGridViewStatus.SelectedRows)
                            {
                                object[] statusname = new object[] { Row.Cells[2].Value, Row.Cells[3].Value };

                                m_CopyDataListOfMethods.Add(statusname);
                                buttonPasteMethod.Enabled = true;

                                if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                                {
                                    buttonPasteMethod.Enabled = m_AMXLibraryCreationMode;
                                }

                                dataGridViewStatus.Rows.Remove(Row);
                            }

                            dataGridViewStatus.Update();
                            dataGridViewStatus.Refresh();

                            m_DCSLibrary.AcceptChanges();
                            m_DCSLibrary.IsDirty = true;
                        }
                        break;
                }
                // Cut redoes highlighting through StartTimerHighLiter rather than calling
                // HighlightAVXDeviceFields directly as add and delete do.
                StartTimerHighLiter();
            }
            catch (Exception ex)
            {
                string strMessage = "Error in buttonCutMethod_Click";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Manages the copy function for both commands and status rows.
        /// </summary>
        private void buttonCopyMethod_Click(object sender, EventArgs e)
        {
            try
            {
                // Copy leaves both grid and library untouched; it only fills the list that paste
                // reads.
                m_CopyDataOnly = false;

                m_CopyDataListOfMethods.Clear();
                buttonPasteMethod.Enabled = false;

                switch (tabControlConnection.SelectedIndex)
                {
                    case 0://copy commands
                        if(dataGridViewCommands.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow Row in dataGridViewCommands.SelectedRows)
                            {
                                // Same two-element layout as cut: name at index 0, data at index
                                // 1.
                                object[] commandname = new object[] { Row.Cells[2].Value, Row.Cells[3].Value };

                                m_CopyDataListOfMethods.Add(commandname);
                                buttonPasteMethod.Enabled = true;

                                if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                                {
                                    buttonPasteMethod.Enabled = m_AMXLibraryCreationMode;
                                }
                            }
                        }
                        break;
                    case 1:
                        if (dataGridViewStatus.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow Row in dataGridViewStatus.SelectedRows)
                            {
                                object[] statusname = new object[] { Row.Cells[2].Value, Row.Cells[3].Value };

                                m_CopyDataListOfMethods.Add(statusname);
                                buttonPasteMethod.Enabled = true;

                                if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                                {
                                    buttonPasteMethod.Enabled = m_AMXLibraryCreationMode;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in buttonCopyMethod_Click";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Manages the copy data only function for both commands and status rows.
        /// </summary>
        private void buttonCopyDataOnly_Click(object sender, EventArgs e)
        {
            try
            {
                // With m_CopyDataOnly set, paste overwrites the data cell of the current selection
                // instead of adding rows.
                m_CopyDataOnly = true;

                m_CopyDataListOfMethods.Clear();
                buttonPasteMethod.Enabled = false;

                switch (tabControlConnection.SelectedIndex)
                {
                    case 0://copy commands
                        if (dataGridViewCommands.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow Row in dataGridViewCommands.SelectedRows)
                            {
                                // Each entry here is a one-element array with only the column 3
                                // data, which paste reads as index 0.
                                object[] commanddataonly = new object[] { Row.Cells[3].Value };

                                m_CopyDataListOfMethods.Add(commanddataonly);
                                buttonPasteMethod.Enabled = true;

                                if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                                {
                                    buttonPasteMethod.Enabled = m_AMXLibraryCreationMode;
                                }
                            }
                        }
                        break;
                    case 1:
                        if (dataGridViewStatus.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow Row in dataGridViewStatus.SelectedRows)
                            {
                                object[] statusdataonly = new object[] { Row.Cells[3].Value };

                                m_CopyDataListOfMethods.Add(statusdataonly);
                                buttonPasteMethod.Enabled = true;

                                if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                                {
                                    buttonPasteMethod.Enabled = m_AMXLibraryCreationMode;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in buttonCopyDataOnly_Click";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Manages the paste function for both commands and status rows.
        /// </summary>
        private void buttonPasteMethod_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection type is read at paste time, so pasted rows take the type selected
                // now, not the one in force when they were copied.
                DCSLibraryConnectionTypes ct = (DCSLibraryConnectionTypes)comboBoxConnectionType.SelectedIndex;

                switch (tabControlConnection.SelectedIndex)
                {
                    case 0://paste commands

                        bool duplicatefoundincommands = false;

                        // The list is not cleared after a paste, so it can be pasted again; a
                        // second whole-row paste of the same items is refused, since their names
                        // now exist.
                        foreach (object[] cmd in m_CopyDataListOfMethods)
                        {
                            if (!m_CopyDataOnly)
                            {
                                // An item is added only if its name is free among both commands
                                // and status rows. The list does not record which tab it came
                                // from, so rows copied on the status tab and pasted here become
                                // commands, and the other way round.
                                if (!SearchForDuplicateAmongActiveCommands(0, cmd[0].ToString()) && !SearchForDuplicateAmongActiveStatus(0, cmd[0].ToString()))
                                {
                                    m_DCSLibrary.AddActiveCommandDataRow(ct, cmd[0].ToString(), cmd[1].ToString(), false);
                                    m_DCSLibrary.AcceptChanges();
                                    m_DCSLibrary.IsDirty = true;
                                }
                                else
                                {
                                    // A duplicate is skipped and only sets a flag, so one message
                                    // covers any number of refused items.
                                    duplicatefoundincommands = true;
                                }
                            }
                            else//data only
                            {
                                // For data only, each copied item is written into the first
                                // selected cell in column 3, then the search stops; with three
                                // items copied and one data cell selected, that cell ends with the
                                // third item's data.
                                for (int i = 0; i < dataGridViewCommands.SelectedCells.Count; i++)
                                {
                                    if (dataGridViewCommands.SelectedCells[i].ColumnIndex == 3)//data -- select single cell at tab, command, data instead of full row
                                    {
                                        dataGridViewCommands.SelectedCells[i].Value = cmd[0];
                                        m_DCSLibrary.AcceptChanges();
                                        m_DCSLibrary.IsDirty = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if(duplicatefoundincommands)
                        {
                            MessageBox.Show("One or more items could not be pasted because an item with the same name already exists.", m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        dataGridViewCommands.Update();
                        // RefreshEdit reloads a cell that is being edited from its value, so a
                        // pasted value replaces the text in the editor.
                        dataGridViewCommands.RefreshEdit();
                        break;
                    case 1:

                        bool duplicatefoundinstatus = false;

                        foreach (object[] sts in m_CopyDataListOfMethods)
                        {
                            if (!m_CopyDataOnly)
                            {
                                if (!SearchForDuplicateAmongActiveCommands(0, sts[0].ToString()) && !SearchForDuplicateAmongActiveStatus(0, sts[0].ToString()))
                                {
                                    m_DCSLibrary.AddActiveStatusDataRow(ct, sts[0].ToString(), sts[1].ToString(), false);
                                    m_DCSLibrary.AcceptChanges();
                                    m_DCSLibrary.IsDirty = true;
                                }
                                else
                                {
                                    duplicatefoundinstatus = true;
                                }
                            }
                            else//data only
                            {
                                for (int i = 0; i < dataGridViewStatus.SelectedCells.Count; i++)
                                {
                                    if (dataGridViewStatus.SelectedCells[i].ColumnIndex == 3)//data
                                    {
                                        dataGridViewStatus.SelectedCells[i].Value = sts[0];
                                        m_DCSLibrary.AcceptChanges();
                                        m_DCSLibrary.IsDirty = true;
                                        break;
                                    }
                                }
                            }
                        }

                        if(duplicatefoundinstatus)
                        {
                            MessageBox.Show("One or more items could not be pasted because an item with the same name already exists.", m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        dataGridViewStatus.Update();
                        dataGridViewStatus.RefreshEdit();
                        break;
                }
                // As with cut, highlighting goes through StartTimerHighLiter.
                StartTimerHighLiter();
            }
            catch (Exception ex)
            {
                string strMessage = "Error in buttonPasteMethod_Click";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Selects the filter item for manufacturer
        /// </summary>
        private void comboBoxManufacturerFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool good = true;
                // GetManufacturers is called anew each time, so the filter starts from the full
                // name-to-ID map before narrowing.
                m_ManufacturersFilter = m_DCSLibrary.GetManufacturers();

                // "[All]" keeps the full map; a known name narrows it to that one pair, e.g.
                // choosing a name mapped to 7 leaves only that name with 7.
                if (comboBoxManufacturerFilter.Text != "[All]")
                {
                    if (m_ManufacturersFilter.ContainsKey(comboBoxManufacturerFilter.Text))
                    {
                        int id = m_ManufacturersFilter[comboBoxManufacturerFilter.Text];
                        m_ManufacturersFilter.Clear();
                        m_ManufacturersFilter.Add(comboBoxManufacturerFilter.Text, id);
                    }
                    else
                    {
                        // A name the library doesn't know sets the text back to "[All]", and this
                        // call skips the tree rebuild.
                        good = false;
                        comboBoxManufacturerFilter.Text = "[All]";
                    }
                }

                if (good)
                {
                    // BeginUpdate and EndUpdate bracket the rebuild; the root node is selected
                    // before and after PopulateLibraryTree, and ClearActive drops the active
                    // model, so no device stays active after a filter change. The tree must have
                    // at least one root node.
                    treeViewDeviceLibrary.BeginUpdate();
                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[0];
                    PopulateLibraryTree();

                    m_DCSLibrary.ClearActive();

                    treeViewDeviceLibrary.EndUpdate();
                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[0];
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in comboBoxManufacturerFilter_SelectedIndexChanged";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Selects the filter item device type
        /// </summary>
        private void comboBoxDeviceTypeFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool good = true;

                // The filter is rebuilt from GetDeviceTypeList on each change, with every type as
                // both key and value, then narrowed to the selected type the same way as the
                // manufacturer filter.
                m_DeviceTypesFilter.Clear();

                foreach (string devicetype in m_DCSLibrary.GetDeviceTypeList())
                {
                    m_DeviceTypesFilter.Add(devicetype, devicetype);
                }

                if (comboBoxDeviceTypeFilter.Text != "[All]")
                {
                    if (m_DeviceTypesFilter.ContainsKey(comboBoxDeviceTypeFilter.Text))
                    {
                        m_DeviceTypesFilter.Clear();
                        m_DeviceTypesFilter.Add(comboBoxDeviceTypeFilter.Text, comboBoxDeviceTypeFilter.Text);
                    }
                    else
                    {
                        good = false;
                        comboBoxDeviceTypeFilter.Text = "[All]";
                    }
                }

                if (good)
                {
                    treeViewDeviceLibrary.BeginUpdate();
                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[0];
                    PopulateLibraryTree();

                    m_DCSLibrary.ClearActive();

                    treeViewDeviceLibrary.EndUpdate();
                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[0];
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in comboBoxManufacturerFilter_SelectedIndexChanged";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Selects the filter item to communication type
        /// </summary>
        private void comboBoxCommunicationsFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other two filters, this one rebuilds the tree for any text, with no
                // known-value check.
                treeViewDeviceLibrary.BeginUpdate();
                treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[0];
                PopulateLibraryTree();

                m_DCSLibrary.ClearActive();

                treeViewDeviceLibrary.EndUpdate();
                treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[0];

                // The header goes back to plain text here; the collapse handler adds the filter
                // suffix.
                expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter";
                // Choosing a communication filter also switches the connection-type combo, which
                // sets the type used by add and paste; "[All]" and any other text leave the combo
                // as it is.
                switch (comboBoxCommunicationsFilter.Text)
                {
                    case "[All]":
                        break;
                    case "RS232":
                        comboBoxConnectionType.SelectedIndex = 0;
                        break;
                    case "InfraRed":
                        comboBoxConnectionType.SelectedIndex = 1;
                        break;
                    case "IP":
                        comboBoxConnectionType.SelectedIndex = 2;
                        break;
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in comboBoxCommunicationsFilter_SelectedIndexChanged";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Manages the collapsing of the filter expandable box.
        /// </summary>
        private void expandableGroupBoxDeviceFilter_CollapseGroupBox(object sender, EventArgs e)
        {
            // Collapsing moves the tree up by ExpandedWidth and makes it taller by the same
            // amount, e.g. 80 pixels up and 80 taller, so its bottom edge stays put. The expand
            // handler undoes exactly this, so the two events must stay paired.
            treeViewDeviceLibrary.Top -= expandableGroupBoxDeviceFilter.ExpandedWidth;
            treeViewDeviceLibrary.Height += expandableGroupBoxDeviceFilter.ExpandedWidth;
            // The collapsed header carries the active communications filter as a suffix; unknown
            // text leaves the header unchanged.
            switch (comboBoxCommunicationsFilter.Text)
            {
                case "[All]":
                    expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter";
                    break;
                case "RS232":
                    expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter (RS232)";
                    break;
                case "InfraRed":
                    expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter (InfraRed)";
                    break;
                case "IP":
                    expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter (IP)";
                    break;
            }
        }
        /// <summary>
        /// Manages the expansion of the filter expandable box.
        /// </summary>
        private void expandableGroupBoxDeviceFilter_ExpandGroupBox(object sender, EventArgs e)
        {
            // Exact inverse of the collapse shift, followed by the plain header text.
            treeViewDeviceLibrary.Top += expandableGroupBoxDeviceFilter.ExpandedWidth;
            treeViewDeviceLibrary.Height -= expandableGroupBoxDeviceFilter.ExpandedWidth;
            expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter";
        }
        //2.0.2 helper for easier adding of new renamed commands
        private void FormDCSLibraryEditor_Shown(object sender, EventArgs e)
        {
            // The Add button is clicked once when the form first shows, and the flag is cleared so
            // it happens only once.
            if(m_PopulateExistingDisplayData)
            {
                buttonAdd.PerformClick();
                m_PopulateExistingDisplayData = false;
            }
        }
        //2.0.2 core help function
        private void FormDCSLibraryEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // Only "Lamp Time Formula" is kept as a help topic; any other text set by cell
                // entry is dropped, so F1 opens help with an empty topic.
                if (m_HelpText != "Lamp Time Formula")
                    m_HelpText = String.Empty;
                m_DCSMainFormLogic.LaunchHelpContent(m_HelpText);
            }
        }
        /// <summary>
        /// Manages the cell enter for commands
        /// </summary>
        private void dataGridViewCommands_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // m_CurrentTab is refreshed on every cell entry, as well as in the tab handlers below.
            m_CurrentTab = tabControlConnection.SelectedTab;

            // m_HelpText is taken from SelectedCells[2], the third entry of the selected-cells
            // collection, and is cleared when no whole row is selected.
            if (dataGridViewCommands.SelectedRows != null && dataGridViewCommands.SelectedRows.Count > 0)
                m_HelpText = dataGridViewCommands.SelectedCells[2].Value.ToString();
            else
                m_HelpText = String.Empty;
        }
        /// <summary>
        /// Manages the cell enter for status
        /// </summary>
        private void dataGridViewStatus_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            m_CurrentTab = tabControlConnection.SelectedTab;

            if (dataGridViewStatus.SelectedRows != null && dataGridViewStatus.SelectedRows.Count > 0)
                m_HelpText = dataGridViewStatus.SelectedCells[2].Value.ToString();
            else
                m_HelpText = String.Empty;
        }
        /// <summary>
        /// Manages launching the ASCII to Hex Convertor.
        /// </summary>
        private void buttonAscToHex_Click(object sender, EventArgs e)
        {
            try
            {
                // One instance is reused: a hidden form is shown, while a visible one is restored
                // from minimized and brought forward.
                if (!m_FormAscIIToHex.Visible)
                {
                    m_FormAscIIToHex.Show();
                }
                else
                {
                    m_FormAscIIToHex.WindowState = FormWindowState.Normal;
                    m_FormAscIIToHex.BringToFront();
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in Launching AscIItoHex Tool";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        //2.0.13
        private void SetButtonAddAVXApplicability()
        {
            // For a model with CreatedByAMX outside library creation mode, the AVX add button is
            // always off. Otherwise it turns on only with fewer than 16 custom commands, system
            // type Enova and the commands tab selected.
            if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
            {
                if(!m_AMXLibraryCreationMode)
                    buttonAddAvxMethod.Enabled = false; //only enable in methods if new CALLABEX library
                else
                {
                    // In creation mode with 16 or more custom commands, the button keeps whatever
                    // state it had before; the non-CreatedByAMX branch turns it off in that case,
                    // e.g. a count of 16 gives off.
                    if (m_AvxCustomCommandCtrForActiveDisplay < 16)
                        buttonAddAvxMethod.Enabled = (m_DeviceSystemType == CommonVars.DcsSystemTypes.Enova && tabControlConnection.SelectedTab == tabPageCommands);
                }
            }
            else
            {
                if (m_AvxCustomCommandCtrForActiveDisplay < 16)
                    buttonAddAvxMethod.Enabled = (m_DeviceSystemType == CommonVars.DcsSystemTypes.Enova && tabControlConnection.SelectedTab == tabPageCommands);
                else
                    buttonAddAvxMethod.Enabled = false;
            }

            // The flag mirrors the disabled button. It is therefore also true when the button is
            // off for the system type, the tab or the CALLABEX rule, not only at the 16-command
            // limit.
            m_AvxCustomCommandReachedMax = !buttonAddAvxMethod.Enabled;
        }

        private void FormDCSLibraryEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Child forms close with this one; the null checks cover forms never created.
            if (m_FormAscIIToHex != null)
            {
                m_FormAscIIToHex.Close();
            }

            if (m_FormSendDataTest != null)
            {
                m_FormSendDataTest.Close();
            }

            // When m_ClosePushed is false, the Exit button's click handler is run, so closing from
            // the window frame goes through the same path as Exit.
            if (!m_ClosePushed)
            {
                buttonExit.PerformClick();
            }
        }
        //2.0.13
        private void tabControlConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Order: record the tab, set the AVX add button for that tab, hide the ID columns,
            // then redo highlighting.
            m_CurrentTab = tabControlConnection.SelectedTab;
            SetButtonAddAVXApplicability();
            SetIDColumnsInvisible();
            HighlightAVXDeviceFields();
        }
        //2.0.13 needed to show system type information
        private void FormDCSLibraryEditor_Activated(object sender, EventArgs e)
        {
            //only show if AVX system type
            panelLegends.Visible = (m_DeviceSystemType == CommonVars.DcsSystemTypes.Enova);
        }
        //2.0.13
        private void buttonAddAvxMethod_Click(object sender, EventArgs e)
        {
            try
            {
                switch (tabControlConnection.SelectedIndex)
                {
                    case 0://Commands
                        // Only the commands tab has a case; on the status tab nothing is added,
                        // but highlighting still runs.
                        DCSLibraryConnectionTypes lct = (DCSLibraryConnectionTypes)comboBoxConnectionType.SelectedIndex;
                        // The placeholder name "AVX_" lets the row be found again below, after the
                        // sort has placed it.
                        m_DCSLibrary.AddActiveCommandDataRow(lct, "AVX_", "", false);
                        dataGridViewCommands.Update();
                        dataGridViewCommands.Refresh();
                        m_DCSLibrary.AcceptChanges();
                        m_DCSLibrary.IsDirty = true;
                        
                        if (m_CommandsSort.Equals("ASC"))
                        {
                            //scroll
                            dataGridViewCommands.CurrentCell = dataGridViewCommands.Rows[0].Cells[2];//command name
                        }
                        else
                        {
                            //scroll
                            dataGridViewCommands.CurrentCell = dataGridViewCommands.Rows[dataGridViewCommands.RowCount - 1].Cells[2];//command name
                        }

                        //find AVX 
                        string temptext = String.Empty;
                        // Scans all rows for a name that is exactly "AVX_" and moves to the first
                        // match; names like "AVX_1" fail the length test. With no match, the
                        // current cell stays where the sort step put it.
                        for (int endx = 0; endx < dataGridViewCommands.RowCount; ++endx)
                        {
                            temptext = dataGridViewCommands.Rows[endx].Cells[2].Value.ToString();
                            if (temptext.Length == 4 &&
                                    temptext.Substring(0, 4) == "AVX_")
                            {
                                //scroll again
                                dataGridViewCommands.CurrentCell = dataGridViewCommands.Rows[endx].Cells[2];//command name
                                break;
                            }
                        }

                        // The name cell opens for editing with its text selected, ready to replace
                        // the placeholder.
                        dataGridViewCommands.BeginEdit(true);
                        break;
                }
                HighlightAVXDeviceFields();
            }
            catch (Exception ex)
            {
                string strMessage = "Error in buttonAddMethod_Click";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        //v2.0.13
        private void timerHighLite_Tick(object sender, EventArgs e)
        {
            // m_TimerHiLiteCtr counts ticks: at 1 the timer stops, highlighting runs and the count
            // resets to 0, and the increment then leaves it at 1, so the next start of the timer
            // highlights on its first tick. At any other count a tick only advances the counter.
            if (m_TimerHiLiteCtr == 1)
            {
                timerHighLiteApplicableFields.Enabled = false;
                HighlightAVXDeviceFields();
                m_TimerHiLiteCtr = 0;
            }

            ++m_TimerHiLiteCtr;
        }
        //v2.0.13
        private void panelLegends_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip title reads "Legend" only while the pointer is over the legend panel.
            toolTip1.ToolTipTitle = "Legend";
        }
        //v2.0.13
        private void panelLegends_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "";
        }
        //v2.0.13
        private void buttonGotoCALLABEX_Click(object sender, EventArgs e)
        {
            // The fixed address string goes to Process.Start, which hands it to the shell to open.
            System.Diagnostics.Process.Start("www.callabex.com");
        }

        private void tabControlConnection_Enter(object sender, EventArgs e)
        {
            m_CurrentTab = tabControlConnection.SelectedTab;
        }

        private void tabControlConnection_Selected(object sender, TabControlEventArgs e)
        {
            // Selected also hides the ID columns, like SelectedIndexChanged, while Enter only
            // records the tab.
            m_CurrentTab = tabControlConnection.SelectedTab;
            SetIDColumnsInvisible();
        }
        // v3.0.12
        private void UpdateSendCommandTest()
        {
            // m_CommandSelected goes to the test form only while that form exists and is visible;
            // otherwise the selection is not passed on.
            if (m_FormSendDataTest != null &&
                m_FormSendDataTest.Visible)
            {
                m_FormSendDataTest.SendData = m_CommandSelected;
            }
        }
    }
}
