/*
 * Drives the switcher panel from WinForms timers. A startup tick waits for the port scan to
 * finish, loads the detected switcher model, then adds hover handlers to its buttons. For the
 * 401/601 model, one timer sends two query commands in turn and another drains the serial port,
 * reading each reply by its length as display IDs, ten attenuation values, or volume plus the
 * current video and audio selection. Shared flags tie these paths together: m_LockTrackBar and
 * m_IgnoreFeedback keep replies from moving the attenuation trackbars, m_JustExecuted mutes volume
 * flashes and the enable prompt until JustExecutedHideProgress clears it, and m_BailOut stops
 * polling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        /// <summary>
        /// Stores the loaded back color of button401_Vga1 as the reference default color for device
        /// buttons.
        /// </summary>
        private void UserControlSolecisPanel_Load(object sender, EventArgs e)
        {
            // color definition for button colors
            m_ButtonColorDefaultWhiteSmoke = this.button401_Vga1.BackColor; ;
        }

        #region Timer Hanlders Startup
        /// <summary>
        /// Polls until m_formFindDevices reports the scan is done, then loads the matching device
        /// once.
        /// </summary>
        private void timerStartupSolecis_Tick(object sender, EventArgs e)
        {
            try
            {
                if (m_formFindDevices.PortsScanned)
                {
                    // reset since we want to 
                    // re-scan after reconnection
                    m_ComPortInUse = false;

                    m_ComPortInUseErrorStr = string.Empty;

                    // The timer turns itself off before loading, so the load and button hookup
                    // happen once per completed scan.
                    timerStartupSolecis.Enabled = false;

                    // Only the two switcher families load anything; for any other m_SystemDevices
                    // value nothing loads, but hover hookup still runs.
                    if (m_SystemDevices == CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                        LoadDevice201301();
                    
                    else if (m_SystemDevices == CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                        m_DeviceLoaded_401601 = LoadDevice401601();

                    // Reads m_DeviceLoaded_201301 and m_DeviceLoaded_401601, so it must come after
                    // the load calls.
                    AssignDeviceButtonsMouseHoverEnterLeave();
                }

                // These two run on every tick, including ticks where the scan is not yet done.
                ShowDeviceNotAvailable();
                SetCursorToDefault();
            }
            catch (Exception ex1)
            {
                TimerTickBail();
                // The box shows a fixed message; the full exception text goes only to the log.
                string err = "Error in UserControlSolecisPanel_TimerStartupTick";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(err + "\r\n" + ex1.ToString());
            }
        }
        #endregion

        #region Timer Handlers 401601
        /// <summary>
        /// Sends a fixed hex command each tick; the 6-byte reply case in the receive timer turns
        /// timerGetInfo401601 off once such a reply arrives.
        /// </summary>
        private void timerGetInfoSwitcher401_Tick(object sender, EventArgs e)
        {
            // get DAW disp info
            // looking for 0xb0 0x12 0x45
            WriteToSerialPort("58 93 A5");
        }

        /// <summary>
        /// Sends one of two query commands per tick, switching on m_QueryOE: true sends the one
        /// ending 80, false the one ending 40, so ticks go 80, 40, 80 and so on.
        /// </summary>
        private void timerQuery401601_Tick(object sender, EventArgs e)
        {
            try
            {
                // With no port name there is nothing to query, so polling bails and m_QueryOE is
                // left as it was.
                if (m_COMPortName == string.Empty)
                {
                    TimerTickBail();
                    return;
                }

                // The address is cast to byte and its hex text is appended straight after EF; the
                // cast keeps only the low 8 bits, so an address of 260 goes out as 4.
                if (m_QueryOE)
                    SendDataSwitcher401(m_NumConversion.ConvertHexToByteArray("EF" +
                                        m_NumConversion.ConvertDecToHex((byte)m_DeviceAddress).ToString() + " 80"));
                else
                    SendDataSwitcher401(m_NumConversion.ConvertHexToByteArray("EF" +
                                        m_NumConversion.ConvertDecToHex((byte)m_DeviceAddress).ToString() + " 40"));
            }

            catch (Exception ex1)
            {
                string err = "Error in UserControlSolecisPanel_timerQuerySwitcher401_Tick";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(err + "\r\n" + ex1.ToString());
            }

            // Outside the try, so the alternation still advances when sending throws.
            m_QueryOE = !m_QueryOE;
        }

        private void radioButtonDeviceTypeRS232401Switcher_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the button becomes checked and when it is unchecked,
            // so the display is rebuilt on both.
            PopulateDisplay401601();
        }

        // display switch flash effect
        private void timerFlashButton_Tick(object sender, EventArgs e)
        {
            // Turns itself off first, so the color is restored once per start and gives a single
            // flash.
            timerFlashButton.Enabled = false;
            // m_CurrentActiveButton must be set before this timer is enabled.
            m_CurrentActiveButton.BackColor = m_ColorWhite;
        }

        /// <summary>
        /// The flag is cleared before hiding, so only the first call after an execution closes the
        /// progress dialog; later calls do nothing.
        /// </summary>
        private void JustExecutedHideProgress()
        {
            if (m_JustExecuted)
            {
                m_JustExecuted = false;
                HideProgressDialog();
            }
        }

        // program device receive feedback from device timer
        private void timerQRec_QueryFeedbackData401601_Tick(object sender, EventArgs e)
        {
            try
            {
                // Bail-out stops the query timer as well, so no more requests go out once reading
                // stops.
                if (m_BailOut)
                {
                    timerQRec_QueryFeedbackData401601.Enabled = false;
                    timerQuery401601.Enabled = false;
                }

                else if (m_SolecisMainLogic.IOAccess.SerialPortMain.BytesToRead != 0)
                {
                    // The buffer is sized from BytesToRead and everything queued is read at once,
                    // so one tick may hold a whole reply, part of one or several; only the whole
                    // lengths below are acted on.
                    byte[] b = new byte[m_SolecisMainLogic.IOAccess.SerialPortMain.BytesToRead];

                    m_SolecisMainLogic.IOAccess.SerialPortMain.Read(b, 0, b.Length);

                    if (groupBoxDebug.Visible)
                    {
                        // Toggling the radio button gives a visible heartbeat for each read while
                        // the debug box is shown.
                        radioButtonDebugPortPolling.Checked = !radioButtonDebugPortPolling.Checked;
                        string bStr = string.Empty;
                        // Each byte becomes the char with the same code, so non-printing bytes
                        // show as control characters.
                        for (int x = 0; x < b.Length; x++)
                        {
                            bStr += (char)b[x];
                        }
                        textBoxDebugFeedback.Text = bStr;
                        textBoxDebugDataFeedbackLength.Text = b.Length.ToString();
                    }

                    // Data that starts with neither start character is dropped before any length
                    // check.
                    if (b[0] != (int)CommonVars.SolecisValues.StartCharFromDevice)
                        if (b[0] != (int)CommonVars.SolecisValues.StartCharFromDeviceAlt)
                            return;

                    // The reply length alone chooses its meaning; any length other than 6, 12 or 5
                    // is ignored.
                    switch (b.Length)
                    {
                        case 6:
                            {
                                // A 6-byte reply counts only with the alternate start character.
                                // b[1] to b[3] go to the manufacturer, type and model ID fields,
                                // and b[4] and b[5] go to the power-on and power-off timer
                                // controls.
                                if (b[0] == (int)CommonVars.SolecisValues.StartCharFromDeviceAlt)
                                {
                                    // stop service request
                                    timerGetInfo401601.Enabled = false;
                                    // hold display info for this panel
                                    m_DisplayManIDFromDevice_401601 = b[1];
                                    m_DisplayTypeIDFromDevice_401601 = b[2];
                                    m_DisplayModelIDFromDevice_401601 = b[3];
                                    // check if display id is bad, disable device to prevent damage
                                    if (m_DisplayManIDFromDevice_401601 == 0 &&
                                        m_DisplayTypeIDFromDevice_401601 == 0 &&
                                        m_DisplayModelIDFromDevice_401601 == 0)
                                    {
                                        // When all three IDs are zero the enable box is cleared;
                                        // setting Checked raises its CheckedChanged event when the
                                        // value changes.
                                        checkBoxEnabledDisplay401601.Checked = false;
                                    }
                                    // indicies 1 start
                                    else if (m_JustExecuted && m_DisplayModelIDFromDevice_401601 > 0)
                                    {
                                        // The selection is synced to what the device holds only
                                        // right after an execution, and only for a nonzero model
                                        // ID.
                                        SetDisplayModelToExistingStoredOnDevice401601();
                                    }
                                    // display timer control area
                                    if (b[4] > 0)
                                        this.NumericUpDownDisplayPowerOnTimer401601.Value = (decimal)b[4];
                                    // A zero timer byte keeps the control's current value; a value
                                    // outside the control's Minimum to Maximum range throws and
                                    // goes to the catch below, which closes the port.
                                    if (b[5] > 0)
                                        this.NumericUpDownDisplayPowerOffTimer401601.Value = (decimal)b[5];

                                    // Runs for every accepted 6-byte reply, even when the IDs were
                                    // all zero.
                                    UpdateSelectionStopBit401601();
                                }
                                break;
                            }
                        // b[2] to b[5] feed VGA 1 to 4 and b[6] to b[11] feed video 1 to 6; b[1]
                        // is not used.
                        case 12:
                            {
                                // not locked, ok to update trackbars
                                if (!m_LockTrackBar)
                                {
                                    // until we can determine what condition causes the device to set
                                    // the input attenation values to 30 we need to ignore
                                    // device feedback
                                    if (!m_IgnoreFeedback)
                                    {
                                        // Each raw byte goes through ValidateValue_401601 with the
                                        // same attenuation constant before it is assigned to its
                                        // trackbar.
                                        this.trackBar401Vga1.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[2]);
                                        this.trackBar401Vga2.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[3]);
                                        this.trackBar401Vga3.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[4]);
                                        this.trackBar401Vga4.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[5]);
                                        this.trackBar401Video1.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[6]);
                                        this.trackBar401Video2.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[7]);
                                        this.trackBar401Video3.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[8]);
                                        this.trackBar401Video4.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[9]);
                                        this.trackBar401Video5.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[10]);
                                        this.trackBar401Video6.Value = ValidateValue_401601((int)CommonVars.SolecisValues.AttenuationValue2ndWord, b[11]);
                                    }

                                    // Cleared whenever the trackbars are unlocked, even while
                                    // m_IgnoreFeedback skips the update.
                                    if (m_WaitForChangeAttenuation)
                                        m_WaitForChangeAttenuation = false;
                                }
                                break;
                            }
                        case 5:
                            {
                                // b[2] is the current video, b[3] the current audio and b[4] the
                                // volume.
                                int lastTrackValue = this.trackBar401Volume.Value;
                                this.trackBar401Volume.Value = ValidateValue_401601((int)CommonVars.SolecisValues.VolumeValue2ndWordOffset, b[4]);
                                // Example: volume 10 before and 12 after flashes VolUp, 12 to 10
                                // flashes VolDown, and no change or m_JustExecuted set flashes
                                // nothing.
                                if (!m_JustExecuted)
                                {
                                    if (this.trackBar401Volume.Value > lastTrackValue)
                                        FlashButton(buttonDevice401601VolUp);
                                    else if (this.trackBar401Volume.Value < lastTrackValue)
                                        FlashButton(buttonDevice401601VolDown);
                                }
                                // Reset for each reply, so buttons are redrawn only when video or
                                // audio actually changed.
                                m_RefreshButtons = false;

                                if (m_CurrentVideo != (int)b[2])
                                {
                                    m_CurrentVideo = (int)b[2];
                                    m_RefreshButtons = true;
                                }

                                if (m_CurrentAudio != (int)b[3])
                                {
                                    m_CurrentAudio = (int)b[3];
                                    m_RefreshButtons = true;
                                }

                                if (m_RefreshButtons)
                                {
                                    SetButtonsSwitcher401();
                                    // do not remove JustExecutedHideProgress, this will
                                    // remove the red color from the mute led
                                    // and the mute button - if condition is false     
                                    JustExecutedHideProgress();
                                }

                                // A zero for either audio or video puts the blank button in its
                                // red state; otherwise the mute LED image is set to off.
                                if ((m_CurrentAudio == 0 || m_CurrentVideo == 0))
                                {
                                    SetButtonBlankOnRed_401601();
                                    // we must check here or 
                                    // else the progress box 
                                    // will not dissapear if 
                                    // we come from library on
                                    // silent mode
                                    JustExecutedHideProgress();
                                }
                                else
                                {
                                    this.pictureBoxLEDAudioMute_401601.Image = Solecis_Novara.Properties.Resources.enova_red_LED_OFF;
                                }

                                break;
                            }
                    }
                }
            }

            catch (Exception ex1)
            {
                // The port is closed and the timers disabled before logging; this path shows no
                // message box.
                CloseComPortAndDisableTimers();
                string err = "Error in UserControlSolecisPanel_TimerQRecSwitcher401601_Tick";
                m_SolecisMainLogic.IOAccess.LogExceptionError(err + "\r\n" + ex1.ToString());
            }
        }

        #endregion // Timer Hanlders Setup

        // once user has selected a device from the device connection list
        // 2 things happen
        // 1) the librarySelect dialog calls the main controller to populate
        //    the device display parameters 
        //           (comboType, comboManuf, comboModel, m_DisplayDataLoaded = false)
        //            and sets m_DisplayModel for the name of the display
        // 2) we must then read the data from main into our member data here
        private void listBoxModelSwicther401_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The model name and index are taken first, and m_DisplayDataLoaded is cleared so the
            // load starts from an unloaded state.
            m_DisplayModel = this.listBoxDisplayModel401601.SelectedItem.ToString();

            // indicate data flowing from main not yet loaded
            m_DisplayDataLoaded = false;
            // set index value
            m_DisplayModelIdx = this.listBoxDisplayModel401601.SelectedIndex;

            // History is saved only when the load returns true; the library name and library view
            // below update either way.
            if (LoadDisplayDataIntoMem401601())
                // the user has manually selected a display from the device connection list
                // now we store this to the Solecis_800 XML file so that the user can select from it
                // the next time we open, this does not check for duplicates since the display may have changed
                SetRecentDeviceHistory();
            // set library tab visible, set device names for NDA
            m_PtrMainForm.SetDisplayNameForLibrary(m_DisplayManufacturerName, m_DisplayTypeDesc, m_DisplayModel);
            SetGotoLibraryDisplay(true);
        }

        #region device parameters display

        private void checkBoxEnabledDisplaySwitcher401_CheckedChanged(object sender, EventArgs e)
        {
            // No prompt while m_JustExecuted is set. Otherwise the setting is compared as
            // uppercase text, so only a value reading FALSE in any case shows the dialog; the
            // panels below update regardless.
            if (!m_JustExecuted)
            {
                // we can save the setting user has to OK this to save
                if (Properties.Settings.Default.PromptEnableDisplaySolecis401601.ToString().ToUpper() == "FALSE")
                {
                    string title = string.Empty;
                    string[] messages = new string[1];
                    if (checkBoxEnabledDisplay401601.Checked)
                    {
                        title = "Enabling Display";
                        messages[0] = "Changes will not take effect until device has been programmed.";
                    }
                    else
                    {
                        title = "Disabling Display";
                        messages[0] = "When display is disabled, all control data including input attenutation will be cleared from device, changes will not take effect until device has been programmed.";
                    }

                    // The dialog is modal and is disposed by the using block once it closes.
                    using (formDontShowAgain DontAskDlg = new formDontShowAgain(title, messages, CommonVars.eDontAskAgainValues.PromptEnableDisplaySolecis401601, false))
                    {
                        DontAskDlg.ShowDialog();
                    }
                }
            }

            // enable/disable display definitions and display timer
            panelDisplaySelection401601.Enabled = checkBoxEnabledDisplay401601.Checked;
            // The display selection, timer and protocol override controls all follow the box's
            // checked state.
            this.groupBoxDisplayTimer401601.Enabled = checkBoxEnabledDisplay401601.Checked;
            this.groupBoxProtocolOverride401601.Enabled = checkBoxEnabledDisplay401601.Checked;
        }

        /// <summary>
        /// Forwards type and make changes to their helpers with no logic here.
        /// </summary>
        private void comboBoxDisplayTypeSwitcher401_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayTypeChanged401601();
        }

        private void comboBoxDisplayMakeSwitcher401_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayMakeChanged401601();
        }

        #endregion
    }
}
