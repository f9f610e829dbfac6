/*
 * Drives the panel for the enova AVX-400-SP switcher. It finds and opens the serial port, queues
 * queries and SPI memory reads to the device, and copies the shared m_StructEnovaAVX400SP data
 * into the GUI controls. LoadEnovaAVX400SP resets the display tab, resolves and opens the port,
 * then calls RequestDataFromSwitcher. That method turns device feedback off, queues its queries,
 * and pumps the message loop until the firmware reply arrives or the wait times out, then turns
 * feedback back on. Display-library data (m_DCSLibrary and the m_RS232 dictionaries) is shared by
 * the prompt, lookup and display-tab methods. Each method catches its own exceptions, shows a
 * fixed error box and logs the full exception text.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlEnovaPanel : UserControl, IMessageFilter
    {
        /// <summary>
        /// Asks the user whether to copy the display data stored on the device into the DCS
        /// library, then starts the SPI retrieval and shows the progress dialog. With verifyExists
        /// true, the user is asked only when the library lookup reports the model is already
        /// present, and No is the default button. With verifyExists false, the caller has already
        /// found the model missing, so a different Yes/No question decides.
        /// </summary>
        void PromptToAddDisplayDataFromDeviceToLibrary(bool verifyExists)
        {
            DialogResult drDialog;
            try
            {
                // A true return from the library load is taken to mean the model is already in the
                // library. Answering No here leaves everything unchanged.
                if (verifyExists && m_DcsMainLogic.LoadRs232DataFromDcsXmlLibraryFile(CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher, ref m_DCSLibrary, ref m_StructLibraryEnova, CommonVars.DcsSystemTypes.Enova, m_DisplayModelID, true, true))
                {
                     drDialog = MessageBox.Show("Display model already exists in the library, you will have the option to re-name before adding. Would you like DCS to retrieve the data and add now?", "Add Display Data to Library", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (drDialog == DialogResult.No)
                        return;
                }

                bool bProceed;
                // In the verifyExists case the code gets here only if the user answered Yes above
                // or the model was not found, so no second prompt is shown.
                if (verifyExists == true)
                    bProceed = true;
                else
                {
                    drDialog = MessageBox.Show("Display data stored on enova device is not in the DCS library," +
                        "\r\nwould you like to add display data to DCS library ?", "Add Display to Library",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (drDialog == DialogResult.Yes)
                        bProceed = true;
                    else
                        bProceed = false;
                }

                if (bProceed)
                {
                    // The library struct is emptied before RequestDisplayDataCommandsFromDevice
                    // queues the reads, so retrieval starts from a cleared struct.
                    m_DcsMainLogic.ClearStructLibrarySolecisEnova(ref m_StructLibraryEnova);
                    m_PtrMainForm.SetDisplayNameForLibrary(m_DisplayManufacturerName, m_DisplayTypeDesc, m_DisplayModel);
                    // The queue timer is switched off around the request and left off while the
                    // progress dialog is shown.
                    timerDoQueueAndGetFeedback.Enabled = false;
                    RequestDisplayDataCommandsFromDevice();
                    timerDoQueueAndGetFeedback.Enabled = false;
                		InitShowFormProgress("Retrieving Device Information", "Retrieving display commands from device, please wait...", true);
                    InitWaitDialogProgressBar();
                  }
            }
            catch (Exception err)
            {
                // Every catch block in this class follows this pattern: a short fixed message for
                // the user, with the full exception text going only to the log.
                string errorMessage = "Error in UserControlEnovaPanel_PromptToAddDisplayDataFromDeviceToLibrary";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
        }
        /// <summary>
        /// Series of commands to retrieved display data from device, data requested by sending SPI commands.
        /// The data received is put into a byte array and then the data is split apart using a switch case
        /// statement according to the position index of the SPI command memory address position.
        /// 
        /// example: memaddress 32 (0x20int) = "00 00 20", command = 32, the spectrum is on command is so.
        /// pass data received to switch case statement, in byte array the data returned in index 29 = command,
        /// case value 0x20 = position index 32 = 00 00 20 memory location which is where the display on commands
        /// are stored in memory. The data begins at index 14 so take the byte array packet size and subtract 1
        /// and finally subtact 14 from this, this is the length of the field the data is located in.
        /// 
        /// Length of display commands data memory = 32, length of device name = 16, id text = 20
        /// 
        /// Ended up having to clear the memory aspect of the command and just send: 00 00, before displayname etc., works fine.
        /// </summary>
        void RequestDisplayDataCommandsFromDevice()
        {
            try
            {
                // Marks a device read as running and stops keypad volume changes from being caught
                // during it. RequestDataFromSwitcher sets the same two flags.
                m_RequestDataFromDeviceInProgress = true;
                m_CatchVolumeChangeFromKeypad = false;
                timerWaitForFeedback.Enabled = true;
                // Both queues are cleared before anything is queued, so leftover commands are not
                // sent within this batch. FOF, which turns device feedback off, goes first so the
                // reads are not mixed with feedback traffic.
                ClearComQueues();
                ClearFeedbackNextCommand();
                SendCommand(true, "FOF");

                // tell retrieve subs this is coming from device request
                m_RequestedDisplayCommandsFromDevice = true;

                // Reset before the first read is queued, so the count for this batch starts at
                // zero.
                m_RequestedCommandCtr = 0;

                // The two system-data reads use their own lengths (4 and 6 bytes), while every
                // later read asks for 32 bytes. The 19 fixed reads come first, and 34 more follow
                // only when the firmware condition below holds, for 53 in all.
                SendReadSpiCommandDataFromDevice("00 00 2C", 4);  //sector 0x2C - "SYS_DATA" "DISPLAY_IMAGE_FLIP"  (4 bytes)
                SendReadSpiCommandDataFromDevice("00 00 30", 6);  //sector 0x30 - "SYS_DATA" "DISPLAY_OUT_BOTTOM" "DISPLAY_OUT_TOP" "DISPLAY_OFFSET_LTRB" (6 bytes)

                // ON & OFF
                SendReadSpiCommandDataFromDevice("00 01 00", 32);  //SPECTRUM_ON
                SendReadSpiCommandDataFromDevice("00 01 20", 32);  //SPECTRUM_OFF
                SendReadSpiCommandDataFromDevice("00 01 40", 32);  //COLOR_MATRIX_ON
                SendReadSpiCommandDataFromDevice("00 01 60", 32);  //COLOR_MATRIX_OFF
                SendReadSpiCommandDataFromDevice("00 01 80", 32);  //DIGITAL_ZOOM_ON
                SendReadSpiCommandDataFromDevice("00 02 00", 32);  //DIGITAL_ZOOM_OFF

                // INPUT_1 ON & OFF
                SendReadSpiCommandDataFromDevice("00 02 20", 32);  //INP1_ASPECT_RATIO_NORM
                SendReadSpiCommandDataFromDevice("00 02 40", 32);  //INP1_ASPECT_RATIO_FULL
                SendReadSpiCommandDataFromDevice("00 02 60", 32);  //INP1_ASPECT_RATIO_LETTERBOX
                SendReadSpiCommandDataFromDevice("00 02 80", 32);  //INP1_VAR_REFRESH_230Hz_MAX_RATE
                SendReadSpiCommandDataFromDevice("00 03 00", 32);  //INP1_VIDEO_GAIN_AUTO, INP1_LEVEL_TRACKING_LEVEL
                SendReadSpiCommandDataFromDevice("00 03 20", 32);
                SendReadSpiCommandDataFromDevice("00 03 40", 32);  //INP1_OFFSET_RED_GREEN_BLUE
                SendReadSpiCommandDataFromDevice("00 03 60", 32);  //INP1_LEVEL_TRACKING_OFFSET_RED_GREEN_BLUE
                SendReadSpiCommandDataFromDevice("00 04 00", 32);  //PLAY_TIME, INP1_900TH_RATE_MODE, INP1_DISPLAY_LABEL_ON, INP1_AUDIO_AMP_ON
                SendReadSpiCommandDataFromDevice("00 04 60", 32);  //INP1_AUDIO_ALWAYS_ON, INP1_AUDIO_LEVEL_SHIFT
                SendReadSpiCommandDataFromDevice("00 04 A0", 32);  //INP1_AUDIO_AMP_OFF

                // These lists are cleared even when the dynamic reads below are skipped, so with
                // old or unknown firmware they stay empty.
                m_DynamicCommandName.Clear(); //just to be safe
                m_DynamicCommandData.Clear(); //just to be safe

                // only if device has been already flashed the new firmware
                if (m_FirmwareReceivedFromDevice && m_FirmwareUpgradeRequired == false)
                {
                    // Reached only when a firmware version has come back from the device and no
                    // upgrade is flagged.
                    SendReadSpiCommandDataFromDevice("00 01 A0", 32);  //DYNAMIC_ON
                    SendReadSpiCommandDataFromDevice("00 03 80", 32);  //DYNAMIC_OFF
                    // Each of the 16 passes queues a name read and then a data read for the same
                    // slot, 32 reads in all. Both address arrays must hold at least 16 entries, or
                    // the loop throws into the catch below.
                    for (int i = 0; i < 16; i++)  // 16 dynamic off names & data commands
                    {
                        SendReadSpiCommandDataFromDevice(m_SpiMemAddr_DynamicCommandName[i], 32);  
                        SendReadSpiCommandDataFromDevice(m_SpiMemAddr_DynamicCommandData[i], 32);  
                    }
                }
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_RetrieveDisplayDataCommandsFromDevice";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
        }
        /// <summary>
        /// Based on display data stored on the device, reset the database active display,
        /// select the Make in comboboxMake, comboboxType and listboxModel
        /// </summary>
        /// <returns>true if display name detected</returns>
        bool SetDisplayToExistingOnDevice()
        {
            // Looks up the make, type and model names read from the device in the library and, if
            // found, selects them in the three controls. If any of the three names is empty, it
            // marks the stored name as invalid and returns false without searching. If an
            // exception occurs, neither flag at the end is updated.
            bool bDisplayExists = false;
            try
            {
                if (m_DisplayManufacturerName == string.Empty || m_DisplayTypeDesc == string.Empty || m_DisplayModel == string.Empty)
                {
                    m_DisplayNameStoredOnDeviceValid = false;
                    return false;
                }
                // The type and model dictionaries passed by ref are read right after this call, so
                // the controls show whatever the lookup leaves in them.
                if (m_DcsMainLogic.FindDisplayDeviceInLibrary(m_SystemType, m_DisplayFormatType, false, 0,
                    m_DisplayManufacturerName, m_DisplayTypeDesc, m_DisplayModel, ref m_DCSLibrary,
                    ref m_RS232Manufacturers, ref m_RS232DeviceTypes, ref m_RS232DeviceModels, ref m_DisplayModelID))
                {
                    // The make name comes from the active model row's parent chain: model row,
                    // then its type row, then that type's manufacturer row.
                    comboBoxMake.Text = m_DCSLibrary.ActiveDeviceModelRow.dtDeviceTypeRow.dtManufacturerRow.Name;
                    // The type and model controls are cleared before they are refilled, so
                    // repeated calls do not add duplicate entries.
                    comboBoxType.Items.Clear();
                    foreach (KeyValuePair<string, int> item in m_RS232DeviceTypes)
                    {
                        comboBoxType.Items.Add(item.Key);
                    }
                    comboBoxType.Text = m_DCSLibrary.ActiveDeviceModelRow.dtDeviceTypeRow.Name;
                    listBoxModel.Items.Clear();
                    foreach (KeyValuePair<string, int> item in m_RS232DeviceModels)
                    {
                        listBoxModel.Items.Add(item.Key);
                    }
                    listBoxModel.SelectedItem = m_DCSLibrary.ActiveDeviceModelRow.Name;
                    AddToProgrammedDeviceHistory();
                    bDisplayExists = true;
                }
                else
                {
                    // The placeholder is written only when the make box is empty, so any make the
                    // user has already shown stays in place.
                    if(comboBoxMake.Text == string.Empty)
                        comboBoxMake.Text = "No Display";
                    bDisplayExists = false;
                }

                // The name counts as valid whenever all three parts were present, even when the
                // library has no match. m_DisplayNameExistsInLibrary records whether a match was
                // found.
                m_DisplayNameStoredOnDeviceValid = true;
                m_DisplayNameExistsInLibrary = bDisplayExists;
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_SetDisplayToExistingDevice";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
            return bDisplayExists;
        }
        void SetPowerDownDelayTime()
        {
            try
            {

                // A ScrollBar throws ArgumentOutOfRangeException if Value is set outside
                // Minimum..Maximum. A struct value out of range would therefore jump to the catch
                // and leave the m_PowerDownDelay fields below unchanged.
                hScrollBarPowerDownDelayHours.Value = m_StructEnovaAVX400SP.DisplayPowerDownHours;
                hScrollBarPowerDownDelayMinutes.Value = m_StructEnovaAVX400SP.DisplayPowerDownMinutes;
                hScrollBarPowerDownDelaySeconds.Value = m_StructEnovaAVX400SP.DisplayPowerDownSeconds;
                m_PowerDownDelayHours = m_StructEnovaAVX400SP.DisplayPowerDownHours;
                m_PowerDownDelayMinutes = m_StructEnovaAVX400SP.DisplayPowerDownMinutes;
                m_PowerDownDelaySeconds = m_StructEnovaAVX400SP.DisplayPowerDownSeconds;

                // Seconds can be adjusted only when the hours value is zero. For example, 0h 5m
                // 30s keeps the seconds bar enabled, while 1h 0m 10s disables it.
                if (m_PowerDownDelayHours == 0)
                    hScrollBarPowerDownDelaySeconds.Enabled = true;
                else
                    hScrollBarPowerDownDelaySeconds.Enabled = false;

                // Runs last, after both the scroll bars and the cached fields hold the struct
                // values.
                VerifyDisplayDelayTime();
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_SetPowerDownDelayTime";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
        }
        
        /// <summary>
        /// should only add non-hdmi inputs to the priority comboboxes, but keep the inputs with their same positions
        /// depends on if input connected or not
        /// </summary>
        void SetupPrioritySwitchingValidInputs()
        {
            try
            {
                // Splits the four inputs into valid ones (connected, with a known type that is not
                // "HDMI") and invalid ones, then fills and enables the four priority combos from
                // those two groups.
                m_ValidPriorityInputCtr = 0;
                comboBoxBehavior1stPriorityInput.Items.Clear();
                comboBoxBehavior2ndPriorityInput.Items.Clear();
                comboBoxBehavior3rdPriorityInput.Items.Clear();
                comboBoxBehavior4thPriorityInput.Items.Clear();
                
                // The two array sizes add up to 4, one slot per input. The loop below must find
                // exactly m_InputConnectedCtr - m_HdmiInputCtr valid inputs; otherwise an index
                // runs past one array and the catch handles it.
                string[] m_ValidPriorityInputs = new string[m_InputConnectedCtr - m_HdmiInputCtr];
                string[] m_InValidPriorityInputs = new string[4 - m_InputConnectedCtr + m_HdmiInputCtr];

                int iValidIndex = -1;
                int iInvalidIndex = -1;

                // Example: input 1 is analog, input 2 is HDMI, input 3 is analog and input 4 is
                // unplugged. Valid becomes {"1","3"} and invalid becomes {"2","4"}, and only "1"
                // and "3" are added to all four combos at first. Input numbers are 1-based text, i
                // + 1.
                for (int i = 0; i < 4; i++)
                {
                    if (i == 0)
                    {
                        pictureBoxInput1.Visible = m_StructEnovaAVX400SP.InputConnected[i];
                    }
                    else if (i == 1)
                    {
                        pictureBoxInput2.Visible = m_StructEnovaAVX400SP.InputConnected[i];
                    }
                    else if (i == 2)
                    {
                        pictureBoxInput3.Visible = m_StructEnovaAVX400SP.InputConnected[i];
                    }
                    else if (i == 3)
                    {
                        pictureBoxInput4.Visible = m_StructEnovaAVX400SP.InputConnected[i];
                    }

                    int nInputNum = i + 1;

                    if (m_StructEnovaAVX400SP.InputConnected[i] && m_InputsAndTypes[i] != null && m_InputsAndTypes[i] != "HDMI")
                    {
                        m_ValidPriorityInputCtr++;
                        iValidIndex++;
                        m_ValidPriorityInputs[iValidIndex] = nInputNum.ToString();
                        comboBoxBehavior1stPriorityInput.Items.Add(nInputNum.ToString());
                        comboBoxBehavior2ndPriorityInput.Items.Add(nInputNum.ToString());
                        comboBoxBehavior3rdPriorityInput.Items.Add(nInputNum.ToString());
                        comboBoxBehavior4thPriorityInput.Items.Add(nInputNum.ToString());
                    }
                    else
                    {                        
                        iInvalidIndex++;
                        m_InValidPriorityInputs[iInvalidIndex] = nInputNum.ToString();
                    }
                }

                // The first m_ValidPriorityInputCtr combos are enabled, and combo i selects the
                // i-th valid input. The rest are disabled. In the example, 1st selects "1", 2nd
                // selects "3", and 3rd and 4th are disabled.
                for (int i = 0; i < 4; i++)
                {
                    if (i < m_ValidPriorityInputCtr)
                    {
                        if (i == 0)
                        {
                            comboBoxBehavior1stPriorityInput.Enabled = true;
                            labelPriority1.Enabled = true;
                            comboBoxBehavior1stPriorityInput.SelectedIndex = i;
                        }
                        else if (i == 1)
                        {
                            comboBoxBehavior2ndPriorityInput.Enabled = true;
                            labelPriority2.Enabled = true;
                            comboBoxBehavior2ndPriorityInput.SelectedIndex = i;
                        }
                        else if (i == 2)
                        {
                            comboBoxBehavior3rdPriorityInput.Enabled = true;
                            labelPriority3.Enabled = true;
                            comboBoxBehavior3rdPriorityInput.SelectedIndex = i;
                        }
                        else if (i == 3)
                        {
                            comboBoxBehavior4thPriorityInput.Enabled = true;
                            labelPriority4.Enabled = true;
                            comboBoxBehavior4thPriorityInput.SelectedIndex = i;
                        }
                    }
                    else
                    {
                        if (i == 0)
                        {
                            comboBoxBehavior1stPriorityInput.Enabled = false;
                            labelPriority1.Enabled = false;
                        }
                        else if (i == 1)
                        {
                            comboBoxBehavior2ndPriorityInput.Enabled = false;
                            labelPriority2.Enabled = false;
                        }
                        else if (i == 2)
                        {
                            comboBoxBehavior3rdPriorityInput.Enabled = false;
                            labelPriority3.Enabled = false;
                        }
                        else if (i == 3)
                        {
                            comboBoxBehavior4thPriorityInput.Enabled = false;
                            labelPriority4.Enabled = false;
                        }
                    }
                }
                
                // Empties one combo per invalid input, starting from the 4th and moving up. In the
                // example, with two invalid inputs, the 4th and 3rd combos are cleared.
                for (int i = 0; i < m_InValidPriorityInputs.Length; i++)
                {
                    if (i == 0)
                    {
                        comboBoxBehavior4thPriorityInput.Items.Clear();
                    }
                    else if (i == 1)
                    {
                        comboBoxBehavior3rdPriorityInput.Items.Clear();
                    }
                    else if (i == 2)
                    {
                        comboBoxBehavior2ndPriorityInput.Items.Clear();
                    }
                    else if (i == 3)
                    {
                        comboBoxBehavior1stPriorityInput.Items.Clear();
                    }
                }

                // iLowestPriority does not change inside the loop, so every invalid input goes
                // into the same last N combos, where N is the invalid count. In the example, "2"
                // and "4" are added to both the 3rd and 4th combos.
                int iLowestPriority = m_InValidPriorityInputs.Length;
                for (int i = 0; i < m_InValidPriorityInputs.Length; i++)
                {
                    if (iLowestPriority == 1)
                        comboBoxBehavior4thPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                    else if (iLowestPriority == 2)
                    {
                        comboBoxBehavior3rdPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                        comboBoxBehavior4thPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                    }
                    else if (iLowestPriority == 3)
                    {
                        comboBoxBehavior2ndPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                        comboBoxBehavior3rdPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                        comboBoxBehavior4thPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                    }
                    else if (iLowestPriority == 4)
                    {
                        comboBoxBehavior1stPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                        comboBoxBehavior2ndPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                        comboBoxBehavior3rdPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                        comboBoxBehavior4thPriorityInput.Items.Add(m_InValidPriorityInputs[i]);
                    }
                }

                // The 4th combo selects the last invalid input, the 3rd the one before it, and so
                // on, so invalid inputs take the lowest priorities in ascending order. In the
                // example, 3rd selects "2" and 4th selects "4". With all four inputs invalid,
                // every combo is disabled and holds 1 to 4 in order.
                for (int i = 0; i < m_InValidPriorityInputs.Length; i++)
                {
                    int nindex = m_InValidPriorityInputs.Length - 1 - i;

                    if (i == 0)
                        comboBoxBehavior4thPriorityInput.SelectedIndex = nindex;
                    else if (i == 1)
                        comboBoxBehavior3rdPriorityInput.SelectedIndex = nindex;
                    else if (i == 2)
                        comboBoxBehavior2ndPriorityInput.SelectedIndex = nindex;
                    else if (i == 3)
                        comboBoxBehavior1stPriorityInput.SelectedIndex = nindex;
                }
                
                // Runs only after the combos are fully populated and selected.
                SetNonHdmiInputsGUI();
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_SetupPrioritySwicthingValidInputs";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
        }
        /// <summary>
        /// Copies m_StructEnovaAVX400SP into the panel controls and returns true only if every step
        /// finishes. With resetDataSettings true, the struct is first cleared through the logic
        /// object and read back from its StructForEnovaAVX400SP property.
        /// </summary>
        bool SetGuiToProjectData(bool resetDataSettings)
        {
            bool bSuccess = false;
            try
            {
                if (resetDataSettings)
                {
                    m_EnovaMainLogic.ClearStructEnovaAVX400SP();
                    m_StructEnovaAVX400SP = m_EnovaMainLogic.StructForEnovaAVX400SP;
                }

                // The power-down seconds field is zeroed before SetPowerDownDelayTime reloads the
                // delay from the struct.
                m_DisplayPowerDownDelaySeconds = 0;
                checkBoxDisplayEnabled.Checked = m_StructEnovaAVX400SP.DisplayControlEnabled;

                radioButtonSwitchingModeTakeover.Checked = m_StructEnovaAVX400SP.DisplayBehaviorTakeoverMode;
                radioButtonSwitchingModeToggle.Checked = m_StructEnovaAVX400SP.DisplayBehaviorToggleMode;
                radioButtonSwitchingModePrioritySwitching.Checked = m_StructEnovaAVX400SP.DisplayBehaviorPrioritySwitching;

                //**** Audio ****
                trackBarAudioAmpOutVolume.Value = m_StructEnovaAVX400SP.AmpOutVolume;
                // TrackBar.Value throws if the struct value is outside the bar's range. The catch
                // then returns false, and the controls after that point keep their old values.
                trackBarAudioBalanceOutVolume.Value = m_StructEnovaAVX400SP.AudioBalanceOutVolume;
                trackBarAudioAuxInAttenuation.Value = m_StructEnovaAVX400SP.AudioAuxInAttenuation;
                checkBoxDisableWallplateButtons.Checked = m_StructEnovaAVX400SP.DisplayDisableWallPlateButtons;
                // These three controls are not taken from the struct: unmute is always unchecked
                // and disabled, and the poll rate is always 4.
                checkBoxDisplayUnmuteAudio.Checked = false;
                checkBoxDisplayUnmuteAudio.Enabled = false;
                numericUpDownDisplayPollRate.Value = 4;

                // Skipped while m_SuppressSetDisplayToDeviceData is set.
                if(!m_SuppressSetDisplayToDeviceData)
                    SetDisplayToDeviceData();

                UpdateInputPriorityInputsGuiWithStructData();
                // Zero means no active input. Otherwise the 1-based input number maps to a 0-based
                // array index, so input 3 reads InputAudioAttenuation[2].
                if (m_CurrentActiveInput != 0)
                    TrackBarInputControlAudioAttenuation.Value = m_StructEnovaAVX400SP.InputAudioAttenuation[m_CurrentActiveInput - 1];
                UpdateInputVideoGainAndEQGuiWithStructData();
                UpdateAmpOutEQGuiWithStructData();
                SetPowerDownDelayTime();

                bSuccess = true;

            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_SetGuiToProfile";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }

            return bSuccess;
        }
        void SetInputAndLightUpLEDS()
        {
            // The select LED always turns green and the flash timer always starts. Input LEDs
            // change only when an input is active.
            pictureBoxLEDSelectInput.Image = global::Solecis_Novara.Properties.Resources.enova_green_LED_ON;
            timerFlash.Enabled = true;
            if (m_CurrentActiveInput != 0)
            {
                PictureBox pbLED;
                string sActiveInput = m_CurrentActiveInput.ToString();
                // Scans the receiver image's child controls. Every control whose name contains
                // "pictureBoxInputLED" gets the red-on image if its name also contains the active
                // input number as text, and the red-off image otherwise.
                for (int l = 0; l < pictureBoxEnovaReceiver.Controls.Count; l++)
                {
                    if (pictureBoxEnovaReceiver.Controls[l].Name.Contains("pictureBoxInputLED"))
                    {
                        pbLED = (PictureBox)pictureBoxEnovaReceiver.Controls[l];
                        if (pbLED.Name.Contains(sActiveInput))
                            pbLED.Image = global::Solecis_Novara.Properties.Resources.enova_red_LED_ON;
                        else
                            pbLED.Image = global::Solecis_Novara.Properties.Resources.enova_red_LED_OFF;

                    }
                }
                // Called only when an input is active, after the LEDs are updated.
                SetActiveInput();
            }
        }
        bool InitializeComPorts()
        {
            bool b = false;
            try
            {
                string appname = String.Empty;

                // Only this device type is mapped to a name. For any other type an empty name is
                // passed to the port lookup.
                if (m_SystemDevices == CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
                     appname = "enova AVX-400-SP";

                // An empty result means no port was found for the device. The label is updated
                // before the check, so it then shows "Port: " with nothing after it.
                m_ComPort = m_SolecisMainLogic.GetPortnameForThisAttachedDevice(appname);

                labelCOMPort.Text = "Port: " + m_ComPort;

                if (m_ComPort == string.Empty)
                {
                    CloseComPortAndDisableTimers();
                    return false;
                }
                // SerialPort throws InvalidOperationException when PortName is changed while the
                // port is open, so the port is closed first. This method does not reopen it;
                // LoadEnovaAVX400SP does that.
                if (m_SolecisMainLogic.IOAccess.SerialPortMain.IsOpen)
                    m_SolecisMainLogic.IOAccess.SerialPortMain.Close();
                m_SolecisMainLogic.IOAccess.SerialPortMain.PortName = m_ComPort;

                if (m_ComPort == string.Empty)
                {
                    CloseComPortAndDisableTimers();
                    return false;
                }

                // Cleared only when a port name was found and assigned.
                m_ComPortErrorMessageShown = false;
                b = true;
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_InitializeComPorts";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }

            return b;
        }
        /// <summary>
        /// setup display data in tab and reset some data in gui
        /// </summary>
        void SetupDisplayTab()
        {
            try
            {
                // The three display controls and the library's active selection are cleared, and
                // only the make list is refilled, from the manufacturer dictionary keys.
                comboBoxMake.Items.Clear();
                comboBoxType.Items.Clear();
                listBoxModel.Items.Clear();
                m_DCSLibrary.ClearActive();

                if (m_RS232Manufacturers.Count > 0)
                {
                    foreach (KeyValuePair<string, int> item in m_RS232Manufacturers)
                    {
                        comboBoxMake.Items.Add(item.Key);
                    }
                }

                // Sets the default priority order: combo n selects index n-1, once for each item
                // in the 1st combo, up to four. For example, with two items, 1st selects index 0
                // and 2nd selects index 1.
                if (!m_DontOverridePrioritySettings)
                {
                    for (int i = 0; i < comboBoxBehavior1stPriorityInput.Items.Count; i++)
                    {
                        if (i == 0)
                            comboBoxBehavior1stPriorityInput.SelectedIndex = 0;
                        else if (i == 1)
                            comboBoxBehavior2ndPriorityInput.SelectedIndex = 1;
                        else if (i == 2)
                            comboBoxBehavior3rdPriorityInput.SelectedIndex = 2;
                        else if (i == 3)
                            comboBoxBehavior4thPriorityInput.SelectedIndex = 3;
                    }
                }
                // Cleared on every call, so the flag suppresses the default priority order for one
                // SetupDisplayTab call only.
                m_DontOverridePrioritySettings = false;
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_SetupDisplayTab";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
        }
        /// <summary>
        /// Uses same command system as sliders, note I don't have to send database index here, as last sent
        /// record number should be same as the input being changed.
        /// </summary>
        void SetInputToDefaultSettings()
        {
            try
            {
                // Only enabled bars are reset. Each sends its command prefix followed by the
                // active input number, so with input 2 active the attenuation reset sends "ATI2"
                // with value 0. The gains reset to 140 and EQ to 30.
                if (TrackBarInputControlAudioAttenuation.Enabled)
                {
                    TrackBarInputControlAudioAttenuation.Value = 0;
                    UpdateTrackbarMouseUp(ref TrackBarInputControlAudioAttenuation, "ATI" + m_CurrentActiveInput, false);
                }

                if (trackBarInputVideoGainRed.Enabled)
                {
                    trackBarInputVideoGainRed.Value = 140;
                    UpdateTrackbarMouseUp(ref trackBarInputVideoGainRed, "RGN" + m_CurrentActiveInput, false);
                }

                if (trackBarInputVideoGainGreen.Enabled)
                {
                    trackBarInputVideoGainGreen.Value = 140;
                    UpdateTrackbarMouseUp(ref trackBarInputVideoGainGreen, "GGN" + m_CurrentActiveInput, false);
                }

                if (trackBarInputVideoGainBlue.Enabled)
                {
                    trackBarInputVideoGainBlue.Value = 140;
                    UpdateTrackbarMouseUp(ref trackBarInputVideoGainBlue, "BGN" + m_CurrentActiveInput, false);
                }

                if (trackBarInputVideoEQ.Enabled)
                {
                    trackBarInputVideoEQ.Value = 30;
                    UpdateTrackbarMouseUp(ref trackBarInputVideoEQ, "VEQ" + m_CurrentActiveInput, false);
                }
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_SetInputToDefaultSettings";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
        }
        void RequestDataFromSwitcher()
        {
            // Unlike the display-data request, this request turns the queue timer on.
            timerDoQueueAndGetFeedback.Enabled = true;
            // Cleared so the wait loop below waits for a new firmware reply rather than one from
            // an earlier request.
            m_FirmwareReceivedFromDevice = false;
            m_RequestDataFromDeviceInProgress = true;
            m_CatchVolumeChangeFromKeypad = false;
            timerWaitForFeedback.Enabled = true;
            ClearComQueues();
            ClearFeedbackNextCommand();
            // Going by these calls, raw hex strings are sent with false as the first argument and
            // text commands with true.
            SendCommand(true, "FOF");  //turn off feedback so that we don't overload read/write and run out of serial buffer space
            GetDisplayDataFromDevice();
            //EA80 for firmware 15+ to go back to regular displays not just the on ones
            SendCommand(false, "F2 09 EA 80");  //important to get our display data so button presses show lit display

            SendCommand(true, "FWV?");  // query firmware
            // Set right after the firmware query is queued, before the other queries.
            m_JustRequestedFirmwareVersion = true;
            SendCommand(true, "INP?");  //read input selected
            SendCommand(true, "GCT?");  //read current audio input gain attenuation

            SendReadSpiCommandDataFromDevice("00 0F 00", 8);
            
            // master volume
            SendCommand(true, "VOL?");  //read the master volume, AV band commands are preferred over raw hex commands.
            
            SendCommand(true, "ATT?");  //read input audio attenuation -20db to 0db
            SendCommand(true, "VEQ?");  //read video equalizer
            SendCommand(true, "VGN?");  //read video gains RGB
            SendCommand(true, "TON?");  //read: playtime and volume offset for input audio leveling below 2.0v RMS


            // Pumps the message loop so serial and timer handlers can run and set
            // m_FirmwareReceivedFromDevice. Nothing after this line runs until that flag becomes
            // true, the port is closed, or the port's read timeout passes after the queue empties.
            DateTime dtFirmwareWaitStart = DateTime.Now;
            // LoadEnovaAVX400SP sets ReadTimeout to 3000, so the loop gives up 3000 ms after the
            // queue was last seen non-empty. A negative ReadTimeout removes the time limit.
            do
            {
                Application.DoEvents();
                if (m_ComQueue.Count > 0)
                    dtFirmwareWaitStart = DateTime.Now;

            } while (m_FirmwareReceivedFromDevice == false && m_SolecisMainLogic.IOAccess.SerialPortMain.IsOpen
                && (m_SolecisMainLogic.IOAccess.SerialPortMain.ReadTimeout < 0 || (DateTime.Now - dtFirmwareWaitStart).TotalMilliseconds < m_SolecisMainLogic.IOAccess.SerialPortMain.ReadTimeout));

            // The amplifier EQ and output queries are sent only when the firmware reply arrived
            // and no upgrade is required. After a timeout they are skipped.
            if (m_FirmwareReceivedFromDevice && m_FirmwareUpgradeRequired == false)
            {
                SendCommand(true, "POL?");  //amplifier out equalizer bass 30 - 50 - 70
                SendCommand(true, "BMT?");  //read amplifier audio output settings
            }
            // FON is sent whether or not the firmware reply came, so feedback is always turned
            // back on.
            SendCommand(true, "FON"); //turn feedback back on
        }
        /// <summary>
        /// if display name exists on displays ROM, set active -- need to do this -- m_DisplayNameStoredOnDeviceValid
        /// otherwise just only show button and tell user need to select display model from library and upload to device
        /// </summary>
        void LoadEnovaAVX400SP()
        {
            try
            {
                // The display tab is reset before the port is touched, so it is cleared even when
                // no port is found.
                SetupDisplayTab();
                try
                {
                    // On failure InitializeComPorts has already closed the port and disabled the
                    // timers, so this just returns without showing a message.
                    if (InitializeComPorts() == false)
                    {
                        return;
                    }
                    if (m_SolecisMainLogic.IOAccess.SerialPortMain.IsOpen)
                        m_SolecisMainLogic.IOAccess.SerialPortMain.Close();
                    // The 3000 ms read timeout also sets how long RequestDataFromSwitcher waits
                    // for the firmware reply.
                    m_SolecisMainLogic.IOAccess.SerialPortMain.WriteTimeout = 3000;
                    m_SolecisMainLogic.IOAccess.SerialPortMain.ReadTimeout = 3000;
                    m_SolecisMainLogic.IOAccess.SerialPortMain.Open();
                    m_CurrentCOMPortOpen = m_SolecisMainLogic.IOAccess.SerialPortMain.PortName;  //should be ok here even if no feedback port set
                    textBoxDebugComPortStatus.Text = "Open";
                    m_SolecisMainLogic.IOAccess.SerialPortMain.Parity = Parity.None;
                    m_SolecisMainLogic.IOAccess.SerialPortMain.DataBits = 8;
                    m_enovaDeviceAVX400SpConnected = true;
                }
                catch (Exception err)
                {
                    // An open failure is logged and stored through ShowOpenCOMportError, and no
                    // device requests are sent.
                    ShowOpenCOMportError(err.ToString());
                    return;
                }

                timerDoQueueAndGetFeedback.Enabled = false;
                // m_SetFakeCursor is true only for the first progress call, which uses false as
                // its last argument.
                m_SetFakeCursor = true;
                InitShowFormProgress("Retrieving Device Information", "Retrieving information from device, please wait...", false);
                m_SetFakeCursor = false;

                // Does not return until the firmware wait loop inside it ends.
                RequestDataFromSwitcher();

            InitShowFormProgress("Retrieving Device Information", "Retrieving information from device, please wait...", true);
                InitWaitDialogProgressBar();
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlSolecisPanel_LoadSolecisSwitcher";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
        }
        void ShowOpenCOMportError(string err)
        {
            // Closes the port and sets the in-use flag and message. The message goes to the log
            // and the stored field only; no dialog is shown here.
            CloseComPortAndDisableTimers();
            m_ComPortInUse = true;
            m_ComPortInUseErrorStr = "Unable to open device " + m_SystemDevices + " at COM port (" + m_ComPort + "), please make sure that no other software is running that is using the selected port.";
            m_SolecisMainLogic.IOAccess.LogExceptionError(m_ComPortInUseErrorStr + "\r\n" + err.ToString());
        }

        /// <summary>
        /// Stores one trackbar value into the struct, choosing the array by substrings of the
        /// trackbar name. The first matching substring wins, in the order written. A name that
        /// matches none still returns true with nothing stored.
        /// </summary>
        bool SaveArrayMembersValuesToMem(string trackBarName, int value)
        {
            bool bSuccess = false;
            try
            {
                // With no active input nothing is saved, including amplifier EQ values, which do
                // not depend on the input.
                if (m_CurrentActiveInput == 0)
                    return false;
                int nIndexMem = m_CurrentActiveInput - 1;

                if (trackBarName.Contains("InputControlAudioAttenuation"))
                {
                    m_StructEnovaAVX400SP.InputAudioAttenuation[nIndexMem] = value;
                }
                else if (trackBarName.Contains("InputVideoGainRed"))
                {
                    m_StructEnovaAVX400SP.InputVideoGainRed[nIndexMem] = value;
                }
                else if (trackBarName.Contains("InputVideoGainGreen"))
                {
                    m_StructEnovaAVX400SP.InputVideoGainGreen[nIndexMem] = value;
                }
                else if (trackBarName.Contains("InputVideoGainBlue"))
                {
                    m_StructEnovaAVX400SP.InputVideoGainBlue[nIndexMem] = value;
                }
                else if (trackBarName.Contains("InputVideoEQ"))
                {
                    m_StructEnovaAVX400SP.InputVideoEQ[nIndexMem] = value;
                }
                else if (trackBarName.Contains("AmplifierOutEq"))
                {
                    // The last character of the name is the 1-based band number, so
                    // "…AmplifierOutEq3" writes AmpOutEQ[2]. A non-digit last character throws
                    // FormatException, and the method returns false.
                    int nEq = int.Parse(trackBarName.Substring(trackBarName.Length - 1, 1)) - 1;
                    m_StructEnovaAVX400SP.AmpOutEQ[nEq] = value;
                }
                bSuccess = true;
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_SaveArrayMembersValuesToMem";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
            return bSuccess;
        }
        bool IsPriorityDataMissing()
        {
            bool b = false;
            try
            {
                // Only enabled combos are checked, in priority order, and the first empty one
                // decides the result.
                if (comboBoxBehavior1stPriorityInput.Enabled && comboBoxBehavior1stPriorityInput.Text == string.Empty)
                    b = true;
                else if (comboBoxBehavior2ndPriorityInput.Enabled && comboBoxBehavior2ndPriorityInput.Text == string.Empty)
                    b = true;
                else if (comboBoxBehavior3rdPriorityInput.Enabled && comboBoxBehavior3rdPriorityInput.Text == string.Empty)
                    b = true;
                else if (comboBoxBehavior4thPriorityInput.Enabled && comboBoxBehavior4thPriorityInput.Text == string.Empty)
                    b = true;

                if (b)
                {
                    // The group box stays yellow while the modal message box is open, then its
                    // original color is restored.
                    m_ColorDefaultPreFlash = groupBoxPrioritySwitching.BackColor;
                    groupBoxPrioritySwitching.BackColor = Color.Yellow;
                    MessageBox.Show("Missing Priority Input selection, please select valid priorities...", "Priority Switching",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    groupBoxPrioritySwitching.BackColor = m_ColorDefaultPreFlash;
                }
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_IsPriorityDataMissing";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }

            return b;
        }
        void ComQueueAdd(string command, string commandDesc)
        {
            try
            {
                // While the wait cursor is on, commands are dropped silently rather than queued.
                if (Application.UseWaitCursor)  //this suppresses other juggernaut commands from displaying resulting in not overloading buffer
                    return;

                // The three lists are appended together, so index i in each refers to the same
                // command: its hex text, its ASCII form for debugging, and its description.
                m_ComQueue.Add(command);
                m_ComQueueAscIIForDebug.Add(m_NumConversion.ConvertHexToAsc(command));
                m_ComQueueDesc.Add(commandDesc);
            }
            catch (Exception err)
            {
                string errorMessage = "Error in UserControlEnovaPanel_ComQueueAdd";
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + err.ToString());
            }
        }

    }
}
