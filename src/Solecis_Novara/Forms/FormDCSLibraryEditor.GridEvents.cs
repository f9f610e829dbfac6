/*
 * Handles the library editor form's import, export, version and schema buttons, and the editing
 * events of its commands and status grids, all working on the shared m_DCSLibrary. Imports send
 * legacy .txt, .prr and .plr files through FormDCSImportLegacyLibrary and merge an XML
 * single-device file through a separate DCSLibrary, then rebuild the filters and the tree and
 * select the new model. The grid handlers block edits of CreatedByAMX models outside
 * m_AMXLibraryCreationMode, validate names and data in CellValidating, trim them afterwards for
 * RS232 devices, and set IsDirty when values change. Most handlers catch exceptions, show a
 * message and log through m_IOAccess.
 */
#region Using Directives

using System;
using System.IO;
using System.Resources;
using System.Security;
using System.Windows.Forms;


using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;

#endregion

namespace Solecis_Novara.Forms
{
    public partial class FormDCSLibraryEditor : Form
    {
        #region Event Handlers

        /// <summary>
        /// This routine will prompt the user for a library file to import.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // The try covers the dialog and every file in the loop. An exception raised while
            // handling one file ends the whole import, because the catch sits outside the loop, so
            // later selected files are not processed.
            try
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                dlgOpenFile.InitialDirectory = "";
                // The filter holds six label and pattern pairs separated by "|". FilterIndex is
                // 1-based, so index 1 opens on the first entry, which covers all four extensions
                // at once.
                dlgOpenFile.Filter = "All DCS Libraries (*.xml; *.prr; *.plr; *.txt)|*.xml; *.prr;*.plr;*.txt|Novara & Solecis Libraries (*.prr; *.plr; *.txt)|*.prr;*.plr;*.txt|DCS Single Device Library (*.xml)|*.xml|Novara RS232 Libraries (*.prr)|*.prr|Novara IR Libraries (*.plr)|*.plr|Solecis Libraries (*.txt)|(*.txt)";
                dlgOpenFile.FilterIndex = 1;
                // With Multiselect on, FileNames may hold several paths. Each one is imported on
                // its own, with its own messages, before the next is tried.
                dlgOpenFile.Multiselect = true;
                dlgOpenFile.RestoreDirectory = false;
                // CheckFileExists and CheckPathExists make the dialog refuse names that do not
                // exist, so the loop below only receives paths the dialog has checked.
                dlgOpenFile.CheckFileExists = true;
                dlgOpenFile.CheckPathExists = true;

                // Any result other than OK, such as Cancel, leaves the method with the library and
                // the tree unchanged.
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    string[] files = dlgOpenFile.FileNames;

