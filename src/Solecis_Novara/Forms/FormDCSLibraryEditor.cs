/*
 * Window for browsing and editing a DCSLibrary: it fills a tree of manufacturers, device types and
 * device models, limited by the filter combos and two name dictionaries, and holds the controls
 * for a model's connection, commands and status. The constructor runs InitializeVars first so the
 * IO access helper and the copy list exist, then takes the library, its creation mode and file
 * name, builds the controls, clears the definition area and only then creates the ASCII-to-hex
 * tool. Method data has two forms: a hex form of uppercase byte pairs separated by spaces, and an
 * editable form where printable characters appear literally, $ and double quotes are doubled and
 * other bytes are written as $XX. GetEditableMethodData and GetStoredMethodData convert between
 * the two one unit at a time. Duplicate searches and the tree follow the current connection type
 * and communications filter selections. Each method catches its own exceptions, shows a short
 * message and logs the details through m_IOAccess.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO.Ports;
using Solecis_Novara.Interface;

using static Solecis_Novara.Logic.SolecisVarsStruct;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;



namespace Solecis_Novara.Forms
{
    public partial class FormDCSLibraryEditor : Form
    {
        const int      cMaxAvxCustomCommands = 16;

        private const string m_FormName = "Device Library Manager";
        private const string m_TreeRootLabel = "Device Library";
        private Solecis_Novara.Logic.SolecisVarsStruct.StructDisplayDataLibrary m_DisplayLibraryProps = new Solecis_Novara.Logic.SolecisVarsStruct.StructDisplayDataLibrary();

        // form variables
        private formDCSMain m_PtrFormDcsMain;
        private IFormDCSMainLogic m_DCSMainFormLogic;
        /// <summary>
        /// Every catch block in this form logs through m_IOAccess, so it has to exist before any
        /// method can fail; InitializeVars creates it as the constructor's first step.
        /// </summary>
        private IDcsIOAccess m_IOAccess;

        /// <summary>
        /// Sort direction strings for the commands and status grids; InitializeVars starts both at
        /// "ASC".
        /// </summary>
        private string m_CommandsSort;
        private string m_StatusSort;

        private bool m_AMXLibraryCreationMode;

        private DCSLibrary m_DCSLibrary;
        private TabPage m_CurrentTab = new TabPage();
        private string m_CommandSelected = string.Empty;
        /// <summary>
        /// Holds copied method rows as object arrays; InitializeVars creates it and the constructor
        /// passes it by reference to FormAscToHexTool.
        /// </summary>
        private List<object[]> m_CopyDataListOfMethods;

        private RS232Properties m_RS232Properties;
        private IRProperties m_IRProperties;
        private IPProperties m_IPProperties;

        /// <summary>
        /// Name-keyed filters for the tree: PopulateLibraryTree adds a manufacturer or device type
        /// only when its name is a key here, so with both empty only the root node is built. The
        /// tree code checks only the keys, never the values.
        /// </summary>
        private Dictionary<string, int> m_ManufacturersFilter;
        private Dictionary<string, string> m_DeviceTypesFilter;

        private FormDCSLibraryEditor.FormDCSLibraryEditorStartupFilter m_StartupFilter;

        private IMiscFunctions m_MiscFunctions;
        private List<string> m_COMPortsAvailable = new List<string>();
        /// <summary>
        /// Only the file name part of the library path, chosen in the constructor from the master
        /// or user file depending on the creation mode.
        /// </summary>
        private string m_LibraryFilename;
        private bool m_LibraryJustUpdated;

        private Solecis_Novara.Logic.SolecisVarsStruct.StructDisplayDataLibrary m_StructDisplayLibrary;
        private bool m_PopulateExistingDisplayData;
        private Solecis_Novara.Logic.SolecisVarsStruct.StructRS232 m_StructRs232;

        private bool m_GotoLibraryDisplay;

        private string m_HelpText;
        private FormAscToHexTool m_FormAscIIToHex;
        private FormSendDataThruCOMTest m_FormSendDataTest;
        private bool m_CopyDataOnly;
        private bool m_DeviceImported;
        private bool m_ClosePushed = false;
        private CommonVars.DcsSystemTypes m_DeviceSystemType;
        private int m_TimerHiLiteCtr;

        /// <summary>
        /// Replaced by the AvxCustomCommandNames and AvxCustomCommandData setters and emptied by
        /// ClearAvxCustomCommands.
        /// </summary>
        private List<string> m_AvxCustomCommandNames = new List<string>();
        private List<string> m_AvxCustomCommandData = new List<string>();

        private int m_AvxCustomCommandCtrForActiveDisplay;
        private bool m_AvxCustomCommandReachedMax;

        private bool m_NewItemMode;

        // form controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView treeViewDeviceLibrary;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label labelConnectionType;
        private System.Windows.Forms.PropertyGrid propertyGridConnection;
        private System.Windows.Forms.TabControl tabControlConnection;
        private System.Windows.Forms.TabPage tabPageCommands;
        private System.Windows.Forms.DataGridView dataGridViewCommands;
        private System.Windows.Forms.TabPage tabPageStatus;
        private System.Windows.Forms.DataGridView dataGridViewStatus;
        private System.Windows.Forms.ComboBox comboBoxConnectionType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelSelectedDevice;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.ImageList imageListNodes;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSort;
        private System.Windows.Forms.Button buttonCopyMethod;
        private System.Windows.Forms.Button buttonPasteMethod;
        private System.Windows.Forms.Button buttonAddMethod;
        private System.Windows.Forms.Button buttonCutMethod;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.ContextMenuStrip contextMenuTree;
        private System.Windows.Forms.ToolStripMenuItem collapseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label labelCommunicationsFilter;
        private System.Windows.Forms.ComboBox comboBoxCommunicationsFilter;
        private System.Windows.Forms.Label labelManufacturerFilter;
        private System.Windows.Forms.ComboBox comboBoxManufacturerFilter;
        private System.Windows.Forms.Label labelTypeFilter;
        private System.Windows.Forms.ComboBox comboBoxDeviceTypeFilter;
        private AMX.Controls.ExpandableGroupBox expandableGroupBoxDeviceFilter;
        private System.Windows.Forms.Panel panelTree;
        private System.Windows.Forms.Panel panelTreeButtons;
        private System.Windows.Forms.Panel panelCommandButtons;
        private System.Windows.Forms.Panel panelCommands;
        private System.Windows.Forms.Panel panelCommunication;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelStatusImage;
        private System.Windows.Forms.Button buttonEditAMXLibraryVersion;
        private System.Windows.Forms.Button buttonSaveSchema;
        private System.Windows.Forms.Label lblRS232DataInfo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonAscToHex;
        private System.Windows.Forms.Button buttonCopyDataOnly;
        private System.Windows.Forms.Button buttonAddAvxMethod;
        private System.Windows.Forms.Panel panelLegends;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelLegendDesc;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonDeleteMethod;
        private System.Windows.Forms.Timer timerHighLiteApplicableFields;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonGotoAMX;
        private System.Windows.Forms.Button buttonSendCommandTest;
        private System.Windows.Forms.Panel panel4;

        #region Constructors
        /// <summary>
        /// This form shows a tree containing the library of DCS definitions.
        /// </summary>
        /// <param name="dcsLibrary">A reference to the library object being displayed.</param>
        public FormDCSLibraryEditor(CommonVars.DcsSystemTypes deviceSystemType, ref Solecis_Novara.Library.DCS.DCSLibrary dcsLibrary, FormDCSLibraryEditorStartupFilter startupFilter, formDCSMain ptrFormDcsMain)
        {
            // initialize the member variables first.
            this.InitializeVars();

            m_PtrFormDcsMain = ptrFormDcsMain;
            m_DCSLibrary = dcsLibrary;
            // The library's own flag replaces the false that InitializeVars set, and it decides
            // below whether the master or the user file name is shown.
            m_AMXLibraryCreationMode = m_DCSLibrary.AMXCreationMode;
            m_StartupFilter = startupFilter;

            m_ManufacturersFilter = new Dictionary<string, int>();
            m_DeviceTypesFilter = new Dictionary<string, string>();

            m_DeviceSystemType = deviceSystemType;

            // set the filename depending on the library save method
            if (m_AMXLibraryCreationMode)
            {
                // Keeps the text after the last backslash; with no backslash LastIndexOf returns
                // -1, the +1 makes the start index 0 and the whole string is kept. Example:
                // C:\Lib\Master.xml gives Master.xml.
                m_LibraryFilename = m_DCSLibrary.MasterLibraryFile.Substring(m_DCSLibrary.MasterLibraryFile.LastIndexOf('\\') + 1);
            }
            else
            {
                m_LibraryFilename = m_DCSLibrary.UserLibraryFile.Substring(m_DCSLibrary.UserLibraryFile.LastIndexOf('\\') + 1);
            }

            // Controls exist only after this call, so ClearAndEnableDeviceDefinition and the
            // FormAscToHexTool construction, which takes buttonPasteMethod by reference, must come
            // after it.
            InitializeComponent();

            // The form opens with the connection combo, property grid, tab control and both grids
            // cleared and disabled.
            ClearAndEnableDeviceDefinition(false);

            // The tool receives the copy list, the IO access object and the paste button by
            // reference, so both InitializeVars and InitializeComponent must already have run.
            m_FormAscIIToHex = new FormAscToHexTool(this, ref m_CopyDataListOfMethods, ref m_IOAccess, ref buttonPasteMethod);

        }

        public bool DeviceImported
        {
            get { return m_DeviceImported; }
            set { m_DeviceImported = value; }
        }

        public bool CopyDataOnly
        {
            get { return m_CopyDataOnly; }
            set { m_CopyDataOnly = value; }
        }

        /// <summary>
        /// Write-only properties through which the caller hands in data before the form is used;
        /// none of them can be read back from outside.
        /// </summary>
        public List<string> COMPortsAvailable
        {
            set { m_COMPortsAvailable = value; }
        }

        public StructRS232 StructRs232
        {
            set { m_StructRs232 = value; }
        }

        public StructDisplayDataLibrary StructDisplayLibrary
        {
            set { m_StructDisplayLibrary = value; }
        }

        /// <summary>
        /// Calls Clear on the current list objects; when a caller supplied them through the
        /// setters, the caller's own lists are emptied as well.
        /// </summary>
        public void ClearAvxCustomCommands()
        {
            m_AvxCustomCommandNames.Clear();
            m_AvxCustomCommandData.Clear();
        }

        public List<string> AvxCustomCommandNames
        {
            set { m_AvxCustomCommandNames = value; }
        }

        public List<string> AvxCustomCommandData
        {
            set { m_AvxCustomCommandData = value; }
        }


        /// <summary>
        /// Read-only to callers; InitializeVars starts it at false.
        /// </summary>
        public bool LibraryJustUpdated
        {
            get { return m_LibraryJustUpdated; }
        }

        public bool PopulateExistingDisplayData
        {
            get { return m_PopulateExistingDisplayData; }
            set { m_PopulateExistingDisplayData = value; }
        }

        public bool GotoLibraryDisplay
        {
            set { m_GotoLibraryDisplay = value; }
        }

        // main entry point for initializing
        private void InitializeVars()
        {
            // Creates the helpers used throughout the form, including the m_IOAccess object that
            // every catch block relies on for logging.
            m_DCSMainFormLogic = new Solecis_Novara.Logic.formDCSMainLogic();
            m_IOAccess = new Solecis_Novara.IO_Access.DcsIOAccess();
            m_MiscFunctions = new MiscFunctions();

            m_CommandsSort = "ASC";
            m_StatusSort = "ASC";

            // Reset here, but the constructor overwrites it from the library right after this
            // method returns.
            m_AMXLibraryCreationMode = false;

            m_CopyDataListOfMethods = new List<object[]>();

            // No connection property object exists until one is assigned.
            m_RS232Properties = null;
            m_IRProperties = null;
            m_IPProperties = null;

            m_LibraryJustUpdated = false;

            m_GotoLibraryDisplay = false;

            // Fresh structs so the fields hold defined values even if the StructDisplayLibrary and
            // StructRs232 setters are never called.
            m_StructDisplayLibrary = new StructDisplayDataLibrary();
            m_StructRs232 = new StructRS232();

            m_HelpText = string.Empty;
        }
        #endregion Constructors

        #region Public Methods
        #endregion Public Methods

        /// <summary>
        /// Selects and scrolls to the tree node of the library's active device model. Each key is
        /// the row name followed by its ID, the same name-plus-ID form PopulateLibraryTree gives
        /// its nodes, and the path runs root, manufacturer, device type, model. Example: a
        /// manufacturer named Proj with ID 7 is looked up under the key Proj7.
        /// </summary>
        private void LibraryTreeSelectActiveDeviceModel()
        {
            string manufName;
            string deviceTypeName;
            string deviceModelName;

            try
            {
                // Does nothing when the library has no active model.
                if (m_DCSLibrary.IsDeviceModelActive)
                {
                    manufName = m_DCSLibrary.ActiveManufacturerRow.Name + m_DCSLibrary.ActiveManufacturerRow.ID.ToString();
                    deviceTypeName = m_DCSLibrary.ActiveDeviceTypeRow.Name + m_DCSLibrary.ActiveDeviceTypeRow.ID.ToString();
                    deviceModelName = m_DCSLibrary.ActiveDeviceModelRow.Name + m_DCSLibrary.ActiveDeviceModelRow.ID.ToString();

                    // TreeNodeCollection's string indexer returns null for a key it lacks, so if
                    // any level of this path is absent from the current tree, for instance because
                    // a filter left it out, the chained lookup throws and the catch block reports
                    // it.
                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[0].Nodes[manufName].Nodes[deviceTypeName].Nodes[deviceModelName];

                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                }
            }
            catch (Exception ex)
            {
                string msg;

                msg = "Error in LibraryTreeSelectActiveDeviceModel";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// The highlight timer is started only for the Enova system type; for other types this call
        /// does nothing.
        /// </summary>
        private void StartTimerHighLiter()
        {
            if (m_DeviceSystemType == CommonVars.DcsSystemTypes.Enova)
            {
                timerHighLiteApplicableFields.Start();
            }
        }

        /// <summary>
        /// True when the text holds two spaces in a row, e.g. "41  42"; a single-spaced string such
        /// as "41 42" returns false.
        /// </summary>
        private bool HexStringHasXtraSpace(string dataIn)
        {
            if (dataIn.Contains("  "))
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Checks the layout of two hex digits plus one space per byte: every third character, at
        /// indexes 2, 5, 8 and so on, must be a space. Returns true at the first of those positions
        /// holding anything else, e.g. "4142" fails at index 2, while "41 42" and an empty string
        /// return false. Only the separator positions are looked at; the digits themselves are not
        /// validated.
        /// </summary>
        private bool HexStringHasNoSpace(string dataIn)
        {

            bool stringHasNoSpace;
            int itemNo = 0;

            stringHasNoSpace = false;

            for (int lngIndx = 0; lngIndx < dataIn.Length; lngIndx++)
            {
                // itemNo is the 1-based position, so itemNo % 3 == 0 picks the separator slots.
                itemNo = lngIndx + 1;

                if ((itemNo) % 3 == 0)
                {
                    if (dataIn[lngIndx].ToString() != " ")
                    {
                        stringHasNoSpace = true;
                        break;
                    }

                }

            }

            return stringHasNoSpace;
        }

        /// <summary>
        /// Empties the device definition area and sets the enabled state of the connection combo,
        /// property grid, tab control and both grids to enableControls. The selected device label
        /// returns to (none) and the data text box is emptied.
        /// </summary>
        private void ClearAndEnableDeviceDefinition(bool enableControls)
        {

            try
            {
                this.labelSelectedDevice.Text = "(none)";

                this.comboBoxConnectionType.Enabled = enableControls;

                // The property grid is cleared and its enabled state changed only when it has
                // child controls; otherwise it is left as it was.
                if (this.propertyGridConnection.HasChildren)
                {
                    this.propertyGridConnection.SelectedObject = null;
                    this.propertyGridConnection.Enabled = enableControls;
                }
                this.tabControlConnection.Enabled = enableControls;

                // Mono scrolls a grid past its hidden ID columns when a data cell becomes current
                // and keeps that scroll when DataSource = null takes the columns, then fails to
                // paint the grid; its first cell made current, with the column shown, scrolls back.
                foreach (DataGridView dataGridView in new DataGridView[] { this.dataGridViewCommands, this.dataGridViewStatus })
                {
                    // An empty grid has no cell at [0,0], so the scroll reset is skipped for it.
                    if (dataGridView.RowCount > 0)
                    {
                        dataGridView.Columns[0].Visible = true;
                        dataGridView.CurrentCell = dataGridView[0, 0];
                    }
                }

                // Bindings and data sources are removed only after the scroll reset above, which
                // needs the columns still present.
                this.dataGridViewCommands.DataBindings.Clear();
                this.dataGridViewCommands.DataSource = null;
                this.dataGridViewCommands.Enabled = enableControls;

                this.dataGridViewStatus.DataBindings.Clear();
                this.dataGridViewStatus.DataSource = null;
                this.dataGridViewStatus.Enabled = enableControls;

                textBoxData.Text = string.Empty;

            }
            catch (Exception ex)
            {
                string msg;

                msg = "Error in ClearAndEnableDeviceDefinition";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }

        }


        /// <summary>
        /// Returns true when another command of the active device, under the connection type picked
        /// in comboBoxConnectionType, already uses commandName. The row whose ID equals excludeID
        /// is skipped so a command being renamed does not match itself. The name comparison is
        /// exact and case-sensitive.
        /// </summary>
        private bool SearchForDuplicateAmongActiveCommands(int excludeID, string commandName)
        {
            bool duplicateCommandFound = false;
            DCSLibraryConnectionTypes selectedConnectionType;
            string msg;

            try
            {
                // SelectedIndex is cast straight to the enum, so the order of the combo items must
                // match the DCSLibraryConnectionTypes values; a type with no case below leaves the
                // result false.
                selectedConnectionType = (DCSLibraryConnectionTypes)comboBoxConnectionType.SelectedIndex;

                switch (selectedConnectionType)
                {
                    case DCSLibraryConnectionTypes.RS232:
                        foreach (Solecis_Novara.Library.DCS.LibraryDataSet.dtRS232CommandDataRow item in m_DCSLibrary.ActiveRS232CommandDataRows)
                        {
                            if (excludeID.ToString() != item.ID.ToString())
                            {
                                if (commandName == item.Name)
                                {
                                    duplicateCommandFound = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case DCSLibraryConnectionTypes.InfraRed:
                        foreach (Solecis_Novara.Library.DCS.LibraryDataSet.dtIRCommandDataRow item in m_DCSLibrary.ActiveIRCommandDataRows)
                        {
                            if (excludeID.ToString() != item.ID.ToString())
                            {
                                if (commandName == item.Name)
                                {
                                    duplicateCommandFound = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case DCSLibraryConnectionTypes.IP:
                        foreach (Solecis_Novara.Library.DCS.LibraryDataSet.dtIPCommandDataRow item in m_DCSLibrary.ActiveIPCommandDataRows)
                        {
                            if (excludeID.ToString() != item.ID.ToString())
                            {
                                if (commandName == item.Name)
                                {
                                    duplicateCommandFound = true;
                                    break;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                msg = "Error in SearchForDuplicateAmongActiveCommands";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }

            return duplicateCommandFound;
        }

        /// <summary>
        /// Same search as for commands, over status rows. There is no InfraRed case, so with an IR
        /// selection this always returns false.
        /// </summary>
        private bool SearchForDuplicateAmongActiveStatus(int excludeID, string statusName)
        {
            bool duplicateStatusFound = false;
            DCSLibraryConnectionTypes selectedConnectionType;
            string msg;

            try
            {
                selectedConnectionType = (DCSLibraryConnectionTypes)comboBoxConnectionType.SelectedIndex;

                switch (selectedConnectionType)
                {
                    case DCSLibraryConnectionTypes.RS232:
                        foreach (Solecis_Novara.Library.DCS.LibraryDataSet.dtRS232StatusDataRow item in m_DCSLibrary.ActiveRS232StatusDataRows)
                        {
                            if (excludeID.ToString() != item.ID.ToString())
                            {
                                if (statusName == item.Name)
                                {
                                    duplicateStatusFound = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case DCSLibraryConnectionTypes.IP:
                        foreach (Solecis_Novara.Library.DCS.LibraryDataSet.dtIPStatusDataRow item in m_DCSLibrary.ActiveIPStatusDataRows)
                        {
                            if (excludeID.ToString() != item.ID.ToString())
                            {
                                if (statusName == item.Name)
                                {
                                    duplicateStatusFound = true;
                                    break;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                msg = "Error in SearchForDuplicateAmongActiveStatus";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }

            return duplicateStatusFound;
        }


        /// <summary>
        /// Converts one leading unit of hex-form data into editable text and removes it from
        /// referencedData. A leading pair of hex digits is one byte: printable ASCII from 32 to 126
        /// becomes the character, with $ written as $$ and a double quote doubled, and any other
        /// byte is written as $ plus the two digits. Anything else is taken as literal text: the
        /// whole remainder is wrapped in double quotes and consumed.
        /// </summary>
        private string RemoveNextEditableValue(ref string referencedData)
        {
            string returnValue = "";
            string hexString;
            int asciiCode;
            char asciiChar;

            try
            {
                if (referencedData.Length > 0)
                {

                    if (referencedData.Length >= 2)
                    {
                        // Only uppercase A to F count here, matching the uppercase pairs
                        // GetStoredMethodData writes; a lowercase pair falls through to the
                        // quoted-text branch.
                        if (((referencedData[0] >= '0' && referencedData[0] <= '9') || (referencedData[0] >= 'A' && referencedData[0] <= 'F'))
                        && ((referencedData[1] >= '0' && referencedData[1] <= '9') || (referencedData[1] >= 'A' && referencedData[1] <= 'F')))
                        {
                            hexString = referencedData.Substring(0, 2);
                            asciiCode = Convert.ToInt32(hexString, 16);

                            // Example: "41" is 65, printable, so it gives A; "0D" is 13, below 32,
                            // so it gives $0D.
                            if (asciiCode >= 32 && asciiCode <= 126)
                            {
                                asciiChar = Convert.ToChar(asciiCode);

                                if (asciiChar == '$')
                                {
                                    returnValue += "$$";
                                }
                                else if (asciiChar == '"')
                                {
                                    returnValue += "\"\"";
                                }
                                else
                                {
                                    returnValue += asciiChar;
                                }
                            }
                            else
                            {
                                returnValue += "$" + hexString;
                            }

                            // Drops the pair and one following space. Trace for "41 0D": after the
                            // pair the rest is " 0D", the space is removed and "0D" is left for
                            // the next call. When the pair is followed by anything other than a
                            // space, the remainder is cleared and nothing more is converted.
                            if (referencedData.Length > 2)
                            {
                                referencedData = referencedData.Substring(2);
                                if (referencedData[0] == ' ' && referencedData.Length >= 2)
                                {
                                    referencedData = referencedData.Substring(1);
                                }
                                else
                                {
                                    referencedData = "";
                                }
                            }
                            else
                            {
                                referencedData = "";
                            }
                        }
                        else
                        {
                            // Text that does not start with a hex pair is kept as quoted text,
                            // e.g. Hello becomes "Hello", which RemoveNextStoredValue later
                            // unwraps.
                            returnValue = "\"" + referencedData + "\"";
                            referencedData = "";
                        }
                    }
                    else
                    {
                        // A single leftover character is quoted too, since one character cannot
                        // form a hex pair.
                        returnValue = "\"" + referencedData + "\"";
                        referencedData = "";
                    }
                }
            }
            catch (Exception ex)
            {
                string msg;

                msg = "Error in RemoveNextEditableValue";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }

            return returnValue;
        }

        /// <summary>
        /// Builds the editable form by calling RemoveNextEditableValue until the input is used up;
        /// each call shortens dataToConvert. Example: "41 42 0D" becomes AB$0D. GetStoredMethodData
        /// performs the reverse.
        /// </summary>
        private string GetEditableMethodData(string storedMethodData)
        {
            string retStr = "";
            string dataToConvert = storedMethodData;

            try
            {
                while (dataToConvert.Length > 0)
                {
                     retStr += RemoveNextEditableValue(ref dataToConvert);
                }
            }
            catch (Exception ex)
            {
                string msg;

                msg = "Error in GetEditableMethodData";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }

            return retStr;
        }

        /// <summary>
        /// Converts one leading unit of editable text into the hex form and removes it from
        /// referencedData. A plain character becomes two uppercase hex digits and a space, $XX
        /// becomes XX, $$ becomes 24 and a doubled quote becomes 22; a quote followed by other text
        /// returns that text unchanged.
        /// </summary>
        private string RemoveNextStoredValue(ref string referencedData)
        {
            string returnValue = "";
            int returnInt;

            try
            {
                if (referencedData.Length > 0)
                {
                    switch (referencedData[0])
                    {
                        case '$':
                            referencedData = referencedData.Substring(1);
                            if (referencedData.Length > 0)
                            {
                                // Hex digits may be either case here and ToUpper normalises them,
                                // so $0d yields "0D ".
                                if (referencedData.Length >= 2
                                    && ((referencedData[0] >= '0' && referencedData[0] <= '9') || (referencedData[0] >= 'a' && referencedData[0] <= 'f') || (referencedData[0] >= 'A' && referencedData[0] <= 'F'))
                                    && ((referencedData[1] >= '0' && referencedData[1] <= '9') || (referencedData[1] >= 'a' && referencedData[1] <= 'f') || (referencedData[1] >= 'A' && referencedData[1] <= 'F')))
                                {
                                    returnValue = referencedData.Substring(0, 2).ToUpper() + " ";
                                    if (referencedData.Length > 2)
                                    {
                                        referencedData = referencedData.Substring(2);
                                    }
                                    else
                                    {
                                        referencedData = "";
                                    }
                                }
                                else if (referencedData[0] == '$')
                                {
                                    // Assume just $ ASCII code
                                    returnInt = Convert.ToInt32('$');
                                    // $ is 0x24, so $$ yields "24 ".
                                    returnValue += String.Format("{0}", returnInt.ToString("X")) + " ";
                                    if (referencedData.Length > 1)
                                    {
                                        referencedData = referencedData.Substring(1);
                                    }
                                    else
                                    {
                                        referencedData = "";
                                    }
                                }
                            }
                            break;
                        case '"':
                            referencedData = referencedData.Substring(1);
                            if (referencedData.Length > 0)
                            {
                                // A doubled quote stands for the quote character itself, stored as
                                // 22.
                                if (referencedData[0] == '"')
                                {
                                    returnInt = Convert.ToInt32('"');
                                    returnValue += String.Format("{0}", returnInt.ToString("X")) + " ";
                                    if (referencedData.Length > 1)
                                    {
                                        referencedData = referencedData.Substring(1);
                                    }
                                    else
                                    {
                                        referencedData = "";
                                    }
                                }
                                else
                                {
                                    // A single opening quote takes everything after it as literal
                                    // text and ends the conversion; only one trailing quote is
                                    // stripped, so "Hello" returns Hello. Quotes inside the text
                                    // stay, and text returned this way is not turned into hex.
                                    returnValue = referencedData;
                                    referencedData = "";
                                    if (returnValue.EndsWith("\""))
                                    {
                                        returnValue = returnValue.Substring(0, returnValue.Length - 1);
                                    }

                                }
                            }
                            break;
                        default:
                            // ToString("X2") pads a code below 0x10 to two digits. A code above
                            // 0xFF still yields more than two.
                            returnInt = Convert.ToInt32(referencedData[0]);
                            // Example: A is 65 and is written as 41 plus a separator space, which
                            // GetStoredMethodData trims at the very end.
                            returnValue += String.Format("{0}", returnInt.ToString("X2")) + " ";
                            referencedData = referencedData.Substring(1);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg;

                msg = "Error in RemoveNextStoredValue";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }

            return returnValue;
        }

        /// <summary>
        /// Builds the hex form from editable text by calling RemoveNextStoredValue until nothing is
        /// left, then trims the last separator space. Example: A$0D becomes "41 0D", which
        /// GetEditableMethodData turns back into A$0D.
        /// </summary>
        private string GetStoredMethodData(string editableData)
        {
            string retStr = "";

            try
            {
                // TrimStart drops leading spaces, while a space later in the text is encoded as 20
                // like any other character.
                string dataToConvert = editableData.TrimStart();

                while (dataToConvert.Length > 0)
                {
                    retStr += RemoveNextStoredValue(ref dataToConvert);
                }
            }
            catch (Exception ex)
            {
                string msg;

                msg = "Error in GetStoredMethodData";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }

            return retStr.Trim();

        }

        /// <summary>
        /// Sets all three filter combos to [All]; PopulateLibraryTree treats any communications
        /// text other than RS232, InfraRed or IP as no connection filter.
        /// </summary>
        private void FilterNothing()
        {
            comboBoxManufacturerFilter.Text = "[All]";
            comboBoxDeviceTypeFilter.Text = "[All]";
            comboBoxCommunicationsFilter.Text = "[All]";
        }

        /// <summary>
        /// Rebuilds the tree as root, manufacturers, device types and models. The communications
        /// filter text picks which family of DCSLibrary queries supplies each level; manufacturers
        /// and device types are further limited to names present in the two filter dictionaries,
        /// while every model under a shown type is added. Each node's key is its name plus ID and
        /// its Tag holds the ID.
        /// </summary>
        private void PopulateLibraryTree()
        {
            string rootName;
            TreeNode treeNodeRoot;
            Dictionary<string, int> manufacturers;
            TreeNode manufacturerTreeNode;
            string manufacturerKeyIndex;
            Dictionary<string, int> deviceTypes;
            TreeNode deviceTypeTreeNode;
            string deviceTypeKeyIndex;
            Dictionary<string, int> deviceModels;
            string deviceModelKeyIndex;
            TreeNode deviceModelTreeNode;

            // The hourglass object is disposed in the finally block whether or not the build
            // succeeds.
            HourGlass hourGlass = new HourGlass(this.Handle);

            try
            {
                this.treeViewDeviceLibrary.Nodes.Clear();

                // The root text includes the master library version taken from the library object.
                rootName = String.Format("{0} (AMX v{1})", m_TreeRootLabel, m_DCSLibrary.MasterLibraryVersion);
                treeNodeRoot = this.treeViewDeviceLibrary.Nodes.Add(rootName);

                manufacturers = new Dictionary<string, int>();

                if (comboBoxCommunicationsFilter.Text.Equals("RS232"))
                {
                    manufacturers = m_DCSLibrary.GetRS232Manufacturers();
                }
                else if (comboBoxCommunicationsFilter.Text.Equals("InfraRed"))
                {
                    manufacturers = m_DCSLibrary.GetIRManufacturers();
                }
                else if (comboBoxCommunicationsFilter.Text.Equals("IP"))
                {
                    manufacturers = m_DCSLibrary.GetIPManufacturers();
                }
                else
                {
                    manufacturers = m_DCSLibrary.GetManufacturers();
                }

                foreach (KeyValuePair<string, int> manufacturer in manufacturers)
                {
                    if (this.m_ManufacturersFilter.ContainsKey(manufacturer.Key))
                    {
                        // Name plus ID, e.g. name Proj with ID 7 gives key Proj7;
                        // LibraryTreeSelectActiveDeviceModel looks nodes up by keys in this same
                        // form.
                        manufacturerKeyIndex = manufacturer.Key + manufacturer.Value.ToString();

                        manufacturerTreeNode = treeNodeRoot.Nodes.Add(manufacturerKeyIndex, manufacturer.Key);
                        manufacturerTreeNode.Tag = manufacturer.Value;

                        //use node.Level for image indexes.  
                        manufacturerTreeNode.ImageIndex = manufacturerTreeNode.Level;
                        manufacturerTreeNode.SelectedImageIndex = manufacturerTreeNode.Level;  

                        deviceTypes = new Dictionary<string, int>();

                        if (comboBoxCommunicationsFilter.Text.Equals("RS232"))
                        {
                            deviceTypes = m_DCSLibrary.GetRS232DeviceTypes(manufacturer.Value);
                        }
                        else if (comboBoxCommunicationsFilter.Text.Equals("InfraRed"))
                        {
                            deviceTypes = m_DCSLibrary.GetIRDeviceTypes(manufacturer.Value);
                        }
                        else if (comboBoxCommunicationsFilter.Text.Equals("IP"))
                        {
                            deviceTypes = m_DCSLibrary.GetIPDeviceTypes(manufacturer.Value);
                        }
                        else
                        {
                            deviceTypes = m_DCSLibrary.GetDeviceTypes(manufacturer.Value);
                        }

                        foreach (KeyValuePair<string, int> deviceType in deviceTypes)
                        {
                            if (this.m_DeviceTypesFilter.ContainsKey(deviceType.Key))
                            {
                                deviceTypeKeyIndex = deviceType.Key + deviceType.Value.ToString();

                                // The parent is found again by its key; this is the same node held
                                // in manufacturerTreeNode.
                                deviceTypeTreeNode = treeNodeRoot.Nodes[manufacturerKeyIndex].Nodes.Add(deviceTypeKeyIndex, deviceType.Key);
                                deviceTypeTreeNode.Tag = deviceType.Value;

                                deviceTypeTreeNode.ImageIndex = deviceTypeTreeNode.Level;
                                deviceTypeTreeNode.SelectedImageIndex = deviceTypeTreeNode.Level;      

                                deviceModels = new Dictionary<string, int>();

                                if (comboBoxCommunicationsFilter.Text.Equals("RS232"))
                                {
                                    deviceModels = m_DCSLibrary.GetRS232DeviceModels(deviceType.Value);
                                }
                                else if (comboBoxCommunicationsFilter.Text.Equals("InfraRed"))
                                {
                                    deviceModels = m_DCSLibrary.GetIRDeviceModels(deviceType.Value);
                                }
                                else if (comboBoxCommunicationsFilter.Text.Equals("IP"))
                                {
                                    deviceModels = m_DCSLibrary.GetIPDeviceModels(deviceType.Value);
                                }
                                else
                                {
                                    deviceModels = m_DCSLibrary.GetDeviceModels(deviceType.Value);
                                }

                                foreach (KeyValuePair<string, int> deviceModel in deviceModels)
                                {
                                    deviceModelKeyIndex = deviceModel.Key + deviceModel.Value.ToString();

                                    deviceModelTreeNode = treeNodeRoot.Nodes[manufacturerKeyIndex].Nodes[deviceTypeKeyIndex].Nodes.Add(deviceModelKeyIndex, deviceModel.Key);
                                    deviceModelTreeNode.Tag = deviceModel.Value;

                                    deviceModelTreeNode.ImageIndex = deviceModelTreeNode.Level;
                                    deviceModelTreeNode.SelectedImageIndex = deviceModelTreeNode.Level; 

                                    // show definitions created by AMX with a different image
                                    if (this.m_DCSLibrary.dtDeviceModel.FindByID(deviceModel.Value).CreatedByAMX)
                                    {
                                        // Levels are 1 for manufacturers, 2 for device types and 3
                                        // for models, so an AMX-created model uses image 4 instead
                                        // of 3.
                                        deviceModelTreeNode.ImageIndex = deviceModelTreeNode.Level + 1;   
                                        deviceModelTreeNode.SelectedImageIndex = deviceModelTreeNode.Level + 1;                                     
                                    }
                                }
                            }
                        }
                    }
                }

                // Sorts each level by node text after the build, so the order in which the
                // dictionaries return entries does not matter, then expands the whole tree.
                treeViewDeviceLibrary.Sort();
                treeNodeRoot.ExpandAll();
            }
            catch (Exception ex)
            {
                string msg;

                msg = "Error in PopulateLibraryTree";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
            finally
            {
                // Dispose of object.
                if (hourGlass != null)
                {
                    hourGlass.Dispose();
                }
            }

        }

    }
}
