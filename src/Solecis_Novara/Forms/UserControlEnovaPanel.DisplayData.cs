/*
 * Saves the panel's settings to a data file, arms and tears down the serial link, initialises the
 * panel's fields, and pushes the selected display's RS-232 profile into the device's SPI memory.
 * SaveDeviceConfigData copies the controls into m_StructEnovaAVX400SP through
 * SaveGuiDataToStructToSerialize and hands that struct to m_Serializer.
 * CloseComPortAndDisableTimers is the common teardown path, used by VerifyDeviceNotAvailable and
 * TimerTickBail. WriteDisplayDataToDevice sends a fixed series of SPI writes, with addresses
 * 0x000002 to 0x0004C0 plus the custom command slots that SetupDynamicCommandSPIAddress fills.
 * InitializeVariables must run before the other methods, because it creates the helper objects and
 * lists they use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    public partial class UserControlEnovaPanel : UserControl, IMessageFilter
    {
        #region Public Methods

        /// <summary>
        /// Returns true only after the struct has been serialized. It returns false if display
        /// control is enabled but the make/type/model selection fails validation (the Display tab
        /// is then shown), or if no file name is supplied. Any exception is shown in a message box
        /// and logged, and false is returned. An empty fileName opens a save dialog in the common
        /// application data folder.
        /// </summary>
        public bool SaveDeviceConfigData(string fileName)
        {
            // Stays false on every early return and on the exception path.
            bool success = false;
            string s;
            try
            {
                // Make sure that the display selection is valid if Display is enabled.
                // Or, re-verify display selection if user wants to re-save display selection.
                if ((checkBoxDisplayEnabled.Checked == true)
                    && (m_DcsMainLogic.IsDisplaySelectionValid(comboBoxMake.Text, comboBoxType.Text, listBoxModel.SelectedIndex,
                                "Display is enabled, but selection is not complete. Please re-verify and complete display selection and re-save.") == false))
                {
                    // Open display tab
                    tabControlDeviceSetup.SelectedTab = tabPageDisplay;
                    // Leaves before any dialog or serialization, so nothing on disk is touched.
                    return false;
                }

                // Select file folder
                if (fileName == String.Empty)
                {
                    // fileName is passed by ref so the dialog can fill it in. If it is still empty
                    // afterwards, the next check returns false without saving.
                    m_MiscFunc.SaveFileDialog("Enova Data File (*.edf)|*.edf|All files (*.*)|*.*", ref fileName, "cdf", m_MiscFunc.GetEnovaDataCommonAppDataFolder(), "");
                }

                // Check if filename is empty
                if (fileName == String.Empty)
                    return false;              

                // Save Gui Data into structure (backup)
                SaveGuiDataToStructToSerialize();               

                // Save structure to Serialize object
                m_ObjectToSerialize.StructEnovaAVX400SP = m_StructEnovaAVX400SP;
                // Save file to filepath using Serialize
                m_Serializer.SerializeEnovaObject(fileName, m_ObjectToSerialize);

                // Set before the confirmation box, so true is returned even if showing that box
                // throws.
                success = true;
                MessageBox.Show(Path.GetFileName(fileName) + " data file successfully saved.", "Save Profile", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception e)
            {
                // The same text is used for the message box and as the first line of the log
                // entry.
                s = "Error in UserControlEnovaPanel_SaveCurrentProject";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The log gets the full exception text, including the stack trace, after the short
                // message.
                m_SolecisMainLogic.IOAccess.LogExceptionError(s + "\r\n" + e.ToString());
            }
            return success;
        }

        /// <summary>
        /// Does no device work itself. It enables timerStartupEnova and resets the port-in-use flag
        /// and its error text, so a new startup attempt does not see a stale in-use state.
        /// </summary>
        public void ExecuteUpdatePanel()
        {
            try
            {
                // Enabling the timer only schedules its tick. Nothing runs synchronously here.
                timerStartupEnova.Enabled = true;
                m_ComPortInUse = false;
                m_ComPortInUseErrorStr = String.Empty;                
            }
            catch (Exception e)
            {
                String s = "Error in UserControlEnovaPanel_ExecuteUpdatePanel";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(s + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Order: mark the device disconnected, empty the command queues, restore the cursor and
        /// hide the progress form, close the serial port if it is open, disable all six timers, and
        /// finally clear m_ComPort through ResetToDefault. A failure part way through falls back to
        /// ClearAllComPorts and a log entry, with no message box.
        /// </summary>
        public void CloseComPortAndDisableTimers()
        {
            try
            {
                // Cleared first, so WaitDialogForQueueToClear stops showing its dialog from this
                // point on.
                m_enovaDeviceAVX400SpConnected = false;
                ClearComQueues();
                SetCursorToDefault();
                HideFormProgress();
                // m_CurrentCOMPortOpen is cleared only inside this branch, so it keeps its value
                // when the port was already closed.
                if (m_SolecisMainLogic.IOAccess.SerialPortMain.IsOpen)
                {
                    m_SolecisMainLogic.IOAccess.SerialPortMain.Close();
                    // Dispose follows Close, so a later open needs the port object to be set up
                    // again by whatever owns SerialPortMain.
                    m_SolecisMainLogic.IOAccess.SerialPortMain.Dispose();
                    m_CurrentCOMPortOpen = String.Empty;
                }

                timerDoQueueAndGetFeedback.Enabled = false;
                timerFlash.Enabled = false;
                timerStartupEnova.Enabled = false;
                timerWaitCheckQueueCleared.Enabled = false;
                timerWaitForFeedback.Enabled = false;
                timerSerialFeedback.Enabled = false;
                textBoxDebugComPortStatus.Text = "Close";
                // Empties m_ComPort, which VerifyDeviceNotAvailable treats as "no port selected".
                ResetToDefault();
            }
            catch (Exception e)
            {
                // Reached only if something above threw. It clears every COM port through the main
                // logic instead of just this panel's.
                m_SolecisMainLogic.ClearAllComPorts();
                m_SolecisMainLogic.IOAccess.LogExceptionError("Error in UserControlEnovaPanel_CloseComPortsAndDisableTimers"
                    + "\r\n" + e.ToString());
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Forgets the selected port and the firmware-received flag, and calls SetApplicableSpeed
        /// with true.
        /// </summary>
        private void ResetToDefault()
        {
            m_ComPort = String.Empty;
            m_FirmwareReceivedFromDevice = false;
            SetApplicableSpeed(true);
        }
        /// <summary>
        /// Creates the helper objects, sets every flag to false, counters to 0, strings to empty,
        /// and allocates four-element arrays for the inputs. It then re-parents the LED controls
        /// and fills the SPI address tables. It must run once, before any other method here uses
        /// m_Serializer, m_ComQueue, m_MiscFunc or the address tables.
        /// </summary>
        private void InitializeVariables()
        {
            m_enovaDeviceAVX400SpConnected = false;
            m_DeviceReadyToReceiveCommand = true;
            m_Serializer = new Solecis_Novara.Logic.DcsSerializer();
            m_ObjectToSerialize = new Solecis_Novara.Serializer.DcsEnovaObjectToSerialize();
            m_EnovaMainLogic = new Solecis_Novara.Logic.formEnovaMainLogic();
            // The working struct comes from the new formEnovaMainLogic instance. Its
            // InputConnectionType array is then replaced with four empty slots.
            m_StructEnovaAVX400SP = m_EnovaMainLogic.StructForEnovaAVX400SP;
            m_StructEnovaAVX400SP.InputConnectionType = new string[4];
            m_StructLibraryEnova = new Solecis_Novara.Logic.SolecisVarsStruct.StructDisplayDataLibrary();
            // Passed by ref, so the library struct is cleared in place after it is created.
            m_DcsMainLogic.ClearStructLibrarySolecisEnova(ref m_StructLibraryEnova);
            m_MiscFunc = new Solecis_Novara.Logic.MiscFunctions();
            m_ProjectFilename = String.Empty;
            m_ShowProgressBarComQueue = false;
            m_ComPortInUse = false;
            m_timerTickErrorCt = 0;
            // Both model fields start at -1, a value no list index can have.
            m_DisplayModelID = -1;
            m_DisplayModelIdx = -1;
            m_ComPort = String.Empty;
            m_ComQueue = new List<string>();
			m_ComQueueAscIIForDebug = new List<string>();
            m_ComQueueDesc = new List<string>();
            m_NumConversion = new Solecis_Novara.Logic.NumberConversion();
            m_ColorLawnGreen = Color.LawnGreen;
            // Captures buttonActiveInput1's BackColor as it is when this runs.
            m_ColorButtonDefault = buttonActiveInput1.BackColor;
            // Manufacturers are loaded now. Device types and models are left null.
            m_RS232Manufacturers = m_DCSLibrary.GetSolecisRS232Manufacturers();
            m_RS232DeviceTypes = null;
            m_RS232DeviceModels = null;
            m_BeaconClass = String.Empty;
            m_BeaconMake = String.Empty;
            m_BeaconModel = String.Empty;
            m_JustRequestedAttenuation = false;
            m_JustRequestedToneAmpEQ = false;
            m_JustRequestedVideoGainAllInputs = false;
            m_JustRequestedDisplayPollRate = false;
            m_JustRequestedDisplayUnmuteAudio = false;
            m_JustRequestedVideoEQAllInputs = false;
            m_JustRequestedFirmwareVersion = false;
            m_JustRequestedDeviceID = false;
            m_JustRequestedDisplayManufactureName = false;
            m_JustRequestedDisplayModelName = false;
            m_JustRequestedDisplayTypeDesc = false;
            m_JustRequestedAudioVolBalAmp = false;
            m_JustRequestedSwitchingMode = false;
            m_AllowInputVerifySwap = true;
            m_DisplayPowerDownDelaySeconds = 0;
            m_DisplayDataLoaded = false;
            m_PowerDownDelayHours = 0;
            m_PowerDownDelayMinutes = 0;
            m_PowerDownDelaySeconds = 0;
            m_SuppressDisplayCheckBoxMessage = false;
            m_SuppressSetDisplayToDeviceData = false;
            m_SuppressDisableWallPlateMessage = false;
            m_SuppressMissingDisplayInfo = false;
            m_NewProject = false;
            m_JustLoadedProject = false;
            m_DisplayManufacturerName = String.Empty;
            m_DisplayTypeDesc = String.Empty;
            m_DisplayModel = String.Empty;
            // Four entries, one per input, matching the four LED and label controls.
            m_InputsConnection = new bool[4];
            m_WarmBoot = false;
            m_WarmBootReceivedOK = false;
            m_TimerWaitForFeedbackCtr = 0;
            m_RescanDueToActiveInput = false;
            m_AllowForInputRescan = false;
            m_TimerSerialFeedbackCtr = 0;
            m_JustRefreshedLibrary = false;
            m_TimerWaitQueueClearCtr = 0;
            m_CatchVolumeChangeFromKeypad = false;
            m_ComPortErrorMessageShown = false;
            m_RequestDataFromDeviceInProgress = false;
            m_DebugDataPollCount = 0;
            m_CurrentCOMPortOpen = String.Empty;
            m_DisplayNameExistsInLibrary = false;
            m_DisplayNameStoredOnDeviceValid = false;
            m_RequestedDisplayCommandsFromDevice = false;
            m_DisplayCommandsRetrievedCount = 0;
            m_ScanErrorCtr = 0;
            m_DeviceName = String.Empty;
            m_PromptResetDevice = false;
            m_DisplayCommandsFromDevice = new List<String>();
            m_ImageButtonLeft = Solecis_Novara.Properties.Resources.TrackLeft;
            m_ImageButtonRight = Solecis_Novara.Properties.Resources.TrackRight;
            m_ImageButtonLeftDisabled = Solecis_Novara.Properties.Resources.TrackLeftDisabled;
            m_ImageButtonRightDisabled = Solecis_Novara.Properties.Resources.TrackRightDisabled;
            m_InputPriorities = new String[4];
            // Every priority slot starts as an empty string rather than null.
            for (int I = 0; I < 4; I++)
                m_InputPriorities[I] = String.Empty;
            // Subtracts the receiver's offset from each LED position. Running it a second time
            // would shift the LEDs again, which is one reason this initialisation is run only
            // once.
            SetLEDParentForTransparentColor();
            // Must be filled before WriteDisplayDataToDevice indexes these tables by
            // custom-command slot.
            SetupDynamicCommandSPIAddress();
        }

        /// <summary>
        /// Fills two 16-entry tables of 3-byte SPI addresses written as spaced hex. Name slots
        /// start at 0x000500 and data slots at 0x000700, with 0x20 (32) bytes between slots. For
        /// example, slot 9 is 0x0500 + 9 × 0x20 = 0x0620, giving "00 06 20". The 16 name slots end
        /// exactly where the data area begins: 0x0500 + 16 × 0x20 = 0x0700. Both arrays need at
        /// least 16 elements.
        /// </summary>
        private void SetupDynamicCommandSPIAddress()
        {
            //Name
            m_SpiMemAddr_DynamicCommandName[0] = "00 05 00";
            m_SpiMemAddr_DynamicCommandName[1] = "00 05 20";
            m_SpiMemAddr_DynamicCommandName[2] = "00 05 40";
            m_SpiMemAddr_DynamicCommandName[3] = "00 05 60";
            m_SpiMemAddr_DynamicCommandName[4] = "00 05 80";
            m_SpiMemAddr_DynamicCommandName[5] = "00 05 A0";
            m_SpiMemAddr_DynamicCommandName[6] = "00 05 C0";
            m_SpiMemAddr_DynamicCommandName[7] = "00 05 E0";
            m_SpiMemAddr_DynamicCommandName[8] = "00 06 00";
            m_SpiMemAddr_DynamicCommandName[9] = "00 06 20";
            m_SpiMemAddr_DynamicCommandName[10] = "00 06 40";
            m_SpiMemAddr_DynamicCommandName[11] = "00 06 60";
            m_SpiMemAddr_DynamicCommandName[12] = "00 06 80";
            m_SpiMemAddr_DynamicCommandName[13] = "00 06 A0";
            m_SpiMemAddr_DynamicCommandName[14] = "00 06 C0";
            m_SpiMemAddr_DynamicCommandName[15] = "00 06 E0";
            //Data
            m_SpiMemAddr_DynamicCommandData[0] = "00 07 00";
            m_SpiMemAddr_DynamicCommandData[1] = "00 07 20";
            m_SpiMemAddr_DynamicCommandData[2] = "00 07 40";
            m_SpiMemAddr_DynamicCommandData[3] = "00 07 60";
            m_SpiMemAddr_DynamicCommandData[4] = "00 07 80";
            m_SpiMemAddr_DynamicCommandData[5] = "00 07 A0";
            m_SpiMemAddr_DynamicCommandData[6] = "00 07 C0";
            m_SpiMemAddr_DynamicCommandData[7] = "00 07 E0";
            m_SpiMemAddr_DynamicCommandData[8] = "00 08 00";
            m_SpiMemAddr_DynamicCommandData[9] = "00 08 20";
            m_SpiMemAddr_DynamicCommandData[10] = "00 08 40";
            m_SpiMemAddr_DynamicCommandData[11] = "00 08 60";
            m_SpiMemAddr_DynamicCommandData[12] = "00 08 80";
            m_SpiMemAddr_DynamicCommandData[13] = "00 08 A0";
            m_SpiMemAddr_DynamicCommandData[14] = "00 08 C0";
            m_SpiMemAddr_DynamicCommandData[15] = "00 08 E0";
        }

        /// <summary>
        /// Does nothing unless the device is marked connected. Otherwise it shows the progress
        /// form, sets the wait cursor and starts timerWaitCheckQueueCleared with its counter at 0.
        /// When showProgress is true, timerDoQueueAndGetFeedback is also stopped.
        /// </summary>
        private void WaitDialogForQueueToClear(string title, string reason, bool showProgress)
        {
            if (m_enovaDeviceAVX400SpConnected == true)
            {
                InitShowFormProgress(title, reason, showProgress);
                SetCursorToWait();
                timerWaitCheckQueueCleared.Enabled = true;
                m_TimerWaitQueueClearCtr = 0;
                if (showProgress == true)
                {
                    timerDoQueueAndGetFeedback.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Splits m_DisplayPowerDownDelaySeconds with TimeSpan into the three fields and the three
        /// scroll bars. For example, 3725 s gives 1 h 2 min 5 s. TimeSpan.Hours is the 0–23 part,
        /// so whole days are dropped.
        /// </summary>
        private void ConvertSecondsToHourMinuteSecond()
        {
            TimeSpan span = TimeSpan.FromSeconds(m_DisplayPowerDownDelaySeconds);
            m_PowerDownDelayHours = span.Hours;
            m_PowerDownDelayMinutes = span.Minutes;
            m_PowerDownDelaySeconds = span.Seconds;
            // A ScrollBar.Value outside Minimum..Maximum throws ArgumentOutOfRangeException. The
            // fields above are already set if that happens.
            hScrollBarPowerDownDelayHours.Value = m_PowerDownDelayHours;
            hScrollBarPowerDownDelayMinutes.Value = m_PowerDownDelayMinutes;
            hScrollBarPowerDownDelaySeconds.Value = m_PowerDownDelaySeconds;
        }

        /// <summary>
        /// Reverses the split: 1 h, 2 min, 5 s gives 3600 + 120 + 5 = 3725 s. The HDMI warning is
        /// hidden first and shown again only when the delay is non-zero and GetHDMIInputString
        /// returns a non-empty string.
        /// </summary>
        private void CalculateSeconds()
        {
            m_DisplayPowerDownDelaySeconds = (hScrollBarPowerDownDelayHours.Value * 3600) + (hScrollBarPowerDownDelayMinutes.Value * 60) + hScrollBarPowerDownDelaySeconds.Value;
            labelHdmiPowerDownWarning.Visible = false;
            if (m_DisplayPowerDownDelaySeconds > 0)
            {
                string hdmiInputString = GetHDMIInputString();
                if (hdmiInputString.Length > 0)
                {
                    labelHdmiPowerDownWarning.Text = "Power Down feature is not applicable for HDMI, " + hdmiInputString;
                    labelHdmiPowerDownWarning.Visible = true;
                }
            }
        }

        /// <summary>
        /// Moves the LEDs and input labels inside pictureBoxEnovaReceiver, so a Transparent back
        /// colour shows the receiver image rather than the form. Child positions are relative to
        /// the new parent, so the receiver's own Top/Left is subtracted to keep each control in the
        /// same place on screen.
        /// </summary>
        private void SetLEDParentForTransparentColor()
        {
            // Get the top left pos of the main image panel
            int top = pictureBoxEnovaReceiver.Top;
            int left = pictureBoxEnovaReceiver.Left;
            // Move all led images with labels to the main image control object
            // This is done so that they can show the transparent color over the main image
            pictureBoxLEDSelectInput.Parent = pictureBoxEnovaReceiver;
            // Example: a receiver at left 10, top 20 and an LED at left 60, top 50 become left 50,
            // top 30 inside the receiver.
            pictureBoxLEDSelectInput.Top -= top;
            pictureBoxLEDSelectInput.Left -= left;
            pictureBoxInputLED1.Parent = pictureBoxEnovaReceiver;
            pictureBoxInputLED1.Top -= top;
            pictureBoxInputLED1.Left -= left;
            pictureBoxInputLED2.Parent = pictureBoxEnovaReceiver;
            pictureBoxInputLED2.Top -= top;
            pictureBoxInputLED2.Left -= left;
            pictureBoxInputLED3.Parent = pictureBoxEnovaReceiver;
            pictureBoxInputLED3.Top -= top;
            pictureBoxInputLED3.Left -= left;
            pictureBoxInputLED4.Parent = pictureBoxEnovaReceiver;
            pictureBoxInputLED4.Top -= top;
            pictureBoxInputLED4.Left -= left;
            pictureBoxLEDAxLink.Parent = pictureBoxEnovaReceiver;
            pictureBoxLEDAxLink.Top -= top;
            pictureBoxLEDAxLink.Left -= left;
            labelInput1.Parent = pictureBoxEnovaReceiver;
            labelInput1.Top -= top;
            labelInput1.Left -= left;
            labelInput2.Parent = pictureBoxEnovaReceiver;
            labelInput2.Top -= top;
            labelInput2.Left -= left;
            labelInput3.Parent = pictureBoxEnovaReceiver;
            labelInput3.Top -= top;
            labelInput3.Left -= left;
            labelInput4.Parent = pictureBoxEnovaReceiver;
            labelInput4.Top -= top;
            labelInput4.Left -= left;
            // Runs after the controls have their final parent and position.
            LocalizeJapan();
        }

        /// <summary>
        /// Checks the four priority combos in order and stops at the first one with empty text. If
        /// any is empty, SetupPrioritySwitchingValidInputs repopulates the inputs once and true is
        /// returned. If all four have text, nothing changes and false is returned.
        /// </summary>
        private bool PrioritiesNeededAdjusting()
        {
            bool adjusted = false;
            if (comboBoxBehavior1stPriorityInput.Text == String.Empty)
            {
                adjusted = true;
            }
            else if (comboBoxBehavior2ndPriorityInput.Text == String.Empty)
            {
                adjusted = true;
            }
            else if (comboBoxBehavior3rdPriorityInput.Text == String.Empty)
            {
                adjusted = true;
            }
            else if (comboBoxBehavior4thPriorityInput.Text == String.Empty)
            {
                adjusted = true;
            }
            if (adjusted)
                SetupPrioritySwitchingValidInputs(); // Add all input boxes after corrupt data
            return adjusted;
        }

        /// <summary>
        /// Copies make, type and model from the struct into the display controls. The poll rate is
        /// clamped to 4..60, so 2 becomes 4, 90 becomes 60 and 15 stays 15. Last, it reloads
        /// library data for the selection and records whether that load worked in
        /// m_DisplayDataLoaded.
        /// </summary>
        private void SetDisplayToDeviceData()
        {
            comboBoxMake.Text = m_StructEnovaAVX400SP.DisplayMake;
            comboBoxType.Text = m_StructEnovaAVX400SP.DisplayType;
            listBoxModel.Text = m_StructEnovaAVX400SP.DisplayModel;
            if (m_StructEnovaAVX400SP.DisplayVariablePollRate < 4)
            {
                numericUpDownDisplayPollRate.Value = 4;
            } else if (m_StructEnovaAVX400SP.DisplayVariablePollRate > 60)
            {
                numericUpDownDisplayPollRate.Value = 60;
            }
            else
            {
                numericUpDownDisplayPollRate.Value = m_StructEnovaAVX400SP.DisplayVariablePollRate;
            }
            // Runs before the Enabled check below, so the unmute value is restored only when
            // SetUnmuteApplicability has left the box enabled.
            SetUnmuteApplicability();
            if (checkBoxDisplayUnmuteAudio.Enabled)
            {
                checkBoxDisplayUnmuteAudio.Checked = m_StructEnovaAVX400SP.DisplayUnmuteAudio;
            }
            
            m_DisplayDataLoaded = ChangeAndLoadDisplayDataFromLibrary();
        }

        /// <summary>
        /// Creates the progress form on first use and then reuses it. The cancel button is hidden,
        /// the bar is shown only when showProgress is true, and title and text are updated. With a
        /// bar, Reload is called and the form is shown again. The cursor then becomes either the
        /// simulated or the real wait cursor, depending on m_SetFakeCursor.
        /// </summary>
        private void InitShowFormProgress(string title, string reason, bool showProgress)
        {
            if (m_FormProgress == null)
                m_FormProgress = new formSolecisMessage();
            m_FormProgress.SetButtonCancelVisible(false);
            if (m_FormProgress != null)
            {
                m_FormProgress.NoProgressBar = !showProgress;
                m_FormProgress.Text = title;
                m_FormProgress.labelMain.Text = reason;
                if (m_FormProgress.Visible == false)
                    m_FormProgress.Show();
                if (showProgress == true)
                {
                    m_FormProgress.Reload();
                    m_FormProgress.Show();
                }
                if (m_SetFakeCursor == true)
                    SetCursorToWaitFake();
                else
                    SetCursorToWait();
            }
        }

        /// <summary>
        /// Queues three SPI reads: manufacturer at 0x000002 (20 bytes), model at 0x000018 (20
        /// bytes) and type at 0x000036 (40 bytes). These are the same addresses and lengths
        /// WriteDisplayDataToDevice writes. Failures are shown and logged, not rethrown.
        /// </summary>
        private void GetDisplayDataFromDevice()
        {
            try
            {
                //Read from device all the memory for a device
                SendReadSpiCommandDataFromDevice("00 00 02", 20);
                // Set after the first read is queued and before the other two.
                m_JustRequestedDisplayManufactureName = true;
                SendReadSpiCommandDataFromDevice("00 00 18", 20);
                SendReadSpiCommandDataFromDevice("00 00 36", 40);
            }
            catch (Exception e)
            {
                String s = "Error in UserControlEnovaPanel_GetDisplayDataFromDevice";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(s + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// While the progress form is visible the wait cursor is kept. m_FormProgress must already
        /// exist, because its Visible property is read without a null check.
        /// </summary>
        private void MouseCursorToHand()
        {
            if (m_FormProgress.Visible == false)
                this.Cursor = Cursors.Hand;
            else
                this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Same rule as MouseCursorToHand, restoring the default cursor only when no progress form
        /// is showing.
        /// </summary>
        private void MouseCursorDefault()
        {
            if (m_FormProgress.Visible == false)
                this.Cursor = Cursors.Default;
            else
                this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Copies the audio tab (volume, balance, aux attenuation and seven EQ bands) and the
        /// display tab settings into m_StructEnovaAVX400SP, then attaches the struct to
        /// m_ObjectToSerialize. AmpOutEQ must have at least seven elements. Errors are shown and
        /// logged, and the caller carries on.
        /// </summary>
        private void SaveGuiDataToStructToSerialize()
        {
            try
            {
                // The same version string is stamped on every save.
                m_StructEnovaAVX400SP.DcsAppVersion = "1.000";
                //***********
                // tabAudio
                //***********
                m_StructEnovaAVX400SP.AmpOutVolume = trackBarAudioAmpOutVolume.Value;
                m_StructEnovaAVX400SP.AudioBalanceOutVolume = trackBarAudioBalanceOutVolume.Value;
                m_StructEnovaAVX400SP.AudioAuxInAttenuation = trackBarAudioAuxInAttenuation.Value;
                m_StructEnovaAVX400SP.AmpOutEQ[0] = trackBarAmplifierOutEq1.Value;
                m_StructEnovaAVX400SP.AmpOutEQ[1] = trackBarAmplifierOutEq2.Value;
                m_StructEnovaAVX400SP.AmpOutEQ[2] = trackBarAmplifierOutEq3.Value;
                m_StructEnovaAVX400SP.AmpOutEQ[3] = trackBarAmplifierOutEq4.Value;
                m_StructEnovaAVX400SP.AmpOutEQ[4] = trackBarAmplifierOutEq5.Value;
                m_StructEnovaAVX400SP.AmpOutEQ[5] = trackBarAmplifierOutEq6.Value;
                m_StructEnovaAVX400SP.AmpOutEQ[6] = trackBarAmplifierOutEq7.Value;
                //***********
                // tabDisplay
                //***********
                m_StructEnovaAVX400SP.DisplayControlEnabled = checkBoxDisplayEnabled.Checked;
                m_StructEnovaAVX400SP.DisplayMake = comboBoxMake.Text;
                m_StructEnovaAVX400SP.DisplayModel = listBoxModel.Text;
                m_StructEnovaAVX400SP.DisplayType = comboBoxType.Text;
                m_StructEnovaAVX400SP.DisplayBehaviorTakeoverMode = radioButtonSwitchingModeTakeover.Checked;
                m_StructEnovaAVX400SP.DisplayBehaviorToggleMode = radioButtonSwitchingModeToggle.Checked;
                m_StructEnovaAVX400SP.DisplayBehaviorPrioritySwitching = radioButtonSwitchingModePrioritySwitching.Checked;
                m_StructEnovaAVX400SP.DisplayDisableWallPlateButtons = checkBoxDisableWallplateButtons.Checked;
                // Example: 1 h 0 min 30 s is saved as 1/0/0. The seconds field itself is zeroed,
                // so the change outlasts this save.
                if (m_PowerDownDelayHours > 0)
                {
                    // Power down delay option only valid in hours/mintues and not seconds
                    // While this changes the radio button selection in power down section
                    // if you leave tab before saving, you would loose the hour data as it is in seconds
                    m_PowerDownDelaySeconds = 0;
                }
                m_StructEnovaAVX400SP.DisplayPowerDownHours = m_PowerDownDelayHours;
                m_StructEnovaAVX400SP.DisplayPowerDownMinutes = m_PowerDownDelayMinutes;
                m_StructEnovaAVX400SP.DisplayPowerDownSeconds = m_PowerDownDelaySeconds;
                // The NumericUpDown's decimal value is cast to int, which drops any fraction.
                m_StructEnovaAVX400SP.DisplayVariablePollRate = (int)numericUpDownDisplayPollRate.Value;
                m_StructEnovaAVX400SP.DisplayUnmuteAudio = checkBoxDisplayUnmuteAudio.Checked;
                //Set structure to Serialize object
                m_ObjectToSerialize.StructEnovaAVX400SP = m_StructEnovaAVX400SP;
            }
            catch (Exception e)
            {
                string s = "Error in UserControlEnovaPanel_SaveGuiDataToStruct";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(s + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Returns true when the port is flagged as in use or no port is set. In both cases the
        /// port and timers are closed and a message is shown. m_DeviceName is set only for the
        /// enova_AVX_400_SP_Switcher selection and otherwise keeps its earlier value. When
        /// promptResetDevice is true, the UI is made interactive only if the device is available.
        /// </summary>
        private bool VerifyDeviceNotAvailable(bool promptResetDevice)
        {
            bool devNotAvailable = false;
            string s, ss;

            try
            {
                // Set variables for user selected device
                if (m_SystemDevices == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
                    m_DeviceName = "enova AVX-400-SP";
                // The in-use case is checked first, so it wins over an empty port name.
                if (m_ComPortInUse == true)
                {
                    // The COM port is currently in use by another device connected device
                    CloseComPortAndDisableTimers();
                    s = "Unable to open device " + m_DeviceName + " at COM port (" + m_ComPort
                        + "),\r\nplease make sure that no other software is running that is using the selected port.";
                    MessageBox.Show(s, "Device not available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Cleared so the next call does not report the same conflict again. The
                    // teardown is then repeated.
                    m_ComPortInUse = false;
                    CloseComPortAndDisableTimers();
                    devNotAvailable = true;
                }
                else if (m_ComPort == String.Empty)
                {
                    // Com port not selected yet, so the device may not be connected
                    CloseComPortAndDisableTimers();
                    ss = m_DeviceName + " may be in use or not connected...";
                    MessageBox.Show(ss, "Device not available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    devNotAvailable = true;
                }
            }
            catch (Exception e)
            {
                s = "Error in UserControlSolecisPanel_ShowDeviceNotAvailable";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(s + "\r\n" + e.ToString());
            }
            // Outside the try, so it also runs after an exception, using whatever devNotAvailable
            // held at that point.
            if (promptResetDevice == true)
                SetUiInteractive(!devNotAvailable);
            return devNotAvailable;
        }

        /// <summary>
        /// Counts failed ticks. The fourth call and every one after it close the port and stop all
        /// timers, because the counter is not reset here; InitializeVariables sets it to 0. The
        /// progress form is hidden on every call.
        /// </summary>
        private void TimerTickBail()
        {
            m_timerTickErrorCt++;
            if (m_timerTickErrorCt > 3)
            {
                // Stop the timer due to errors reported
                CloseComPortAndDisableTimers();
            }
            HideFormProgress();
        }

        /// <summary>
        /// Writes the display profile in a fixed order. It starts with three NUL-terminated names,
        /// then the baud rate at 0x2C, the serial-format block at 0x30, and 32-byte command slots
        /// from 0x0100. The lamp formula takes 64 bytes, 0x0420–0x045F, which is why the next slot
        /// is 0x0460. Returns true once every call has returned without an exception. The write
        /// calls' own results are not checked, and an exception can leave earlier writes already
        /// issued.
        /// </summary>
        private bool WriteDisplayDataToDevice()
        {
            bool success = false;

            try
            {

                // Set RS-232 device manufacturer
                WriteSpiCommandDataToDevice("Display Manufacturer", "00 00 02", 20, m_DisplayManufacturerName + "\0", 
                        true, false, false);
                // Set RS-232 device model name
                WriteSpiCommandDataToDevice("Display Model", "00 00 18", 20, m_DisplayModel + "\0", 
                        true, false, false);
                // Set RS-232 device model description
                WriteSpiCommandDataToDevice("Display Type", "00 00 36", 40, m_DisplayTypeDesc + "\0",
                        true, false, false);
                //Set Baudrate
                WriteSpiCommandDataToDevice("Baudrate", "00 00 2C", 4, m_StructLibraryEnova.BaudRate,
                        false, true, false);
                // Set Data parity data stop bit flow control
                WriteDataParityDataStopBitFlowFormat();
                // Set Power On
                WriteSpiCommandDataToDevice("Power On", "00 01 00", 32, m_StructLibraryEnova.PowerOn,
                        false, false, true);
                // Set Power Off
                WriteSpiCommandDataToDevice("Power Off", "00 01 20", 32, m_StructLibraryEnova.PowerOff,
                        false, false, true);
                // Set Input PC1
                WriteSpiCommandDataToDevice("Input PC1", "00 01 40", 32, m_StructLibraryEnova.PC_InputPC1,
                        false, false, true);
                // Set Video Component
                WriteSpiCommandDataToDevice("Video Component", "00 01 60", 32, m_StructLibraryEnova.VideoComponent,
                        false, false, true);
                // Set Video Composite
                WriteSpiCommandDataToDevice("Video Composite", "00 01 80", 32, m_StructLibraryEnova.VideoComposite,
                        false, false, true);

                // Power Status Request
                WriteSpiCommandDataToDevice("Power Status Request", "00 02 00", 32, m_StructLibraryEnova.Int_PowerStatusRequest,
                        false, false, true);
                // Power Status On
                WriteSpiCommandDataToDevice("Power Status On", "00 02 20", 32, m_StructLibraryEnova.OnRet_PowerStatusOn,
                        false, false, true);
                // Power Status Off
                WriteSpiCommandDataToDevice("Power Status Off", "00 02 40", 32, m_StructLibraryEnova.OffRet_PowerStatusOff,
                        false, false, true);
                // Power Status Warming
                WriteSpiCommandDataToDevice("Power Status Warming", "00 02 60", 32, m_StructLibraryEnova.WarmingRet_PowerStatusWarming,
                        false, false, true);
                // Power Status Cooling
                WriteSpiCommandDataToDevice("Power Status Cooling", "00 02 80", 32, m_StructLibraryEnova.CoolingRet_PowerStatusCooling,
                        false, false, true);
                // Current Input Request
                WriteSpiCommandDataToDevice("Request Current Input", "00 03 00", 32, m_StructLibraryEnova.RequestCurrentInput,
                        false, false, true);
                // Current Input Return PC
                WriteSpiCommandDataToDevice("Return PC Input", "00 03 20", 32, m_StructLibraryEnova.ReturnPCInput,
                        false, false, true);
                // Current Input Return Component
                WriteSpiCommandDataToDevice("Return Component Input", "00 03 40", 32, m_StructLibraryEnova.ReturnComponentInput,
                        false, false, true);
                // Current Input Return Composite
                WriteSpiCommandDataToDevice("Return Composite Input", "00 03 60", 32, m_StructLibraryEnova.ReturnCompositeInput,
                        false, false, true);
                // Lamp Time Status Request
                WriteSpiCommandDataToDevice("Lamp Time Status Request", "00 04 00", 32, m_StructLibraryEnova.LampTimeStatusRequest,
                        false, false, true);
                // Lamp Time Formula
                WriteSpiCommandDataToDevice("Lamp Time Formula", "00 04 20", 64, m_LampTimeFormulaConvertedInHex,
                        false, false, true);
                // Temp Status Request
                WriteSpiCommandDataToDevice("Temperature Status Request", "00 04 60", 32, m_StructLibraryEnova.TemperatureStatusRequest,
                        false, false, true);
                // Temp Formula
                WriteSpiCommandDataToDevice("Temperature Formula", "00 04 80", 32, m_TempFormulaConvertedInHex,
                        false, false, true);
                // Filter Status Status Request
                WriteSpiCommandDataToDevice("Filter Status Request", "00 04 A0", 32, m_StructLibraryEnova.FilterStatusRequest,
                        false, false, true);
                // Filter Formula
                WriteSpiCommandDataToDevice("Filter Time Formula", "00 04 C0", 32, m_FilterFormulaConvertedInHex,
                        false, false, true);
                // When a firmware upgrade is flagged, the HDMI, unmute/poll-rate and
                // custom-command writes are all skipped, and only the block above is sent.
                if (!(m_FirmwareUpgradeRequired)) 
                {
                    // HDMI
                    WriteSpiCommandDataToDevice("HDMI Input", "00 01 A0", 32, m_StructLibraryEnova.HDMI1Input,
                        false, false, true);
                    WriteSpiCommandDataToDevice("HDMI Status Request", "00 03 80", 32, m_StructLibraryEnova.HDMI1StatusRequest,
                        false, false, true);
                    // Unmute and Poll Rate
                    WriteDataUnmuteAudioPollRate();

                    // Capped at 16 because the address tables hold 16 slots. m_DynamicCommandData
                    // is indexed by the same p, so it needs at least as many entries as the name
                    // list.
                    for (int p = 0; p < m_DynamicCommandName.Count; p++)
                    {
                        if (p == 16)
                        {   // limit of custom command list on device
                            break;
                        }
                        WriteSpiCommandDataToDevice("Custom Name AVX[" + p.ToString() + "]", m_SpiMemAddr_DynamicCommandName[p], 16, m_DynamicCommandName[p],
                            true, false, true);
                        WriteSpiCommandDataToDevice("Custom Data AVX[" + p.ToString() + "]", m_SpiMemAddr_DynamicCommandData[p], 16, m_DynamicCommandData[p],
                            false, false, true);
                    }
                }
                success = true;
            }
            catch (Exception e)
            {
                string s = "Error in UserControlEnovaPanel_WriteDisplayDataToDevice";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(s + "\r\n" + e.ToString());
            }
            return success;
        }

        /// <summary>
        /// Packs six bytes written to 0x000030. They are parity (none 0, odd 1, even 2, else 0),
        /// data bits, stop bits, flow (none 0, hardware 1, software 2, both 3, else 0), format
        /// (ASCII 0, HEX or anything else 1) and a trailing 00. For example, even, "8", "1",
        /// hardware and HEX give "02 08 01 01 01 00". Text comparisons ignore case through ToLower.
        /// </summary>
        private void WriteDataParityDataStopBitFlowFormat()
        {
            //Parity
            int parityValToSend = 0;
            if (m_StructLibraryEnova.Parity.ToLower() == "none")
            {
                parityValToSend = 0;
            }
            else if (m_StructLibraryEnova.Parity.ToLower() == "odd")
            {
                parityValToSend = 1;
            }
            else if (m_StructLibraryEnova.Parity.ToLower() == "even")
            {
                parityValToSend = 2;
            }
            else
            {
                // if nothing is selected, send none
                parityValToSend = 0;
            }
            string parity = parityValToSend.ToString("X2");
            //Data bits
            string dataBits;
            // int.Parse throws on empty or non-numeric text, and that exception ends the whole
            // WriteDisplayDataToDevice sequence. "8" becomes "08"; values over 255 would produce
            // more than two hex digits.
            dataBits = int.Parse(m_StructLibraryEnova.NumDataBits).ToString("X2");
            //Stop bits
            string stopBit;
            stopBit = int.Parse(m_StructLibraryEnova.NumStopBits).ToString("X2");
            //Flow
            int flowValToSend = 0;
            if (m_StructLibraryEnova.FlowControl.ToLower() == "none")
            {
                flowValToSend = 0;
            }
            else if (m_StructLibraryEnova.FlowControl.ToLower() == "hardware")
            {
                flowValToSend = 1;
            }
            else if (m_StructLibraryEnova.FlowControl.ToLower() == "software")
            {
                flowValToSend = 2;
            }
            else if (m_StructLibraryEnova.FlowControl.ToLower() == "both")
            {
                flowValToSend = 3;
            }
            else
            {
                // if nothing is selected, send none
                flowValToSend = 0;
            }
            string flowControl = flowValToSend.ToString("X2");
            //Format
            int formatValToSend = 0;
            if (m_StructEnovaAVX400SP.Format == Solecis_Novara.Logic.CommonVars.CommandValuesFormatType.ASCII)
            {
                formatValToSend = 0;
            } else if (m_StructEnovaAVX400SP.Format == Solecis_Novara.Logic.CommonVars.CommandValuesFormatType.HEX) {
                formatValToSend = 1;
            } else
            {
                formatValToSend = 1; // Default to Hex
            }
            string format = formatValToSend.ToString("X2");
            // Six space-separated bytes, matching the length of 6 passed below.
            string str = parity + " " + dataBits + " " + stopBit + " " + flowControl + " " + format + " 00";
            WriteSpiCommandDataToDevice("ParityStopFlowData", "00 00 30", 6, str,
                false, false, false);
        }

        /// <summary>
        /// Sends three bytes to 0x000F0A. The first is 01 when the unmute box is both enabled and
        /// checked, and 02 otherwise. The other two are the poll rate as a big-endian 16-bit value.
        /// For example, 30 gives "001E", so the full string is "01 00 1E". Values are read from the
        /// controls, not from the struct.
        /// </summary>
        private void WriteDataUnmuteAudioPollRate()
        {
            int unmuteAudioValToSend = 0;
            string str;
            if ((checkBoxDisplayUnmuteAudio.Enabled == true) && (checkBoxDisplayUnmuteAudio.Checked == true))
            {
                unmuteAudioValToSend = 1;
            }
            else {
                unmuteAudioValToSend = 2;
            }
            str = unmuteAudioValToSend.ToString("X2");
            string pollRate = ((int)numericUpDownDisplayPollRate.Value).ToString("X4");
            // Splits the four hex digits into high and low bytes; this assumes the rate fits in
            // four digits.
            pollRate = pollRate.Substring(0, 2) + " " + pollRate.Substring(2, 2);
            WriteSpiCommandDataToDevice("Unmute Audio/Poll Rate", "00 0F 0A", 3, str + " " + pollRate,
                false, false, false);
        }
        #endregion Private Methods
    }
}