                    if (files.Length > 0)
                    {
                        // methodDataIssues is declared inside the loop, so it starts empty for
                        // each file, and issues reported for one file are not shown again for the
                        // next.
                        foreach (string file in files)
                        {
                        	// Used to validate the method data in the User Device Library file.
                        	// Only used when importing a new Single Device library.
                        	string methodDataIssues = string.Empty;

                            // The extension test upper-cases the whole path, so it ignores case.
                            // For example, "lib.Prr" becomes "LIB.PRR" and takes the legacy
                            // branch.
                            if (file.ToUpper().EndsWith(".TXT") || file.ToUpper().EndsWith(".PRR") ||
                                file.ToUpper().EndsWith(".PLR"))
                            {
                                // The legacy import form takes the library by ref, so a local
                                // variable is passed. selectedLibrary is not read again
                                // afterwards, so the code below keeps using m_DCSLibrary.
                                IDCSLibrary selectedLibrary = m_DCSLibrary;
                                FormDCSImportLegacyLibrary formDCSImportLegacyLibrary =
                                    new FormDCSImportLegacyLibrary(file, ref selectedLibrary);
                                // The dialog is modal, so control returns only when it closes. Its
                                // outcome is then read from its DialogResult and
                                // m_LastImportedDeviceID fields.
                                formDCSImportLegacyLibrary.ShowDialog();

                                if (formDCSImportLegacyLibrary.DialogResult == DialogResult.OK)
                                {
                                    // A positive m_LastImportedDeviceID is taken as the ID of the
                                    // new model. The filter controls, the filter and the tree are
                                    // rebuilt first, so the tree holds a node for the new device
                                    // before it is made active and selected.
                                    if (formDCSImportLegacyLibrary.m_LastImportedDeviceID > 0)
                                    {
                                        LoadDynamicFilterControls();
                                        FilterNothing();
                                        PopulateLibraryTree();
                                        ClearAndEnableDeviceDefinition(false);
                                        // The imported model is set as active before
                                        // LibraryTreeSelectActiveDeviceModel runs, so the
                                        // selection call works on the new device rather than on
                                        // the one that was active before.
                                        m_DCSLibrary.SetActiveDeviceModelRowByID(
                                            formDCSImportLegacyLibrary.m_LastImportedDeviceID);
                                        LibraryTreeSelectActiveDeviceModel();
                                        // m_DeviceImported records that at least one device was
                                        // added during this editor session.
                                        m_DeviceImported = true;
                                    }
                                    else
                                    {
                                        // An OK result with an ID of zero or less means nothing
                                        // was added. The previously active model is selected again
                                        // in the tree before the failure message is shown.
                                        LibraryTreeSelectActiveDeviceModel();
                                        string str = string.Format("Unable to import device.");
                                        MessageBox.Show(str, m_FormName);
                                    }
                                }
                                else if (formDCSImportLegacyLibrary.DialogResult == DialogResult.Abort &&
                                         formDCSImportLegacyLibrary.m_LastImportedDeviceID == -2)
                                {
                                    // Only an Abort paired with the ID -2 produces this format
                                    // warning. Any other outcome from the legacy dialog, such as a
                                    // cancel, ends this file's handling silently.
                                    string str = string.Format("Library file does not have valid format or is empty:\n\"{0}\"", file);
                                    MessageBox.Show(str, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else if (file.ToUpper().EndsWith(".XML"))
                            {
                                // XML files are read into a separate DCSLibrary rather than into
                                // m_DCSLibrary. LoadMasterLibrary is cleared before
                                // ReadLibraryXML, so the setting is in place when the read
                                // happens.
                                IDCSLibrary dcsLibrary = new DCSLibrary(file);
                                dcsLibrary.LoadMasterLibrary = false;
                                // A positive result means the read succeeded. Zero and the
                                // negative DCSLibraryErrorCodes values are handled by the switch
                                // in the else branch.
                                int result = dcsLibrary.ReadLibraryXML();

                                if (result > 0)
                                {
                                    // BeginUpdate stops the tree from redrawing while it is
                                    // refilled. The matching EndUpdate comes after both import
                                    // outcomes, and the catch also ends the update if an exception
                                    // interrupts it.
                                    treeViewDeviceLibrary.BeginUpdate();
                                    // Arbitrarily selecting the first node to populate with new data.
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[0];
                                    // ImportSingleDeviceLibrary merges the read device into
                                    // m_DCSLibrary. It returns the new model's ID when the result
                                    // is positive, or an error code otherwise, and it can report
                                    // formula problems through methodDataIssues.
                                    result = m_DCSLibrary.ImportSingleDeviceLibrary(dcsLibrary, ref methodDataIssues);

                                    if (result > 0)
                                    {
                                        // On success the same refresh order as the legacy branch
                                        // is used: filters, then the tree, then the active model
                                        // row, then the tree selection.
                                        LoadDynamicFilterControls();
                                        FilterNothing();
                                        PopulateLibraryTree();
                                        m_DCSLibrary.SetActiveDeviceModelRowByID(result);
                                        LibraryTreeSelectActiveDeviceModel();
                                        m_DeviceImported = true;
                                    }
                                    else
                                    {
                                        LibraryTreeSelectActiveDeviceModel();

                                        // The non-positive result is cast to DCSLibraryErrorCodes.
                                        // Only DeviceInformationNotValid shows a message;
                                        // DeviceAlreadyDefined and any other code end the import
                                        // of this file without one.
                                        DCSLibraryErrorCodes dcsLibraryErrorNumber = (DCSLibraryErrorCodes)result;
                                        switch (dcsLibraryErrorNumber)
                                        {
                                            case DCSLibraryErrorCodes.DeviceInformationNotValid:
                                            {
                                                string str =
                                                    string.Format(
                                                        "Library file does not have valid xml format or is empty:\n\"{0}\"\n\nThe library must contain a single device definition.",
                                                        file);
                                                MessageBox.Show(str, m_FormName, MessageBoxButtons.OK,
                                                                MessageBoxIcon.Warning);
                                            }
                                                break;
                                            case DCSLibraryErrorCodes.DeviceAlreadyDefined:
                                            default:
                                                break;
                                        }
                                    }
                                    treeViewDeviceLibrary.EndUpdate();
                                }
                                else
                                {
                                    // The read failed, so the raw result is compared with the
                                    // integer values of the error codes. A result of 0, meaning
                                    // nothing was read, shares the empty-file message with
                                    // XmlFileNoDataInFileException.
                                    switch (result)
                                    {
                                        case (int) DCSLibraryErrorCodes.XmlFileNoDataInFileException: // Read xml.
                                        case 0: // Nothing read.
                                        {
                                            string str =
                                                string.Format(
                                                    "Library file does not have valid xml format or is empty:\n\"{0}\"",
                                                    file);
                                            MessageBox.Show(str, m_FormName, MessageBoxButtons.OK,
                                                            MessageBoxIcon.Warning);
                                        }
                                            break;
                                        // A file that has disappeared between the dialog check and
                                        // the read reaches this case.
                                        case (int) DCSLibraryErrorCodes.XmlFileNotFoundException: // Read xml.
                                        {
                                            string str =
                                                string.Format(
                                                    "Library file does not exist:\n\"{0}\"",
                                                    file);
                                            MessageBox.Show(str, m_FormName, MessageBoxButtons.OK,
                                                            MessageBoxIcon.Warning);
                                        }
                                            break;
                                        case (int) DCSLibraryErrorCodes.XmlFileNotValidException: // Read xml.
                                        {
                                            string str =
                                                string.Format(
                                                    "Library file does not have valid xml format:\n\"{0}\"",
                                                    file);
                                            MessageBox.Show(str, m_FormName, MessageBoxButtons.OK,
                                                            MessageBoxIcon.Warning);
                                        }
                                            break;
                                        // Codes not listed above give no message, and the file is
                                        // skipped.
                                        default:
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // This branch is reached by any path whose extension is not one of
                                // the four handled above.
                                string str = string.Format("Unkown file format.", file);
                                MessageBox.Show(str, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            // This check runs after every file, but only the XML branch passes
                            // methodDataIssues to a method. Legacy files and unknown files leave
                            // it empty, so no warning appears for them.
                            if (methodDataIssues.Length > 0)
                            {
                                MessageBox.Show("New imported file has incorrect data format.\n\n" +
                                	methodDataIssues, "Incorrect formula Format", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // EndUpdate ends a tree update that may have been started at the XML step, so that
                // an exception does not leave the tree without redraws.
                treeViewDeviceLibrary.EndUpdate();
                string str = "Error in buttonImport_Click";
                MessageBox.Show(str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // exc.ToString() includes the exception type, its message and the stack trace, so
                // the log holds more detail than the short message shown to the user.
                m_IOAccess.LogExceptionError(str + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// This routine will prompt the user for a library file destination to export, 
        /// then export the current device.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            try
            {
                // With no node selected, a warning is shown and nothing is exported.
                if (treeViewDeviceLibrary.SelectedNode == null)
                {
                    MessageBox.Show("Please select a library file to export.", "Library File Not Selected",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Make sure they are selecting a legitimate device model...
                    if (treeViewDeviceLibrary.SelectedNode.Level == 3)
                    {
                        // Only nodes at level 3, where the root is level 0, are exported, and
                        // their Tag is cast to the model's int ID. Selecting a node at any other
                        // level does nothing and shows no message.
                        int selectedDeviceID = (int) treeViewDeviceLibrary.SelectedNode.Tag;

                        // ExportSingleDeviceLibrary builds a separate library that holds the
                        // chosen model. If it returns null, or no model is active in it, the click
                        // ends without a message.
                        IDCSLibrary dcsLibrary = m_DCSLibrary.ExportSingleDeviceLibrary(selectedDeviceID);

                        if (dcsLibrary != null && dcsLibrary.IsDeviceModelActive)
                        {
                            SaveFileDialog dlgSaveFile = new SaveFileDialog();

                            // The dialog offers only .xml. OverwritePrompt asks before an existing
                            // file is replaced.
                            dlgSaveFile.Filter = "Library files (*.xml)|*.xml";
                            dlgSaveFile.FilterIndex = 1;
                            dlgSaveFile.RestoreDirectory = false;
                            dlgSaveFile.CheckPathExists = true;
                            dlgSaveFile.DefaultExt = "xml";
                            dlgSaveFile.OverwritePrompt = true;
                            // The suggested name joins the active manufacturer, device type and
                            // model names with hyphens. For example, "Maker", "Projector" and
                            // "P100" give "Maker-Projector-P100", and DefaultExt then adds ".xml".
                            dlgSaveFile.FileName = dcsLibrary.ActiveManufacturerRow.Name + "-" +
                                                   dcsLibrary.ActiveDeviceTypeRow.Name + "-" +
                                                   dcsLibrary.ActiveDeviceModelRow.Name;

                            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                            {
                                // The chosen path is compared as an exact string with the editor's
                                // own user and master library files, and the export is refused if
                                // it matches either one.
                                if (dlgSaveFile.FileName != m_DCSLibrary.UserLibraryFile && 
                                	dlgSaveFile.FileName != m_DCSLibrary.MasterLibraryFile)
                                {
                                    // The exported copy is pointed at the chosen path before
                                    // WriteLibraryXML is called. The method's return value is not
                                    // checked here.
                                    dcsLibrary.UserLibraryFile = dlgSaveFile.FileName;
                                    dcsLibrary.WriteLibraryXML();
                                }
                                else
                                {
                                    string msg = "Cannot overwrite application Device Library.";
                                    MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure while exporting, including a Tag that is not an int, ends here with
                // a message and a log entry.
                string msg = "Error in exporting file.";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Displays a panel to edit the CALLABEX Device Library Version.
        /// </summary>
        private void buttonEditCALLABEXLibraryVersion_Click(object sender, EventArgs e)
        {
            // The version dialog opens with the current MasterLibraryVersion. This handler has no
            // try, so exceptions raised here are not caught in this method.
            FormDCSLibraryMasterVersion editMasterVersion =
                new FormDCSLibraryMasterVersion(m_DCSLibrary.MasterLibraryVersion);
            
            if (editMasterVersion.ShowDialog() == DialogResult.OK)
            {
                // On OK the new version is stored, and the root node's text is rebuilt from
                // m_TreeRootLabel with the version appended in parentheses.
                m_DCSLibrary.MasterLibraryVersion = editMasterVersion.m_Version;
                treeViewDeviceLibrary.Nodes[0].Text = 
                	string.Format(m_TreeRootLabel + " (CALLABEX v{0})", 
                	m_DCSLibrary.MasterLibraryVersion);
                // AcceptChanges commits the pending row changes. IsDirty is set after it, so the
                // library is still marked as needing to be saved.
                m_DCSLibrary.AcceptChanges();
                m_DCSLibrary.IsDirty = true;
            }
        }

        /// <summary>
        /// Writes current library schema to user defined library file name.
        /// </summary>
        private void buttonSaveSchema_Click(object sender, EventArgs e)
        {
            try
            {
                // WriteLibraryXMLSchema reports failure by returning false. In that case the
                // message names LibrarySchemaFile and points the user to file permissions and
                // read-only settings.
                if (!m_DCSLibrary.WriteLibraryXMLSchema())
                {
                    string msg = string.Format(
                    	"Could not save library:\n\"{0}\".\n" + 
                    	"Please check file permissions/read-only properties.",
                        m_DCSLibrary.LibrarySchemaFile);
                    MessageBox.Show(msg, m_FormName, 
                    	MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in buttonSaveSchema_Click";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Marks the device library 'IsDirty' when the current row has been edited.
        /// </summary>
        private void dataGridViewCommands_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The sender is cast with "as", so a sender that is not a DataGridView gives null,
                // and the resulting exception is caught and logged below.
                DataGridView dataGridView = sender as DataGridView;

                // IsCurrentRowDirty is true while the current row holds changes that have not been
                // committed. Leaving a cell in such a row marks the whole library as modified.
                if (dataGridView.IsCurrentRowDirty == true)
                {
                    m_DCSLibrary.IsDirty = true;
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewCommands_CellLeave";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Cancelling CellBeginEdit keeps the cell from opening its editing control, which blocks
        /// typing into a commands cell. Rows of models without the CreatedByAMX flag are left
        /// editable.
        /// </summary>
        private void dataGridViewCommands_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Prevent editing of device fields if the device was defined by CALLABEX.
                if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                {
                	// Entries of CALLABEX-defined devices can be edited only in CALLABEX library
                	// creation mode. Entries of other devices are not restricted here.
                	e.Cancel = !m_AMXLibraryCreationMode;
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewCommands_CellBeginEdit";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Called after the data for a cell has been entered.
        /// </summary>
        private void dataGridViewCommands_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row's ErrorText is cleared once editing ends, so a red error mark from an
                // earlier rejected value does not remain after a valid entry.
                DataGridView dataGridView = sender as DataGridView;

                // Clear out the error text on the row that may have previously 
                // been set from a failed CellValidating event.
                dataGridView.Rows[e.RowIndex].ErrorText = string.Empty;

                // Start timer to highliter fields.
                StartTimerHighLiter();
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewCommands_CellEndEdit";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Called after the data for a cell has been validated.
        /// </summary>
        private void dataGridViewCommands_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // This handler runs only after CellValidating has accepted the value. It has no try of
            // its own.
            DataGridView dataGridView = sender as DataGridView;
            string newData = "";

            // Only column 2, the name, and column 3, the data, are trimmed. The connection type is
            // taken from the combo box's SelectedIndex cast to DCSLibraryConnectionTypes, so the
            // order of the combo items must match the enum values.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                DCSLibraryConnectionTypes dcsLibraryConnectionType = 
                    (DCSLibraryConnectionTypes) comboBoxConnectionType.SelectedIndex;
                if (dcsLibraryConnectionType == DCSLibraryConnectionTypes.RS232)
                {
                    if (dataGridView.IsCurrentRowDirty)
                    {
                        // Leading and trailing whitespace is removed and written back to the cell.
                        // For example, " 02 50 " becomes "02 50", while spaces between the values
                        // are kept.
                        newData = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                        dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = newData;
                    }
                }
            }
        }

        private void dataGridViewCommands_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The flag stays true unless the AVX maximum check fails. At the end of the method it
            // decides whether m_NewItemMode is cleared, so the limit can be checked again for the
            // same new item.
            bool hasNewItemJustPassedValidation = true;

            try
            {
                DataGridView dataGridView = sender as DataGridView;

                // Column 2 holds the item name. Setting e.Cancel keeps the focus in the cell until
                // an accepted value is entered.
                if (e.ColumnIndex == 2)
                {
                    // A null FormattedValue skips all name checks. An empty string is rejected
                    // both in the row's ErrorText and in a message box.
                    if (e.FormattedValue != null && string.IsNullOrEmpty(e.FormattedValue.ToString()))
                    {
                        dataGridView.Rows[e.RowIndex].ErrorText = "Name cannot be empty.";

                        string msg = "Name cannot be empty.";
                        MessageBox.Show(msg, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.Cancel = true;
                    }
                    else if (e.FormattedValue != null)
                    {
                        // Cells[0] supplies the ID used for the duplicate searches. It is cast to
                        // int, so a cell without an int value throws, and the exception is caught
                        // below.
                        int activeDeviceModelRowID = (int) dataGridView.Rows[e.RowIndex].Cells[0].Value;

                        // Check for duplicate item in active commands table.
                        if (SearchForDuplicateAmongActiveCommands(activeDeviceModelRowID, e.FormattedValue.ToString()))
                        {
                            dataGridView.Rows[e.RowIndex].ErrorText =
                                "A command with this name already exists.  Please enter a unique name.";

                            string msg = "A command with this name already exists.  Please enter a unique name.";
                            MessageBox.Show(msg, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            e.Cancel = true;
                        }
                        // Check for duplicate item in active status table.
                        else if (SearchForDuplicateAmongActiveStatus(activeDeviceModelRowID, e.FormattedValue.ToString()))
                        {
                            dataGridView.Rows[e.RowIndex].ErrorText =
                                "A status with this name already exists.  Please enter a unique name.";

                            string msg = "A status with this name already exists."
                                			+ " Please enter a unique name.";
                            MessageBox.Show(msg, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            e.Cancel = true;
                        }
                        // Check if AVX name has extra spaces and numbers greater than 16 for CustomCommand position
                        // or length str > 16 characters.
                        else if (e.FormattedValue.ToString().Length >= 5)
                        {
                            // Only names of at least 5 characters get here, so Substring(0,4) is
                            // in range. The "AVX_" prefix test is case-sensitive, so "avx_x" is
                            // not checked by these rules.
                            if (e.FormattedValue.ToString().Substring(0,4) == "AVX_")
                            {
                                // The name is trimmed before the checks, so trailing spaces do not
                                // count. For example, "AVX_Input1  " becomes "AVX_Input1", which
                                // has no spaces and is 10 characters long, so it passes.
                                string avxTestName = e.FormattedValue.ToString().Trim();
                                // The maximum check applies only while m_NewItemMode is set and
                                // m_AvxCustomCommandReachedMax is true. Renaming an existing item
                                // is not counted against the limit of 16.
                                if (m_NewItemMode && m_AvxCustomCommandReachedMax)
                                {
                                    dataGridView.Rows[e.RowIndex].ErrorText =
                                        "AVX custom commands have exceeded its maximum limit of 16";

                                    string msg = "AVX custom commands have exceeded its maximum limit of 16"
                                    			+ ",\nplease rename command name w/o 'AVX_' preceeding name.";
                                    MessageBox.Show(msg, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    hasNewItemJustPassedValidation = false;
                                    e.Cancel = true;
                                }
                                else if (avxTestName.Contains(" "))
                                {
                                    dataGridView.Rows[e.RowIndex].ErrorText =
                                        "AVX custom name cannot have space(s), please remove space(s).";

                                    string msg = "AVX custom name cannot have space(s), please remove space(s).";
                                    MessageBox.Show(msg, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    e.Cancel = true;
                                }
                                else if (avxTestName.Length > 16)
                                {
                                    dataGridView.Rows[e.RowIndex].ErrorText =
                                        "AVX custom command name cannot exceed\n16 characters, please shorten name.";

                                    string msg = "AVX custom command name cannot exceed\n16 characters, please shorten name.";
                                    MessageBox.Show(msg, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == 3 && e.FormattedValue != null)
                {
					// Column 3 holds the data. The row's name from Cells[2] is lower-cased, so any
					// name containing "formula", such as "Lamp Time Formula", skips the hex
					// spacing checks.
					string cmdLowerCase = dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString().ToLower();

                	// Check for end spaces in Hex data
                    if (e.FormattedValue.ToString().Length > 0 && !cmdLowerCase.Contains("formula"))
                    {
						// Checking all Hex/Dec data.
                        if (HexStringHasXtraSpace(e.FormattedValue.ToString()))
						{
							// The return also skips the no-space check, the AVX byte check, the
							// IsDirty marking and the m_NewItemMode reset at the end of the
							// method.
							MessageBox.Show("Hex data format is incorrect (extra spaces), only single" +
							 "\nspace should be between each hex value, please re-verify.", 
							 "Incorrect Hex Format", MessageBoxButtons.OK,
							 MessageBoxIcon.Warning);
							e.Cancel = true;
							return;
						}
						
						// This check does not return, so the AVX byte limit below may still run
						// and show a second message for the same value.
						if (HexStringHasNoSpace(e.FormattedValue.ToString()))
						{
							MessageBox.Show("Hex data format is incorrect (no space in data), single" +
							 "\nspace should be between each hex value, please re-verify.", 
							 "Incorrect Hex Format", MessageBoxButtons.OK,
							 MessageBoxIcon.Warning);
							e.Cancel = true;
						}
                    }

                    // The byte limit applies only to rows whose name starts with "AVX_" and whose
                    // data has at least 5 characters. The name length guard keeps Substring(0,4)
                    // in range.
                    if (e.FormattedValue.ToString().Length >= 5 
                    	&& dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString().Length >= 4
                    	&& dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString().Substring(0,4) == "AVX_")
                    {
                        // The limit is counted in bytes, as returned by GetLengthOfHexDataBytes on
                        // the trimmed data, not in characters. Exactly 30 bytes is accepted, and
                        // 31 is rejected.
                        if (m_MiscFunctions.GetLengthOfHexDataBytes(e.FormattedValue.ToString().Trim()) > 30)
                        {
                            dataGridView.Rows[e.RowIndex].ErrorText =
                                "AVX custom data cannot exceed 30 bytes, please re-enter data.";

                            string msg = "AVX custom data cannot exceed 30 bytes, please re-enter data.";
                            MessageBox.Show(msg, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            e.Cancel = true;
                        }
                    }
                }

                // An accepted change marks the library here: Mono commits the edit before
                // CellLeave, where its IsCurrentRowDirty is never true.
                if (!e.Cancel && !Equals(dataGridView[e.ColumnIndex, e.RowIndex].EditedFormattedValue, dataGridView[e.ColumnIndex, e.RowIndex].FormattedValue))
                {
                    // EditedFormattedValue is what the user typed, and FormattedValue is the value
                    // before the commit. Only an accepted value that differs marks the library as
                    // dirty, so passing through a cell without changing it does not. The static
                    // Equals handles null values on either side.
                    m_DCSLibrary.IsDirty = true;
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewCommands_CellValidating";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
            
            // m_NewItemMode is cleared after most validations, whether they pass, fail or throw.
            // Only a rejection by the AVX maximum check keeps it set.
            if (hasNewItemJustPassedValidation)
            {
                m_NewItemMode = false;
            }
        }

        /// <summary>
        /// This event is called to confirm the user is not by accident deleting the current 
        /// method from the device library.
        /// </summary>
        private void dataGridViewCommands_UserDeletingRow(object sender,
                                                          DataGridViewRowCancelEventArgs e)
        {
            // Choosing No cancels the deletion. Choosing Yes lets the grid remove the row, after
            // which UserDeletedRow runs.
            if (MessageBox.Show("Are you sure you want to delete the selected row?", m_FormName,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This event is called after the user deletes a row.
        /// </summary>
        private void dataGridViewCommands_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // DeletedRowsCommands runs before HighlightAVXDeviceFields, so the highlighting is
            // done after the deleted rows have been handled.
            DeletedRowsCommands();
            HighlightAVXDeviceFields();
        }

        /// <summary>
        /// Called when the user selects a method.
        /// </summary>
        private void dataGridViewCommands_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The three method buttons are first enabled for any selection. They may then be
                // narrowed for CreatedByAMX models. The status grid drives the same buttons, so
                // whichever grid's SelectionChanged fires last sets their state.
                if (dataGridViewCommands.SelectedRows != null &&
                    dataGridViewCommands.SelectedRows.Count > 0)
                {
                    buttonDeleteMethod.Enabled = true;
                    buttonCutMethod.Enabled = true;
                    buttonCopyMethod.Enabled = true;

                    // For CALLABEX devices, delete and cut follow creation mode, while copy stays
                    // enabled so their entries can still be copied. buttonDelete is changed only
                    // in this case.
                    if (m_DCSLibrary.ActiveDeviceModelRow != null && 
                    	m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                    {
                        buttonDelete.Enabled = m_AMXLibraryCreationMode;
                        buttonDeleteMethod.Enabled = m_AMXLibraryCreationMode;
                        buttonCutMethod.Enabled = m_AMXLibraryCreationMode;
                    }

                    DCSLibraryConnectionTypes dcsLibraryConnectionType =
                        (DCSLibraryConnectionTypes) comboBoxConnectionType.SelectedIndex;
                    // textBoxData is updated only while the commands tab is the current tab, so a
                    // selection change in a grid that is not shown does not overwrite the box.
                    if (m_CurrentTab == tabControlConnection.TabPages[0])
                    {
                        if (dcsLibraryConnectionType == DCSLibraryConnectionTypes.RS232)
                        {
                            // For RS232, the box shows the value passed through
                            // GetEditableMethodData. m_CommandSelected keeps the stored cell
                            // value, and UpdateSendCommandTest is then called. Other connection
                            // types show the stored value unchanged.
                            textBoxData.Text =
                                GetEditableMethodData(dataGridViewCommands.SelectedRows[0].Cells[3].Value.
                                                          ToString());
                            m_CommandSelected = dataGridViewCommands.SelectedRows[0].Cells[3].Value.ToString();
                            UpdateSendCommandTest();
                        }
                        else
                        {
                            textBoxData.Text = dataGridViewCommands.SelectedRows[0].Cells[3].Value.ToString();
                        }
                    }
                }
                else
                {
                    // With no row selected, delete, cut and copy are all disabled. buttonDelete is
                    // left as it was.
                    buttonDeleteMethod.Enabled = false;
                    buttonCutMethod.Enabled = false;
                    buttonCopyMethod.Enabled = false;
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewCommands_SelectionChanged";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Sorts the data grid after clicking on the column header.
        /// </summary>
        private void dataGridViewCommands_ColumnHeaderMouseClick(object sender,
                                                                 DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicks on column 2 switch m_CommandsSort between "ASC" and "DESC". Any value
                // other than "ASC", including an unset one, becomes "ASC". This handler only
                // records the direction and does not sort the rows itself.
                if (e.ColumnIndex == 2)
                {
                    // Only the name column is sortable.
                    if (m_CommandsSort == "ASC")
                    {
                        m_CommandsSort = "DESC";
                    }
                    else
                    {
                        m_CommandsSort = "ASC";
                    }
                }
                // The AVX highlighting is reapplied after a click on any column header, not only
                // the name column.
                HighlightAVXDeviceFields();
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewCommands_ColumnHeaderMouseClick";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        // This event is called when the mouse enters the 'RS232 Data Format' label.
        private void lblRS232DataInfo_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is hidden first so that showing it again starts a fresh 30000 ms
            // display, which is 30 seconds. The F1 hint is added only while the status item "Lamp
            // Time Formula" is selected.
            if (lblRS232DataInfo.Visible)
            {
                string localCRLF = System.Environment.NewLine;
                toolTip1.Hide(lblRS232DataInfo);
                string str = "Data is in hex values, separated by spaces, ASCII data appears in Command Box.";
                if (IsCommandsStatusItemSelected("status", "Lamp Time Formula"))
                {
                    str = str + localCRLF + localCRLF + "   F1 to view help on 'Lamp Time Formula'"; 
                }
                toolTip1.ToolTipTitle = "RS232 Data Format";
                // AutomaticDelay is set to 0 and the balloon style is turned on only for this
                // label. MouseLeave sets them back.
                toolTip1.AutomaticDelay = 0;
                toolTip1.UseAnimation = true;
                toolTip1.UseFading = true;
                toolTip1.IsBalloon = true;

                toolTip1.Show(str, lblRS232DataInfo, 30000);
            }
        }

        // This event is called when the mouse leaves the 'RS232 Data Format' label.
        private void lblRS232DataInfo_MouseLeave(object sender, EventArgs e)
        {
            // The tooltip returns to a delay of 500 ms and the non-balloon style, so later uses of
            // toolTip1 get the normal behaviour.
            toolTip1.Hide(lblRS232DataInfo);
            toolTip1.AutomaticDelay = 500;
            toolTip1.IsBalloon = false;
        }

        /// <summary>
        /// The status grid applies the same edit block as the commands grid. Cancelling here stops
        /// the cell from opening its editing control for CreatedByAMX models outside
        /// m_AMXLibraryCreationMode.
        /// </summary>
        private void dataGridViewStatus_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Prevent editing of device fields if the device was defined by CALLABEX.
                if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                {
                	// Same restriction as the commands grid for CALLABEX-defined devices.
                	e.Cancel = !m_AMXLibraryCreationMode;
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewStatus_CellBeginEdit";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// This works the same way as the commands grid's CellLeave: leaving a cell while its row
        /// still holds uncommitted changes sets IsDirty on the library.
        /// </summary>
        private void dataGridViewStatus_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dataGridView = sender as DataGridView;

                if (dataGridView.IsCurrentRowDirty == true)
                {
                    m_DCSLibrary.IsDirty = true;
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewStatus_CellLeave";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Ending an edit clears any validation error text on the row and restarts the highlight
        /// timer, as in the commands grid.
        /// </summary>
        private void dataGridViewStatus_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dataGridView = sender as DataGridView;

                // Clear out the error text on the row that may have previously 
                // been set from a failed CellValidating event.
                dataGridView.Rows[e.RowIndex].ErrorText = string.Empty;

                // Start timer to highliter fields.
                StartTimerHighLiter();
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewStatus_CellEndEdit";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Choosing No in the confirmation cancels the deletion. Unlike the commands grid version,
        /// this handler catches and logs exceptions.
        /// </summary>
        private void dataGridViewStatus_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete the selected row?", m_FormName,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewStatus_UserDeletingRow";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// After a status row is removed, DeletedRowsStatus runs before the AVX highlighting is
        /// reapplied.
        /// </summary>
        private void dataGridViewStatus_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            DeletedRowsStatus();
            HighlightAVXDeviceFields();
        }

        /// <summary>
        /// Called when the user selects a status.
        /// </summary>
        private void dataGridViewStatus_SelectionChanged(object sender, EventArgs e)
        {
            // This mirrors the commands grid's handler. The difference is that textBoxData is
            // refreshed only while the status tab, TabPages[1], is current.
            try
            {
                if (dataGridViewStatus.SelectedRows != null &&
                    dataGridViewStatus.SelectedRows.Count > 0)
                {
                    buttonDeleteMethod.Enabled = true;
                    buttonCutMethod.Enabled = true;
                    buttonCopyMethod.Enabled = true;

                    // Same CALLABEX rule as the commands grid: delete and cut follow creation
                    // mode, and copy stays enabled.
                    if (m_DCSLibrary.ActiveDeviceModelRow != null && m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
                    {
                        buttonDelete.Enabled = m_AMXLibraryCreationMode;
                        buttonDeleteMethod.Enabled = m_AMXLibraryCreationMode;
                        buttonCutMethod.Enabled = m_AMXLibraryCreationMode;
                    }

                    DCSLibraryConnectionTypes dcsLibraryConnectionType =
                        (DCSLibraryConnectionTypes) comboBoxConnectionType.SelectedIndex;
                    if (m_CurrentTab == tabControlConnection.TabPages[1])
                    {
                        if (dcsLibraryConnectionType == DCSLibraryConnectionTypes.RS232)
                        {
                            // For RS232, the box shows the editable form of the status data, and
                            // m_CommandSelected keeps the raw cell value used by
                            // UpdateSendCommandTest.
                            textBoxData.Text =
                                GetEditableMethodData(dataGridViewStatus.SelectedRows[0].Cells[3].Value.
                                                          ToString());
                            m_CommandSelected = dataGridViewStatus.SelectedRows[0].Cells[3].Value.ToString();
                            UpdateSendCommandTest();
                        }
                        else
                        {
                            textBoxData.Text = dataGridViewStatus.SelectedRows[0].Cells[3].Value.ToString();
                        }
                    }
                }
                else
                {
                    // With no status row selected, the shared method buttons are disabled again.
                    buttonDeleteMethod.Enabled = false;
                    buttonCutMethod.Enabled = false;
                    buttonCopyMethod.Enabled = false;
                }
            }
            catch (Exception exc)
            {
                string msg = "Error in dataGridViewStatus_SelectionChanged";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Called after the data for this cell has been validated.
        /// </summary>
        private void dataGridViewStatus_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // This mirrors the commands grid's CellValidated. For RS232 devices it trims the name
            // and data cells of a dirty row once they have passed validation.
            DataGridView dataGridView = sender as DataGridView;
            string newData = "";

            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                DCSLibraryConnectionTypes dcsLibraryConnectionType = 
                    (DCSLibraryConnectionTypes) comboBoxConnectionType.SelectedIndex;
                if (dcsLibraryConnectionType == DCSLibraryConnectionTypes.RS232)
                {
                    if (dataGridView.IsCurrentRowDirty)
                    {
                        // Surrounding whitespace is removed and the trimmed text is written back.
                        // For example, "AA 01 " becomes "AA 01".
                        newData = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                        dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = newData;
                    }
                }
            }
        }
        #endregion
    }
}
