/*
 * A library editor window that lists devices from the shared logic object in a tree and lets the
 * user view, edit and save each device's library file. On load it builds the tree under an "RS232"
 * root, plus an "IR" root when DisplayIR was set first, with manufacturer nodes holding
 * device-type nodes. Selecting a device-type node rebuilds its key, finds the matching list
 * entry's file path, and reads that file into the editor. Edits set m_DataChanged, which makes
 * navigation and Close ask before discarding them. Save first copies the file to a backup, then
 * writes the editor text. New Device opens the add dialog, then rebuilds the tree with the new
 * node selected.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Interface;
using Solecis_Novara.Forms;

namespace Solecis_Novara.Forms
{
    public partial class formSolveraLibraryMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared logic object from the caller. It supplies the IR and RS232 device lists through
        /// VarsStruct and file reading, writing and error logging through IOAccess.
        /// </summary>
        private Solecis_Novara.Interface.IFormSolMainLogic m_MainFormLogic;
        /// <summary>
        /// Any TextChanged on the editor sets this, including text loaded from code, so
        /// DisplayLibraryFile clears it after every load.
        /// </summary>
        private bool m_DataChanged = false;

        /// <summary>
        /// List counts cached by PopulateLibraryTree and used as loop bounds in DisplayLibraryFile,
        /// so they match the lists as they were when the tree was last built.
        /// </summary>
        int m_HiIR = 0;
        int m_HiRS232 = 0;
        /// <summary>
        /// Scratch values that each loop pass overwrites. After a search they hold the last list
        /// entry examined, not necessarily the matching one.
        /// </summary>
        int m_ManIdx;
        string m_ManID = null;
        string m_ManName = null;
        string m_DevType = null;
        Solecis_Novara.Interface.INumberConversion m_NumberConversion;
        /// <summary>
        /// Details of the last device created by the add dialog. buttonNewDevice_Click sets them
        /// and PopulateLibraryTree(true) reads them to find and select the new node.
        /// </summary>
        private bool m_rs232Expand = false;
        private string m_newMID = null;
        private string m_newDevType = null;
        /// <summary>
        /// Path of the file shown in the editor; empty means none is loaded, and Save then does
        /// nothing.
        /// </summary>
        private string m_SelectedDeviceFile = string.Empty;
        private bool m_DisplayIR = false;

        #region Extra Methods

        /// <summary>
        /// Write-only, and read only when the tree is built. It must be set before the form loads
        /// for the IR root to appear.
        /// </summary>
        public bool DisplayIR
        {
            set
            {
                this.m_DisplayIR = value;
            }
        }

        /// <summary>
        /// Called at load so a reused form starts with no pending edits and no file selected.
        /// </summary>
        private void InitializeVars()
        {
            this.m_DataChanged = false;
            this.m_rs232Expand = false;
            this.m_SelectedDeviceFile = string.Empty;
        }

        /// <summary>
        /// Returns false only when the user refuses to discard edits or an exception is caught. It
        /// returns true when a file was loaded, when no file was found, and when the selected node
        /// is a root or manufacturer node, which have no file.
        /// </summary>
        private bool DisplayLibraryFile()
        {
            DialogResult gotoDialogResult;
            int i1;
            int i2;
            string errorMsg;

            try
            {
                if (this.m_DataChanged)
                {
                    gotoDialogResult = System.Windows.Forms.MessageBox.Show("By navigating away from the current file, your changes will be lost.\r\nAre you sure you want to continue?", "Unsaved Changes", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    if (gotoDialogResult == System.Windows.Forms.DialogResult.No)
                    {
                        return false;
                    }
                }

                if (this.treeViewDevices.SelectedNode != null)
                {
                    // Only level 2 nodes (root, then manufacturer, then device type) map to a
                    // file.
                    if (this.treeViewDevices.SelectedNode.Level >= 2)
                    {
                        // The grandparent is the root node, so its key picks which list to search.
                        if (this.treeViewDevices.SelectedNode.Parent.Parent.Name == "RS232")
                        {
                            for (i1 = 0; i1 < this.m_HiRS232; i1++)
                            {
                                this.m_ManID = this.m_MainFormLogic.VarsStruct.RS232List[i1].ManID.ToString();
                                this.m_ManName = this.m_MainFormLogic.VarsStruct.RS232List[i1].ManufacturerName;
                                this.m_DevType = this.m_MainFormLogic.VarsStruct.RS232List[i1].DeviceTypeDesc;

                                // The key is built the same way as in PopulateLibraryTree, so
                                // ManID 12 with type "Projector" matches node "M12Projector". The
                                // first matching entry wins.
                                if (("M" + this.m_ManID + this.m_DevType) == this.treeViewDevices.SelectedNode.Name)
                                {
                                    this.m_SelectedDeviceFile = this.m_MainFormLogic.VarsStruct.RS232List[i1].FilePath;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            for (i2 = 0; i2 < this.m_HiIR; i2++)
                            {
                                this.m_ManID = this.m_MainFormLogic.VarsStruct.StructIRList[i2].ManID.ToString();
                                this.m_ManName = this.m_MainFormLogic.VarsStruct.StructIRList[i2].ManName;
                                this.m_DevType = this.m_MainFormLogic.VarsStruct.StructIRList[i2].DevType;

                                if (("M" + this.m_ManID + this.m_DevType) == this.treeViewDevices.SelectedNode.Name)
                                {
                                    this.m_SelectedDeviceFile = this.m_MainFormLogic.VarsStruct.StructIRList[i2].FilePath;
                                    break;
                                }
                            }
                        }

                        // An empty path here means the search found no match and no earlier
                        // selection had set a path.
                        if (this.m_SelectedDeviceFile == string.Empty)
                        {
                            System.Windows.Forms.MessageBox.Show("Unable to find library file, it may have been moved or deleted.\r\nRestart Device Manager and try again.", "Missing Library File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            this.m_MainFormLogic.IOAccess.FileName = this.m_SelectedDeviceFile;
                            // Setting Text raises TextChanged, which sets m_DataChanged, so the
                            // reset below must come after this line.
                            this.textbox1_LibraryFile.Text = this.m_MainFormLogic.IOAccess.ReadFileToEnd();
                        }
                    }
                }

                this.m_DataChanged = false;
                return true;
            }
            catch (Exception ex)
            {
                errorMsg = "Error in DisplayLibraryFile";
                System.Windows.Forms.MessageBox.Show(errorMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
                return false;
            }
        }

        private void XMLTestStuff()
        {
        }
        /// <summary>
        /// Populate the device library tree
        /// </summary>
        /// <param name="expandSelectNode">Select newly created device node</param>
        private void PopulateLibraryTree(bool expandSelectNode)
        {
            int iMan;
            int iRS232;
            int expandRS232;
            int expandRS232Manufacturer = 0;
            int expandRS232Device = 0;
            string errorMsg;

            try
            {
                // Counts are refreshed on every rebuild, so devices added by the add dialog are
                // included.
                m_HiIR = this.m_MainFormLogic.VarsStruct.StructIRList.Count;
                m_HiRS232 = this.m_MainFormLogic.VarsStruct.RS232List.Count;

                this.treeViewDevices.Nodes.Clear();
                if (this.m_DisplayIR)
                {
                    this.treeViewDevices.Nodes.Add("IR", "IR");
                }
                this.treeViewDevices.Nodes.Add("RS232", "RS232");

                // Root positions: with IR shown, IR is root 0 and RS232 is root 1; without IR,
                // RS232 is root 0. iMan is used only when IR is shown.
                iMan = 0;
                iRS232 = 1;
                if (this.m_DisplayIR == false)
                {
                    iRS232 = 0;
                }

                if (this.m_DisplayIR)
                {
                    for (int i1 = 0; i1 < m_HiIR; i1++)
                    {
                        this.m_ManID = this.m_MainFormLogic.VarsStruct.StructIRList[i1].ManID.ToString();
                        this.m_ManName = this.m_MainFormLogic.VarsStruct.StructIRList[i1].ManName;
                        this.m_DevType = this.m_MainFormLogic.VarsStruct.StructIRList[i1].DevType;

                        // Manufacturer nodes have key "M" + ID and show the name. Entries sharing
                        // an ID reuse one node, so that ID's first entry supplies the shown name.
                        this.m_ManIdx = this.treeViewDevices.Nodes[iMan].Nodes.IndexOfKey("M" + this.m_ManID);
                        if (this.m_ManIdx == -1)
                        {
                            this.treeViewDevices.Nodes[iMan].Nodes.Add("M" + this.m_ManID, this.m_ManName);
                            this.m_ManIdx = this.treeViewDevices.Nodes[iMan].Nodes.IndexOfKey("M" + this.m_ManID);
                        }

                        // A device-type node is added only once per manufacturer/type key, so
                        // duplicate list entries collapse into one node.
                        if (this.treeViewDevices.Nodes[iMan].Nodes[m_ManIdx].Nodes.IndexOfKey("M" + this.m_ManID + this.m_DevType) == -1)
                        {
                            this.treeViewDevices.Nodes[iMan].Nodes[m_ManIdx].Nodes.Add("M" + this.m_ManID + this.m_DevType, this.m_DevType);
                        }
                    }
                }

                for (int i2 = 0; i2 < m_HiRS232; i2++)
                {
                    this.m_ManID = this.m_MainFormLogic.VarsStruct.RS232List[i2].ManID.ToString();
                    this.m_ManName = this.m_MainFormLogic.VarsStruct.RS232List[i2].ManufacturerName;
                    this.m_DevType = this.m_MainFormLogic.VarsStruct.RS232List[i2].DeviceTypeDesc;

                    this.m_ManIdx = this.treeViewDevices.Nodes[iRS232].Nodes.IndexOfKey("M" + this.m_ManID);
                    if (this.m_ManIdx == -1)
                    {
                        this.treeViewDevices.Nodes[iRS232].Nodes.Add("M" + this.m_ManID, this.m_ManName);
                        this.m_ManIdx = this.treeViewDevices.Nodes[iRS232].Nodes.IndexOfKey("M" + this.m_ManID);
                    }

                    if (this.treeViewDevices.Nodes[iRS232].Nodes[this.m_ManIdx].Nodes.IndexOfKey("M" + this.m_ManID + this.m_DevType) == -1)
                    {
                        this.treeViewDevices.Nodes[iRS232].Nodes[this.m_ManIdx].Nodes.Add("M" + this.m_ManID + this.m_DevType, this.m_DevType);
                    }
                }

                // Looks up the root, then the manufacturer, then the device type by key.
                // IndexOfKey gives -1 for a missing key, and indexing with -1 throws into the
                // catch below.
                if (expandSelectNode)
                {
                    expandRS232Manufacturer = 0;
                    expandRS232Device = 0;
                    // The new device's root: "RS232" or "IR" (IR is root 0 only when shown).
                    expandRS232 = this.treeViewDevices.Nodes.IndexOfKey(this.m_rs232Expand ? "RS232" : "IR");
                    this.treeViewDevices.Nodes[expandRS232].Expand();
                    expandRS232Manufacturer = this.treeViewDevices.Nodes[expandRS232].Nodes.IndexOfKey("M" + this.m_newMID);
                    this.treeViewDevices.Nodes[expandRS232].Nodes[expandRS232Manufacturer].Expand();
                    expandRS232Device = this.treeViewDevices.Nodes[expandRS232].Nodes[expandRS232Manufacturer].Nodes.IndexOfKey("M" + this.m_newMID + this.m_newDevType);
                    // Setting SelectedNode raises AfterSelect, which runs DisplayLibraryFile for
                    // the new device.
                    this.treeViewDevices.SelectedNode = this.treeViewDevices.Nodes[expandRS232].Nodes[expandRS232Manufacturer].Nodes[expandRS232Device];
                }
                // Sorting by node text happens after the lookups above, which therefore use
                // insertion order.
                this.treeViewDevices.Sort();
            }
            catch (Exception ex)
            {
                errorMsg = "Error in DisplayDevices";
                System.Windows.Forms.MessageBox.Show(errorMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The logic object is shared by reference with the caller and passed on to the add dialog.
        /// </summary>
        public formSolveraLibraryMain(ref Solecis_Novara.Interface.IFormSolMainLogic mainFormLogic)
        {
            this.InitializeComponent();
            this.m_MainFormLogic = mainFormLogic;
            this.m_NumberConversion = new NumberConversion();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Without unsaved edits the form closes at once. With them it closes only on Yes.
        /// </summary>
        private void buttonClose_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult dr;
            if (m_DataChanged)
            {
                dr = System.Windows.Forms.MessageBox.Show("You have unsaved changes, are you sure you want to discard them and close this window?", "Unsaved Changes", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Builds the tree without selecting anything. Errors are shown and logged, and the form
        /// stays open.
        /// </summary>
        private void formSolveraLibraryMain_Load(System.Object sender, System.EventArgs e)
        {
            string errorMsg;
            try
            {
                InitializeVars();
                PopulateLibraryTree(false);
            }
            catch (Exception ex)
            {
                errorMsg = "Error in loading library main form";
                System.Windows.Forms.MessageBox.Show(errorMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// The add dialog receives the tree and the shared logic object. This form reacts only when
        /// the dialog reports that a device was created.
        /// </summary>
        private void buttonNewDevice_Click(object sender, EventArgs e)
        {
            string errorMsg;
            try
            {
                using (formSolecisLibraryAdd frmLibraryAdd = new formSolecisLibraryAdd(ref this.m_MainFormLogic, this.treeViewDevices))
                {
                    frmLibraryAdd.ShowDialog();
                    if (frmLibraryAdd.NewDeviceCreated)
                    {
                        this.m_rs232Expand = frmLibraryAdd.RS232Checked;
                        this.m_newMID = frmLibraryAdd.NewMID;
                        this.m_newDevType = frmLibraryAdd.NewDeviceType;
                        // Rebuilds from the updated lists and selects the new node, then shows
                        // that device's file.
                        PopulateLibraryTree(true);
                        DisplayLibraryFile();
                    }
                }
            }
            catch (Exception ex)
            {
                errorMsg = "Error in device creation";
                System.Windows.Forms.MessageBox.Show(errorMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Does nothing until a device file has been loaded.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            List<string> lstFileData = new List<string>();

            if (this.m_SelectedDeviceFile == string.Empty)
            {
                return;
            }

            try
            {
                // Backs up the current file by replacing its last three characters with "bak", so
                // "dev.xml" becomes "dev.bak". An existing backup is overwritten.
                System.IO.File.Copy(this.m_SelectedDeviceFile, this.m_SelectedDeviceFile.Substring(0, (this.m_SelectedDeviceFile.Length - 3)) + "bak", true);

                // The whole editor text is passed as one list element. A failed save has shown
                // its error, and the edits stay marked as unsaved.
                lstFileData.Add(this.textbox1_LibraryFile.Text);
                if (!this.m_MainFormLogic.IOAccess.SaveDeviceFile(this.m_SelectedDeviceFile, lstFileData, false))
                {
                    return;
                }
                // m_DataChanged is cleared only after the backup and write both succeed. A thrown
                // error leaves the edits marked as unsaved.
                System.Windows.Forms.MessageBox.Show("Old library file backed up to " + this.m_SelectedDeviceFile.Substring(0, (this.m_SelectedDeviceFile.Length - 3)) + "bak", "Library File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                this.m_DataChanged = false;
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in saving the library file";
                System.Windows.Forms.MessageBox.Show(errorMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs for every selection, including one set from code after a rebuild.
        /// </summary>
        private void treeViewDevices_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DisplayLibraryFile();
        }

        /// <summary>
        /// Text that is only whitespace is ignored. Otherwise the untrimmed text is converted.
        /// </summary>
        private void buttonAsciiToHex_Click(object sender, EventArgs e)
        {
            if (this.textboxAscii.Text.Trim() != string.Empty)
            {
                this.textboxHex.Text = this.m_NumberConversion.ConvertStringToHex(this.textboxAscii.Text);
            }
        }

        /// <summary>
        /// Marks every change, whether typed or loaded, as unsaved. DisplayLibraryFile and Save
        /// clear the flag.
        /// </summary>
        private void textbox1_LibraryFile_TextChanged(object sender, EventArgs e)
        {
            this.m_DataChanged = true;
        }
    }
}
