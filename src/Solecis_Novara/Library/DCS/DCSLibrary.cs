namespace Solecis_Novara.Library.DCS 
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Solecis_Novara.Interface;
    using Solecis_Novara.IO_Access;
    using Solecis_Novara.Logic;

    /// <summary>
    /// Summary description for DCSLibrary.
    /// </summary>
    /// 

    public class DCSLibrary: LibraryDataSet, IDCSLibrary
    {
        // Public constants
        // Manufacturer name has a maximum length of 20 characters
        // DeviceType name has a maximum length of 40 characters
        // DeviceModel name has a maximum length of 20 characters
        public const int const_LibraryManufacturerNameMaxLenth = 20;
        public const int const_LibraryDeviceTypeNameMaxLenth = 40;
        public const int const_LibraryDeviceModelNameMaxLenth = 20;
        // Device models that are created by AMX are flagged by the
        // addition of the postfix -- "(AMX)".  In addition, when an
        // AMX created device model is made active and returned to the
        // SIP it has the postfix removed.  When the active device model
        // is returned to the SIP the postfix must be first reattached
        // to ensure that the records are written properly at the UDMI.
        public const string const_LibraryDeviceModelNameAMXPostfix = "(AMX)";

        // Public commands and status.  The public commands and status
        // are common across all projectors unless the equipment has
        // a different feature set.  These commands and status are
        // tied to default RS232 commands and status defined in the
        // master library.  Of note is the fact that the InputHDMI
        // command and status are not automatically defined by any
        // library randomly created and the InputHDMI cannot be 
        // generated directly.  In order for the Input HDMI to be 
        // created the database must be associated with an AMX IOEdit
        // file that includes this command/status pair.
        public const string cInputHDMI = "Input HDMI";
        /// <summary>
        /// MergeDeviceModel uses these two names in two ways: as lower-cased substrings to detect
        /// an existing HDMI entry, and as the exact names of the rows it adds when none is found.
        /// They also match the "Input HDMI" and "Input Status HDMI" entries in the default lists
        /// built by the constructor, so a seeded model already has both.
        /// </summary>
        public const string cInputStatusHDMI = "Input Status HDMI";

        // References to interface classes instantiated 
        private IDcsIOAccess m_IOAccess;
        /// <summary>
        /// m_MiscFunctions supplies the installed library version checked in ReadLibraryXML and the
        /// formula test applied in ImportSingleDeviceLibrary. m_IOAccess, declared above it,
        /// supplies the common application data folder used to build the master and schema paths,
        /// and the exception log written from the catch blocks.
        /// </summary>
        private IMiscFunctions m_MiscFunctions;

        // References to data rows in the DCS Library data set are maintained
        // to provide faster response time when searching for data structures.
        private LibraryDataSet.dtVersionRow m_VersionRow;
        /// <summary>
        /// m_VersionRow, just above, caches the first dtVersion row for MasterLibraryVersion and is
        /// set again by each ReadLibraryXML. The Active row references below are set only by the
        /// SetActive methods and emptied by ClearActive; they point into this data set's own
        /// tables, which is why ReadLibraryXML and the delete methods call ClearActive before or
        /// after removing rows.
        /// </summary>
        private LibraryDataSet.dtManufacturerRow m_ActiveManufacturerRow;
        private LibraryDataSet.dtDeviceTypeRow m_ActiveDeviceTypeRow;
        private LibraryDataSet.dtDeviceModelRow m_ActiveDeviceModelRow;
        private LibraryDataSet.dtRS232Row m_ActiveRS232Row;
        private LibraryDataSet.dtIRRow m_ActiveIRRow;
        private LibraryDataSet.dtIPRow m_ActiveIPRow;

        // RS232 command default
        private string[] m_DefaultRS232Commands;
        /// <summary>
        /// Both arrays are filled once in the constructor and read by AddRS232Data, which seeds a
        /// new model's RS232 row with every name and empty data, and by ImportLegacyDeviceLibrary,
        /// which uses them as the canonical spellings for display-type devices.
        /// </summary>
        private string[] m_DefaultRS232Status;

        // Boolean to determine if a device model is active
        // Another variable is created primarily because the check to see if
        // the dtDeviceModelRow is null and therefore the DeviceModel is active
        // cannot be done if the DeivceModel is not active.  This property 
        // allows a check for deviceModel activity.
        private bool m_IsDeviceModelActive;

        // Property to track if library is dirty.  A dirty library is defined
        // as a library that has been modified since it was last read from or 
        // written to a file.  This checking is used to notify library users 
        // that changes should be saved before a shutdown occurs.
        private bool m_IsDirty;
        /// <summary>
        /// Backing delegate for the DirtyChange event. The IsDirty setter invokes it with empty
        /// EventArgs only when the stored flag actually changes, so setting IsDirty to the value it
        /// already has raises nothing.
        /// </summary>
        private System.EventHandler _dirtyChangeHandler;
        /// <summary>
        /// The DisplayName, Category and Description attributes are System.ComponentModel metadata
        /// for designers and property grids; they do not affect how handlers are added, removed or
        /// called.
        /// </summary>
        [System.ComponentModel.DisplayName("DirtyChange")]
        [System.ComponentModel.Category("Event")]
        [System.ComponentModel.Description("Fires when the dirty state changes")]
        public event System.EventHandler DirtyChange
        {
            // The explicit accessors combine handlers into _dirtyChangeHandler with delegate
            // addition, so a handler added twice is called twice per change and has to be removed
            // twice.
            add
            {
                _dirtyChangeHandler += value;
            }
            remove
            {
                _dirtyChangeHandler -= value;
            }
        }

        // Property to determine if devices added to the library contain fixed
        // and non-removable features that facilitate proper operation of all
        // devices defined using the tool.  Typically AMX created device models
        // are locked down in a manner that requires them to operator properly.
        private bool m_AMXCreationMode;

        // Properties pertinent to reading and writing library files
        private bool m_LoadMasterLibrary;
        /// <summary>
        /// The master and schema paths are fixed by the constructor and exposed with getters only,
        /// while the user path comes from the constructor argument and can be replaced through
        /// UserLibraryFile before the next read or write. m_LoadMasterLibrary, just above, chooses
        /// which file ReadLibraryXML loads first, and m_AMXCreationMode further up chooses where
        /// WriteLibraryXML saves.
        /// </summary>
        private string m_MasterLibraryFile;
        private string m_LibrarySchemaFile;
        private string m_UserLibraryFile;

        // Properties used to prevent repetitive in the catch clauses
        private bool m_MergeModelErrorDisplayed;
        /// <summary>
        /// These flags limit each instance to one merge-error message box per kind. They are set on
        /// the first failure and nothing in this class clears them, so on a long-lived library only
        /// the first merge failure of each kind is shown, while every failure is still written to
        /// the exception log.
        /// </summary>
        private bool m_MergeLibraryErrorDisplayed;

        /// <summary>
        /// Reads the version from the first dtVersion row, caching that row in m_VersionRow on
        /// first use, and falls back to "0.0.0" when the table is empty.
        /// </summary>
        public string MasterLibraryVersion
        {
            get
            {
                string versionString = "0.0.0";

                if (m_VersionRow == null)
                {
                    // The count test guards the Rows[0] access. With no version row nothing is
                    // cached, so a row that a later load adds is still picked up on the next read
                    // of the property.
                    if (this.dtVersion.Rows.Count >= 1)
                    {
                        m_VersionRow = this.dtVersion.Rows[0] as LibraryDataSet.dtVersionRow;
                        versionString = m_VersionRow.Version;
                    }
                }
                else
                {
                    versionString = m_VersionRow.Version;
                }

                return versionString;
            }

            set
            {
                // The setter writes only while AMXCreationMode is on and silently ignores the
                // value otherwise. It writes through m_VersionRow, which ReadLibraryXML sets on
                // every call, adding a "0.0.0" row when none was loaded.
                if (AMXCreationMode == true)
                {
                    m_VersionRow.Version = value;
                }
            }
        }

        /// <summary>
        /// Because old and new values are compared before DirtyChange fires, the repeated writes of
        /// true done after every committed edit notify subscribers only on the first one, and a
        /// load or save that writes false notifies only if the library was dirty.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return m_IsDirty;
            }

            set
            {
                // The old value is captured before the field is overwritten so the comparison
                // below can tell whether the flag really changed.
                bool currstate = m_IsDirty;
                m_IsDirty = value;
                if (value != currstate)
                {

                    if (_dirtyChangeHandler != null)
                        _dirtyChangeHandler(this, new System.EventArgs());
                }
            }
        }

        /// <summary>
        /// When true, ReadLibraryXML loads the master file and then merges the user file into it;
        /// when false it reads only the user file. MergeLibraryXML(string) sets this to false on
        /// its temporary source library so the master file is not loaded a second time into that
        /// copy.
        /// </summary>
        public bool LoadMasterLibrary
        {
            get
            {
                return m_LoadMasterLibrary;
            }

            set
            {
                m_LoadMasterLibrary = value;
            }
        }

        /// <summary>
        /// Fixed at construction under the common application data folder; WriteLibraryXML writes
        /// here only while AMXCreationMode is on.
        /// </summary>
        public string MasterLibraryFile
        {
            get
            {
                return m_MasterLibraryFile;
            }
        }

        public string LibrarySchemaFile
        {
            get
            {
                return m_LibrarySchemaFile;
            }
        }

        /// <summary>
        /// Setting this path does not reload anything; it only changes which file the next
        /// ReadLibraryXML merges and which file the next WriteLibraryXML outside AMXCreationMode
        /// replaces.
        /// </summary>
        public string UserLibraryFile
        {
            get
            {
                return m_UserLibraryFile;
            }

            set
            {
                m_UserLibraryFile = value;
            }
        }

        /// <summary>
        /// The getter hands back the constructor's array itself, not a copy, so a caller that
        /// changes an element changes the names AddRS232Data and the legacy import use from then
        /// on.
        /// </summary>
        public string[] DefaultRS232Commands
        {
            get
            {
                return m_DefaultRS232Commands;
            }
        }

        public string[] DefaultRS232Status
        {
            get
            {
                return m_DefaultRS232Status;
            }
        }

        /// <summary>
        /// Set by MergeLibraryXML(DCSLibrary) before each manufacturer's models are merged and read
        /// only by the error message in MergeDeviceModel; it keeps the last manufacturer name after
        /// a merge finishes.
        /// </summary>
        private string m_MergeManufacturer = string.Empty;

        /// <summary>
        /// Builds an empty library without touching any file, so ReadLibraryXML has to be called to
        /// load data. The temporary instances made by the merge, write and export methods rely on
        /// this: they stay empty until filled through Merge or AddDevice. The flags start with
        /// AMXCreationMode off, LoadMasterLibrary on and the library clean.
        /// </summary>
        public DCSLibrary(string libraryFile)
        {
            // Initialize variables
            m_IOAccess = new DcsIOAccess();
            m_MiscFunctions = new MiscFunctions();
            m_ActiveManufacturerRow = null;
            m_ActiveDeviceTypeRow = null;
            m_ActiveDeviceModelRow = null;
            m_ActiveRS232Row = null;
            m_ActiveIRRow = null;
            m_ActiveIPRow = null;
            m_IsDeviceModelActive = false;
            m_IsDirty = false;
            m_AMXCreationMode = false;
            // LoadMasterLibrary starts on, so a fresh instance reads master then user file unless
            // a caller switches it off first, as MergeLibraryXML(string) does.
            m_LoadMasterLibrary = true;
            m_MergeModelErrorDisplayed = false;
            m_MergeLibraryErrorDisplayed = false;

            // The master library file path is always the same
            // whereas the user library file is dependent on
            // the library created or selected
            m_MasterLibraryFile = m_IOAccess.GetLibraryCommonAppDataFolder()
                                + @"\DCSMasterLibrary.xml";
            // The user path is stored as given, without any check; ExportSingleDeviceLibrary
            // passes an empty string for a library it only fills in memory.
            m_UserLibraryFile = libraryFile;
            // The schema file sits in the same folder as the master file and is written only by
            // WriteLibraryXMLSchema.
            m_LibrarySchemaFile = m_IOAccess.GetLibraryCommonAppDataFolder()
                                + @"\DCSMasterLibrarySchema.xml";

            // Default commands - These are the basic commands with no characteristics,
            // so If A command does not appear in this list, it has a characteristic.
            // Examples: Input PC = Input PC1, Input PC2 and Input PC3.
            m_DefaultRS232Commands = new string[] 
            {   "Power On",
                "Power Off",
                "Input PC1",
                "Input PC2",
                "Input PC3",
                "Input Video 1",
                "Input Video 2",
                "Input DVI",
                "Input Component",
                "Input S-Video",
                "Input HDMI",
                "Auto Image",
                "Video Mute On",
                "Video Mute Off",
                "Video Mute Toggle",
                "Volume Up",
                "Volume Down",
                "Volume Absolute",
                "Audio Mute On",
                "Audio Mute Off",
                "Audio Mute Toggle" };
            // The status list holds 23 names and the command list above holds 21. Each name
            // becomes one row with empty Data when AddRS232Data seeds a new RS232 row, and the
            // legacy import compares them case-insensitively against imported rows, renaming
            // matches to these spellings.
            m_DefaultRS232Status = new string[] 
            {   "Power Status Request",
                "Power Status On",
                "Power Status Off",
                "Power Status Warming",
                "Power Status Cooling",
                "Input Status Request",
                "Input Status PC1",
                "Input Status PC2",
                "Input Status PC3",
                "Input Status Video 1",
                "Input Status Video 2",
                "Input Status DVI",
                "Input Status Component",
                "Input Status S-Video",
                "Input Status HDMI",
                "Lamp Status Request",
                "Lamp Time Formula",
                "Filter Status Request",
                "Filter Time Formula",
                "Temperature Status Request",
                "Temperature Formula",
                "Volume Formula",
                "Volume Status Request" };
        }

        /// <summary>
        /// UpdateMasterAMXLibraryXML
        /// </summary>
        public void UpdateMasterAMXLibraryXML()
        {
        }

        /// <summary>
        /// MergeDeviceModel -- This method is invoked to assist with
        /// merging a library.  This method takes a device model from
        /// one library that is created by a manufacturer and moved to
        /// the user library.  The destDeviceTypeRow will either be an
        /// existing device type row or a new device type row.
        /// </summary>
        private void MergeDeviceModel(dtDeviceModelRow srcDeviceModelRow, dtDeviceTypeRow destDeviceTypeRow)
        {
            // Copies one source model, its first RS232, IR and IP rows and all their command and
            // status rows into this library under destDeviceTypeRow, creating new rows throughout
            // and linking each child to its new parent's ID. failureMessage receives the model
            // name as soon as it is known, so a failure in any later step names the model in the
            // error box; a failure before that leaves it empty.
            string failureMessage = String.Empty;

            try
            {
                dtDeviceModelRow newModelRow;
                newModelRow = this.dtDeviceModel.NewdtDeviceModelRow();

                // The new model is linked through the destination type's ID rather than the source
                // row's foreign key, because the source key refers to rows of the source library.
                newModelRow.fkDeviceTypeID = destDeviceTypeRow.ID;
                newModelRow.Name = srcDeviceModelRow.Name;
                failureMessage = newModelRow.Name;
                // CreatedByAMX and LegacyID are carried over unchanged, so a merged model keeps
                // the rename and delete protection the flag gives outside AMXCreationMode.
                newModelRow.CreatedByAMX = srcDeviceModelRow.CreatedByAMX;
                newModelRow.LegacyID = srcDeviceModelRow.LegacyID;
                // The model row is in the table before any child row is built, and each child
                // below takes newModelRow.ID as its foreign key.
                this.dtDeviceModel.Rows.Add(newModelRow);

                // There should only be one RS232 data set
                if (srcDeviceModelRow.GetdtRS232Rows().Length > 0)
                {
                    // Only the first RS232 row of the source model is read; any further RS232 rows
                    // stay behind.
                    dtRS232Row srcDtRs232Row = srcDeviceModelRow.GetdtRS232Rows()[0];

                    dtRS232Row newRS232Row = this.dtRS232.NewdtRS232Row();

                    newRS232Row.fkDeviceModelID = newModelRow.ID;
                    newRS232Row.RS232BaudRate = srcDtRs232Row.RS232BaudRate;
                    newRS232Row.RS232Parity = srcDtRs232Row.RS232Parity;
                    newRS232Row.RS232DataBits = srcDtRs232Row.RS232DataBits;
                    newRS232Row.RS232StopBits = srcDtRs232Row.RS232StopBits;
                    newRS232Row.RS232FlowControl = srcDtRs232Row.RS232FlowControl;
                    newRS232Row.RS232DataFormat = srcDtRs232Row.RS232DataFormat;

                    this.dtRS232.Rows.Add(newRS232Row);

                    // Every source command row is copied, while the HDMI test stops running once a
                    // match is found. The test is a lower-case substring match, so a name such as
                    // "input hdmi 2" counts as the HDMI command and no extra row is added.
                    bool inputHDMICmdExists = false;
                    foreach (LibraryDataSet.dtRS232CommandDataRow cmdRow in 
                        srcDtRs232Row.GetdtRS232CommandDataRows())
                    {
                        LibraryDataSet.dtRS232CommandDataRow newCmdRow = this.dtRS232CommandData.NewdtRS232CommandDataRow();
                        newCmdRow.fkRS232ID = newRS232Row.ID;
                        newCmdRow.Name = cmdRow.Name;
                        newCmdRow.Data = cmdRow.Data;

                        this.dtRS232CommandData.Rows.Add(newCmdRow);

                        // It is common for projector and TV RS232 commands to be created
                        // without a "Input HDMI" workaround for AMX -- this addresses 
                        // the issue and ensures that projectors and TVs always have this
                        // support
                        if (inputHDMICmdExists == false)
                        {
                            // Lower-casing both sides makes the match ignore case; "Input Status
                            // HDMI" is not a substring match for "Input HDMI", so status names
                            // never satisfy this command test.
                            if (newCmdRow.Name.ToLower().Contains(cInputHDMI.ToLower()))
                            {
                                inputHDMICmdExists = true;
                            }
                        }
                    }
                    // When no copied command matched, an "Input HDMI" command with empty Data is
                    // appended. Example: a source RS232 row holding only "Power On" and "Power
                    // Off" leaves this block with three command rows.
                    if (inputHDMICmdExists == false)
                    {
                        inputHDMICmdExists = true;

                        LibraryDataSet.dtRS232CommandDataRow cmdRow = 
                            this.dtRS232CommandData.NewdtRS232CommandDataRow();

                        // If a possible TV/Projector is missing the required 
                        // commands, then it will not have an RS232 and it should
                        // also not have the "input HDMI" commands -- since they
                        // also are RS232.
	                    if (newRS232Row.ID != -999) 
		                {
                        cmdRow.fkRS232ID = newRS232Row.ID;
                        cmdRow.Name = cInputHDMI;
                        cmdRow.Data = String.Empty;

                        this.dtRS232CommandData.Rows.Add(cmdRow);
		                }
                    }

                    // It is common for projector and TV RS232 status to be created
                    // without a "Input HDMI Status" workaround for AMX -- this addresses 
                    // the issue and ensures that projectors and TVs always have this
                    // support
                    bool inputHDMIStatusExists = false;
                    // Status rows follow the same pattern as the commands: each is copied and the
                    // names are searched for "Input Status HDMI" ignoring case. A device that has
                    // only the HDMI command still gets the status row added, because the command
                    // name does not contain the status name.
                    foreach (LibraryDataSet.dtRS232StatusDataRow statusRow in 
                        srcDtRs232Row.GetdtRS232StatusDataRows())
                    {
                        LibraryDataSet.dtRS232StatusDataRow newStatusRow = this.dtRS232StatusData.NewdtRS232StatusDataRow();
                        newStatusRow.fkRS232ID = newRS232Row.ID;
                        newStatusRow.Name = statusRow.Name;
                        newStatusRow.Data = statusRow.Data;

                        this.dtRS232StatusData.Rows.Add(newStatusRow);

                        if (inputHDMIStatusExists == false)
                        {
                            if (newStatusRow.Name.ToLower().Contains(cInputStatusHDMI.ToLower()))
                            {
                                inputHDMIStatusExists = true;
                            }
                        }
                    }
                    // Appends an empty "Input Status HDMI" status row when none was copied, so a
                    // merged model with an RS232 row leaves this method with both HDMI entries
                    // unless its new RS232 row's ID is -999.
                    if (inputHDMIStatusExists == false)
                    {
                        inputHDMIStatusExists = true;

                        LibraryDataSet.dtRS232StatusDataRow statusRow = 
                            this.dtRS232StatusData.NewdtRS232StatusDataRow();
	                    statusRow.fkRS232ID = newRS232Row.ID;

                        // If a possible TV/Projector is missing the required 
                        // commands, then it will not have an RS232 and it should
                        // also not have the "input HDMI" commands -- since they
                        // also are RS232.
	                    if (newRS232Row.ID != -999) 
		                {
                        statusRow.fkRS232ID = newRS232Row.ID;
                        statusRow.Name = cInputStatusHDMI;
                        statusRow.Data = String.Empty;

                        this.dtRS232StatusData.Rows.Add(statusRow);
		                }
                    }

                }

                // There should only be one IR data set
                if (srcDeviceModelRow.GetdtIRRows().Length > 0)
                {
                    // Only the first IR row is copied. The row-level IRFrequency, IRPulsesBit and
                    // IRCarrier values are copied here, and each command row below carries its own
                    // CmdFrequency, CmdPulsesBit and CmdCarrier as well.
                    dtIRRow srcDtIrRow = srcDeviceModelRow.GetdtIRRows()[0];

                    dtIRRow newIRRow = this.dtIR.NewdtIRRow();

                    newIRRow.fkDeviceModelID = newModelRow.ID;
                    newIRRow.IRFrequency = srcDtIrRow.IRFrequency;
                    newIRRow.IRPulsesBit = srcDtIrRow.IRPulsesBit;
                    newIRRow.IRCarrier = srcDtIrRow.IRCarrier;
                    newIRRow.IRDataFormat = srcDtIrRow.IRDataFormat;

                    // The IR row is added before its commands so that newIRRow.ID can serve as
                    // their fkIRID.
                    this.dtIR.Rows.Add(newIRRow);

                    foreach (LibraryDataSet.dtIRCommandDataRow cmdRow in srcDtIrRow.GetdtIRCommandDataRows())
                    {
                        LibraryDataSet.dtIRCommandDataRow newCmdRow = this.dtIRCommandData.NewdtIRCommandDataRow();
                        newCmdRow.fkIRID = newIRRow.ID;
                        newCmdRow.Name = cmdRow.Name;
                        newCmdRow.Data = cmdRow.Data;
                        newCmdRow.CmdFrequency = cmdRow.CmdFrequency;
                        newCmdRow.CmdPulsesBit = cmdRow.CmdPulsesBit;
                        newCmdRow.CmdCarrier = cmdRow.CmdCarrier;

                        this.dtIRCommandData.Rows.Add(newCmdRow);
                    }
                }

                // There should only be one IP data set
                if (srcDeviceModelRow.GetdtIPRows().Length > 0)
                {
                    // The IP row carries only its data format; its command and status children are
                    // copied below.
                    dtIPRow srcDtIPRow = srcDeviceModelRow.GetdtIPRows()[0];

                    dtIPRow newIPRow = this.dtIP.NewdtIPRow();
                    newIPRow.fkDeviceModelID = newModelRow.ID;
                    newIPRow.IPDataFormat = srcDtIPRow.IPDataFormat;
                    this.dtIP.Rows.Add(newIPRow);

                    // IP commands and IP statuses both hang off the new IP row through fkIPID;
                    // unlike RS232, no HDMI rows are added for IP.
                    foreach (LibraryDataSet.dtIPCommandDataRow cmdRow in srcDtIPRow.GetdtIPCommandDataRows())
                    {
                        LibraryDataSet.dtIPCommandDataRow newCmdRow = this.dtIPCommandData.NewdtIPCommandDataRow();
                        newCmdRow.fkIPID = newIPRow.ID;
                        newCmdRow.Name = cmdRow.Name;
                        newCmdRow.Data = cmdRow.Data;

                        this.dtIPCommandData.Rows.Add(newCmdRow);
                    }

                    foreach (LibraryDataSet.dtIPStatusDataRow statusRow in srcDtIPRow.GetdtIPStatusDataRows())
                    {
                        LibraryDataSet.dtIPStatusDataRow newStatusRow = 
                            this.dtIPStatusData.NewdtIPStatusDataRow();

                        newStatusRow.fkIPID = newIPRow.ID;
                        newStatusRow.Name = statusRow.Name;
                        newStatusRow.Data = statusRow.Data;

                        this.dtIPStatusData.Rows.Add(newStatusRow);
                    }
                }
            }
            catch (Exception ex2)
            {
                // An exception abandons the rest of this model's copy; rows added before the
                // failure are not removed here. The message box appears only for the first failure
                // on this instance and names the manufacturer from m_MergeManufacturer and the
                // model from failureMessage, while each failure is logged with the full exception
                // text.
                string strErr2 = "Error in MergeDeviceModel";

                if (m_MergeModelErrorDisplayed == false)
                {
                    MessageBox.Show("There was a library merge device model error: "
                        + m_MergeManufacturer + " " + failureMessage,
                        "Library Merge Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    m_MergeModelErrorDisplayed = true;
                }
                m_IOAccess.LogExceptionError (strErr2 + "\r\n" + ex2.ToString ());
            }
        }

        /// <summary>
        /// MergeLibraryXML
        /// </summary>
        /// <returns>Returns the number of device models merged.</returns>
        private int MergeLibraryXML(DCSLibrary sourceLibrary)
        {
            // Walks the source library manufacturer by manufacturer and type by type, reusing a
            // destination manufacturer or type whose name matches ignoring case and creating one
            // otherwise, then hands every model to MergeDeviceModel. The count rises for each
            // model handed on, even one whose copy hit an exception, since MergeDeviceModel
            // catches its own errors. Example: a source with one manufacturer, two types and three
            // models in total returns 3.
            int deviceModelsMergedCount = 0;

            try
            {
                foreach (LibraryDataSet.dtManufacturerRow srcMfctRow in sourceLibrary.dtManufacturer)
                {
                    LibraryDataSet.dtManufacturerRow destMfctRow;

                    // Manufacturers are matched by name, not ID, because the source IDs refer to
                    // the source library's own rows.
                    destMfctRow = FindManufacturer(srcMfctRow.Name);
                    if (destMfctRow == null)
                    {
                        // AdddtManufacturerRow is the typed-table helper that builds and adds a
                        // row from the name in one call; the new row is then used as the parent
                        // for the types below.
                        destMfctRow = this.dtManufacturer.AdddtManufacturerRow(srcMfctRow.Name);
                    }
                    // The manufacturer name is kept for the model error message before any of its
                    // models are copied.
                    m_MergeManufacturer = destMfctRow.Name;


                    foreach (LibraryDataSet.dtDeviceTypeRow srcDevTypeRow in srcMfctRow.GetdtDeviceTypeRows())
                    {
                        LibraryDataSet.dtDeviceTypeRow destDevTypeRow;

                        // Types are searched only under the destination manufacturer, so the same
                        // type name under two manufacturers stays as two separate rows.
                        destDevTypeRow = FindDeviceTypeByManufacturer(destMfctRow, srcDevTypeRow.Name);
                        if (destDevTypeRow == null)
                        {
                            destDevTypeRow = this.dtDeviceType.NewdtDeviceTypeRow();
                            destDevTypeRow.Name = srcDevTypeRow.Name;
                            destDevTypeRow.fkManufacturerID = destMfctRow.ID;

                            this.dtDeviceType.Rows.Add(destDevTypeRow);
                        }

                        foreach (dtDeviceModelRow srcDevModelRow in srcDevTypeRow.GetdtDeviceModelRows())
                        {
                            // No name check is made before calling MergeDeviceModel; every source
                            // model is copied as a new row under the matched or created type.
                            MergeDeviceModel(srcDevModelRow, destDevTypeRow);
                            deviceModelsMergedCount++;
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                // An exception at this level stops the walk; models merged before it stay in this
                // library, and the count returned covers only those.
                string strErr2 = "Error in MergeLibrary";
                if (m_MergeLibraryErrorDisplayed == false)
                {
                    MessageBox.Show("There was a library merge error...",
                        "Library Merge Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    m_MergeLibraryErrorDisplayed = true;
                }
                m_IOAccess.LogExceptionError (strErr2 + "\r\n" + ex2.ToString ());
            }

            return deviceModelsMergedCount;
        }
        /// <summary>
        /// Loads libraryFile into a separate DCSLibrary with LoadMasterLibrary off, so only that
        /// file is read, and merges it into this library only when the read found at least one
        /// device model. Otherwise the read's own result is returned: 0 for an empty file or one
        /// with no models, -4 when the file does not exist, -6 when reading failed.
        /// </summary>
        public int MergeLibraryXML(string libraryFile)
        {
            int returnStatus = 0;

            DCSLibrary srcDcsLibrary = new DCSLibrary(libraryFile);
            srcDcsLibrary.LoadMasterLibrary = false;
            // The source read shows its own error boxes on failure; the merged models themselves
            // are not committed here, which the caller's own AcceptChanges or write takes care of.
            returnStatus = srcDcsLibrary.ReadLibraryXML();
            if (returnStatus > 0)
            {
                returnStatus = MergeLibraryXML(srcDcsLibrary);
            }

            return returnStatus;
        }

        /// <summary>
        /// Replaces the whole contents of this library from disk and returns the number of device
        /// models loaded, or a negative code. The active selection, all rows and pending changes
        /// are dropped first, and IsDirty is cleared, which raises DirtyChange if it was set. With
        /// LoadMasterLibrary on, the master file is read and the user file is merged in unless
        /// AMXCreationMode is on or both paths are equal; with it off, only the user file is read.
        /// </summary>
        public int ReadLibraryXML()
        {
            int returnStatus = 0;

            // ClearActive drops references to rows that Clear is about to remove, and
            // AcceptChanges leaves the emptied tables with no pending changes before ReadXml fills
            // them.
            ClearActive();
            Clear();
            AcceptChanges();
            IsDirty = false;

            // The HourGlass object is disposed in the finally block below on every path through
            // the read.
            Solecis_Novara.HourGlass hourGlass = new HourGlass(new IntPtr(0));
            try
            {
                // The master branch also covers a missing master file: the status then stays 0 and
                // the user merge still runs.
                if (m_LoadMasterLibrary == true)
                {
                    if (System.IO.File.Exists(m_MasterLibraryFile))
                    {
                        try
                        {
                            // The stream is closed in the inner finally whether ReadXml succeeds
                            // or throws.
                            System.IO.FileStream readStream = System.IO.File.OpenRead(m_MasterLibraryFile);
                            try
                            {
                                // A zero-length master file is skipped without error, leaving the
                                // count at 0 and still allowing the user merge below.
                                if (readStream.Length > 0)
                                {
                                    // ReadXml fills this data set's tables from the file; the
                                    // count taken right after it covers only master models, before
                                    // any user merge adds to it.
                                    this.ReadXml(readStream);
                                    returnStatus = this.dtDeviceModel.Rows.Count;

                                    // The version check runs only when a version row was loaded
                                    // and GetCALLABEXLibraryVersion returns a value; a mismatch
                                    // only warns, and the loaded data is kept.
                                    if((dtVersion.Rows.Count > 0) && (m_MiscFunctions.GetCALLABEXLibraryVersion()!= null))
                                    {
                                        LibraryDataSet.dtVersionRow myVersion = 
                                            this.dtVersion.Rows[0] as LibraryDataSet.dtVersionRow;
                                        if(m_MiscFunctions.GetCALLABEXLibraryVersion() != myVersion.Version)
                                        {
                                            MessageBox.Show("Warning! Local AMX Library version is different from installed version.\nIt is strongly recommended that you run WebUpdate and download the latest version.", "Incorrect AMX Library", MessageBoxButtons.OK,
                                                MessageBoxIcon.Exclamation);
                                    }
                                }
                            }
                            }
                            catch (System.Security.SecurityException ex)
                            {
                                // A security exception from ReadXml gives -6 and the finally below
                                // still closes the stream; any other exception passes to the outer
                                // catch once the finally has run.
                                returnStatus = -6;

                                MessageBox.Show("Failed to ReadXML. Reason: " + ex.Message,
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                                m_IOAccess.LogExceptionError("Failed to ReadXML. Reason: " + ex.Message + "\r\n");
                            }
                            finally
                            {
                                readStream.Close();
                            }
                        }
                        catch (Exception ex2)
                        {
                            // Any other failure opening or reading the master file also gives -6,
                            // which stops the user merge below because that merge requires a
                            // status of 0 or more.
                            returnStatus = -6;

                            string strErr2 = "Error in ReadLibraryXML";
                            MessageBox.Show(strErr2,
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                            m_IOAccess.LogExceptionError(strErr2 + "\r\n" + ex2.ToString());
                        }
                    }
                    // The user merge runs after a successful or skipped master read, including
                    // when the master file does not exist and the status is still 0.
                    if (returnStatus >= 0)
                    {
                        if (m_AMXCreationMode == false)
                        {
                            // The exact path comparison keeps the master file from being merged
                            // into itself when the user path was set to the master path.
                            if (m_UserLibraryFile != m_MasterLibraryFile)
                            {
                                // The merged count is added to the master count. For example, 120
                                // master models plus 15 user models gives 135. A missing user file
                                // adds nothing, and a failed read of it returns -6.
                                int mergedCount = MergeLibraryXML(m_UserLibraryFile);
                                returnStatus = (mergedCount == -6) ? -6 : returnStatus + Math.Max(0, mergedCount);
                            }
                        }
                    }
                }
                else
                {
                    // If the user library file exists, merge it with the current definition
                    if (System.IO.File.Exists(m_UserLibraryFile))
                    {
                        try
                        {
                            // In this branch the user file is read straight into the tables, so
                            // the result is that file's model count; this is the path
                            // MergeLibraryXML(string) takes on its temporary source library.
                            System.IO.FileStream readStream = System.IO.File.OpenRead(m_UserLibraryFile);
                            try
                            {
                                // A zero-length user file leaves the status at 0, which
                                // MergeLibraryXML(string) treats as nothing to merge.
                                if (readStream.Length > 0)
                                {
                                    this.ReadXml(readStream);
                                    returnStatus = this.dtDeviceModel.Rows.Count;
                                }
                            }
                            catch (System.Security.SecurityException ex)
                            {
                                returnStatus = -6;

                                MessageBox.Show("Failed to ReadXML. Reason: " + ex.Message,
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                                m_IOAccess.LogExceptionError("Failed to ReadXML. Reason: " + ex.Message + "\r\n");
                            }
                            finally
                            {
                                readStream.Close();
                            }
                        }
                        catch (Exception ex2)
                        {
                            returnStatus = -6;

                            string strErr2 = "Error in ReadLibraryXML";
                            MessageBox.Show(strErr2,
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                            m_IOAccess.LogExceptionError(strErr2 + "\r\n" + ex2.ToString());
                        }
                    }
                    else
                    {
                        // This is a new library definition
                        returnStatus = -4;
                    }
                }
            }
            catch (Exception ex3)
            {
                // This outer catch does not change returnStatus, so an unexpected failure returns
                // whatever count or code had been reached before it.
                string strErr3 = "Error in ReadLibraryXML";
                MessageBox.Show(strErr3,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(strErr3 + "\r\n" + ex3.ToString());
            }
            finally
            {
                if (hourGlass != null)
                {
                    hourGlass.Dispose();
                }
            }

            // Whatever happened above, the method ends with m_VersionRow set: a "0.0.0" row is
            // added when no version was loaded, giving the MasterLibraryVersion setter a row to
            // write to.
            if (this.dtVersion.Rows.Count == 0)
            {
                m_VersionRow = this.dtVersion.AdddtVersionRow("0.0.0");
            }
            else
            {
                m_VersionRow = this.dtVersion.Rows[0] as LibraryDataSet.dtVersionRow;
            }

            return returnStatus;
        }

        /// <summary>
        /// Saves the library by merging every row into a temporary DCSLibrary and pruning that
        /// copy, so this instance's rows and active selection are left alone and only IsDirty
        /// changes. In AMXCreationMode the copy keeps only CreatedByAMX models and goes to the
        /// master file; otherwise it keeps only user-defined models and goes to the user file.
        /// Returns the number of device models written, or -7 when the write fails.
        /// </summary>
        public int WriteLibraryXML()
        {
            int returnStatus = -7;

            Solecis_Novara.HourGlass hourGlass = new HourGlass(new IntPtr(0));
            try
            {
                string xmlFilePath = "";
                DCSLibrary tempDcsLibrary;

                // Create a temporary library, merge the current one to it and then write it to file
                tempDcsLibrary = new DCSLibrary(m_UserLibraryFile);
                
                // Merge copies this library's rows into the temporary instance, which starts empty
                // because the constructor reads no file.
                tempDcsLibrary.Merge(this);

                // The two branches are complementary: the master file receives only CreatedByAMX
                // models and the user file only the others, which is what lets ReadLibraryXML
                // rebuild the full set by loading one and merging the other.
                if (m_AMXCreationMode == true)
                {
                    xmlFilePath = this.m_MasterLibraryFile;
                    tempDcsLibrary.DeleteUserDeviceDefinitions();
                }
                else
                {
                    xmlFilePath = this.m_UserLibraryFile;
                    // DeleteMasterAMXDeviceDefinitions does nothing unless its own instance is in
                    // AMXCreationMode, so the copy's flag is switched on just for the call and
                    // back off afterward.
                    tempDcsLibrary.AMXCreationMode = true;
                    tempDcsLibrary.DeleteMasterAMXDeviceDefinitions();
                    tempDcsLibrary.AMXCreationMode = false;
                }

                // File.Create replaces any existing file at this path before the new contents are
                // written.
                System.IO.FileStream writeStream = System.IO.File.Create(xmlFilePath);
                try
                {
                    tempDcsLibrary.WriteXml(writeStream);
                    // The count is taken from the pruned copy, so it covers only the models
                    // actually written to this file.
                    returnStatus = tempDcsLibrary.dtDeviceModel.Rows.Count;
                    // IsDirty is cleared only after WriteXml returns, so a failed write leaves the
                    // library marked dirty.
                    IsDirty = false;
                }
                catch (System.Security.SecurityException ex)
                {
                    returnStatus = -7;

                    m_IOAccess.LogExceptionError("Failed to WriteXml. Reason: " + ex.Message + "\r\n");
                }
                finally
                {
                    writeStream.Close();
                }
            }
            catch (Exception ex2)
            {
                returnStatus = -7;

                string strErr2 = "Error in WriteLibraryXML";
                MessageBox.Show(strErr2,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr2 + "\r\n" + ex2.ToString());
            }
            finally
            {
                if (hourGlass != null)
                {
                    hourGlass.Dispose();
                }
            }

            return returnStatus;
        }

        /// <summary>
        /// Writes the non-user part of the library, with the data set's XML schema embedded through
        /// XmlWriteMode.WriteSchema, to LibrarySchemaFile and returns true only when that write
        /// completed. It uses the same temporary-copy approach as WriteLibraryXML, so this library
        /// is unchanged and IsDirty keeps its value.
        /// </summary>
        public bool WriteLibraryXMLSchema()
        {
            bool returnStatus = false;

            Solecis_Novara.HourGlass hourGlass = new HourGlass(new IntPtr(0));

            try
            {
                System.IO.FileStream writeStream = System.IO.File.Create(LibrarySchemaFile);
                try
                {
                    // Create a temporary library, merge the current one to it and then write it to file
                    DCSLibrary tempDcsLibrary = new DCSLibrary(m_UserLibraryFile);
                    tempDcsLibrary.Merge(this);

                    // Remove the user defined device models so that only the master
                    // device definitions are written with the schema.
                    tempDcsLibrary.DeleteUserDeviceDefinitions();

                    // WriteSchema places the schema ahead of the data in the same file, so a
                    // reader can rebuild the tables and relations before loading rows.
                    tempDcsLibrary.WriteXml(writeStream, XmlWriteMode.WriteSchema);

                    returnStatus = true;
                }
                catch (System.Security.SecurityException ex)
                {
                    m_IOAccess.LogExceptionError("Failed to WriteXml Schema. Reason: " + ex.Message + "\r\n");
                }
                finally
                {
                    writeStream.Close();
                }
            }
            catch (Exception ex2)
            {
                string strErr2 = "Error in WriteLibraryXMLSchema";
                MessageBox.Show(strErr2,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr2 + "\r\n" + ex2.ToString());
            }
            finally
            {
                if (hourGlass != null)
                {
                    hourGlass.Dispose();
                }
            }

            return returnStatus;
        }

        /// <summary>
        /// True only when each of the six tables holds exactly one row, which is the shape a single
        /// AddDevice call produces in a new, empty library; ImportSingleDeviceLibrary requires this
        /// before reading the device at index 0. Command, status and version tables are not
        /// counted, so they may hold any number of rows.
        /// </summary>
        public bool IsSingleDeviceLibrary()
        {
            bool returnStatus = false;

            try
            {
                if ((dtManufacturer != null) &&
                    (dtDeviceType != null) &&
                    (dtDeviceModel != null) &&
                    (dtRS232 != null) &&
                    (dtIR != null) &&
                    (dtIP != null))
                {
                    if ((dtManufacturer.Rows.Count == 1) &&
                        (dtDeviceType.Rows.Count == 1) &&
                        (dtDeviceModel.Rows.Count == 1) &&
                        (dtRS232.Rows.Count == 1) &&
                        (dtIR.Rows.Count == 1) &&
                        (dtIP.Rows.Count == 1))
                    {
                        returnStatus = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in IsSingleDeviceLibrary";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }

        /// <summary>
        /// These counts come straight from the tables, so after ReadLibraryXML the device model
        /// count covers master and user models together.
        /// </summary>
        public int GetManufacturerRowCount() 
        {
            return this.dtManufacturer.Rows.Count;
        }

        public int GetDeviceTypeRowCount()
        {
            return this.dtDeviceType.Rows.Count;
        }

        public int GetDeviceModelCount()
        {
            return this.dtDeviceModel.Rows.Count;
        }

        /// <summary>
        /// Turning this on lets the rename and delete methods change CreatedByAMX models, makes
        /// AddDevice append the "(AMX)" postfix and flag new models CreatedByAMX, makes
        /// ReadLibraryXML skip the user merge, makes WriteLibraryXML save to the master file and
        /// lets MasterLibraryVersion be set. Changing it does not reload or re-flag existing rows.
        /// </summary>
        public bool AMXCreationMode
        {
            get
            {
                return m_AMXCreationMode;
            }

            set
            {
                m_AMXCreationMode = value;
            }
        }

        /// <summary>
        /// Looks the model up by primary key and reads its flag directly; the ID has to exist in
        /// dtDeviceModel, because the result of FindByID is used without a null check.
        /// </summary>
        public bool IsModelCreatedByAMX(int deviceModelID)
        {
            return this.dtDeviceModel.FindByID(deviceModelID).CreatedByAMX;
        }

        /// <summary>
        /// Scans every model under every device type of the active manufacturer and stops at the
        /// first one flagged CreatedByAMX; the inner break leaves the model loop and the check
        /// after it leaves the type loop. Returns false when no manufacturer is active.
        /// </summary>
        public bool DoesActiveManufacturerContainAmxCreatedModel()
        {
            bool returnStatus = false;

            try
            {
                if (m_ActiveManufacturerRow != null)
                {
                    foreach (dtDeviceTypeRow deviceTypeRow in m_ActiveManufacturerRow.GetdtDeviceTypeRows())
                    {
                        foreach (dtDeviceModelRow modelRow in deviceTypeRow.GetdtDeviceModelRows())
                        {
                            if (modelRow.CreatedByAMX == true)
                            {
                                returnStatus = true;
                                break;
                            }
                        }
                        if (returnStatus == true)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in DoesActiveManufacturerContainAmxCreatedModel";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }

        /// <summary>
        /// Same test limited to the models of the active device type; DeleteActiveDeviceTypeRow and
        /// RenameActiveDeviceType use it to refuse changes outside AMXCreationMode.
        /// </summary>
        public bool DoesActiveDeviceTypeContainAmxCreatedModel()
        {
            bool returnStatus = false;

            try
            {
                if (m_ActiveDeviceTypeRow != null)
                {
                    foreach (dtDeviceModelRow modelRow in m_ActiveDeviceTypeRow.GetdtDeviceModelRows())
                    {
                        if (modelRow.CreatedByAMX == true)
                        {
                            returnStatus = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in DoesActiveDeviceTypeContainAmxCreatedModel";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }

        /// <summary>
        /// Set true only at the end of the SetActiveDeviceModelRow methods and reset by the other
        /// public SetActive methods and by ClearActive. AddActiveCommandDataRow checks it;
        /// AddActiveStatusDataRow relies on the active RS232 or IP row alone.
        /// </summary>
        public bool IsDeviceModelActive
        {
            get
            {
                return m_IsDeviceModelActive;
            }
        }

        /// <summary>
        /// The active-row getters return the cached references as they are, without checking that
        /// the rows are still in their tables.
        /// </summary>
        public dtManufacturerRow ActiveManufacturerRow
        {
            get
            {
                return m_ActiveManufacturerRow;
            }
        }

        public dtDeviceTypeRow ActiveDeviceTypeRow
        {
            get
            {
                return m_ActiveDeviceTypeRow;
            }
        }

        public dtDeviceModelRow ActiveDeviceModelRow
        {
            get
            {
                return m_ActiveDeviceModelRow;
            }
        }

        public dtRS232Row ActiveRS232Row
        {
            get
            {
                return m_ActiveRS232Row;
            }
        }

        /// <summary>
        /// Returns the current child rows of the active RS232 row, or null when none is active, so
        /// callers must test for null before looping. The array is built on each call and does not
        /// follow rows added afterward.
        /// </summary>
        public dtRS232CommandDataRow[] ActiveRS232CommandDataRows
        {
            get
            {
                dtRS232CommandDataRow[] cmdRows = null;
                if (this.ActiveRS232Row != null)
                {
                    cmdRows = (ActiveRS232Row.GetdtRS232CommandDataRows());
                }

                return cmdRows;
            }
        }

        /// <summary>
        /// Same shape as the command getter above, for the RS232 status rows.
        /// </summary>
        public dtRS232StatusDataRow[] ActiveRS232StatusDataRows
        {
            get
            {
                dtRS232StatusDataRow[] statusRows = null;
                if (this.ActiveRS232Row != null)
                {
                    statusRows = (ActiveRS232Row.GetdtRS232StatusDataRows());
                }
                return statusRows;
            }
        }

        public dtIRRow ActiveIRRow
        {
            get
            {
                return m_ActiveIRRow;
            }
        }

        /// <summary>
        /// IR has commands only; there is no IR status getter because there is no IR status table.
        /// </summary>
        public dtIRCommandDataRow[] ActiveIRCommandDataRows
        {
            get
            {
                LibraryDataSet.dtIRCommandDataRow[] cmdRows = null;
                if (this.ActiveIRRow != null)
                {
                    cmdRows = this.ActiveIRRow.GetdtIRCommandDataRows(); ;
                }

                return cmdRows;
            }
        }

        public dtIPRow ActiveIPRow
        {
            get
            {
                return m_ActiveIPRow;
            }
        }

        /// <summary>
        /// IP commands of the active IP row, or null when no IP row is active.
        /// </summary>
        public dtIPCommandDataRow[] ActiveIPCommandDataRows
        {
            get
            {
                dtIPCommandDataRow[] cmdRows = null;
                if (this.ActiveIPRow != null)
                {
                    cmdRows = ActiveIPRow.GetdtIPCommandDataRows();
                }

                return cmdRows;
            }
        }

        /// <summary>
        /// IP status rows of the active IP row, or null when no IP row is active.
        /// </summary>
        public dtIPStatusDataRow[] ActiveIPStatusDataRows
        {
            get
            {
                dtIPStatusDataRow[] statusRows = null;
                if (this.ActiveIPRow != null)
                {
                    statusRows = ActiveIPRow.GetdtIPStatusDataRows();
                }

                return statusRows;
            }
        }

        /// <summary>
        /// Drops every active reference and marks no model active; the rows themselves are
        /// untouched. ReadLibraryXML, the delete methods and the SetActiveDeviceModelRow methods
        /// call it so that no stale reference survives.
        /// </summary>
        public void ClearActive()
        {
            m_IsDeviceModelActive = false;
            m_ActiveManufacturerRow = null;
            m_ActiveDeviceTypeRow = null;
            m_ActiveDeviceModelRow = null;
            m_ActiveRS232Row = null;
            m_ActiveIRRow = null;
            m_ActiveIPRow = null;
        }

        /// <summary>
        /// Looks the manufacturer up by primary key with Rows.Find. An ID of 0 or an empty table
        /// leaves nothing active, and an absent ID also ends with null, since Find returns null for
        /// a key it does not hold. The previous active manufacturer is dropped in every case and
        /// the device-model flag is reset, while the active type and model references are left as
        /// they were.
        /// </summary>
        public bool SetActiveManufacturerRowByID(int manufacturerID)
        {
            try
            {
                m_IsDeviceModelActive = false;
                m_ActiveManufacturerRow = null;

                if (manufacturerID != 0)
                {
                    if (this.dtManufacturer.Rows.Count > 0)
                    {
                        m_ActiveManufacturerRow = this.dtManufacturer.Rows.Find(manufacturerID) as dtManufacturerRow;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SetActiveManufacturerRowByID";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return (m_ActiveManufacturerRow != null);
        }
        /// <summary>
        /// Selects by position in the table rather than by ID; an index outside 0 to Count-1 leaves
        /// no manufacturer active. Example: with three manufacturers, index 2 selects the last one
        /// and index 3 selects none.
        /// </summary>
        public bool SetActiveManufacturerRowByIndex(int manufacturerRowIndex)
        {
            try
            {
                m_IsDeviceModelActive = false;
                m_ActiveManufacturerRow = null;

                if ((manufacturerRowIndex >= 0) && (manufacturerRowIndex < this.dtManufacturer.Count))
                {
                    m_ActiveManufacturerRow = this.dtManufacturer.Rows[manufacturerRowIndex] as dtManufacturerRow;
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SetActiveManufacturerRowByIndex";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return (m_ActiveManufacturerRow != null);
        }

        /// <summary>
        /// Unlike the manufacturer lookup, only IDs above 0 are searched. A found type also makes
        /// its owning manufacturer active through fkManufacturerID, keeping the two consistent; the
        /// active model and connection rows are not changed here.
        /// </summary>
        public bool SetActiveDeviceTypeRowByID(int deviceTypeID)
        {
            try
            {
                m_IsDeviceModelActive = false;
                m_ActiveDeviceTypeRow = null;

                if (deviceTypeID > 0)
                {
                    if (this.dtDeviceType.Rows.Count > 0)
                    {
                        m_ActiveDeviceTypeRow = this.dtDeviceType.Rows.Find(deviceTypeID) as dtDeviceTypeRow;
                        if (m_ActiveDeviceTypeRow != null)
                        {
                            SetActiveManufacturerRowByID(m_ActiveDeviceTypeRow.fkManufacturerID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SetActiveDeviceTypeRowByID";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return (m_ActiveDeviceTypeRow != null);
        }
        /// <summary>
        /// Positional form of the call above; it likewise activates the type's manufacturer and
        /// leaves the active model alone.
        /// </summary>
        public bool SetActiveDeviceTypeRowByIndex(int deviceTypeRowIndex)
        {
            try
            {
                m_IsDeviceModelActive = false;
                m_ActiveDeviceTypeRow = null;

                if ((deviceTypeRowIndex >= 0) && (deviceTypeRowIndex < this.dtDeviceType.Count))
                {
                    m_ActiveDeviceTypeRow = this.dtDeviceType.Rows[deviceTypeRowIndex] as dtDeviceTypeRow;
                    if (m_ActiveDeviceTypeRow != null)
                    {
                        SetActiveManufacturerRowByID(m_ActiveDeviceTypeRow.fkManufacturerID);
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SetActiveDeviceTypeRowByIndex";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return (m_ActiveDeviceTypeRow != null);
        }

        /// <summary>
        /// Activates a model and its whole chain: ClearActive empties everything, the model is
        /// found by ID, SetActiveDeviceTypeRowByID sets type and manufacturer, and only when that
        /// succeeds are the first RS232, IR and IP rows picked. An ID of 0 or less just clears the
        /// selection and returns false, which the import and export methods rely on to restore
        /// "nothing active".
        /// </summary>
        public bool SetActiveDeviceModelRowByID(int deviceModelID)
        {
            try
            {
                ClearActive();

                if (deviceModelID > 0)
                {
                    if (this.dtDeviceModel.Rows.Count > 0)
                    {
                        m_ActiveDeviceModelRow = this.dtDeviceModel.Rows.Find(deviceModelID) as dtDeviceModelRow;
                    }
                    if (m_ActiveDeviceModelRow != null)
                    {
                        if (SetActiveDeviceTypeRowByID(m_ActiveDeviceModelRow.fkDeviceTypeID))
                        {
                            SetActiveRS232Row();
                            SetActiveIRRow();
                            SetActiveIPRow();
                        }
                    }
                }

                // The flag is set last because SetActiveDeviceTypeRowByID and
                // SetActiveManufacturerRowByID each reset it on the way. A model whose type is not
                // found is still reported active, but with no type, manufacturer or connection
                // rows.
                if (m_ActiveDeviceModelRow != null)
                {
                    m_IsDeviceModelActive = true;
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SetActiveDeviceModelRowByID";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return m_IsDeviceModelActive;
        }
        /// <summary>
        /// Positional form used by ImportSingleDeviceLibrary with index 0 on a one-model library;
        /// it follows the same chain as the ID form.
        /// </summary>
        public bool SetActiveDeviceModelRowByIndex(int deviceModelRowIndex)
        {
            try
            {
                ClearActive();

                if ((deviceModelRowIndex >= 0) && (deviceModelRowIndex < this.dtDeviceModel.Count))
                {
                    m_ActiveDeviceModelRow = this.dtDeviceModel.Rows[deviceModelRowIndex] as dtDeviceModelRow;
                    if (m_ActiveDeviceModelRow != null)
                    {
                        if (SetActiveDeviceTypeRowByID(m_ActiveDeviceModelRow.fkDeviceTypeID))
                        {
                            SetActiveRS232Row();
                            SetActiveIRRow();
                            SetActiveIPRow();
                        }
                    }
                }

                if (m_ActiveDeviceModelRow != null)
                {
                    m_IsDeviceModelActive = true;
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SetActiveDeviceModelRowByIndex";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return m_IsDeviceModelActive;
        }

        /// <summary>
        /// Caches the model's first RS232 row, or null when it has none; extra RS232 rows cannot be
        /// reached through the active-row API. It reads m_ActiveDeviceModelRow, so it has to run
        /// after that field is set.
        /// </summary>
        private void SetActiveRS232Row()
        {
            try
            {
                m_ActiveRS232Row = null;

                if (m_ActiveDeviceModelRow != null)
                {
                    if (m_ActiveDeviceModelRow.GetdtRS232Rows().Length > 0)
                    {
                        m_ActiveRS232Row = m_ActiveDeviceModelRow.GetdtRS232Rows()[0];
                    }
                    else
                    {
                        m_ActiveRS232Row = null;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SetActiveRS232Row";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Same rule for IR: the first IR row of the active model, or null.
        /// </summary>
        private void SetActiveIRRow()
        {
            try
            {
                m_ActiveIRRow = null;

                if (m_ActiveDeviceModelRow != null)
                {
                    if (m_ActiveDeviceModelRow.GetdtIRRows().Length > 0)
                    {
                        m_ActiveIRRow = m_ActiveDeviceModelRow.GetdtIRRows()[0];
                    }
                    else
                    {
                        m_ActiveIRRow = null;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SetActiveIRRow";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Same rule for IP: the first IP row of the active model, or null.
        /// </summary>
        private void SetActiveIPRow()
        {
            try
            {
                m_ActiveIPRow = null;

                if (m_ActiveDeviceModelRow != null)
                {
                    if (m_ActiveDeviceModelRow.GetdtIPRows().Length > 0)
                    {
                        m_ActiveIPRow = m_ActiveDeviceModelRow.GetdtIPRows()[0];
                    }
                    else
                    {
                        m_ActiveIPRow = null;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SetActiveIPRow";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Adds a device model under the named manufacturer and device type, creating either parent
        /// when no name matches ignoring case, and returns the new model's ID or a
        /// DCSLibraryErrorCodes value cast to int. Each new model gets one RS232, one IR and one IP
        /// row; the RS232 row receives the default names only when createRS232Default is true and
        /// the type name passes the display-word test below. A true AcceptChanges argument commits
        /// and sets IsDirty; false leaves everything pending for the caller.
        /// </summary>
        public int AddDevice(string manufacturer, string deviceType, 
                                string deviceModel, bool createRS232Default, 
                                bool AcceptChanges)
        {
            int returnStatus = (int) DCSLibraryErrorCodes.DeviceCharacteristicNotDefined;

            try
            {
                bool addNewDevice = true;
                bool deviceModelIsComplete = false;

                // AMX created device models typically have an AMX postfix
                if(AMXCreationMode == false)
                {
                    if (deviceModel.EndsWith(DCSLibrary.const_LibraryDeviceModelNameAMXPostfix) == false)
                    {
                        deviceModelIsComplete = true;
                    }
                }
                else
                {
                    if (deviceModel.EndsWith(DCSLibrary.const_LibraryDeviceModelNameAMXPostfix) == true)
                    {
                        deviceModelIsComplete = true;
                    }
                    else
                    {
                        // Example: "X100" becomes "X100 (AMX)", and "X100 " also becomes "X100
                        // (AMX)" because the name is trimmed before the space and postfix are
                        // appended.
                        deviceModel = deviceModel.Trim() +
                            " " + DCSLibrary.const_LibraryDeviceModelNameAMXPostfix;
                        deviceModelIsComplete = true;
                    }
                }

                // Any empty name, or a refused postfix, ends in DeviceCharacteristicNotDefined. A
                // null name throws at the first string call and lands in the catch block, which
                // returns the same initial status.
                if ((manufacturer.Equals("") == false) &&
                    (deviceType.Equals("") == false) &&
                    (deviceModel.Equals("") == false) &&
                    (deviceModelIsComplete != false))
                {
                    dtManufacturerRow manufacturerRow = null;
                    dtDeviceTypeRow deviceTypeRow = null;
                    dtDeviceModelRow newModelRow;

                    // The duplicate check walks manufacturer, then type, then model by name; only
                    // a match at all three levels counts as an existing device. A manufacturer or
                    // type found on the way is reused below instead of being created again.
                    manufacturerRow = FindManufacturer(manufacturer);
                    if (manufacturerRow != null)
                    {
                        deviceTypeRow = FindDeviceTypeByManufacturer(manufacturerRow, deviceType);
                        if (deviceTypeRow != null)
                        {
                            newModelRow = FindDeviceModelByDeviceType(deviceTypeRow, deviceModel);
                            if (newModelRow != null)
                            {
                                addNewDevice = false;
                            }
                        }
                    }

                    if (addNewDevice == true)
                    {
                        if (manufacturerRow == null)
                        {
                            // A new manufacturer row is added before the type so the type can take
                            // its ID as fkManufacturerID.
                            manufacturerRow = this.dtManufacturer.NewdtManufacturerRow();
                            manufacturerRow.Name = manufacturer;
                            this.dtManufacturer.Rows.Add(manufacturerRow);
                        }

                        if (deviceTypeRow == null)
                        {
                            deviceTypeRow = this.dtDeviceType.NewdtDeviceTypeRow();
                            deviceTypeRow.fkManufacturerID = manufacturerRow.ID;
                            deviceTypeRow.Name = deviceType;
                            this.dtDeviceType.Rows.Add(deviceTypeRow);
                        }

                        // Turn off the default RS232 if the device type is not
                        // on the white list.
                        if (createRS232Default == true)
                        {
                            // The caller's request for default RS232 names is honoured only for
                            // type names containing one of these words in lower case. Example:
                            // "LCD Projector" and "Smart TV" qualify, "Audio Switcher" does not;
                            // since the test is a substring match, any type name containing "tv"
                            // qualifies.
                            createRS232Default = false;
                            if ((deviceType.ToLower().Contains("projector")) ||
                                (deviceType.ToLower().Contains("tv")) ||
                                (deviceType.ToLower().Contains("lcd")) ||
                                (deviceType.ToLower().Contains("plasma")) ||
                                (deviceType.ToLower().Contains("display")) ||
                                (deviceType.ToLower().Contains("monitor")))
                            {
                                createRS232Default = true;
                            }
                        }

                        newModelRow = this.dtDeviceModel.NewdtDeviceModelRow();
                        newModelRow.fkDeviceTypeID = deviceTypeRow.ID;
                        newModelRow.Name = deviceModel;
                        // The model's CreatedByAMX flag comes from the library's current mode, not
                        // from the name.
                        newModelRow.CreatedByAMX = m_AMXCreationMode;
                        newModelRow.LegacyID = "";
                        this.dtDeviceModel.Rows.Add(newModelRow);

                        // The connection rows are created after the model row so each can carry
                        // its ID as fkDeviceModelID.
                        AddRS232Data(newModelRow.ID, createRS232Default);
                        AddIRData(newModelRow.ID);
                        AddIPData(newModelRow.ID);

                        if (AcceptChanges == true)
                        {
                            // this.AcceptChanges is written out because the bool parameter named
                            // AcceptChanges hides the method name inside this body.
                            this.AcceptChanges();
                            IsDirty = true;
                        }

                        // The new model's ID is the success value; the callers in this class treat
                        // a result above 0 as success.
                        returnStatus = newModelRow.ID;
                    }
                    else
                    {
                        // The device model has already been defined
                        returnStatus = (int) DCSLibraryErrorCodes.DeviceAlreadyDefined;
                    }
                }
                else
                {
                    returnStatus = (int) DCSLibraryErrorCodes.DeviceCharacteristicNotDefined;
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in AddDevice";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }

        /// <summary>
        /// Always adds one RS232 row with 9600 baud, 8 data bits, 1 stop bit, no parity, no flow
        /// control and HEX format, linked by deviceModelID. The 21 default commands and 23 default
        /// statuses, each with empty Data, are added only when createRS232Default is true, so a
        /// model created without them has an RS232 row with no children and is left out of
        /// GetRS232DeviceModels until a command or status is added.
        /// </summary>
        private void AddRS232Data(int deviceModelID, bool createRS232Default)
        {
            LibraryDataSet.dtRS232Row newRS232Row;
            LibraryDataSet.dtRS232CommandDataRow cmdDataRow;
            LibraryDataSet.dtRS232StatusDataRow statusDataRow;

            try
            {
                // Initialize a new RS232 row with the default values.
                newRS232Row = this.dtRS232.NewdtRS232Row();

                newRS232Row.fkDeviceModelID = deviceModelID;
                newRS232Row.RS232BaudRate = "9600";
                newRS232Row.RS232DataBits = "8";
                newRS232Row.RS232StopBits = "1";
                newRS232Row.RS232Parity = "None";
                newRS232Row.RS232FlowControl = "None";
                newRS232Row.RS232DataFormat = "HEX";

                this.dtRS232.Rows.Add(newRS232Row);

                // Create the list of RS232 commands
                if (createRS232Default == true)
                {
                    // Each command row takes newRS232Row.ID as its fkRS232ID, so the row above
                    // must already be in the table.
                    foreach(string commandName in m_DefaultRS232Commands)
                    {
                        cmdDataRow = this.dtRS232CommandData.NewdtRS232CommandDataRow();

                        cmdDataRow.fkRS232ID = newRS232Row.ID;
                        cmdDataRow.Name = commandName;
                        cmdDataRow.Data = "";

                        this.dtRS232CommandData.Rows.Add(cmdDataRow);
                    }
                }

                // Create the list of RS232 status
                if (createRS232Default == true)
                {
                    foreach (string statusName in m_DefaultRS232Status)
                    {
                        statusDataRow = this.dtRS232StatusData.NewdtRS232StatusDataRow();

                        statusDataRow.fkRS232ID = newRS232Row.ID;
                        statusDataRow.Name = statusName;
                        statusDataRow.Data = "";

                        this.dtRS232StatusData.Rows.Add(statusDataRow);
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in AddRS232Data";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Adds an IR row with only its data format set to HEX and no commands; IR commands come
        /// later through AddActiveCommandDataRow.
        /// </summary>
        private void AddIRData(int deviceModelID)
        {
            try
            {
                LibraryDataSet.dtIRRow newIRRow = this.dtIR.NewdtIRRow();

                newIRRow.fkDeviceModelID = deviceModelID;
                newIRRow.IRDataFormat = "HEX";

                this.dtIR.Rows.Add(newIRRow);
            }
            catch (Exception ex)
            {
                string strErr = "Error in AddIRData";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Adds an IP row with nothing but its model link, so every new model has an IP row for
        /// later commands and status.
        /// </summary>
        private void AddIPData(int deviceModelID)
        {
            try
            {
                LibraryDataSet.dtIPRow newIPRow = this.dtIP.NewdtIPRow();

                newIPRow.fkDeviceModelID = deviceModelID;

                this.dtIP.Rows.Add(newIPRow);
            }
            catch (Exception ex)
            {
                string strErr = "Error in AddIPData";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Adds one command row to the active model's RS232, IR or IP row and returns the new row's
        /// ID. When no model is active, or the chosen connection row is missing, nothing is added
        /// and DCSLibraryErrorCodes.Successful is returned. commandData is expected to be a string
        /// for RS232 and IP and an IRCommandDefinition for InfraRed.
        /// </summary>
        public int AddActiveCommandDataRow(DCSLibraryConnectionTypes connectionType,
                                            string commandName,
                                            object commandData,
                                            bool AcceptChanges)
        {
            int returnStatus = (int) DCSLibraryErrorCodes.Successful;

            try
            {
                if (this.IsDeviceModelActive == true)
                {
                    switch (connectionType)
                    {
                        case DCSLibraryConnectionTypes.RS232:
                        {
                            if(ActiveRS232Row != null)
                            {
                                // The as cast yields null for anything that is not a string, and
                                // that null is what is assigned to Data below.
                                string data = commandData as string;

                                LibraryDataSet.dtRS232CommandDataRow cmdRow =
                                    this.dtRS232CommandData.NewdtRS232CommandDataRow();
                                cmdRow.fkRS232ID = ActiveRS232Row.ID;
                                cmdRow.Name = commandName;
                                cmdRow.Data = data;
                                this.dtRS232CommandData.Rows.Add(cmdRow);
                                returnStatus = cmdRow.ID;

                                if (AcceptChanges == true)
                                {
                                    this.AcceptChanges();
                                    IsDirty = true;
                                }
                            }

                            break;
                        }

                        case DCSLibraryConnectionTypes.InfraRed:
                        {
                            if (ActiveIRRow != null)
                            {
                                // A missing or wrongly typed commandData falls back to an
                                // IRCommandDefinition built from four empty strings, so the row is
                                // still added with blank data and timing.
                                IRCommandDefinition irCmd = commandData as IRCommandDefinition;

                                if (irCmd == null)
                                {
                                    irCmd = new IRCommandDefinition("", "", "", "");
                                }

                                LibraryDataSet.dtIRCommandDataRow cmdRow = this.dtIRCommandData.NewdtIRCommandDataRow();
                                cmdRow.fkIRID = ActiveIRRow.ID;
                                cmdRow.Name = commandName;
                                cmdRow.Data = irCmd.Data;
                                // The per-command frequency, pulse count and carrier are taken
                                // from the definition; the IR row's own settings are not consulted
                                // here.
                                cmdRow.CmdFrequency = irCmd.Frequency;
                                cmdRow.CmdPulsesBit = irCmd.PulsesCount;
                                cmdRow.CmdCarrier = irCmd.Carrier;

                                this.dtIRCommandData.Rows.Add(cmdRow);
                                returnStatus = cmdRow.ID;

                                if (AcceptChanges == true)
                                {
                                    this.AcceptChanges();
                                    IsDirty = true;
                                }
                            }

                            break;
                        }

                        case DCSLibraryConnectionTypes.IP:
                        {
                            if (ActiveIPRow != null)
                            {
                                string data = commandData as string;

                                LibraryDataSet.dtIPCommandDataRow cmdRow = this.dtIPCommandData.NewdtIPCommandDataRow();
                                cmdRow.fkIPID = ActiveIPRow.ID;
                                cmdRow.Name = commandName;
                                cmdRow.Data = data;
                                this.dtIPCommandData.Rows.Add(cmdRow);
                                returnStatus = cmdRow.ID;

                                if (AcceptChanges == true)
                                {
                                    this.AcceptChanges();
                                    IsDirty = true;
                                }
                            }

                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in AddActiveCommandDataRow";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }

        /// <summary>
        /// Adds one status row to the active RS232 or IP row and returns nothing, so a missing
        /// active row is silent. Unlike AddActiveCommandDataRow it does not check
        /// IsDeviceModelActive, only that the connection row is present, and an InfraRed request is
        /// accepted and ignored.
        /// </summary>
        public void AddActiveStatusDataRow(DCSLibraryConnectionTypes connectionType,
                                            string statusName,
                                            string statusData,
                                            bool AcceptChanges)
        {
            try
            {
                switch (connectionType)
                {
                    case DCSLibraryConnectionTypes.RS232:
                    {
                        if (ActiveRS232Row != null)
                        {
                            LibraryDataSet.dtRS232StatusDataRow statRow = 
                                this.dtRS232StatusData.NewdtRS232StatusDataRow();
                            statRow.fkRS232ID = ActiveRS232Row.ID;
                            statRow.Name = statusName;
                            statRow.Data = statusData;
                            this.dtRS232StatusData.Rows.Add(statRow);

                            if (AcceptChanges == true)
                            {
                                this.AcceptChanges();
                                IsDirty = true;
                            }
                        }

                        break;
                    }

                    case DCSLibraryConnectionTypes.InfraRed:
                    {
                        // There is no InfraRed status
                        break;
                    }

                    case DCSLibraryConnectionTypes.IP:
                    {
                        if (ActiveIPRow != null)
                        {
                            LibraryDataSet.dtIPStatusDataRow statRow = this.dtIPStatusData.NewdtIPStatusDataRow();
                            statRow.fkIPID = ActiveIPRow.ID;
                            statRow.Name = statusName;
                            statRow.Data = statusData;
                            this.dtIPStatusData.Rows.Add(statRow);

                            if (AcceptChanges == true)
                            {
                                this.AcceptChanges();
                                IsDirty = true;
                            }
                        }

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in AddActiveStatusDataRow";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Removes the active manufacturer, commits, marks the library dirty and clears the
        /// selection, unless it owns a CreatedByAMX model while AMXCreationMode is off, in which
        /// case only a message box is shown.
        /// </summary>
        public void DeleteActiveManufacturerRow()
        {
            try
            {
                if (ActiveManufacturerRow != null)
                {
                    bool deleteManufacturers = true;
                    if (DoesActiveManufacturerContainAmxCreatedModel() == true)
                    {
                        if (m_AMXCreationMode == false)
                        {
                            deleteManufacturers = false;
                        }
                    }

                    if (deleteManufacturers == true)
                    {
                        // The selection is cleared after the removal because the active references
                        // may point at rows that are no longer in the tables.
                        this.dtManufacturer.RemovedtManufacturerRow(ActiveManufacturerRow);
                        AcceptChanges();
                        IsDirty = true;
                        ClearActive();
                    }
                    else
                    {
                        MessageBox.Show("Manufacturer contains a device model created by AMX.",
                            "Cannot Delete Manufacturer");
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in DeleteActiveManufacturerRow";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Same rule one level down: the active device type is removed unless it holds a
        /// CreatedByAMX model outside AMXCreationMode.
        /// </summary>
        public void DeleteActiveDeviceTypeRow()
        {
            try
            {
                if (ActiveDeviceTypeRow != null)
                {
                    bool deleteDeviceType = true;
                    if (DoesActiveDeviceTypeContainAmxCreatedModel() == true)
                    {
                        if (m_AMXCreationMode == false)
                        {
                            deleteDeviceType = false;
                        }
                    }

                    if (deleteDeviceType == true)
                    {
                        this.dtDeviceType.RemovedtDeviceTypeRow(ActiveDeviceTypeRow);
                        AcceptChanges();
                        IsDirty = true;
                        ClearActive();
                    }
                    else
                    {
                        MessageBox.Show("Device Type contains a device model created by AMX.",
                            "Cannot Delete Device Type");
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in DeleteActiveDeviceTypeRow";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Same rule for the active model, tested on its own CreatedByAMX flag.
        /// </summary>
        public void DeleteActiveDeviceModelRow()
        {
            try
            {
                if (ActiveDeviceModelRow != null)
                {
                    bool deleteDevice = true;
                    if (ActiveDeviceModelRow.CreatedByAMX == true)
                    {
                        if (m_AMXCreationMode == false)
                        {
                            deleteDevice = false;
                        }
                    }

                    if (deleteDevice == true)
                    {
                        this.dtDeviceModel.RemovedtDeviceModelRow(ActiveDeviceModelRow);
                        AcceptChanges();
                        IsDirty = true;
                        ClearActive();
                    }
                    else
                    {
                        MessageBox.Show("Device Model was created by AMX.",
                            "Cannot Delete Device Model");
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in DeleteActiveDeviceModelRow";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }

        // This method finds a specific device model given the manufacturer, device type
        // and device model names
        public LibraryDataSet.dtDeviceModelRow GetDeviceModel(string manufacturer, string deviceType,
                                                                string deviceModel)
        {
            // Resolves a model by its three names, each matched ignoring case under its parent,
            // and returns null when any level is missing; the active selection is not changed.
            LibraryDataSet.dtDeviceModelRow foundDeviceModel = null;

            try
            {
                LibraryDataSet.dtManufacturerRow manufacturerRow = FindManufacturer(manufacturer);
                if (manufacturerRow != null)
                {
                    LibraryDataSet.dtDeviceTypeRow deviceTypeRow = FindDeviceTypeByManufacturer(manufacturerRow, deviceType);
                    if (deviceTypeRow != null)
                    {
                        foundDeviceModel = FindDeviceModelByDeviceType(deviceTypeRow, deviceModel);
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetDeviceModel";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return foundDeviceModel;
        }

        // This method searches for a manufacturer name in the list of 
        // available manufacturers.
        private LibraryDataSet.dtManufacturerRow FindManufacturer(string manufacturer)
        {
            // Linear search comparing upper-cased names, so "alpha" finds "ALPHA"; if names
            // repeat, the first match in table order wins.
            LibraryDataSet.dtManufacturerRow foundManufacturer = null;

            try
            {
                foreach (LibraryDataSet.dtManufacturerRow manufacturerRow in this.dtManufacturer.Rows)
                {
                    if (manufacturerRow.Name.ToUpper().Equals(manufacturer.ToUpper()))
                    {
                        foundManufacturer = manufacturerRow;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in FindManufacturer";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return foundManufacturer;
        }

        // This method searches for a device type under an available
        // manufacturer ID -- note that manufacturer IDs may not be unique
        // so comparision is done by name for the most part.
        private LibraryDataSet.dtDeviceTypeRow FindDeviceType(int manufacturerID, string deviceType)
        {
            // Scans every device type in the table for one with this manufacturer ID and a name
            // match ignoring case. FindDeviceTypeByManufacturer below does the same search through
            // the manufacturer's child rows.
            LibraryDataSet.dtDeviceTypeRow foundDeviceType = null;

            try
            {
                foreach (LibraryDataSet.dtDeviceTypeRow deviceTypeRow in this.dtDeviceType.Rows)
                {
                    if (deviceTypeRow.fkManufacturerID == manufacturerID)
                    {
                        if (deviceTypeRow.Name.ToUpper().Equals(deviceType.ToUpper()))
                        {
                            foundDeviceType = deviceTypeRow;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in FindDeviceType";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return foundDeviceType;
        }

        // This method searches for a device type under an available
        // manufacturer ID -- note that manufacturer IDs may not be unique
        // so comparision is done by name for the most part.
        private LibraryDataSet.dtDeviceTypeRow FindDeviceTypeByManufacturer(LibraryDataSet.dtManufacturerRow manufacturerRow, string deviceType)
        {
            // Searches only the child device types of the given manufacturer row, so no
            // foreign-key compare is needed; a null manufacturer gives null. AddDevice, the merge
            // and RenameActiveDeviceType use it for their name checks.
            LibraryDataSet.dtDeviceTypeRow foundDeviceType = null;

            try
            {
                if (manufacturerRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceTypeRow deviceTypeRow in manufacturerRow.GetdtDeviceTypeRows())
                    {
                        if (deviceTypeRow.Name.ToUpper().Equals(deviceType.ToUpper()))
                        {
                            foundDeviceType = deviceTypeRow;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in FindDeviceType";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return foundDeviceType;
        }

        /// <summary>
        /// Finds the type by primary key and scans its child models for a name match ignoring case.
        /// An unknown deviceTypeID gives a null type row, so the loop throws and the catch block
        /// shows its error box before null is returned.
        /// </summary>
        public LibraryDataSet.dtDeviceModelRow FindDeviceModelRow(int deviceTypeID, string model)
        {
            LibraryDataSet.dtDeviceModelRow foundDeviceModel = null;

            try
            {
                LibraryDataSet.dtDeviceTypeRow deviceTypeRow = this.dtDeviceType.FindByID(deviceTypeID);
                foreach (LibraryDataSet.dtDeviceModelRow deviceModelRow in deviceTypeRow.GetdtDeviceModelRows())
                {
                    if (deviceModelRow.fkDeviceTypeID == deviceTypeID)
                    {
                        if (deviceModelRow.Name.ToUpper().Equals(model.ToUpper()))
                        {
                            foundDeviceModel = deviceModelRow;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in FindDeviceModel(int deviceTypeID, string model)";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return foundDeviceModel;
        }
        /// <summary>
        /// Primary-key lookup; FindByID returns null for an ID that is not in the table.
        /// </summary>
        public LibraryDataSet.dtDeviceModelRow FindDeviceModelRow(int deviceModelID)
        {
            LibraryDataSet.dtDeviceModelRow foundDeviceModel = null;

            try
            {
                foundDeviceModel = this.dtDeviceModel.FindByID(deviceModelID);
            }
            catch (Exception ex)
            {
                string strErr = "Error in FindDeviceModel(int deviceModelID)";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return foundDeviceModel;
        }

        /// <summary>
        /// Returns the first command of the active RS232 row whose name equals commandName exactly,
        /// case included, unlike the Find methods, which ignore case; null when none matches. A
        /// model with an RS232 row has to be active, because ActiveRS232CommandDataRows is null
        /// otherwise and the loop then ends in the catch block.
        /// </summary>
        public LibraryDataSet.dtRS232CommandDataRow SearchActiveRS232CommandsByName(string commandName)
        {
            LibraryDataSet.dtRS232CommandDataRow commandRow = null;

            try
            {
                foreach (LibraryDataSet.dtRS232CommandDataRow cmdRow in ActiveRS232CommandDataRows)
                {
                    if (cmdRow.Name.Equals(commandName))
                    {
                        commandRow = cmdRow;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SearchActiveRS232CommandsByName";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return commandRow;
        }

        /// <summary>
        /// Exact, case-sensitive match among the active RS232 status rows, with the same need for
        /// an active RS232 row.
        /// </summary>
        public LibraryDataSet.dtRS232StatusDataRow SearchActiveRS232StatusByName(string statusName)
        {
            LibraryDataSet.dtRS232StatusDataRow statusRow = null;

            try
            {
                foreach (LibraryDataSet.dtRS232StatusDataRow statRow in ActiveRS232StatusDataRows)
                {
                    if (statRow.Name.Equals(statusName))
                    {
                        statusRow = statRow;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SearchActiveRS232StatusByName";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return statusRow;
        }

        /// <summary>
        /// Exact match among the active IR commands; requires an active IR row for the same reason.
        /// </summary>
        public LibraryDataSet.dtIRCommandDataRow SearchActiveIRCommandsByName(string commandName)
        {
            LibraryDataSet.dtIRCommandDataRow commandRow = null;

            try
            {
                foreach (LibraryDataSet.dtIRCommandDataRow cmdRow in ActiveIRCommandDataRows)
                {
                    if (cmdRow.Name.Equals(commandName))
                    {
                        commandRow = cmdRow;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SearchActiveIRCommandsByName";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return commandRow;
        }
        /// <summary>
        /// Exact match among the active IP commands; requires an active IP row.
        /// </summary>
        public LibraryDataSet.dtIPCommandDataRow SearchActiveIPCommandsByName(string commandName)
        {
            LibraryDataSet.dtIPCommandDataRow commandRow = null;

            try
            {
                foreach (LibraryDataSet.dtIPCommandDataRow cmdRow in ActiveIPCommandDataRows)
                {
                    if (cmdRow.Name.Equals(commandName))
                    {
                        commandRow = cmdRow;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SearchActiveIPCommandsByName";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return commandRow;
        }

        /// <summary>
        /// Exact match among the active IP status rows; requires an active IP row.
        /// </summary>
        public LibraryDataSet.dtIPStatusDataRow SearchActiveIPStatusByName(string statusName)
        {
            LibraryDataSet.dtIPStatusDataRow statusRow = null;

            try
            {
                foreach (LibraryDataSet.dtIPStatusDataRow statRow in ActiveIPStatusDataRows)
                {
                    if (statRow.Name.Equals(statusName))
                    {
                        statusRow = statRow;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in SearchActiveIPStatusByName";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return statusRow;
        }

        /// <summary>
        /// Name search ignoring case among one device type's models, used by AddDevice for its
        /// duplicate test and by RenameActiveDeviceModel; a null type row gives null.
        /// </summary>
        private LibraryDataSet.dtDeviceModelRow FindDeviceModelByDeviceType(
            LibraryDataSet.dtDeviceTypeRow deviceTypeRow, string model)
        {
            LibraryDataSet.dtDeviceModelRow foundDeviceModel = null;

            try
            {
                if (deviceTypeRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceModelRow deviceModelRow in deviceTypeRow.GetdtDeviceModelRows())
                    {
                        if (deviceModelRow.Name.ToUpper().Equals(model.ToUpper()))
                        {
                            foundDeviceModel = deviceModelRow;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in FindDeviceModel";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return foundDeviceModel;
        }

        /// <summary>
        /// Names in table order, duplicates included.
        /// </summary>
        public System.Collections.Generic.List<string> GetManufacturerList()
        {
            System.Collections.Generic.List<string> listReturned = new List<string>();

            try
            {
                foreach (LibraryDataSet.dtManufacturerRow row in this.dtManufacturer.Rows)
                {
                    listReturned.Add(row.Name);
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetManufacturerList";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return listReturned;
        }

        /// <summary>
        /// Maps name to ID. The indexer assignment overwrites rather than throwing, so when two
        /// rows share a name exactly, the later row's ID wins, while names differing only in case
        /// become separate keys.
        /// </summary>
        public Dictionary<string, int> GetManufacturers()
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                foreach (LibraryDataSet.dtManufacturerRow row in this.dtManufacturer)
                {
                    returnedDictionary[row.Name] = row.ID;
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetManufacturers";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// Keeps a manufacturer only when GetRS232DeviceTypes finds at least one of its types with
        /// a model whose RS232 row has a command or status row. Because AddDevice always adds an
        /// RS232 row, a new model without default names does not count until a command or status is
        /// added.
        /// </summary>
        public Dictionary<string, int> GetRS232Manufacturers()
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string,int>();

            try
            {
                foreach (LibraryDataSet.dtManufacturerRow row in this.dtManufacturer)
                {
                    if (GetRS232DeviceTypes(row.ID).Count > 0)
                    {
                        returnedDictionary[row.Name] = row.ID;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetRS232Manufacturers";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// Same filter using IR command rows, so a manufacturer appears once some model has at
        /// least one IR command.
        /// </summary>
        public Dictionary<string, int> GetIRManufacturers()
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                foreach (LibraryDataSet.dtManufacturerRow row in this.dtManufacturer)
                {
                    if(GetIRDeviceTypes(row.ID).Count > 0)
                    {
                        returnedDictionary[row.Name] = row.ID;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetIRManufacturers";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// Same filter using IP command or status rows.
        /// </summary>
        public Dictionary<string, int> GetIPManufacturers()
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                foreach (LibraryDataSet.dtManufacturerRow row in this.dtManufacturer)
                {
                    if(GetIPDeviceTypes(row.ID).Count > 0)
                    {
                        returnedDictionary[row.Name] = row.ID;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetIPManufacturers";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }

        /// <summary>
        /// Like GetRS232Manufacturers but limited through GetSolecisRS232DeviceTypes to the
        /// display type words.
        /// </summary>
        public Dictionary<string, int> GetSolecisRS232Manufacturers()
        {
            // A manufacturer is kept when at least one of its device types passes both the RS232
            // model test and the display-word name test.
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                foreach (LibraryDataSet.dtManufacturerRow row in this.dtManufacturer)
                {
                    if (GetSolecisRS232DeviceTypes(row.ID).Count > 0)
                    {
                        returnedDictionary[row.Name] = row.ID;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetSolecisRS232Manufacturers";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// IR counterpart: a manufacturer is kept when one of its display-word types has a model
        /// with IR commands.
        /// </summary>
        public Dictionary<string, int> GetSolecisIRManufacturers()
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                foreach (LibraryDataSet.dtManufacturerRow row in this.dtManufacturer)
                {
                    if (GetSolecisIRDeviceTypes(row.ID).Count > 0)
                    {
                        returnedDictionary[row.Name] = row.ID;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetSolecisIRManufacturers";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }


            return returnedDictionary;
        }

        /// <summary>
        /// Returns every device type of the manufacturer keyed by name; an unknown ID gives an
        /// empty dictionary.
        /// </summary>
        public Dictionary<string, int> GetDeviceTypes(int manufacturerID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string,int>();
            
            try
            {
                LibraryDataSet.dtManufacturerRow manufacturerRow = this.dtManufacturer.FindByID(manufacturerID);
                if (manufacturerRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceTypeRow row in manufacturerRow.GetdtDeviceTypeRows())
                    {
                        returnedDictionary[row.Name] = row.ID;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetDeviceTypes";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// Keeps the manufacturer's types that have at least one model passing
        /// GetRS232DeviceModels.
        /// </summary>
        public Dictionary<string, int> GetRS232DeviceTypes(int manufacturerID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                LibraryDataSet.dtManufacturerRow manufacturerRow = 
                    this.dtManufacturer.FindByID(manufacturerID);

                if (manufacturerRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceTypeRow row in 
                        manufacturerRow.GetdtDeviceTypeRows())
                    {
                        if (GetRS232DeviceModels(row.ID).Count > 0)
                        {
                            returnedDictionary[row.Name] = row.ID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetRS232DeviceTypes";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// Keeps the manufacturer's types that have at least one model with IR commands.
        /// </summary>
        public Dictionary<string, int> GetIRDeviceTypes(int manufacturerID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                LibraryDataSet.dtManufacturerRow manufacturerRow = 
                    this.dtManufacturer.FindByID(manufacturerID);

                if (manufacturerRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceTypeRow row in 
                        manufacturerRow.GetdtDeviceTypeRows())
                    {
                        if (GetIRDeviceModels(row.ID).Count > 0)
                        {
                            returnedDictionary[row.Name] = row.ID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetIRDeviceTypes";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// Keeps the manufacturer's types that have at least one model with IP commands or status.
        /// </summary>
        public Dictionary<string, int> GetIPDeviceTypes(int manufacturerID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                LibraryDataSet.dtManufacturerRow manufacturerRow = 
                    this.dtManufacturer.FindByID(manufacturerID);

                if (manufacturerRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceTypeRow row in 
                        manufacturerRow.GetdtDeviceTypeRows())
                    {
                        if (GetIPDeviceModels(row.ID).Count > 0)
                        {
                            returnedDictionary[row.Name] = row.ID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetIPDeviceTypes";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }

        /// <summary>
        /// Adds the same display-word test AddDevice applies to default RS232 names, run on the
        /// lower-cased type name after the RS232 model check. Example: a "Plasma Display" type
        /// whose model has RS232 commands is kept, while a "Camera" type with the same kind of
        /// model is not.
        /// </summary>
        public Dictionary<string, int> GetSolecisRS232DeviceTypes(int manufacturerID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                LibraryDataSet.dtManufacturerRow manufacturerRow = 
                    this.dtManufacturer.FindByID(manufacturerID);

                if (manufacturerRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceTypeRow row in 
                        manufacturerRow.GetdtDeviceTypeRows())
                    {
                        if (GetRS232DeviceModels(row.ID).Count > 0)
                        {
                            if ((row.Name.ToLower().Contains("projector")) ||
                                (row.Name.ToLower().Contains("tv")) ||
                                (row.Name.ToLower().Contains("lcd")) ||
                                (row.Name.ToLower().Contains("plasma")) ||
                                (row.Name.ToLower().Contains("display")) ||
                                (row.Name.ToLower().Contains("monitor")))
                            {
                                returnedDictionary[row.Name] = row.ID;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetSolecisRS232DeviceTypes";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
            return returnedDictionary;
        }
        /// <summary>
        /// IR counterpart of the call above, with the same display-word list.
        /// </summary>
        public Dictionary<string, int> GetSolecisIRDeviceTypes(int manufacturerID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                LibraryDataSet.dtManufacturerRow manufacturerRow = 
                    this.dtManufacturer.FindByID(manufacturerID);
                if (manufacturerRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceTypeRow row in 
                        manufacturerRow.GetdtDeviceTypeRows())
                    {
                        if (GetIRDeviceModels(row.ID).Count > 0)
                        {
                            if ((row.Name.ToLower().Contains("projector")) ||
                                (row.Name.ToLower().Contains("tv")) ||
                                (row.Name.ToLower().Contains("lcd")) ||
                                (row.Name.ToLower().Contains("plasma")) ||
                                (row.Name.ToLower().Contains("display")) ||
                                (row.Name.ToLower().Contains("monitor")))
                            {
                                returnedDictionary[row.Name] = row.ID;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetSolecisIRDeviceTypes";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }

        /// <summary>
        /// Every model of the type keyed by name, including models with no connection data; an
        /// unknown ID gives an empty dictionary.
        /// </summary>
        public Dictionary<string, int> GetDeviceModels(int deviceTypeID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string,int>();

            try
            {
                LibraryDataSet.dtDeviceTypeRow deviceTypeRow = 
                    this.dtDeviceType.FindByID(deviceTypeID);
                if (deviceTypeRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceModelRow row in deviceTypeRow.GetdtDeviceModelRows())
                    {
                        returnedDictionary[row.Name] = row.ID;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetDeviceModels";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// Lists a model only when its first RS232 row has at least one command or, failing that,
        /// at least one status row; models with no RS232 row or an empty one are left out.
        /// </summary>
        public Dictionary<string, int> GetRS232DeviceModels(int deviceTypeID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();
            
            try
            {
                LibraryDataSet.dtDeviceTypeRow deviceTypeRow = 
                    this.dtDeviceType.FindByID(deviceTypeID);

                if (deviceTypeRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceModelRow row in 
                        deviceTypeRow.GetdtDeviceModelRows())
                    {
                        if (row.GetdtRS232Rows().Length > 0)
                        {
                             LibraryDataSet.dtRS232Row deviceRs232Row = row.GetdtRS232Rows()[0] ;
                             // It should be impossible to create an RS232 row with zero commands and status
                             // but in case there is some way that future users can over come this, the following
                             // anomaly test is implemented.
                             if (deviceRs232Row.GetdtRS232CommandDataRows().Length > 0)
                             {
                                 returnedDictionary[row.Name] = row.ID;
                             }
                             else if (deviceRs232Row.GetdtRS232StatusDataRows().Length > 0)
                             {
                                 returnedDictionary[row.Name] = row.ID;
                             }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetRS232DeviceModels";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// Only IR command rows count here, since IR rows have no status table.
        /// </summary>
        public Dictionary<string, int> GetIRDeviceModels(int deviceTypeID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                LibraryDataSet.dtDeviceTypeRow deviceTypeRow = 
                    this.dtDeviceType.FindByID(deviceTypeID);
                if (deviceTypeRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceModelRow row in 
                        deviceTypeRow.GetdtDeviceModelRows())
                    {
                        if (row.GetdtIRRows().Length > 0)
                        {
                            dtIRRow deviceIrRow = row.GetdtIRRows()[0];
                            // It should be impossible to create an IR row with zero commands
                            // but in case there is some way that future users can over come this, the following
                            // anomaly test is implemented.                            
                            if (deviceIrRow.GetdtIRCommandDataRows().Length > 0)
                            {
                                returnedDictionary[row.Name] = row.ID;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetIRDeviceModels";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }
        /// <summary>
        /// A model counts when its first IP row has at least one command or at least one status
        /// row.
        /// </summary>
        public Dictionary<string, int> GetIPDeviceModels(int deviceTypeID)
        {
            Dictionary<string, int> returnedDictionary = new Dictionary<string, int>();

            try
            {
                LibraryDataSet.dtDeviceTypeRow deviceTypeRow = 
                    this.dtDeviceType.FindByID(deviceTypeID);
                if (deviceTypeRow != null)
                {
                    foreach (LibraryDataSet.dtDeviceModelRow row in deviceTypeRow.GetdtDeviceModelRows())
                    {
                        if (row.GetdtIPRows().Length > 0)
                        {
                            dtIPRow deviceIpRow = row.GetdtIPRows()[0];
                            // It should be impossible to create an IP row with zero commands and status
                            // but in case there is some way that future users can over come this, the following
                            // anomaly test is implemented.
                            if (deviceIpRow.GetdtIPCommandDataRows().Length > 0)
                            {
                                returnedDictionary[row.Name] = row.ID;
                            }
                            else if (deviceIpRow.GetdtIPStatusDataRows().Length > 0)
                            {
                                returnedDictionary[row.Name] = row.ID;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetIPDeviceModels";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnedDictionary;
        }

        /// <summary>
        /// Lists device type names across all manufacturers, dropping any that differ only in case
        /// from one already added; the first spelling in table order is kept. Example: rows
        /// "Projector", "TV" and "PROJECTOR" give "Projector" and "TV". The inner scan makes the
        /// cost grow with the square of the number of distinct names.
        /// </summary>
        public System.Collections.Generic.List<string> GetDeviceTypeList()
        {
            System.Collections.Generic.List<string> listReturned = new System.Collections.Generic.List<string>();
            bool deviceTypeListIsDistinct;

            try
            {
                foreach (LibraryDataSet.dtDeviceTypeRow row in this.dtDeviceType.Rows)
                {
                    deviceTypeListIsDistinct = true;
                    foreach (string deviceString in listReturned)
                    {
                        if (deviceString.ToUpper().Equals(row.Name.ToUpper()))
                        {
                            deviceTypeListIsDistinct = false;
                            break;
                        }
                    }
                    if (deviceTypeListIsDistinct == true)
                    {
                        listReturned.Add(row.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetDeviceTypeList";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return listReturned;
        }

        /// <summary>
        /// All model names in table order, duplicates and any "(AMX)" postfix included.
        /// </summary>
        public System.Collections.Generic.List<string> GetDeviceModelList()
        {
            System.Collections.Generic.List<string> listReturned = new System.Collections.Generic.List<string>();

            try
            {
                foreach (LibraryDataSet.dtDeviceModelRow row in this.dtDeviceModel.Rows)
                {
                    listReturned.Add(row.Name);
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetDeviceModelList";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return listReturned;
        }
        /// <summary>
        /// IDs are gathered into a list first so the delete methods can remove rows while walking
        /// this list rather than the table they are changing.
        /// </summary>
        private System.Collections.Generic.List<int> GetAMXMasterDeviceModelIDsList()
        {
            System.Collections.Generic.List<int> listReturned = new System.Collections.Generic.List<int>();

            try
            {
                foreach (LibraryDataSet.dtDeviceModelRow row in this.dtDeviceModel.Rows)
                {
                    if (row.CreatedByAMX == true)
                    {
                        listReturned.Add(row.ID);
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetAMXMasterDeviceModelIDsList";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return listReturned;
        }

        /// <summary>
        /// Same list for the models not flagged CreatedByAMX.
        /// </summary>
        private System.Collections.Generic.List<int> GetUserDefinedDeviceModelIDsList()
        {
            System.Collections.Generic.List<int> listReturned = new System.Collections.Generic.List<int>();

            try
            {
                foreach (LibraryDataSet.dtDeviceModelRow row in this.dtDeviceModel.Rows)
                {
                    if (row.CreatedByAMX != true)
                    {
                        listReturned.Add(row.ID);
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in GetUserDefinedDeviceModelIDsList";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return listReturned;
        }

        /// <summary>
        /// Removes every CreatedByAMX model and commits, but only while this instance is in
        /// AMXCreationMode; WriteLibraryXML calls it on its temporary copy. A model that is the
        /// last of its type is removed by removing the type, and one whose type is also its
        /// manufacturer's only type by removing the manufacturer, so no empty parents remain.
        /// </summary>
        private void DeleteMasterAMXDeviceDefinitions()
        {
            try
            {
                if (this.m_AMXCreationMode == true)
                {
                    // The counts are read afresh for each ID, after earlier removals. Example: a
                    // type holding two flagged models sees a count of 2 for the first, which
                    // removes only that model, and 1 for the second, which removes the type.
                    foreach (int deviceID in GetAMXMasterDeviceModelIDsList())
                    {
                        LibraryDataSet.dtDeviceModelRow dcsRow = 
                            this.dtDeviceModel.FindByID(deviceID);
                        // The null check skips IDs whose rows are no longer found by the time they
                        // are reached.
                        if (dcsRow != null)
                        {
                            int modelRowCount =
                                dcsRow.dtDeviceTypeRow.GetdtDeviceModelRows().Length;
                            int devTypeCount =
                                dcsRow.dtDeviceTypeRow.dtManufacturerRow.GetdtDeviceTypeRows().Length;

                            if ((devTypeCount == 1) && (modelRowCount == 1))
                            {
                                this.dtManufacturer.RemovedtManufacturerRow(
                                    dcsRow.dtDeviceTypeRow.dtManufacturerRow);
                            }
                            else if (modelRowCount == 1)
                            {
                                this.dtDeviceType.RemovedtDeviceTypeRow(
                                    dcsRow.dtDeviceTypeRow);
                            }
                            else
                            {
                                this.dtDeviceModel.RemovedtDeviceModelRow(dcsRow);
                            }
                        }
                    }
                    // One commit after the loop covers all removals; this instance is a temporary
                    // copy, so IsDirty is not touched.
                    AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in DeleteMasterAMXDeviceDefinitions";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
        }
        // End of DeleteMasterAMXDeviceDefinitions method

        private void DeleteUserDeviceDefinitions()
        {
            // Counterpart of DeleteMasterAMXDeviceDefinitions for models not flagged CreatedByAMX,
            // with the same parent-pruning rule. It has no mode check and is called on temporary
            // copies by WriteLibraryXML in AMXCreationMode and by WriteLibraryXMLSchema.
            try
            {
                foreach (int deviceID in GetUserDefinedDeviceModelIDsList())
                {
                    LibraryDataSet.dtDeviceModelRow dcsRow = this.dtDeviceModel.FindByID(deviceID);
                    if (dcsRow != null)
                    {
                        int modelRowCount =
                            dcsRow.dtDeviceTypeRow.GetdtDeviceModelRows().Length;
                        int devTypeCount =
                            dcsRow.dtDeviceTypeRow.dtManufacturerRow.GetdtDeviceTypeRows().Length;

                        if ((devTypeCount == 1) && (modelRowCount == 1))
                        {
                            this.dtManufacturer.RemovedtManufacturerRow(
                                dcsRow.dtDeviceTypeRow.dtManufacturerRow);
                        }
                        else if (modelRowCount == 1)
                        {
                            this.dtDeviceType.RemovedtDeviceTypeRow(
                                dcsRow.dtDeviceTypeRow);
                        }
                        else
                        {
                            this.dtDeviceModel.RemovedtDeviceModelRow(dcsRow);
                        }
                    }
                }
                AcceptChanges();
            }
            catch (Exception ex)
            {
                string strErr = "Error in DeleteUserDeviceDefinitions";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }
            
        }
        public void AddAMXMasterLibraryDevices(DCSLibrary dcsMasterAMXLibrary)
        {
        }

        /// <summary>
        /// Renames the active manufacturer and returns true only when the name changed and no
        /// manufacturer already has the new name ignoring case. The first compare is exact, so the
        /// same name returns false silently, while a change of case only, such as "Alpha" to
        /// "ALPHA", is then found by FindManufacturer as the active row itself and reported as
        /// already existing. A manufacturer owning a CreatedByAMX model can be renamed only in
        /// AMXCreationMode.
        /// </summary>
        public bool RenameActiveManufacturer(string manufacturerName, bool showErrorMessages)
        {
            bool returnStatus = false;

            try
            {
                if (m_ActiveManufacturerRow != null)
                {
                    bool renameManufacturer = true;
                    if (DoesActiveManufacturerContainAmxCreatedModel() == true)
                    {
                        if (m_AMXCreationMode == false)
                        {
                            renameManufacturer = false;
                        }
                    }

                    if (renameManufacturer == true)
                    {
                        dtManufacturerRow newManufacturerRow = null;

                        if (manufacturerName.Equals(m_ActiveManufacturerRow.Name) != true)
                        {
                            newManufacturerRow = FindManufacturer(manufacturerName);
                            if (newManufacturerRow == null)
                            {
                                m_ActiveManufacturerRow.Name = manufacturerName;
                                AcceptChanges();
                                IsDirty = true;
                                returnStatus = true;
                            }
                            else
                            {
                                if (showErrorMessages == true)
                                {
                                    string strErr = string.Format(
                                        "Manufacturer \"{0}\" already exists.",
                                        manufacturerName);
                                    MessageBox.Show(strErr,
                                        "Cannot Rename Manufacturer",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Manufacturer contains a device model created by AMX.",
                            "Cannot Rename Manufacturer");
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in RenameActiveManufacturer";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }

        /// <summary>
        /// Same rules for the active device type, with the duplicate check limited to types under
        /// the active manufacturer, so two manufacturers may share a type name.
        /// </summary>
        public bool RenameActiveDeviceType(string deviceTypeName, bool showErrorMessages)
        {
            bool returnStatus = false;

            try
            {
                dtDeviceTypeRow newDeviceTypeRow = null;
                if (m_ActiveDeviceTypeRow != null)
                {
                    bool renameDeviceType = true;
                    if (DoesActiveDeviceTypeContainAmxCreatedModel() == true)
                    {
                        if (m_AMXCreationMode == false)
                        {
                            renameDeviceType = false;
                        }
                    }

                    if (renameDeviceType == true)
                    {
                        if (deviceTypeName.Equals(m_ActiveDeviceTypeRow.Name) != true)
                        {
                            newDeviceTypeRow = FindDeviceTypeByManufacturer(
                                m_ActiveManufacturerRow, deviceTypeName);
                            if (newDeviceTypeRow == null)
                            {
                                m_ActiveDeviceTypeRow.Name = deviceTypeName;
                                AcceptChanges();
                                this.IsDirty = true;
                                returnStatus = true;
                            }
                            else
                            {
                                if (showErrorMessages == true)
                                {
                                    string strErr = string.Format(
                                       "Device Type \"{0}\" already exists.", deviceTypeName);

                                    MessageBox.Show(strErr,
                                        "Cannot Rename Device Type",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Device Type contains a device model created by AMX.",
                            "Cannot Rename Device Type");
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in RenameActiveDeviceType";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }

        /// <summary>
        /// Same rules for the active model, checked against its siblings under the active device
        /// type; the name is stored as given, so no "(AMX)" postfix is added or removed here.
        /// </summary>
        public bool RenameActiveDeviceModel(string deviceModelName, bool showErrorMessages)
        {
            bool returnStatus = false;

            try
            {
                dtDeviceModelRow newDeviceModelRow = null;
                if (m_ActiveDeviceModelRow != null)
                {
                    bool renameDeviceModel = true;
                    if (m_ActiveDeviceModelRow.CreatedByAMX == true)
                    {
                        if (m_AMXCreationMode == false)
                        {
                            renameDeviceModel = false;
                        }
                    }

                    if (renameDeviceModel == true)
                    {
                        if (deviceModelName.Equals(m_ActiveDeviceModelRow.Name) != true)
                        {
                            newDeviceModelRow = FindDeviceModelByDeviceType(
                                m_ActiveDeviceTypeRow, deviceModelName);
                            if (newDeviceModelRow == null)
                            {
                                m_ActiveDeviceModelRow.Name = deviceModelName;
                                AcceptChanges();
                                this.IsDirty = true;
                                returnStatus = true;
                            }
                            else
                            {
                                if (showErrorMessages == true)
                                {
                                    string strErr = string.Format(
                                        "Device Model \"{0}\" already exists.", deviceModelName);

                                    MessageBox.Show(strErr,
                                        "Cannot Rename Device Type",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Device Model was created by AMX.",
                            "Cannot Rename Device Model");
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in RenameActiveDeviceModel";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }

        /// <summary>
        /// Creates one device model per comma-separated name in the legacy file's model field, all
        /// under the same manufacturer and type, and fills each from the legacy RS232 settings,
        /// RS232 commands and status, and IR commands. The result comes from the last name
        /// processed: its new ID or an AddDevice error code. Example: "A100, A200" adds two models
        /// and returns A200's ID, or DeviceAlreadyDefined if A200 already existed. The earlier
        /// active selection is restored afterward.
        /// </summary>
        public int ImportLegacyDeviceLibrary(OpenLegacyLibraryFile openLegacyLibFile)
        {
            int returnStatus = (int) DCSLibraryErrorCodes.DeviceCharacteristicNotDefined;

            try
            {
                string deviceManufacturer = openLegacyLibFile.DeviceManufacturer;
                string deviceType = openLegacyLibFile.DeviceType;
                string deviceModelString = openLegacyLibFile.DeviceModel;

                if ((deviceManufacturer.Equals("") == false) &&
                    (deviceType.Equals("") == false) &&
                    (deviceModelString.Equals("") == false))
                {
                    deviceManufacturer = deviceManufacturer.Trim();
                    deviceType = deviceType.Trim();
                    deviceModelString = deviceModelString.Trim();
                    // Each piece is trimmed again below, so "A100 , A200" yields "A100" and
                    // "A200". An empty piece left by a trailing comma makes AddDevice return
                    // DeviceCharacteristicNotDefined, and because it is the last piece, that code
                    // is what the method returns.
                    string[] deviceModelList = deviceModelString.Split(',');
                    foreach (string deviceModel in deviceModelList)
                    {
                        string strDevice = deviceModel.Trim();

                        // AddDevice is told not to seed default RS232 names and not to commit;
                        // default names are handled below and each model is committed once at the
                        // end.
                        returnStatus = this.AddDevice(deviceManufacturer, deviceType,
                            strDevice, false, false);

                        if (returnStatus > 0)
                        {
                            // The active model's ID is saved so the selection can be put back
                            // after the new model has been made active for the AddActive calls,
                            // which act only on the active model.
                            int currentID = 0;
                            if(this.ActiveDeviceModelRow != null)
                            {
                                currentID = ActiveDeviceModelRow.ID;
                            }
                            this.SetActiveDeviceModelRowByID(returnStatus);

                            // Set LegacyDeviceID
	                        if(openLegacyLibFile.LegacyDeviceID != "(undefined)")
		                    {
	                            // A legacy ID of exactly "(undefined)" leaves LegacyID as the
	                            // empty string AddDevice stored.
	                            ActiveDeviceModelRow.LegacyID = openLegacyLibFile.LegacyDeviceID;
		                    }

                            if (openLegacyLibFile.HasRS232 == true)
                            {
                                // Set RS232 settings
                                ActiveRS232Row.RS232BaudRate = openLegacyLibFile.RS232BaudRate;
                                // Flow control and data format are not taken from the legacy file
                                // and keep AddRS232Data's defaults of None and HEX.
                                ActiveRS232Row.RS232DataBits = openLegacyLibFile.RS232DataBits;
                                ActiveRS232Row.RS232StopBits = openLegacyLibFile.RS232StopBits;
                                ActiveRS232Row.RS232Parity = openLegacyLibFile.RS232Parity;

                                // Update RS232 Commands
                                foreach (KeyValuePair<string,string> commandPair 
                                    in openLegacyLibFile.GetRS232Commands())
                                {
                                    this.AddActiveCommandDataRow(
                                        DCSLibraryConnectionTypes.RS232,
                                        commandPair.Key.ToString(),
                                        commandPair.Value,
                                        false);
                                }

                                // Update RS232 status
                                foreach (KeyValuePair<string, string> statusPair 
                                    in openLegacyLibFile.GetRS232Status())
                                {
                                    this.AddActiveStatusDataRow(
                                        DCSLibraryConnectionTypes.RS232,
                                        statusPair.Key.ToString(),
                                        statusPair.Value.ToString(),
                                        false);
                                }

                                // For these exact type names, compared case-sensitively unlike
                                // AddDevice's substring test, every default command and status
                                // name is made present: a match ignoring case renames the imported
                                // row to the default spelling, and an absent name is added with
                                // empty data. Example: an imported "POWER ON" becomes "Power On"
                                // and a missing "Auto Image" is added. "TV" is not in this list.
                                if ((deviceType.Equals("Projector") == true) ||
                                    (deviceType.Equals("LCD") == true) ||
                                    (deviceType.Equals("Plasma") == true) ||
                                    (deviceType.Equals("Display") == true) ||
                                    (deviceType.Equals("Monitor") == true))
                                {
                                    foreach (string cmd in m_DefaultRS232Commands)
                                    {
                                        bool cmdExist = false;
                                        // ActiveRS232CommandDataRows is read again for each
                                        // default name, so rows added on earlier passes are part
                                        // of the comparison.
                                        foreach (LibraryDataSet.dtRS232CommandDataRow cmdRow in
                                            ActiveRS232CommandDataRows)
                                        {
                                            if (cmd.ToUpper() == cmdRow.Name.ToString().ToUpper())
                                            {
                                                cmdExist = true;
                                                cmdRow.Name = cmd;

                                                break;
                                            }
                                        }

                                        if (cmdExist == false)
                                        {
                                            string cmdData = String.Empty;
                                            this.AddActiveCommandDataRow(DCSLibraryConnectionTypes.RS232,
                                                cmd, cmdData, false);
                                        }
                                    }

                                    foreach (string sta in m_DefaultRS232Status)
                                    {
                                        bool staExist = false;
                                        foreach (LibraryDataSet.dtRS232StatusDataRow staRow in 
                                            ActiveRS232StatusDataRows)
                                        {
                                            if (sta.ToUpper() == staRow.Name.ToString().ToUpper())
                                            {
                                                staExist = true;
                                                staRow.Name = sta;

                                                break;
                                            }
                                        }
                                        if (staExist == false)
                                        {
                                            this.AddActiveStatusDataRow(DCSLibraryConnectionTypes.RS232,
                                                sta, "", false);
                                        }
                                    }
                                }
                            }
                            else if ((deviceType.Equals("Projector") == true) ||
                                (deviceType.Equals("LCD") == true) ||
                                (deviceType.Equals("Plasma") == true) ||
                                (deviceType.Equals("Display") == true) ||
                                (deviceType.Equals("Monitor") == true))
                            {
                                // Display-type devices without legacy RS232 still get the full
                                // default command and status lists, with empty data, on the RS232
                                // row AddDevice created.
                                foreach (string cmd in m_DefaultRS232Commands)
                                {
                                    string cmdData = string.Empty;
                                    this.AddActiveCommandDataRow(
                                        DCSLibraryConnectionTypes.RS232,
                                        cmd,
                                        cmdData,
                                        false);
                                }
                                foreach (string sta in m_DefaultRS232Status)
                                {
                                    this.AddActiveStatusDataRow(
                                        DCSLibraryConnectionTypes.RS232,
                                        sta,
                                        "",
                                        false);
                                }
                            }

                            if (openLegacyLibFile.HasIR == true)
                            {
                                // Update IR commands
                                foreach (KeyValuePair<string, IRCommandDefinition> irCmdPair
                                    in openLegacyLibFile.GetIRCommands())
                                {
                                    // A fresh IRCommandDefinition is built from each legacy
                                    // command's data, frequency, pulse count and carrier before it
                                    // is stored on the active IR row.
                                    IRCommandDefinition irCmd = new IRCommandDefinition(irCmdPair.Value.Data, 
                                        irCmdPair.Value.Frequency,
                                        irCmdPair.Value.PulsesCount, 
                                        irCmdPair.Value.Carrier);
                                    this.AddActiveCommandDataRow(DCSLibraryConnectionTypes.InfraRed,
                                        irCmdPair.Key.ToString(), irCmd, false);
                                }
                            }

                            // Puts back the earlier selection; when none was active, currentID is
                            // 0 and the call only clears the selection.
                            this.SetActiveDeviceModelRowByID(currentID);

                            // One commit per imported model covers the rows AddDevice created and
                            // every row added after them.
                            this.AcceptChanges();
                            this.IsDirty = true;
                        }
                    }
                }
                else
                {
                    returnStatus = (int)DCSLibraryErrorCodes.DeviceCharacteristicNotDefined;
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in ImportLegacyDeviceLibrary";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }       // End of ImportLegacyDeviceLibrary method

        /// <summary>
        /// ImportSingleDeviceLibrary
        /// </summary>
        /// <param name="singleDeviceLibrary"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        public int ImportSingleDeviceLibrary(IDCSLibrary singleDeviceLibrary, ref string errorMsg)
        {
            // Copies the one device of a single-device library into this library, asking the user
            // for another model name while the name is taken, and returns the new model's ID or an
            // error code. Its RS232 settings, RS232 commands and status, IR commands, and IP
            // commands and status are added to the new model. errorMsg is written only when some
            // status whose name contains "formula" fails VerifyFormula256Valid; otherwise the
            // caller's value is kept.
            int returnStatus = (int) DCSLibraryErrorCodes.DeviceCharacteristicNotDefined;
            string raw256Error = string.Empty;
            int errorCount = 0;

            try
            {
                if (singleDeviceLibrary.IsSingleDeviceLibrary() == true)
                {
                    // Making index 0 active in the source fills its active manufacturer, type,
                    // model and connection rows, which the rest of the method reads.
                    singleDeviceLibrary.SetActiveDeviceModelRowByIndex(0);
                    // This first attempt commits at once, so the model row exists even if a later
                    // copy step fails.
                    returnStatus = AddDevice(singleDeviceLibrary.ActiveManufacturerRow.Name,
                                                singleDeviceLibrary.ActiveDeviceTypeRow.Name,
                                                singleDeviceLibrary.ActiveDeviceModelRow.Name,
                                                false,
                                                true);
                    DCSLibraryErrorCodes returnCode = (Solecis_Novara.Interface.DCSLibraryErrorCodes)returnStatus;
                    bool StillExists = false;
                    string deviceName = singleDeviceLibrary.ActiveDeviceModelRow.Name;
                    // If device model already exists -- ask for the new device model name, and try again
                    if(returnCode == DCSLibraryErrorCodes.DeviceAlreadyDefined)
                    {
                        
                        // The dialog is created once and reused for every retry; it is disposed
                        // when the using block ends.
                        using (Solecis_Novara.Logic.formInputBoxDialog inputBoxDialog = new Logic.formInputBoxDialog("Current model name:" + deviceName + "\nEnter new model name", "Rename Model Name", ""))
                        {
                            // Each pass first asks whether to rename. No, or an empty answer, ends
                            // the loop with returnStatus still holding the failure; a new name is
                            // tried with AddDevice, and the loop repeats only while that returns a
                            // value below 0.
                            do{
                                StillExists = false;
                                DialogResult diag = MessageBox.Show("Device model '" + deviceName + @"' already exists, would you like to rename device model and continue to import?", "Rename and Import", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (diag == DialogResult.Yes)
                                {
                                    inputBoxDialog.ShowDialog();
                                    if (inputBoxDialog.InputResponse.Length > 0)
                                    {
                                        returnStatus = AddDevice(singleDeviceLibrary.ActiveManufacturerRow.Name,
                                            singleDeviceLibrary.ActiveDeviceTypeRow.Name,
                                            inputBoxDialog.InputResponse,
                                            false,
                                            true);
                                        StillExists = (returnStatus < 0);
                                        deviceName = inputBoxDialog.InputResponse;
                                    }
                                    else
                                    {
                                        MessageBox.Show("A model name has not been entered, DCS shall cancel the importing process.", "No New Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        StillExists = false;
                                    }
                                }
                                else
                                {
                                    StillExists = false;
                                }
                            } while (StillExists == true);
                        }
                    }

                    // Only a positive ID continues to the copy; a refused or abandoned import
                    // returns the error code with nothing copied.
                    if (returnStatus > 0)
                    {
                        int currentID = 0;
                        if (this.ActiveDeviceModelRow != null)
                        {
                            currentID = ActiveDeviceModelRow.ID;
                        }
                        // The new model is made active so the AddActive calls below attach rows to
                        // it rather than to whatever was selected before.
                        this.SetActiveDeviceModelRowByID(returnStatus);

                        // Set RS232 settings if any
                        LibraryDataSet.dtRS232Row srcRS232Row = singleDeviceLibrary.ActiveRS232Row;
                        // The source's active RS232 row is read without a null check, and all six
                        // settings, flow control and data format included, are copied.
                        ActiveRS232Row.RS232BaudRate = srcRS232Row.RS232BaudRate;
                        ActiveRS232Row.RS232DataBits = srcRS232Row.RS232DataBits;
                        ActiveRS232Row.RS232StopBits = srcRS232Row.RS232StopBits;
                        ActiveRS232Row.RS232Parity = srcRS232Row.RS232Parity;
                        ActiveRS232Row.RS232FlowControl = srcRS232Row.RS232FlowControl;
                        ActiveRS232Row.RS232DataFormat = srcRS232Row.RS232DataFormat;

                        // Update RS232 Commands (if any)
                        foreach (LibraryDataSet.dtRS232CommandDataRow cmdRow in singleDeviceLibrary.ActiveRS232Row.GetdtRS232CommandDataRows())
                        {
                            this.AddActiveCommandDataRow(
                                DCSLibraryConnectionTypes.RS232,
                                cmdRow.Name,
                                cmdRow.Data,
                                false);
                        }

                        // Update RS232 status (if any)
                        foreach (LibraryDataSet.dtRS232StatusDataRow statusRow in singleDeviceLibrary.ActiveRS232Row.GetdtRS232StatusDataRows())
                        {
                            this.AddActiveStatusDataRow(
                                DCSLibraryConnectionTypes.RS232,
                                statusRow.Name,
                                statusRow.Data,
                                false);
                            // Status rows are copied first and checked afterward, so a row that
                            // fails the formula test is still imported and only its name is
                            // collected. Example: failing rows "Lamp Time Formula" and "Volume
                            // Formula" give raw256Error "Lamp Time Formula, Volume Formula" and
                            // errorCount 2.
                            if (statusRow.Name.ToLower().Contains("formula") && !m_MiscFunctions.VerifyFormula256Valid(statusRow.Data))
                            {
                                errorCount++;
                                if (raw256Error.Length == 0)
                                {
                                    raw256Error = statusRow.Name;
                                }
                                else
                                {
                                    raw256Error = raw256Error + ", " + statusRow.Name;
                                }
                            }
                        }

                        // Update IR commands (if any)
                        foreach (LibraryDataSet.dtIRCommandDataRow irCmdRow in singleDeviceLibrary.ActiveIRRow.GetdtIRCommandDataRows())
                        {
                            // The IR timing values travel into a new IRCommandDefinition so
                            // AddActiveCommandDataRow can store them on the new command row.
                            IRCommandDefinition irCmd = new IRCommandDefinition(irCmdRow.Data,
                                irCmdRow.CmdFrequency, irCmdRow.CmdPulsesBit,
                                irCmdRow.CmdCarrier);

                            this.AddActiveCommandDataRow(
                                DCSLibraryConnectionTypes.InfraRed,
                                irCmdRow.Name, irCmd, false);
                        }

                        // Update IP settings if any
                        foreach (LibraryDataSet.dtIPCommandDataRow ipCmdRow in singleDeviceLibrary.ActiveIPRow.GetdtIPCommandDataRows())
                        {
                            this.AddActiveCommandDataRow(
                                DCSLibraryConnectionTypes.IP,
                                ipCmdRow.Name,
                                ipCmdRow.Data,
                                false);
                        }
                        foreach (LibraryDataSet.dtIPStatusDataRow ipStatusRow in singleDeviceLibrary.ActiveIPRow.GetdtIPStatusDataRows())
                        {
                            this.AddActiveStatusDataRow(
                                DCSLibraryConnectionTypes.IP,
                                ipStatusRow.Name,
                                ipStatusRow.Data,
                                false);
                        }

                        // Restores the caller's earlier selection, or clears it when currentID is
                        // 0.
                        this.SetActiveDeviceModelRowByID(currentID);

                        this.AcceptChanges();
                        this.IsDirty = true;

                        // errorCount picks the singular or plural wording; the message is set only
                        // after the commit, so the import itself stands.
                        if (raw256Error.Length > 0)
                        {
                            if (errorCount == 1)
                            {
                                errorMsg = raw256Error + " data format is incorrect (raw 256, should be '256'),\nplease re-verify and correct any raw 256 to '256'.";
                            }
                            else
                            {
                                errorMsg = raw256Error + @" data format are incorrect (raw 256, should be '256'),please re-verify and correct any raw 256 to '256'.";
                            }
                        }
                    }
                }
                else
                {
                    returnStatus = (int) DCSLibraryErrorCodes.DeviceCharacteristicNotDefined;
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in ImportSingleDeviceLibrary";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            return returnStatus;
        }       // End of ImportSingleDeviceLibrary method

        /// <summary>
        /// ExportSingleDeviceLibrary
        /// </summary>
        /// <param name="deviceModelID"></param>
        /// <returns></returns>
        public IDCSLibrary ExportSingleDeviceLibrary(int deviceModelID)
        {
            // Builds a new in-memory library holding one copy of the given model with its parents
            // and connection data, and returns it in every case: empty when the ID is 0 or less or
            // not in dtDeviceModel. This library's active selection is borrowed to reach the
            // source rows and restored at the end.
            IDCSLibrary singleDeviceLibrary = new DCSLibrary(string.Empty);

            try
            {
                int returnStatus = (int) DCSLibraryErrorCodes.DeviceCharacteristicNotDefined;

                if (deviceModelID > 0)
                {
                    if (this.dtDeviceModel.FindByID(deviceModelID) != null)
                    {
                        int currentID = 0;
                        if (this.ActiveDeviceModelRow != null)
                        {
                            currentID = ActiveDeviceModelRow.ID;
                        }
                        // Activating the source model gives access to its manufacturer, type and
                        // connection rows through the Active properties used below.
                        this.SetActiveDeviceModelRowByID(deviceModelID);

                        string modelName = ActiveDeviceModelRow.Name;
                        // The "(AMX)" postfix is cut off and the spaces trimmed before AddDevice
                        // runs, because the new library starts with AMXCreationMode off and would
                        // refuse a name ending in the postfix. Example: "X100 (AMX)" becomes
                        // "X100".
                        if(modelName.EndsWith(DCSLibrary.const_LibraryDeviceModelNameAMXPostfix))
                        {
                            modelName = modelName.Substring(0, modelName.Length - DCSLibrary.const_LibraryDeviceModelNameAMXPostfix.Length);
                            modelName = modelName.Trim(' ');
                        }
                        // AddDevice commits the copy at once; the copy's CreatedByAMX flag is
                        // false because the new library's mode is off.
                        returnStatus = singleDeviceLibrary.AddDevice(ActiveManufacturerRow.Name, 
                                                        ActiveDeviceTypeRow.Name,
                                                        modelName,
                                                        false,
                                                        true);

                        if (returnStatus > 0)
                        {
                            singleDeviceLibrary.SetActiveDeviceModelRowByID(returnStatus);

                            LibraryDataSet.dtRS232Row srcRS232Row = ActiveRS232Row;
                            singleDeviceLibrary.ActiveRS232Row.RS232BaudRate = srcRS232Row.RS232BaudRate;
                            singleDeviceLibrary.ActiveRS232Row.RS232DataBits = srcRS232Row.RS232DataBits;
                            singleDeviceLibrary.ActiveRS232Row.RS232StopBits = srcRS232Row.RS232StopBits;
                            singleDeviceLibrary.ActiveRS232Row.RS232Parity = srcRS232Row.RS232Parity;
                            singleDeviceLibrary.ActiveRS232Row.RS232FlowControl = srcRS232Row.RS232FlowControl;
                            singleDeviceLibrary.ActiveRS232Row.RS232DataFormat = srcRS232Row.RS232DataFormat;


                            // The whole command table is scanned and filtered by the active RS232
                            // row's ID. The rows added to the export library here are not
                            // committed and stay pending there.
                            foreach(LibraryDataSet.dtRS232CommandDataRow rowCmd in this.dtRS232CommandData.Rows)
                            {
                                if (rowCmd.fkRS232ID == ActiveRS232Row.ID)
                                {
                                    singleDeviceLibrary.AddActiveCommandDataRow(DCSLibraryConnectionTypes.RS232,
                                        rowCmd.Name, rowCmd.Data, false);
                                }
                            }

                            foreach (LibraryDataSet.dtRS232StatusDataRow cmdStatus in this.dtRS232StatusData.Rows)
                            {
                                if (cmdStatus.fkRS232ID == ActiveRS232Row.ID)
                                {
                                    singleDeviceLibrary.AddActiveStatusDataRow(DCSLibraryConnectionTypes.RS232,
                                        cmdStatus.Name, cmdStatus.Data, false);
                                }
                            }

                            // The IRCommandDefinition is built for every IR command row in the
                            // table but used only for rows of the active IR row.
                            foreach (LibraryDataSet.dtIRCommandDataRow irCmdRow in this.dtIRCommandData.Rows)
                            {
                                IRCommandDefinition irCmd = new IRCommandDefinition(irCmdRow.Data, 
                                    irCmdRow.CmdFrequency, irCmdRow.CmdPulsesBit, 
                                    irCmdRow.CmdCarrier);
                                if (irCmdRow.fkIRID == ActiveIRRow.ID)
                                {
                                    singleDeviceLibrary.AddActiveCommandDataRow(
                                        DCSLibraryConnectionTypes.InfraRed, 
                                        irCmdRow.Name, irCmd, false);
                                }
                            }

                            foreach (LibraryDataSet.dtIPCommandDataRow ipCmdRow in this.dtIPCommandData.Rows)
                            {
                                if (ipCmdRow.fkIPID == ActiveIPRow.ID)
                                {
                                    singleDeviceLibrary.AddActiveCommandDataRow(
                                        DCSLibraryConnectionTypes.IP,
                                        ipCmdRow.Name,
                                        ipCmdRow.Data,
                                        false);
                                }
                            }

                            foreach (LibraryDataSet.dtIPStatusDataRow ipStatusRow in this.dtIPStatusData.Rows)
                            {
                                if (ipStatusRow.fkIPID == ActiveIPRow.ID)
                                {
                                    singleDeviceLibrary.AddActiveStatusDataRow(
                                        DCSLibraryConnectionTypes.IP,
                                        ipStatusRow.Name,
                                        ipStatusRow.Data,
                                        false);
                                }
                            }
                        }
                        else
                        {
                            returnStatus = (int) DCSLibraryErrorCodes.DeviceCharacteristicNotDefined;
                        }

                        // Restores this library's earlier selection; with none, currentID is 0 and
                        // the selection is cleared.
                        this.SetActiveDeviceModelRowByID(currentID);
                    }
                    else
                    {
                        returnStatus = (int) DCSLibraryErrorCodes.DeviceCharacteristicInvalid;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "Error in ExportSingleDeviceLibrary";
                MessageBox.Show(strErr,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(strErr + "\r\n" + ex.ToString());
            }

            // The local status is not passed back; callers learn about failure only from the
            // returned library having no rows.
            return singleDeviceLibrary;
        }       // End of ExportSingleDeviceLibrary method
    }
}
