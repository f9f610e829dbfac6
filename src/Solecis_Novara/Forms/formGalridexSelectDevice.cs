/*
 * Dialog that leads the user from a device make to a device type in one of three library formats
 * (RS232, IR or IP) and collects the model names for that type. The caller passes in a
 * manufacturer dictionary for each format, and on load the make combo is filled from the one for
 * the current library type. Choosing a make looks up its index and asks the library for that
 * maker's types. Choosing a type asks for its models, which go into lists the caller reads through
 * properties. The Load button closes with OK only once a type has been picked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
    {
    public partial class formGalridexSelectDevice : Form
        {
        /// <summary>
        /// Sentinel make entry that SetDisplays_MakeTypeModel puts first in the make list;
        /// MakeSelected, GetApplicableModels and the Load button all treat it as no device chosen.
        /// </summary>
        private const string cNoDisplay = "No Display";
        /// <summary>
        /// Prompt text shown in a combo box while nothing is selected; it is not an item, so it
        /// never matches a dictionary key.
        /// </summary>
        private const string cSelect = "Select...";
        /// <summary>
        /// Main-form logic, used here for its VarsStruct device lists and for IOAccess, where every
        /// catch block logs the exception.
        /// </summary>
        private IFormSolMainLogic m_SolveraMainFormLogic;
        /// <summary>
        /// Decides which of the three sets of dictionaries, lists and display fields each step
        /// reads and writes; it can be changed after construction through LibraryType.
        /// </summary>
        private CommonVars.DeviceFormatType m_LibraryType;
        private string m_DeviceSelectedFilepath;
        private List<string> m_DisplayRS232Models;
        private List<string> m_DisplayIRModels;
        private List<string> m_DisplayIPModels;
        /// <summary>
        /// Library queried for types by manufacturer index and for models by type index; it can be
        /// swapped through DcsLibraryUpdate.
        /// </summary>
        private IDCSLibrary m_DcsLibrary;
        /// <summary>
        /// Maps a manufacturer name to the int index that MakeSelected passes to the library to
        /// fetch that manufacturer's types; the caller supplies it.
        /// </summary>
        private Dictionary<string, int> m_RS232Manufacturers;
        /// <summary>
        /// Maps a type name to the index passed on to fetch models; MakeSelected fills it, and it
        /// is null until then.
        /// </summary>
        private Dictionary<string, int> m_RS232DeviceTypes;
        /// <summary>
        /// Maps a model name to the index the library returned; only the keys are copied into the
        /// display model lists.
        /// </summary>
        private Dictionary<string, int> m_RS232DeviceModels;
        private Dictionary<string, int> m_IRManufacturers;
        private Dictionary<string, int> m_IRDeviceTypes;
        private Dictionary<string, int> m_IRDeviceModels;
        private Dictionary<string, int> m_IPManufacturers;
        private Dictionary<string, int> m_IPDeviceTypes;
        private Dictionary<string, int> m_IPDeviceModels;
        /// <summary>
        /// Scratch values that SetDisplays_MakeTypeModel reuses while walking the VarsStruct device
        /// lists.
        /// </summary>
        private SolecisVarsStruct.StructIR m_StructIR;
        private SolecisVarsStruct.StructIP m_StructIP;
        private SolecisVarsStruct.StructRS232 m_StructRS232;
        private string m_ModelText;
        private MiscFunctions m_MiscFunc = new MiscFunctions();
        /// <summary>
        /// Last make and type shown for each format. MakeSelected and GetApplicableModels record
        /// them, the DeviceManufacturer and DeviceType setters preset them, and ReloadDisplayModels
        /// uses them to fetch models again.
        /// </summary>
        private string m_DisplayRs232Manufacturer;
        private string m_DisplayRs232Type;
        private string m_DisplayIRManufacturer;
        private string m_DisplayIRType;
        private string m_DisplayIPManufacturer;
        private string m_DisplayIPType;
        /// <summary>
        /// Make and type text most recently chosen, whether or not it matched a dictionary key; the
        /// caller reads it after the dialog closes.
        /// </summary>
        private string m_DeviceManufacturerSelected;
        private string m_DeviceTypeSelected;
        /// <summary>
        /// When true, PopulateDisplay preselects the stored manufacturer after filling the make
        /// list.
        /// </summary>
        private bool m_FindManufacturer;
        private OperatingSystem m_osSystem;

        /// <summary>
        /// The ref parameters only pass the caller's references in. The form keeps those same
        /// dictionary and library objects, so later changes to their contents are seen here, while
        /// swapping in new objects needs the update setters or ReloadDisplayModels.
        /// </summary>
        public formGalridexSelectDevice(ref IFormSolMainLogic solveraMainformLogic, CommonVars.DeviceFormatType libraryType, ref IDCSLibrary dcsLibrary, ref Dictionary<string, int> rs232Manufacturers, ref Dictionary<string, int> IrManufacturers, ref Dictionary<string, int> IPManufacturers)
            {
            InitializeComponent();
            m_SolveraMainFormLogic = solveraMainformLogic;
            m_LibraryType = libraryType;
            m_DcsLibrary = dcsLibrary;
            m_RS232Manufacturers = rs232Manufacturers;
            m_IRManufacturers = IrManufacturers;
            m_IPManufacturers = IPManufacturers;
            m_osSystem = m_MiscFunc.GetOsSystem();

            // The form height depends on whether the platform name text contains "64": 230 if so,
            // 215 otherwise.
            if (m_osSystem.Platform.ToString().Contains("64"))
                {
                this.Height = 230;
                }
            else
                {
                this.Height = 215;
                }

            // Runs after the field copies, so the display fields start as empty strings; the
            // Length checks elsewhere rely on that.
            InitializeVars();
            }

        public IDCSLibrary DcsLibraryUpdate
            {
            set
                {
                m_DcsLibrary = value;
                }
            }

        /// <summary>
        /// Read only by PopulateDisplay, so it must be set before the form loads to take effect on
        /// first display.
        /// </summary>
        public bool FindManufacturer
            {
            set
                {
                m_FindManufacturer = value;
                }
            }

        public Dictionary<string, int> RS232ManufacturersUpdate
            {
            set
                {
                m_RS232Manufacturers = value;
                }
            }

        /// <summary>
        /// Sets the same manufacturer text for all three formats, so the RS232 field read by
        /// PopulateDisplay and LoadModelsInBackgound holds it whatever the library type.
        /// </summary>
        public string DeviceManufacturer
            {
            set
                {
                m_DisplayIRManufacturer = value;
                m_DisplayRs232Manufacturer = value;
                m_DisplayIPManufacturer = value;
                }
            }

        /// <summary>
        /// Like DeviceManufacturer, writes one type text into all three format fields.
        /// </summary>
        public string DeviceType
            {
            set
                {
                m_DisplayIRType = value;
                m_DisplayRs232Type = value;
                m_DisplayIPType = value;
                }
            }

        /// <summary>
        /// Fills the combos without the dialog being shown; returns true unless an exception was
        /// caught.
        /// </summary>
        public bool LoadModelsSilent()
            {
            return LoadModelsInBackgound();
            }

        public string DeviceManufacturerSelected
            {
            get
                {
                return m_DeviceManufacturerSelected;
                }
            }

        public string DeviceTypeSelected
            {
            get
                {
                return m_DeviceTypeSelected;
                }
            }

        /// <summary>
        /// The type and model dictionaries below stay null until the matching make or type
        /// selection has loaded them from the library.
        /// </summary>
        public Dictionary<string, int> Rs232DeviceTypes
            {
            get
                {
                return m_RS232DeviceTypes;
                }
            }

        public Dictionary<string, int> Rs232DeviceModels
            {
            get
                {
                return m_RS232DeviceModels;
                }
            }

        public Dictionary<string, int> IrDeviceTypes
            {
            get
                {
                return m_IRDeviceTypes;
                }
            }

        public Dictionary<string, int> IrDeviceModels
            {
            get
                {
                return m_IRDeviceModels;
                }
            }

        public Dictionary<string, int> IPDeviceTypes
            {
            get
                {
                return m_IPDeviceTypes;
                }
            }

        public Dictionary<string, int> IPDeviceModels
            {
            get
                {
                return m_IPDeviceModels;
                }
            }

        public string DeviceSelectedFilepath
            {
            get
                {
                return m_DeviceSelectedFilepath;
                }
            }

        /// <summary>
        /// Model names for the chosen type; the list objects stay the same across selections and
        /// are cleared and refilled in place.
        /// </summary>
        public List<string> DisplayRS232Models
            {
            get
                {
                return m_DisplayRS232Models;
                }
            }

        public List<string> DisplayIRModels
            {
            get
                {
                return m_DisplayIRModels;
                }
            }

        public List<string> DisplayIPModels
            {
            get
                {
                return m_DisplayIPModels;
                }
            }

        public CommonVars.DeviceFormatType LibraryType
            {
            set
                {
                m_LibraryType = value;
                }
            }

        private void InitializeVars()
            {
            // Resets all selection state; type and model dictionaries go back to null, so
            // ReloadDisplayModels skips any format with nothing loaded.
            m_StructRS232 = new SolecisVarsStruct.StructRS232();
            m_StructIR = new SolecisVarsStruct.StructIR();
            m_StructIP = new SolecisVarsStruct.StructIP();
            m_ModelText = String.Empty;
            m_DeviceSelectedFilepath = String.Empty;
            m_DisplayRS232Models = new List<string>();
            m_DisplayIRModels = new List<string>();
            m_DisplayIPModels = new List<string>();

            m_RS232DeviceTypes = null;
            m_RS232DeviceModels = null;
            m_IRDeviceTypes = null;
            m_IRDeviceModels = null;
            m_IPDeviceTypes = null;
            m_IPDeviceModels = null;

            m_DisplayRs232Manufacturer = String.Empty;
            m_DisplayRs232Type = String.Empty;
            m_DisplayIRManufacturer = String.Empty;
            m_DisplayIRType = String.Empty;
            m_DisplayIPManufacturer = String.Empty;
            m_DisplayIPType = String.Empty;

            m_DeviceManufacturerSelected = String.Empty;
            m_DeviceTypeSelected = String.Empty;
            }  

        private void PopulateDisplay()
            {
            string message;

            try
                {
                // Rebuilds the make list from the manufacturer dictionary of the current library
                // type; the type list stays empty until a make is chosen.
                this.ComboBoxMake.Text = cSelect;
                this.ComboBoxType.Text = String.Empty;

                this.ComboBoxMake.Items.Clear();
                this.ComboBoxType.Items.Clear();

                this.buttonReturnLibrarySelection.Enabled = true;

                if (m_LibraryType == CommonVars.DeviceFormatType.Rs232)
                    {
                    if (m_RS232Manufacturers.Count > 0)
                        {
                        // Only the names are shown; the make combo is set to Sorted in the
                        // designer, so they appear in alphabetical order whatever the dictionary
                        // order.
                        foreach (KeyValuePair<string, int> kvp in m_RS232Manufacturers)
                            {
                            this.ComboBoxMake.Items.Add(kvp.Key);
                            }
                        }
                    }
                else if (m_LibraryType == CommonVars.DeviceFormatType.IR)
                    {
                    if (m_IRManufacturers.Count > 0)
                        {
                        foreach (KeyValuePair<string, int> kvp in m_IRManufacturers)
                            {
                            this.ComboBoxMake.Items.Add(kvp.Key);
                            }
                        }
                    }
                else if (m_LibraryType == CommonVars.DeviceFormatType.IP)
                    {
                    if (m_IPManufacturers.Count > 0)
                        {
                        foreach (KeyValuePair<string, int> kvp in m_IPManufacturers)
                            {
                            this.ComboBoxMake.Items.Add(kvp.Key);
                            }
                        }
                    }

                // Setting the index to -1 also blanks the text, so the prompt text is set again
                // afterwards.
                if (this.ComboBoxMake.Items.Count > 0)
                    {
                    this.ComboBoxMake.SelectedIndex = -1;
                    this.ComboBoxMake.Text = cSelect;
                    this.ComboBoxType.SelectedIndex = -1;
                    this.ComboBoxType.Text = String.Empty;
                    }

                // Setting SelectedItem raises SelectedIndexChanged, so MakeSelected runs and fills
                // the type list; a name not in the list changes nothing. Only the RS232 field is
                // read, which DeviceManufacturer keeps equal across formats.
                if (m_FindManufacturer == true && m_DisplayRs232Manufacturer.Length > 0)
                    {
                    this.ComboBoxMake.SelectedItem = m_DisplayRs232Manufacturer;
                    }
                }
            catch (Exception e)
                {
                // The error is shown and logged with the full exception; the method then returns
                // normally and the form stays open.
                message = "Error in formGalridexSelectDevice_PopulateDisplay";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolveraMainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + e.ToString());
                }
            }

        private bool LoadModelsInBackgound()
            {
            bool returnval = false;
            string message;

            try
                {
                // Reuses PopulateDisplay, then puts the stored RS232 make and type text in the
                // combos; when set through DeviceManufacturer and DeviceType, these hold the same
                // values for every format.
                this.PopulateDisplay();
                this.ComboBoxMake.Text = m_DisplayRs232Manufacturer;
                this.ComboBoxType.Text = m_DisplayRs232Type;
                returnval = true;
                }
            catch (Exception e)
                {
                message = "Error in formGalridexSelectDevice_LoadModelsInBackground";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolveraMainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + e.ToString());
                }

            return returnval;
            }

        private void ReturnLibraryFileToLoad(object sender, EventArgs e)
            {
            string message;

            try
                {
                // Requires a type chosen from the list (index 0 or higher) and a make other than
                // the No Display entry. Typed text that matches no item leaves the index at -1 and
                // keeps the dialog open.
                if (ComboBoxType.SelectedIndex < 0 || this.ComboBoxMake.Text == cNoDisplay)                
                    {
                    MessageBox.Show("Please select a device...", "Device Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                else
                    {
                    // OK lets the caller's ShowDialog result tell a confirmed choice apart from
                    // Cancel.
                    this.DialogResult = DialogResult.OK;
                    Close();
                    }
                }
            catch (Exception ex)
                {
                message = "Error in formGalridexSelectDevice_LoadDevice";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolveraMainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
                }
            }

        private void SetDisplays_MakeTypeModel()
            {
            string message;

            try
                {
                // Builds the make list from the device records held in VarsStruct rather than from
                // the manufacturer dictionaries, with No Display added before any maker.
                this.ComboBoxMake.Items.Clear();
                this.ComboBoxType.Items.Clear();
                this.ComboBoxMake.Items.Add(cNoDisplay);

                if (m_LibraryType == CommonVars.DeviceFormatType.Rs232)
                    {
                    for (int x = 0; x < m_SolveraMainFormLogic.VarsStruct.RS232List.Count; x++)
                        {
                        m_StructRS232 = (SolecisVarsStruct.StructRS232)m_SolveraMainFormLogic.VarsStruct.RS232List[x];
                        // IndexOf removes duplicates: records for makes A, B, A give the items No
                        // Display, A, B.
                        if (this.ComboBoxMake.Items.IndexOf(m_StructRS232.ManufacturerName) == -1)
                            {
                            this.ComboBoxMake.Items.Add(m_StructRS232.ManufacturerName);
                            }
                        }
                    }
                else if (m_LibraryType == CommonVars.DeviceFormatType.IR)
                    {
                    for (int x = 0; x < m_SolveraMainFormLogic.VarsStruct.StructIRList.Count; x++)
                        {
                        m_StructIR = (SolecisVarsStruct.StructIR)m_SolveraMainFormLogic.VarsStruct.StructIRList[x];
                        if (this.ComboBoxMake.Items.IndexOf(m_StructIR.ManName) == -1)
                            {
                            this.ComboBoxMake.Items.Add(m_StructIR.ManName);
                            }
                        }
                    }
                else if (m_LibraryType == CommonVars.DeviceFormatType.IP)
                    {
                    for (int x = 0; x < m_SolveraMainFormLogic.VarsStruct.StructIPList.Count; x++)
                        {
                        m_StructIP = (SolecisVarsStruct.StructIP)m_SolveraMainFormLogic.VarsStruct.StructIPList[x];
                        if (this.ComboBoxMake.Items.IndexOf(m_StructIP.ManName) == -1)
                            {
                            this.ComboBoxMake.Items.Add(m_StructIP.ManName);
                            }
                        }
                    }

                // Sorting is switched on only with more than two items, that is, at least two
                // makes besides No Display; No Display is then sorted among them alphabetically.
                if (this.ComboBoxMake.Items.Count > 2)
                {
                    this.ComboBoxMake.Sorted = true;                
                }
            }
          
            catch (Exception e)
                {
                message = "Error in formGalridexSelectDevice_SetDisplaysSolvera_MakeTypeModel";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolveraMainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + e.ToString());
                }
            }

        private void formGalridexSelectLibrary_Load(object sender, EventArgs e)
            {
            string message;

            try
                {
                // The group box caption names the library type; an unmatched type keeps the
                // designer caption.
                if (m_LibraryType == CommonVars.DeviceFormatType.IR)
                    {
                    groupBoxDeviceSelection.Text = "InfraRed Device Selection";
                    }
                else if (m_LibraryType == CommonVars.DeviceFormatType.Rs232)
                    {
                    groupBoxDeviceSelection.Text = "RS232 Device Selection";
                    }
                else if (m_LibraryType == CommonVars.DeviceFormatType.IP)
                    {
                    groupBoxDeviceSelection.Text = "IP Device Selection";
                    }

                // Filled after the caption, from the library type set before the dialog was shown.
                PopulateDisplay();
                }
            catch (Exception ex)
                {
                message = "Error in formGalridexSelectDevice_Load";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolveraMainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
                }
            }

        private void MakeSelected()
            {
            int manufacturerIndex;
            int deviceTypeIndex;
            int deviceModelIndex;
            string message;

            try
                {
                // Old types are cleared first, so a make change never leaves the previous maker's
                // types in the list.
                this.ComboBoxType.Items.Clear();

                if (ComboBoxMake.Text == cNoDisplay)
                    {
                    this.ComboBoxType.Text = String.Empty;
                    }
                else
                    {
                    // The make text is looked up in the dictionary for the current format, and its
                    // index fetches that maker's types from the library, whose names fill the type
                    // combo. Text that is not a key adds no types and leaves the stored display
                    // make unchanged.
                    if (m_LibraryType == CommonVars.DeviceFormatType.Rs232)
                        {
                        if (m_RS232Manufacturers.ContainsKey(this.ComboBoxMake.Text) == true)
                            {
                            manufacturerIndex = m_RS232Manufacturers[this.ComboBoxMake.Text];
                            m_RS232DeviceTypes = m_DcsLibrary.GetRS232DeviceTypes(manufacturerIndex);
                            foreach (KeyValuePair<string, int> kvp in m_RS232DeviceTypes)
                                {
                                this.ComboBoxType.Items.Add(kvp.Key);
                                }

                            m_DisplayRs232Manufacturer = this.ComboBoxMake.Text;
                            }
                        }
                    else if (m_LibraryType == CommonVars.DeviceFormatType.IR)
                        {
                        if (m_IRManufacturers.ContainsKey(this.ComboBoxMake.Text) == true)
                            {
                            deviceTypeIndex = m_IRManufacturers[this.ComboBoxMake.Text];
                            m_IRDeviceTypes = m_DcsLibrary.GetIRDeviceTypes(deviceTypeIndex);
                            foreach (KeyValuePair<string, int> kvp in m_IRDeviceTypes)
                                {
                                this.ComboBoxType.Items.Add(kvp.Key);
                                }

                            m_DisplayIRManufacturer = this.ComboBoxMake.Text;
                            }
                        }
                    else if (m_LibraryType == CommonVars.DeviceFormatType.IP)
                        {
                        if (m_IPManufacturers.ContainsKey(this.ComboBoxMake.Text) == true)
                            {
                            deviceModelIndex = m_IPManufacturers[this.ComboBoxMake.Text];
                            m_IPDeviceTypes = m_DcsLibrary.GetIPDeviceTypes(deviceModelIndex);
                            foreach (KeyValuePair<string, int> kvp in m_IPDeviceTypes)
                                {
                                this.ComboBoxType.Items.Add(kvp.Key);
                                }

                            m_DisplayIPManufacturer = this.ComboBoxMake.Text;
                            }
                        }

                    // Recorded even when the text was not a known key, so the caller sees what was
                    // in the box.
                    m_DeviceManufacturerSelected = this.ComboBoxMake.Text;

                    // A single type is selected at once, which raises the type combo's
                    // SelectedIndexChanged and loads its models. With several types the user must
                    // pick one; with none, nothing is selected.
                    if (this.ComboBoxType.Items.Count == 1)
                        {
                        this.ComboBoxType.SelectedIndex = 0;
                        }
                    else if (this.ComboBoxType.Items.Count > 1)
                        {
                        this.ComboBoxType.Text = cSelect;
                        this.ComboBoxType.SelectedIndex = -1;
                        }
                    }
                }
            catch (Exception e)
                {
                message = "Error in formGalridexSelectDevice_Make_SelectedIndedChanged";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolveraMainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + e.ToString());
                }
            }

        /// <summary>
        /// Every make change goes through MakeSelected, whether the user makes it or
        /// PopulateDisplay sets SelectedItem.
        /// </summary>
        private void ComboBoxMake_SelectedIndexChanged(object sender, EventArgs e)
            {
            MakeSelected();
            }      

        /// <summary>
        /// Fetches RS232 and IR models again for the type last shown and fills the caller's lists
        /// in place; returns true unless an exception was caught.
        /// </summary>
        public bool ReloadDisplayModels(ref Dictionary<string, int> rs232Manufacturers, ref Dictionary<string, int> IrManufacturers, ref Dictionary<string, int> IPManufacturers, ref List<string> rs232Models, ref List<string> irModels, ref List<string> ipModels)
            {
            bool returnval = false;
            int deviceTypeIndex;
            int deviceModelIndex;
            string message;

            try
                {
                // Replaces the form's RS232 and IR manufacturer dictionaries with the caller's.
                this.m_RS232Manufacturers = rs232Manufacturers;
                this.m_IRManufacturers = IrManufacturers;

                // Runs only when a make and type were shown before, types were loaded and the
                // stored type is still a key; otherwise the caller's RS232 list is left untouched.
                if ((this.m_DisplayRs232Manufacturer.Length > 0) && (this.m_DisplayRs232Type.Length > 0) && (m_RS232DeviceTypes != null) && (m_RS232DeviceTypes.ContainsKey(this.m_DisplayRs232Type) == true))
                    {
                    deviceTypeIndex = m_RS232DeviceTypes[this.m_DisplayRs232Type];
                    m_RS232DeviceModels = m_DcsLibrary.GetRS232DeviceModels(deviceTypeIndex);

                    // The caller's list is cleared just before refilling, so when this branch is
                    // skipped it keeps its old contents.
                    rs232Models.Clear();
                    foreach(KeyValuePair<string, int> kvp in m_RS232DeviceModels)
                        {
                        rs232Models.Add(kvp.Key);
                        }
                    }

                // Same test and refill as the RS232 block, applied to the IR fields and the
                // caller's IR list.
                if ((this.m_DisplayIRManufacturer.Length > 0) && (m_DisplayIRType.Length > 0) && (m_IRDeviceTypes != null) && (m_IRDeviceTypes.ContainsKey(this.m_DisplayIRType) == true))
                    {
                    deviceModelIndex = m_IRDeviceTypes[this.m_DisplayIRType];
                    m_IRDeviceModels = m_DcsLibrary.GetIRDeviceModels(deviceModelIndex);

                    irModels.Clear();
                    foreach (KeyValuePair<string, int> kvp in m_IRDeviceModels)
                        {
                        irModels.Add(kvp.Key);
                        }
                    }

                returnval = true;
                }
            catch (Exception e)
                {
                message = "Error in formGalridexSelectDevice_GetApplicableModels";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolveraMainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + e.ToString());
                }

            return returnval;
            }

        /// <summary>
        /// Loads the models of the type shown in the type combo for the current format into the
        /// matching display list. Returns false for No Display, when all three model lists are
        /// empty, or on an exception.
        /// </summary>
        private bool GetApplicableModels()
            {
            bool returnval = false;
            int deviceTypeIndex;
            int deviceModelIndex;
            int IpDeviceTypeIndex;
            string message;

            try
                {
                if (this.ComboBoxMake.Text == cNoDisplay)
                    {
                    return false;
                    }

                if (m_LibraryType == CommonVars.DeviceFormatType.Rs232)
                    {
                    // Type text that is not a key skips the fetch, so the model list and display
                    // type keep their earlier values.
                    if (m_RS232DeviceTypes.ContainsKey(this.ComboBoxType.Text) == true)
                        {
                        deviceTypeIndex = m_RS232DeviceTypes[this.ComboBoxType.Text];
                        m_RS232DeviceModels = m_DcsLibrary.GetRS232DeviceModels(deviceTypeIndex);

                        m_DisplayRS232Models.Clear();
                        foreach (KeyValuePair<string, int> kvp in m_RS232DeviceModels)
                            {
                            m_DisplayRS232Models.Add(kvp.Key);
                            }

                        m_DisplayRs232Type = this.ComboBoxType.Text;
                        }
                    }

                if (m_LibraryType == CommonVars.DeviceFormatType.IR)
                    {
                    if (m_IRDeviceTypes.ContainsKey(this.ComboBoxType.Text) == true)
                        {
                        deviceModelIndex = m_IRDeviceTypes[this.ComboBoxType.Text];
                        m_IRDeviceModels = m_DcsLibrary.GetIRDeviceModels(deviceModelIndex);

                        m_DisplayIRModels.Clear();
                        foreach (KeyValuePair<string, int> kvp in m_IRDeviceModels)
                            {
                            m_DisplayIRModels.Add(kvp.Key);
                            }

                        m_DisplayIRType = this.ComboBoxType.Text;
                        }
                    }

                if (m_LibraryType == CommonVars.DeviceFormatType.IP)
                    {
                    if (m_IPDeviceTypes.ContainsKey(this.ComboBoxType.Text) == true)
                        {
                        IpDeviceTypeIndex = m_IPDeviceTypes[this.ComboBoxType.Text];
                        m_IPDeviceModels = m_DcsLibrary.GetIPDeviceModels(IpDeviceTypeIndex);

                        m_DisplayIPModels.Clear();
                        foreach (KeyValuePair<string, int> kvp in m_IPDeviceModels)
                            {
                            m_DisplayIPModels.Add(kvp.Key);
                            }

                        m_DisplayIPType = this.ComboBoxType.Text;
                        }
                    }

                // Recorded whether or not the type was a known key.
                m_DeviceTypeSelected = this.ComboBoxType.Text;

                // The test covers all three model lists, so any one non-empty list is enough to
                // return true. When all are empty, the user is told the library has no models for
                // the device.
                if ((m_DisplayRS232Models.Count <= 0) && (m_DisplayIRModels.Count <= 0) && (m_DisplayIPModels.Count <= 0))
                    {
                    returnval = false;
                    MessageBox.Show("There are no models entered in the library for this device.\r\nPlease open the library entry and enter a model number.", "Unknown Model in Library File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                else
                    {
                    returnval = true;
                    }
                }
            catch (Exception e)
                {
                message = "Error in formGalridexSelectDevice_GetApplicableModels";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolveraMainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + e.ToString());
                }

            return returnval;
            }

        /// <summary>
        /// The result is not used here; the lists that GetApplicableModels fills are read through
        /// the model properties.
        /// </summary>
        private void ComboBoxType_SelectedIndexChanged(object sender, EventArgs e)
            {
            GetApplicableModels();
            }

        /// <summary>
        /// The designer gives the Cancel button a DialogResult of Cancel, which closes the modal
        /// dialog without any code here.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
            {

            }
        }
    }
