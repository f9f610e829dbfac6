/*
 * Handles device configuration for the Solecis switcher panel across two switcher families, the
 * 0201/0301 and the 0401/0601, branching on m_SystemDevices throughout. Display selection flows
 * from the make combo box to the type combo box and the model list, then into
 * LoadDisplayDataIntoMem201301. That method looks the display up in m_DCSLibrary and loads its
 * RS232 data into m_StructDisplayLibrarySolecis. Config files are read into a 512-byte image that
 * is synced to the device after the user confirms, and saved together with the make, type and
 * model held in the m_Display* fields. InitializeVars must run first, because the other methods
 * use the collections and helper objects it creates. The m_Suppress* and m_JustRefreshedLibrary
 * flags carry state between these methods and the control event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Serializer;
using DcsSystemDevices = Solecis_Novara.Logic.CommonVars.DcsSystemDevices;
using DcsSystemTypes = Solecis_Novara.Logic.CommonVars.DcsSystemTypes;
using StructRecentDeviceLibrary = Solecis_Novara.Logic.CommonVars.StructRecentDeviceLibrary;
using StructRS232 = Solecis_Novara.Logic.SolecisVarsStruct.StructRS232;
using StructDisplayDataLibrary = Solecis_Novara.Logic.SolecisVarsStruct.StructDisplayDataLibrary;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        /// <summary>
        /// Reports whether the current display configuration is already recorded as programmed.
        /// With display control unchecked there is no display data to program, so the answer is
        /// true. With it checked but no model name in m_RecentDeviceLibrary, the answer is false.
        /// Otherwise the main form's programmed history decides. Any other device type, or an
        /// exception, yields false.
        /// </summary>
        public bool HasDeviceConfigDataBeenProgrammedToDevice()
        {
            bool programmed = false;
            try
            {
                if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                {
                    if (this.checkBoxEnabledDisplay201301.Checked)
                    {
                        // An empty DeviceManTypeModelName means no display has been recorded, so
                        // the history lookup is skipped.
                        if (this.m_RecentDeviceLibrary.DeviceManTypeModelName.Length > 0)
                        {
                            programmed = this.m_PtrMainForm.DeviceExistsInProgrammedHistory(this.m_RecentDeviceLibrary);
                        }
                        else
                        {
                            programmed = false;
                        }
                    }
                    else
                    {
                        programmed = true;
                    }
                }
                else if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                {
                    // Same decision as the 0201/0301 branch, using the 0401/0601 enable check box.
                    if (this.checkBoxEnabledDisplay401601.Checked)
                    {
                        if (this.m_RecentDeviceLibrary.DeviceManTypeModelName.Length > 0)
                        {
                            programmed = this.m_PtrMainForm.DeviceExistsInProgrammedHistory(this.m_RecentDeviceLibrary);
                        }
                        else
                        {
                            programmed = false;
                        }
                    }
                    else
                    {
                        programmed = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in " + "Solecis_IsDeviceConfigSaveable";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return programmed;
        }

        /// <summary>
        /// Reloads the manufacturer list from the DCS library and rebuilds the display selection
        /// controls for the active switcher model. Returns true once repopulation finishes, and
        /// false if anything throws.
        /// </summary>
        public bool RefreshDCSLibrary()
        {
            bool refreshed = false;
            try
            {
                this.m_RS232Manufacturers = this.m_DCSLibrary.GetSolecisRS232Manufacturers();
                // Set before repopulating so that SelectPreviousModelIfApplicable can restore the
                // model chosen before the refresh. That method clears the flag again.
                this.m_JustRefreshedLibrary = true;
                this.m_SuppressSettingDisplayOnDevice = true;
                if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                {
                    this.PopulateDisplay201301();
                    this.DisplayMakeChanged201301();
                }
                else if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                {
                    this.PopulateDisplay401601();
                    this.DisplayMakeChanged401601();
                }
                refreshed = true;
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in " + "UserControlSolecisPanel_RefreshDCSLibrary";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return refreshed;
        }

        /// <summary>
        /// Prepares the panel after a device is selected or updated. It resets the COM-port
        /// bookkeeping, empties the outgoing command queue, starts the startup timer and shows the
        /// tab layout of the active switcher model. firmwareUpdatedToDevice is kept in
        /// m_AutoSetPc1Active for later use.
        /// </summary>
        public void ExecuteUpdateSolecisPanel(bool firmwareUpdatedToDevice)
        {
            try
            {
                this.m_AutoSetPc1Active = firmwareUpdatedToDevice;
                this.m_JustExecuted = true;
                this.timerStartupSolecis.Enabled = true;
                this.SetDeviceSetupTabDockToFill();
                this.m_ComPortInUse = false;
                this.m_ComPortInUseErrorStr = string.Empty;
                this.m_ComQueue.Clear();
                this.SetCursorToWait();
                if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                {
                    // IndexOfKey returns -1 when no tab has that key, so the Settings tab is
                    // inserted only once, at position 1. The 0201/0301 settings panel is then
                    // moved onto it.
                    if (this.tabControlDeviceSetup.TabPages.IndexOfKey(cTabPageSettings) < 0)
                    {
                        this.tabControlDeviceSetup.TabPages.Insert(1, cTabPageSettings, "Settings");
                        this.panelSettings_201301.Parent = this.tabControlDeviceSetup.TabPages[cTabPageSettings];
                        this.panelSettings_201301.Show();
                    }
                    this.DisplaySwitcher201301(true);
                    this.SetDeviceSetupSwitcherTabs(true);
                }
                else if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                {
                    this.textBoxDebugCommandSent.Text = string.Empty;
                    this.ResetButtonsColorsActiveAttenuation_401601();
                    // The 0401/0601 layout has no Settings tab, so one left from an earlier
                    // 0201/0301 session is removed.
                    if (this.tabControlDeviceSetup.TabPages.IndexOfKey(cTabPageSettings) >= 0)
                    {
                        this.tabControlDeviceSetup.TabPages.RemoveByKey(cTabPageSettings);
                    }
                    // Passing false to both calls shows the 0401/0601 layout instead of the
                    // 0201/0301 one.
                    this.DisplaySwitcher201301(false);
                    this.SetDeviceSetupSwitcherTabs(false);
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in " + "UserControlSolecisPanel_ExecuteUpdateSolecisPanel";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Loads a 0201/0301 config file through the legacy-format reader. m_AutoSetPc1Active
        /// records whether the image was actually synced to the device.
        /// </summary>
        public bool OpenDeviceConfigFile201301(string fileName)
        {
            bool fileSynced = false;
            try
            {
                fileSynced = this.OpenDeviceConfigFile201301SupportLegacyFormat(fileName);
                this.m_AutoSetPc1Active = fileSynced;
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in " + "UserControlSolecisPanel_OpenDeviceConfigFile201301";
                MessageBox.Show(errorMsg, "Error Loading Device Config. File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return fileSynced;
        }

        /// <summary>
        /// Writes the configuration currently on the device to fileName through
        /// m_SolecisLogic201301. The selected display make, type and model are included when
        /// display control is enabled. Device polling is held off while the file is written and
        /// restarted afterwards. A confirmation appears only when the save reports success.
        /// </summary>
        public bool SaveDeviceConfigFile201301(string fileName)
        {
            bool saved = false;
            try
            {
                this.SetTimerQuerySwitcher201301(false);
                // Application.DoEvents keeps the UI timers running so the command queue can drain.
                // The loop exits once at most one entry is left. The feedback timer is then
                // stopped so no further commands go out while the file is written.
                while (this.m_ComQueue.Count > 1)
                {
                    Application.DoEvents();
                }
                this.timerDoQueueAndGetFeedback201301.Enabled = false;
                List<string> m_LibraryData = new List<string>();
                // The list stays empty when display control is off, so the file carries no display
                // identity in that case. Otherwise it holds exactly three entries: make, type,
                // model.
                if (this.checkBoxEnabledDisplay201301.Checked)
                {
                    m_LibraryData.Add(this.m_DisplayManufacturerName);
                    m_LibraryData.Add(this.m_DisplayTypeDesc);
                    m_LibraryData.Add(this.m_DisplayModel);
                }
                saved = this.m_SolecisLogic201301.SaveDeviceConfigData201301CurrentlyProgrammedOnDeviceLegacyFormat(fileName, m_LibraryData);
                // Feedback and polling restart only after the save call has returned.
                this.timerDoQueueAndGetFeedback201301.Enabled = true;
                this.SetTimerQuerySwitcher201301(true);
                if (saved)
                {
                    MessageBox.Show("Device configuration settings successfully saved", "Save Configuration File");
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in " + "UserControlSolecisPanel_SaveDeviceConfigFile201301";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return saved;
        }

        /// <summary>
        /// Dispatches to the programming routine of the active switcher model, always passing
        /// false. It then clears m_ProgramDeviceInProgress. Returns false for any other device
        /// type.
        /// </summary>
        public bool ProgramDevice()
        {
            bool programmed = false;

            if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
            {
                programmed = this.ProgramDevice201301(false);
            }
            else if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
            {
                programmed = this.ProgramDevice401601(false);
            }

            this.m_ProgramDeviceInProgress = false;
            return programmed;
        }

        /// <summary>
        /// Resets every panel field to its starting value and creates the helper objects.
        /// m_DCSLibrary and m_SolecisMainLogic must already be assigned, since both are used here.
        /// An ID or index of -1 means nothing is selected.
        /// </summary>
        private void InitializeVars()
        {
            this.m_RS232Manufacturers = this.m_DCSLibrary.GetSolecisRS232Manufacturers();
            this.m_RS232DeviceTypes = null;
            this.m_RS232DeviceModels = null;
            this.m_ComQueue = new List<string>();
            this.m_LEDs = string.Empty;
            this.m_Flash = false;
            this.m_MissOne = false;
            this.m_ColorLawnGreen = Color.LawnGreen;
            this.m_ColorWhite = Color.White;
            this.m_ColorRed = Color.Red;
            this.m_ColorLightBlue = Color.LightBlue;
            this.m_ColorBlue = Color.Blue;
            this.m_BaudRate_401601 = string.Empty;
            this.m_PowerOnSwitcher401 = string.Empty;
            this.m_DataBits_401601 = string.Empty;
            this.m_PowerOffSwitcher401 = string.Empty;
            this.m_StopBit_401601 = string.Empty;
            this.m_PCSwitcher401 = string.Empty;
            this.m_VideoSwitcher401 = string.Empty;
            this.m_SVideoSwitcher401 = string.Empty;
            this.m_DisplayModelIdx = -1;
            this.m_SuppressSettingDisplayOnDevice = false;
            this.m_FormProgress = new formSolecisMessage();
            // Passed by reference, so formSolecisLogic201301 works with the current
            // m_SolecisMainLogic instance.
            this.m_SolecisLogic201301 = new formSolecisLogic201301(ref m_SolecisMainLogic);
            this.m_StructRS232 = new StructRS232();
            this.m_StructDisplayLibrarySolecis = new StructDisplayDataLibrary();
            this.m_RecentDeviceLibrary = new StructRecentDeviceLibrary();
            this.m_Serializer = new DcsSerializer();
            this.m_ObjectToSerialize201301 = new DcsSolecisObjectToSerialize201301();
            this.m_StructSol201301Serializable = new Solecis_Novara.Logic.SolecisVarsStructSerializable201301.StructSolecis201301Serializable();
            this.m_ObjectToSerialize401601 = new DcsSolecisObjectToSerialize401601();
            this.m_StructSol401601Serializable = new Solecis_Novara.Logic.SolecisVarsStructSerializable401601.StructSolecis401601Serializable();
            // The 0401/0601 serializable struct is cleared through the main logic straight after
            // creation. The 0201/0301 struct is only constructed.
            this.m_SolecisMainLogic.ClearSolStruct401601Serializable(ref this.m_StructSol401601Serializable);
            this.m_NumConversion = new NumberConversion();
            this.m_MiscFunctions = new MiscFunctions();
            this.m_DeviceLoaded_201301 = false;
            this.m_DeviceLoaded_401601 = false;
            this.m_COMPortName = string.Empty;
            this.m_MissCount = 0;
            this.m_timerTickErrorCt = 0;
            this.m_SolecisPopulated = false;
            this.m_TabDockFilled = false;
            this.m_DisplayManufacturerName = string.Empty;
            this.m_DisplayTypeDesc = string.Empty;
            this.m_DisplayModel = string.Empty;
            this.m_DisplayDataLoaded = false;
            this.m_DebugCommandSent = string.Empty;
            this.m_DebugCommandSentAscII = string.Empty;
            this.m_ButtonsLockedDisplayed_201301 = false;
            this.m_CurrentCOMPortOpen = string.Empty;
            this.m_JustRefreshedLibrary = false;
            this.m_ProgramDeviceInProgress = false;
            this.m_SuppressDisplayEnabledMsg201301 = false;
            this.m_ProjectFilename = string.Empty;
            this.m_Device201301ConnectedAndActive = false;
            this.m_Device401601ConnectedAndActive = false;
            this.m_SuppressProgrammingMsg = false;
            this.m_SuppressSetDisplayMatchToDevice = false;
            this.m_TimerWaitBeforeProgramDevice = 0;
            this.m_JustExecuted = false;
            this.m_DisplayManufacturerID = -1;
            this.m_DisplayTypeID = -1;
            this.m_WaitForChangeAttenuation = false;
            this.m_IgnoreFeedback = false;
            this.m_TimerProgramDevice401601 = 0;
            this.m_DeviceDisconnected = false;
            this.m_AutoSetPc1Active = false;
            this.m_ButtonsLockoutExists_201301 = false;
            this.m_TimerWaitCtr = 0;
            // These reparenting calls subtract the picture box offset from each overlay control,
            // so they must run only once. A second call would shift the controls again.
            this.SetImagesParentForTransparentColor_201301();
            this.SetImagesParentForTransparentColor_401601();
        }

        /// <summary>
        /// Switches together all the timers the 0201/0301 panel uses: startup, command queue and
        /// feedback, LED flashing, and switcher polling.
        /// </summary>
        private void SetTimers201301(bool value)
        {
            this.timerStartupSolecis.Enabled = value;
            this.timerStartupSolecis.Enabled = value;
            this.timerDoQueueAndGetFeedback201301.Enabled = value;
            this.timerFlash201301.Enabled = value;
            this.SetTimerQuerySwitcher201301(value);
        }

        /// <summary>
        /// Switches together the three timers the 0401/0601 panel uses to fetch information, query
        /// the device and read back feedback.
        /// </summary>
        private void SetTimers401601(bool value)
        {
            this.timerGetInfo401601.Enabled = value;
            this.timerQuery401601.Enabled = value;
            this.timerQRec_QueryFeedbackData401601.Enabled = value;
        }

        /// <summary>
        /// Copies the display make, type and model read from the device into the 0201/0301
        /// selectors, then loads that display's library data. m_DisplayDataLoaded ends up holding
        /// the load result, which is false if the load threw.
        /// </summary>
        private void SetDisplayToDeviceData201301()
        {
            this.ComboBoxDisplayMake201301.Text = m_StructSol201301Serializable.DisplayMake;
            this.ComboBoxDisplayType201301.Text = m_StructSol201301Serializable.DisplayType;
            this.ListBoxDisplayModel201301.Text = m_StructSol201301Serializable.DisplayModel;
            this.m_DisplayDataLoaded = this.LoadDisplayDataIntoMem201301();
        }

        /// <summary>
        /// Mirror of SetDisplayToDeviceData201301 for the 0401/0601 controls and
        /// LoadDisplayDataIntoMem401601.
        /// </summary>
        private void SetDisplayToDeviceData401601()
        {
            this.comboBoxDisplayMake401601.Text = m_StructSol401601Serializable.DisplayMake;
            this.comboBoxDisplayType401601.Text = m_StructSol401601Serializable.DisplayType;
            this.listBoxDisplayModel401601.Text = m_StructSol401601Serializable.DisplayModel;
            this.m_DisplayDataLoaded = this.LoadDisplayDataIntoMem401601();
        }

        /// <summary>
        /// Rebuilds the 0401/0601 type list for the make shown in comboBoxDisplayMake401601. The
        /// model list is also cleared, since any earlier model belonged to the old make. Choosing
        /// cNoDisplay just blanks the type. A make missing from m_RS232Manufacturers leaves the
        /// type list empty and m_DisplayManufacturerID unchanged.
        /// </summary>
        private void DisplayMakeChanged401601()
        {
            try
            {
                this.SetGotoLibraryDisplay(false);
                this.comboBoxDisplayType401601.Items.Clear();
                this.listBoxDisplayModel401601.Items.Clear();
                if (this.comboBoxDisplayMake401601.Text == cNoDisplay)
                {
                    this.comboBoxDisplayType401601.Text = string.Empty;
                }
                else
                {
                    // m_RS232Manufacturers maps a manufacturer name to its library ID. That ID is
                    // then used to fetch the maker's device types.
                    if (m_RS232Manufacturers.ContainsKey(this.comboBoxDisplayMake401601.Text))
                    {
                        this.m_DisplayManufacturerID = this.m_RS232Manufacturers[this.comboBoxDisplayMake401601.Text];

                        this.m_RS232DeviceTypes = this.m_DCSLibrary.GetSolecisRS232DeviceTypes(this.m_DisplayManufacturerID);
                        foreach (KeyValuePair<string, int> pair in m_RS232DeviceTypes)
                        {
                            comboBoxDisplayType401601.Items.Add(pair.Key);
                        }
                    }

                    // A single type is selected at once. With two or more types, the cSelect
                    // placeholder is shown with no selection, so the user must choose. With zero
                    // types, neither branch runs.
                    if (comboBoxDisplayType401601.Items.Count == 1)
                    {
                        comboBoxDisplayType401601.SelectedIndex = 0;
                    }
                    else if (this.comboBoxDisplayType401601.Items.Count > 1)
                    {
                        comboBoxDisplayType401601.Text = cSelect;
                        comboBoxDisplayType401601.SelectedIndex = -1;
                    }

                    // The make name is stored even when it was not found in the dictionary.
                    m_DisplayManufacturerName = comboBoxDisplayMake401601.Text;
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in device manufacturer selection Switcher 401";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Acts only right after RefreshDCSLibrary. If a manufacturer, type, model and model index
        /// were all remembered, it reselects that model in the active model list when the same name
        /// is still at the same index. Otherwise it selects the first entry. m_JustRefreshedLibrary
        /// is cleared afterwards, so the restore happens once per refresh.
        /// </summary>
        private bool SelectPreviousModelIfApplicable()
        {
            bool flag = false;
            try
            {
                if (this.m_JustRefreshedLibrary)
                {
                    if (((this.m_DisplayManufacturerName != string.Empty) && (this.m_DisplayTypeDesc != string.Empty)) && ((this.m_DisplayModel != string.Empty) && (this.m_DisplayModelIdx >= 0)))
                    {
                        if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                        {
                            // The remembered index must fall inside the list. With
                            // m_DisplayModelIdx 3, at least 4 items are needed. If the list is
                            // shorter, or item 3 now holds a different model name, index 0 is
                            // chosen instead.
                            if (this.ListBoxDisplayModel201301.Items.Count >= (this.m_DisplayModelIdx + 1))
                            {
                                if (this.ListBoxDisplayModel201301.Items[this.m_DisplayModelIdx].ToString() == this.m_DisplayModel)
                                {
                                    this.ListBoxDisplayModel201301.SelectedIndex = this.m_DisplayModelIdx;
                                }
                                else
                                {
                                    this.ListBoxDisplayModel201301.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                this.ListBoxDisplayModel201301.SelectedIndex = 0;
                            }
                        }
                        else if (this.m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                        {
                            if (this.listBoxDisplayModel401601.Items.Count >= (this.m_DisplayModelIdx + 1))
                            {
                                if (this.listBoxDisplayModel401601.Items[this.m_DisplayModelIdx].ToString() == this.m_DisplayModel)
                                {
                                    this.listBoxDisplayModel401601.SelectedIndex = this.m_DisplayModelIdx;
                                }
                                else
                                {
                                    this.listBoxDisplayModel401601.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                this.listBoxDisplayModel401601.SelectedIndex = 0;
                            }
                        }
                    }
                    this.m_JustRefreshedLibrary = false;
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in " + "Solecis_SelectPreviousModelIfApplicable";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return flag;
        }

        /// <summary>
        /// Clears the 0201/0301 display selection and empties the model list. The cSelect
        /// placeholder is written after SelectedIndex is set to -1, since clearing the selection
        /// can also clear the text.
        /// </summary>
        private void ResetDisplaySelection201301()
        {
            this.ComboBoxDisplayMake201301.SelectedIndex = -1;
            this.ComboBoxDisplayMake201301.Text = cSelect;
            this.ComboBoxDisplayType201301.SelectedIndex = -1;
            this.ListBoxDisplayModel201301.Items.Clear();
        }

        /// <summary>
        /// Mirror of ResetDisplaySelection201301 for the 0401/0601 controls.
        /// </summary>
        private void ResetDisplaySelection401601()
        {
            this.comboBoxDisplayMake401601.SelectedIndex = -1;
            this.comboBoxDisplayMake401601.Text = cSelect;
            this.comboBoxDisplayType401601.SelectedIndex = -1;
            this.listBoxDisplayModel401601.Items.Clear();
        }

        /// <summary>
        /// Clears the loaded display library data and the selection controls, then queues a fixed
        /// command string through ComQueueAdd201301. The command is sent later from the queue, not
        /// here.
        /// </summary>
        private void RemoveDisplayFromDevice201301()
        {
            try
            {
                this.m_DcsMainLogic.ClearStructLibrarySolecisEnova(ref this.m_StructDisplayLibrarySolecis);
                this.ResetDisplaySelection201301();
                this.ComQueueAdd201301("9F 15 02 00 80 10 00 00 00 20 20 20 20 20 20 20 20 20 20 20 20 20");
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in " + "UserControlSolecisPanel_RemoveDisplayFromDevice201301";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Reads a 0201/0301 config file whose first line is either the literal "2020" or a header
        /// containing the model name. The rest of the file is the device image. After the user
        /// confirms, the image is synced to the device, and m_ProjectFilename is updated only when
        /// that sync succeeds. The three suppress flags are raised while loading so that
        /// control-change handlers stay quiet, and they are lowered after the try/catch.
        /// </summary>
        private bool OpenDeviceConfigFile201301SupportLegacyFormat(string fileName)
        {
            bool synced = false;
            try
            {
                int byteIndex;
                this.m_SuppressSetDisplayMatchToDevice = true;
                this.m_SuppressProgrammingMsg = true;
                this.m_SuppressDisplayEnabledMsg201301 = true;
                // For "config.ddf", GetExtension gives ".ddf", which marks a legacy data file.
                // SycnConfigDatatoDevice201301 receives this flag.
                bool legacyDataFile = System.IO.Path.GetExtension(fileName).Contains(".ddf");
                string firstLine = string.Empty;
                string restOfFile = string.Empty;
                this.m_SolecisMainLogic.IOAccess.FileName = fileName;
                this.m_SolecisMainLogic.IOAccess.ReadFirtsLineAndToEOF(ref firstLine, ref restOfFile);
                bool hasModelHeader = firstLine.Contains("Solecis AVS-SL-PR-0201-0301");
                // A file passing neither check is rejected before any control or buffer is
                // touched.
                if ((firstLine != "2020") && !hasModelHeader)
                {
                    string invalidFileMsg = "Invalid configuration file for Solecis AVS-SL-PR-0201-0301";
                    MessageBox.Show(invalidFileMsg, "Error Loading Device Config. File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                string[] headerFields = new string[0];
                // A header such as "Solecis AVS-SL-PR-0201-0301|MakeA|TypeB|ModelC" splits into
                // four fields. Display control is then enabled, fields 1 to 3 fill make, type and
                // model, and the display data is loaded. Any other field count turns display
                // control off. A "2020" first line leaves the display controls as they were.
                if (hasModelHeader)
                {
                    headerFields = firstLine.Split(new char[] { '|' });
                    if (headerFields.Length == 4)
                    {
                        this.checkBoxEnabledDisplay201301.Checked = true;
                        this.ComboBoxDisplayMake201301.Text = headerFields[1];
                        this.ComboBoxDisplayType201301.Text = headerFields[2];
                        this.ListBoxDisplayModel201301.Text = headerFields[3];
                        this.LoadDisplayDataIntoMem201301();
                    }
                    else
                    {
                        this.checkBoxEnabledDisplay201301.Checked = false;
                    }
                }
                if (restOfFile.Length >= 0x200)
                {
                    restOfFile = restOfFile.Substring(0, 0x200);
                }
                // The device image is always exactly 0x200 (512) bytes. A longer payload is cut to
                // 512 characters, and the loop reads exactly 512, so restOfFile must hold at least
                // that many or Substring throws into the catch below.
                byte[] buffer = new byte[0x200];
                
                for (byteIndex = 0; byteIndex < 0x200; byteIndex++)
                {
                    // Each character of the payload becomes one byte through m_MiscFunctions.Asc,
                    // so buffer[i] comes from character i.
                    buffer[byteIndex] = (byte)this.m_MiscFunctions.Asc(restOfFile.Substring(byteIndex, 1));
                }
                // Nothing reaches the device unless the user answers Yes. Answering No returns
                // false, with the file read but not applied.
                if (MessageBox.Show("Syncing device will clear current settings on device.\r\nSync configuration data to device ?", "Sync Device", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    synced = this.SycnConfigDatatoDevice201301(buffer, legacyDataFile);
                    if (synced)
                    {
                        this.m_ProjectFilename = fileName;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception here is reported to the user as an invalid file. The exception
                // details go only to the log.
                string errorMsg = "Invalid Solecis AVS-SL-PR-0201-0301 configuration file...";
                MessageBox.Show(errorMsg, "Error Loading Device Config. File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            this.m_SuppressProgrammingMsg = false;
            this.m_SuppressSetDisplayMatchToDevice = false;
            this.m_SuppressDisplayEnabledMsg201301 = false;
            return synced;
        }

        /// <summary>
        /// Moves the controls drawn over the 0201/0301 device picture into the picture box itself.
        /// In Windows Forms a transparent background shows the parent, so the picture now shows
        /// through the labels, the check box and the LED images. Child coordinates are relative to
        /// the new parent, so the picture box's Top and Left are subtracted. For example, a label
        /// at Top 130 over a picture at Top 100 ends at Top 30, in the same place on screen.
        /// </summary>
        private void SetImagesParentForTransparentColor_201301()
        {
            int imageTop = pictureBoxDevice201301.Top;
            int imageLeft = pictureBoxDevice201301.Left;

            this.checkBoxResetInterfaceOnPowerUp.Parent = this.pictureBoxDevice201301;
            this.checkBoxResetInterfaceOnPowerUp.Top -= imageTop;
            this.checkBoxResetInterfaceOnPowerUp.Left -= imageLeft;

            this.labelSolecis201301.Parent = this.pictureBoxDevice201301;
            this.labelSolecis201301.Top -= imageTop;
            this.labelSolecis201301.Left -= imageLeft;

            this.labelSolecisModel201301.Parent = this.pictureBoxDevice201301;
            this.labelSolecisModel201301.Top -= imageTop;
            this.labelSolecisModel201301.Left -= imageLeft;

            this.pictureBoxLEDAV_201301.Parent = this.pictureBoxDevice201301;
            this.pictureBoxLEDAV_201301.Top -= imageTop;
            this.pictureBoxLEDAV_201301.Left -= imageLeft;

            this.pictureBoxLEDAudio_201301.Parent = this.pictureBoxDevice201301;
            this.pictureBoxLEDAudio_201301.Top -= imageTop;
            this.pictureBoxLEDAudio_201301.Left -= imageLeft;

            this.pictureBoxLEDVideo_201301.Parent = this.pictureBoxDevice201301;
            this.pictureBoxLEDVideo_201301.Top -= imageTop;
            this.pictureBoxLEDVideo_201301.Left -= imageLeft;
        }

        /// <summary>
        /// Same reparenting for the 0401/0601 overlays: the audio mute, audio breakaway and power
        /// LEDs plus the two labels.
        /// </summary>
        private void SetImagesParentForTransparentColor_401601()
        {
            int imageTop = pictureBoxDevice401601.Top;
            int imageLeft = pictureBoxDevice401601.Left;

            this.pictureBoxLEDAudioMute_401601.Parent = this.pictureBoxDevice401601;
            this.pictureBoxLEDAudioMute_401601.Top -= imageTop;
            this.pictureBoxLEDAudioMute_401601.Left -= imageLeft;

            this.pictureBoxLEDAudioBreakaway_401601.Parent = this.pictureBoxDevice401601;
            this.pictureBoxLEDAudioBreakaway_401601.Top -= imageTop;
            this.pictureBoxLEDAudioBreakaway_401601.Left -= imageLeft;

            this.pictureBoxPowerLED_401601.Parent = this.pictureBoxDevice401601;
            this.pictureBoxPowerLED_401601.Top -= imageTop;
            this.pictureBoxPowerLED_401601.Left -= imageLeft;

            this.labelSolecis_401601.Parent = this.pictureBoxDevice401601;
            this.labelSolecis_401601.Top -= imageTop;
            this.labelSolecis_401601.Left -= imageLeft;

            this.labelSolecisModel_401601.Parent = this.pictureBoxDevice401601;
            this.labelSolecisModel_401601.Top -= imageTop;
            this.labelSolecisModel_401601.Left -= imageLeft;
        }

        /// <summary>
        /// Looks up the 0201/0301 display named by m_DisplayManufacturerName, m_DisplayTypeDesc and
        /// m_DisplayModel in the DCS library. It then loads that display's RS232 data into
        /// m_StructDisplayLibrarySolecis. Returns true only when the display is both found and
        /// loaded. Unless an exception occurs, the result is also stored in m_DisplayDataLoaded.
        /// </summary>
        private bool LoadDisplayDataIntoMem201301()
        {
            bool loaded = false;
            try
            {
                // The switcher query timer is paused while the library is read. It is
                // restarted on every path out of the try block that does not throw.
                this.SetTimerQuerySwitcher201301(false);
                // A make or type of cNoDisplay is rejected with a message before any lookup.
                if ((this.ComboBoxDisplayMake201301.Text == cNoDisplay) || (this.ComboBoxDisplayType201301.Text == cNoDisplay))
                {
                    MessageBox.Show("Invalid entry, please select device and try again.");
                    this.SetTimerQuerySwitcher201301(true);
                    this.m_DisplayDataLoaded = false;
                    return false;
                }
                // The lookup happens only when a model is selected in the list. m_DisplayModelID
                // is reset to -1 first and passed both by value and by ref. The ref argument
                // receives the ID found, and that ID is used for the load.
                if ((this.ComboBoxDisplayMake201301.Text != cNoDisplay) && (this.ListBoxDisplayModel201301.SelectedIndex != -1))
                {
                    this.m_DisplayModelID = -1;
                    if (this.m_DcsMainLogic.FindDisplayDeviceInLibrary(this.m_SystemType, this.m_DisplayFormatType, false, this.m_DisplayModelID, this.m_DisplayManufacturerName, this.m_DisplayTypeDesc, this.m_DisplayModel, ref this.m_DCSLibrary, ref this.m_RS232Manufacturers, ref this.m_RS232DeviceTypes, ref this.m_RS232DeviceModels, ref this.m_DisplayModelID))
                    {
                        // The state of the composite-source radio button is passed to the loader
                        // along with the model ID.
                        loaded = this.m_DcsMainLogic.LoadRs232DataFromDcsXmlLibraryFile(DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher, ref this.m_DCSLibrary, ref this.m_StructDisplayLibrarySolecis, DcsSystemTypes.Solecis, this.m_DisplayModelID, this.radioButtonCompositeSourceDisplay301.Checked, true);
                    }
                    else
                    {
                        loaded = false;
                        MessageBox.Show("Unable to find display in library...", "Missing Library Data");
                    }
                }
                else
                {
                    // With no model selected, the IDs kept for the display read from the device
                    // and the model ID are set to 0, and nothing is loaded.
                    this.m_DisplayManIDFromDevice_201301 = 0;
                    this.m_DisplayTypeIDFromDevice_201301 = 0;
                    this.m_DisplayModelID = 0;
                    loaded = false;

                }
                this.m_DisplayDataLoaded = loaded;
                this.SetTimerQuerySwitcher201301(true);
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in " + "UserControlSolecisPanel_LoadDisplayData";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return loaded;
        }

        /// <summary>
        /// Copies the current 0201/0301 panel settings into m_StructSol201301Serializable before
        /// serialization. This covers the firmware version, display control and identity, video
        /// source, power interrogation, and the audio and microphone slider values.
        /// </summary>
        private void SaveGuiDataToStructToSerialize201301()
        {
            try
            {
                this.m_StructSol201301Serializable.FirmwareVersion = this.m_FirmwareVersion;
                this.m_StructSol201301Serializable.ProconDevicePhaseNumber = -999;
                this.m_StructSol201301Serializable.DisplayControlEnabled = this.checkBoxEnabledDisplay201301.Checked;
                // With display control off, make, type and model are stored as empty strings, so
                // no earlier display identity is carried into the struct.
                if (this.checkBoxEnabledDisplay201301.Checked)
                {
                    this.m_StructSol201301Serializable.DisplayMake = this.m_DisplayManufacturerName;
                    this.m_StructSol201301Serializable.DisplayType = this.m_DisplayTypeDesc;
                    this.m_StructSol201301Serializable.DisplayModel = this.m_DisplayModel;
                }
                else
                {
                    this.m_StructSol201301Serializable.DisplayMake = string.Empty;
                    this.m_StructSol201301Serializable.DisplayType = string.Empty;
                    this.m_StructSol201301Serializable.DisplayModel = string.Empty;
                }
                this.m_StructSol201301Serializable.DisplayControlEnabled = this.checkBoxEnabledDisplay201301.Checked;
                // One radio button sets both flags, so exactly one of DisplayComposite and
                // DisplaySVideo is true.
                if (this.radioButtonCompositeSourceDisplay301.Checked)
                {
                    this.m_StructSol201301Serializable.DisplayComposite = true;
                    this.m_StructSol201301Serializable.DisplaySVideo = false;
                }
                else
                {
                    this.m_StructSol201301Serializable.DisplayComposite = false;
                    this.m_StructSol201301Serializable.DisplaySVideo = true;
                }
                this.m_StructSol201301Serializable.DisplayPowerInterrogation = this.CheckBox9_EnablePowerInter.Checked;
                // Slider values are stored as they stand, with no scaling, so each range is
                // whatever its track bar allows.
                this.m_StructSol201301Serializable.AudioAttenPc1 = this.TrackBarPc1_2010301.Value;
                this.m_StructSol201301Serializable.AudioAttenPc2 = this.TrackBarPc2_2010301.Value;
                this.m_StructSol201301Serializable.AudioAttenVideo1 = this.TrackBarVideo1_2010301.Value;
                this.m_StructSol201301Serializable.AudioAttenVideo2 = this.TrackBarVideo2_2010301.Value;
                this.m_StructSol201301Serializable.AudioAttenVideo3 = this.TrackBarVideo3_2010301.Value;
                this.m_StructSol201301Serializable.AudioAttenAux = this.TrackBarAux_2010301.Value;
                this.m_StructSol201301Serializable.MicVolume = this.TrackBarMicVol_2010301.Value;
                this.m_StructSol201301Serializable.MicGain = this.TrackBarMicGain_2010301.Value;
                this.m_StructSol201301Serializable.MicBass = this.TrackBarMicBass_2010301.Value;
                this.m_StructSol201301Serializable.MicMid = this.TrackBarMicMid_2010301.Value;
                this.m_StructSol201301Serializable.MicTreble = this.TrackBarMicTreble_2010301.Value;
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in " + "UserControlSolecisPanel_SaveGuiDataToStructToSerialize201301";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }


    }
}
