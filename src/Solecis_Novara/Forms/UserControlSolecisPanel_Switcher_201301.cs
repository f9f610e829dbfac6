/*
 * Runs the device operations of the Solecis switcher panel for two hardware families, 201-301 and
 * 401-501/401-601. These cover queueing command strings, finishing button lockout, setting the
 * password, filling the display type list, and toggling which family's controls are visible.
 * ProgramDevice201301 and ProgramDevice401601 validate the display selection, show a progress
 * dialog and pause the polling timers while the display data from the library goes to the device.
 * The 401-601 path pushes each command through SendDataAndVerifyToSerial401601 under a shared
 * retry budget, then reopens the serial port through AllowDeviceToReset401601. Programming also
 * passes m_RecentDeviceLibrary to the main form's device history, and most methods log exceptions
 * instead of rethrowing.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Linq;


using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel
    {
        #region SOLECIS 201-301
        /// <summary>
        /// Hands four command strings to ComQueueAdd201301 in this order. The strings differ only
        /// in their fourth byte.
        /// </summary>
        private void CenterAllAudioMicGain_201301()
        {
            try
            {
                ComQueueAdd201301("9F 15 15 01 80");
                ComQueueAdd201301("9F 15 15 02 80");
                ComQueueAdd201301("9F 15 15 04 80");
                ComQueueAdd201301("9F 15 15 08 80");
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_CenterAllAudioMicGain";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns the panel to its unlocked state after lockout buttons are configured. It clears
        /// m_ButtonsLockedDisplayed_201301, re-enables programming, resets the configure button's
        /// colour and then blocks for the idle wait. Returns true unless an exception occurs.
        /// </summary>
        private bool SetLockoutButtons_201301(bool ignoreSetButtonBytes)
        {
            bool success = false;
            try
            {
                m_ButtonsLockedDisplayed_201301 = false;

                // Passing true skips SetRedButtonsDisabled_201301 and leaves the button bytes as
                // they are.
                if (!ignoreSetButtonBytes) SetRedButtonsDisabled_201301();

                ButtonsApplicableAfterLockoutSet();

                buttonProgramDevice201301.Enabled = true;

                buttonDisplayConfigureLockOutButtons_201301.BackColor = m_ButtonColorDefaultWhiteSmoke;
                
                // The optional SetPC1Active_201301 step runs only after this pause. With seconds
                // 2, TimerWaitToIdle loops until its counter reaches 3.
                TimerWaitToIdle(2, true);
                if (checkBoxResetInterfaceOnPowerUp.Checked) SetPC1Active_201301();

                success = true;
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_UnlockButtonsSwitcher301";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
            return success;
        }

        /// <summary>
        /// Blocks the caller while keeping the UI responsive: it enables timerWaitIdle and spins on
        /// Application.DoEvents until m_TimerWaitCtr exceeds seconds. This method never changes the
        /// counter, so the loop can end only through code that DoEvents lets run, such as WinForms
        /// timer ticks. DoEvents also dispatches user input, so other event handlers can run in the
        /// middle of the caller.
        /// </summary>
        private void TimerWaitToIdle(int seconds, bool showWaitCursor)
        {
            if (showWaitCursor) SetCursorToWait();
            timerWaitIdle.Enabled = true;

            while (m_TimerWaitCtr <= seconds)
            {
                Application.DoEvents();
            }
            // Disables the timer and zeroes the counter, so the next wait starts from 0.
            ResetTimerWaitIdle();

            if (showWaitCursor) SetCursorToDefault();
        }

        /// <summary>
        /// Must run after each wait, because a counter left above zero would shorten or skip the
        /// next TimerWaitToIdle.
        /// </summary>
        private void ResetTimerWaitIdle()
        {
            timerWaitIdle.Enabled = false;
            m_TimerWaitCtr = 0;
        }

        /// <summary>
        /// Asks for a new password and queues it as an eight-character field appended to a fixed
        /// command prefix. Returns false on cancel without queueing anything, and true once the
        /// command is queued.
        /// </summary>
        private bool SetPasswordSwitcher301()
        {
            bool success = false;
            try
            {
                using (formInputBoxDialog formInputBox = new formInputBoxDialog("Enter new password or leave blank to remove password. Max 8 Chars.", "Password", ""))
                {
                    if (formInputBox.ShowDialog() != DialogResult.OK) return false;
                    string response = formInputBox.InputResponse;

                    // Longer input is cut to eight characters, so 'abcdefghij' becomes 'abcdefgh'.
                    // Shorter input is padded with m_MiscFunctions.SpaceStr(8 - length), so 'abc'
                    // gets 5 more characters. Input of exactly eight passes unchanged, and a blank
                    // reply is replaced by cPassword as it stands.
                    if (response.Length > 8)
                    {
                        response = response.Substring(0, 8);
                    }
                    else if (response == string.Empty)
                    {
                        response = cPassword;
                    }
                    else if (response.Length < 8)
                    {
                        response += m_MiscFunctions.SpaceStr(8 - response.Length);
                    }
                    // ConvertStringToHex turns the text into hex, which is appended to the prefix.
                    // m_Password changes only after the queue call returns, so an exception leaves
                    // the old password.
                    ComQueueAdd201301("9F 15 02 00 20 08 " + m_NumConversion.ConvertStringToHex(response));
                    m_Password = response;
                }
                success = true;
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_SetPassword";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
            return success;
        }


        /// <summary>
        /// Rebuilds the display type list for the chosen make, always clearing the type and model
        /// lists first. A known make refills the types from m_DCSLibrary and records its ID in
        /// m_DisplayManIDFromDevice_201301. An unknown make other than cNoDisplay leaves both lists
        /// empty.
        /// </summary>
        private void DisplayMakeChanged201301()
        {
            try
            {
                SetGotoLibraryDisplay(false);

                ComboBoxDisplayType201301.Items.Clear();
                ListBoxDisplayModel201301.Items.Clear();

                // Selecting cNoDisplay leaves the type list empty and also unchecks
                // CheckBox9_EnablePowerInter.
                if (ComboBoxDisplayMake201301.Text == cNoDisplay)
                {
                    ComboBoxDisplayType201301.Text = string.Empty;
                    CheckBox9_EnablePowerInter.Checked = false;
                }
                else if (m_RS232Manufacturers.ContainsKey(ComboBoxDisplayMake201301.Text))
                {
                    // m_RS232DeviceTypes is replaced with the types for this manufacturer ID and
                    // is later passed by ref to FindDisplayDeviceInLibrary. The combo entries
                    // follow its enumeration order.
                    int manModel = m_RS232Manufacturers[ComboBoxDisplayMake201301.Text];
                    m_RS232DeviceTypes = m_DCSLibrary.GetSolecisRS232DeviceTypes(manModel);
                    foreach (KeyValuePair<string, int> kvp in m_RS232DeviceTypes)
                    {
                        ComboBoxDisplayType201301.Items.Add(kvp.Key);
                    }

                    m_DisplayManIDFromDevice_201301 = manModel;
                }

                // A single type is selected automatically, which raises the combo's
                // SelectedIndexChanged event. With several types the prompt cSelect is shown and
                // nothing is selected. With none, the combo stays as cleared.
                if (ComboBoxDisplayType201301.Items.Count == 1)
                {
                    ComboBoxDisplayType201301.SelectedIndex = 0;
                }
                else if (ComboBoxDisplayType201301.Items.Count > 1)
                {
                    ComboBoxDisplayType201301.Text = cSelect;
                    ComboBoxDisplayType201301.SelectedIndex = -1;
                }

                // The manufacturer name follows the combo text even for cNoDisplay or an unknown
                // make.
                m_DisplayManufacturerName = ComboBoxDisplayMake201301.Text;
            }
            catch (Exception ex)
            {
                string message = "Error in device manufacturer selection solecis 201-301";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Docks the four device panels to fill their containers. m_TabDockFilled makes this a
        /// one-time step, so later calls return at once.
        /// </summary>
        private void SetDeviceSetupTabDockToFill()
        {
            try
            {
                if (m_TabDockFilled) return;

                panelDevice401601.Dock = DockStyle.Fill;
                panelInputSettings_401601.Dock = DockStyle.Fill;
                panelDevice201301.Dock = DockStyle.Fill;
                panelAudioSwitcher_201301.Dock = DockStyle.Fill;

                m_TabDockFilled = true;
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_SetDeviceSetupTabDockToFill";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Passing true shows the 201-301 group box and the firmware label. Passing false shows the
        /// 401-601 group box and hides the label, so the two group boxes are always opposite.
        /// </summary>
        private void DisplaySwitcher201301(bool boolVal)
        {
            groupBoxDevice_201301.Visible = boolVal;
            groupBoxDevice_401601.Visible = !boolVal;

            labelFirmwareVersion.Visible = boolVal;
        }
        #endregion

        /// <summary>
        /// Programs the selected display's data into a 201-301 switcher and returns true on
        /// success; syncDataFromConfigFile only changes the progress dialog's wording. With display
        /// control unchecked, it clears the display from the device and returns true at once,
        /// without the progress dialog or any timer change.
        /// </summary>
        private bool ProgramDevice201301(bool syncDataFromConfigFile)
        {
            bool b = false;
            
            string message;
            try
            {
                if(ShowDeviceNotAvailable()) return false;

                if (!checkBoxEnabledDisplay201301.Checked)
                {
                    RemoveDisplayFromDevice201301();
                    if (!m_SuppressProgrammingMsg)
                        System.Windows.Forms.MessageBox.Show("Display data cleared from device successful...", "Program Device", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return true;
                }

                // Returns false on an invalid make, type or model selection. It also returns false
                // when the user declines to continue past missing library data, and in that case
                // opens the library manager if StartDCSLibrary is set.
                if (!m_DcsMainLogic.IsDisplaySelectionValid(ComboBoxDisplayMake201301.Text, ComboBoxDisplayType201301.Text, ListBoxDisplayModel201301.SelectedIndex, "")) return false;
                if (m_DcsMainLogic.ContinueAfterDisplayMissingLibraryData() != DialogResult.OK)
                {
                    if (m_DcsMainLogic.StartDCSLibrary)
                        m_PtrMainForm.LaunchLibraryManager();
                    return false;
                }

                string headerMsg;
                string subMessage;
                if (syncDataFromConfigFile)
                {
                    headerMsg = "Syncing Display Data";
                    subMessage = "Loading and syncing display data to device, please wait...";
                }
                else
                {
                    headerMsg = "Programming Device";
                    subMessage = "Programming display data to device in progress, please wait...";
                }

                ShowProgressDialog(headerMsg, subMessage);
                
                // Polling stays paused and m_ProgramDeviceInProgress stays true until the closing
                // steps below.
                SetTimerQuerySwitcher201301(false);
                m_ProgramDeviceInProgress = true;

                if (checkBoxEnabledDisplay201301.Checked)
                {
                    // Library data already loaded (m_DisplayDataLoaded) is reused. Otherwise
                    // LoadDisplayDataIntoMem201301 is tried once, and a failed load ends with
                    // false.
                    bool displayDataLoaded = m_DisplayDataLoaded;
                    if (!displayDataLoaded)
                      displayDataLoaded = LoadDisplayDataIntoMem201301();

                    if (displayDataLoaded)
                    {
                        if (SetupAndVerifyDisplayData201301())
                        {
                            if (!m_SuppressProgrammingMsg)
                                System.Windows.Forms.MessageBox.Show("Display data programmed to device successful...", "Program Device", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            b = true;
                        }
                        else
                        {
                            b = false;
                        }
                    }
                    else
                    {
                        b = false;
                    }
                }

                // These run whether programming succeeded or failed, so the dialog closes, polling
                // resumes and a history entry is added either way. Only an exception skips them.
                HideProgressDialog();
                SetTimerQuerySwitcher201301(true);
                AddToProgrammedDeviceHistory();
                m_ProgramDeviceInProgress = false;
            }
            catch (Exception ex)
            {
                message = "Error in UserControlSolecisPanel_ProgramDeviceSwicther201301";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }

            return b;
        }

        /// <summary>
        /// Programs the selected display's serial settings and five command strings into a
        /// 401-501/401-601 switcher, then reopens the port through AllowDeviceToReset401601. As in
        /// the 201-301 version, an unchecked display clears the device and returns true.
        /// syncDataFromConfigFile only changes the dialog text.
        /// </summary>
        private bool ProgramDevice401601(bool syncDataFromConfigFile)
        {
            bool b = false;

            string headerMsg;
            string subMessage;
            int sendAttemptCtr;
            bool failByDevicePowerAndHold = true;
            bool failByDevicePowerOffAndHold = true;
            bool failByPC1InputAndHold = true;
            bool failByVideoCompositeInputAndHold = true;
            bool failByVideoStypeInputAndHold = true;
            bool failByPowerOnTimerActivationAndHold = true;
            string baudRateByte;
            string parity;
            string message;
                      
            try
            {
                if(ShowDeviceNotAvailable()) return false;

                if (!checkBoxEnabledDisplay401601.Checked)
                {
                    RemoveDisplayFromDevice401601();
                    System.Windows.Forms.MessageBox.Show("Display data cleared from device successful...", "Program Device", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);                  
                    return true;
                }

                if (!m_DcsMainLogic.IsDisplaySelectionValid(comboBoxDisplayMake401601.Text, comboBoxDisplayType401601.Text, listBoxDisplayModel401601.SelectedIndex, "")) return false;
                if (m_DcsMainLogic.ContinueAfterDisplayMissingLibraryData() != DialogResult.OK)
                {
                    if (m_DcsMainLogic.StartDCSLibrary)
                        m_PtrMainForm.LaunchLibraryManager();
                    return false;
                }

                // timerProgramDevice401601 is enabled here and disabled again at the end of the
                // normal path.
                timerProgramDevice401601.Enabled = true;

                if (syncDataFromConfigFile)
                {
                    headerMsg = "Syncing Display Data";
                    subMessage = "Loading and syncing display data to device, please wait...";
                }
                else
                {
                    headerMsg = "Programming Device";
                    subMessage = "Programming display data to device in progress, please wait...";
                }
                ShowProgressDialog(headerMsg, subMessage);
                m_ProgramDeviceInProgress = true;
               
                // The query and feedback timers are stopped for the whole run so no polling
                // traffic reaches the port. AllowDeviceToReset401601 restarts them.
                timerQuery401601.Enabled = false;
                timerQRec_QueryFeedbackData401601.Enabled = false;

                sendAttemptCtr = 0;

                failByDevicePowerAndHold = true;
                failByDevicePowerOffAndHold = true;
                failByPC1InputAndHold = true;
                failByVideoCompositeInputAndHold = true;
                failByVideoStypeInputAndHold = true;
                failByPowerOnTimerActivationAndHold = true;
                // The display timer is switched on only when both the power-on and power-off
                // timers are above zero; values of 5 and 0, for example, switch it off.
                if (NumericUpDownDisplayPowerOnTimer401601.Value > 0 && NumericUpDownDisplayPowerOffTimer401601.Value > 0)
                {
                    SetDisplayTimer401601(true, false);
                }
                else
                {
                    SetDisplayTimer401601(false, false);
                }

                baudRateByte = string.Empty;

                // Serial settings are read from m_StructDisplayLibrarySolecis, which
                // LoadDisplayDataIntoMem401601 fills, and are kept in the m_*_401601 fields.
                m_BaudRate_401601 = m_StructDisplayLibrarySolecis.BaudRate;
                m_StopBit_401601 = m_StructDisplayLibrarySolecis.NumStopBits;
                m_DataBits_401601 = m_StructDisplayLibrarySolecis.NumDataBits;
                
                // The library's baud rate text is mapped to a two-hex-digit code that is passed to
                // each send call. A rate not in this list leaves baudRateByte empty, and it is
                // passed as such.
                if (m_BaudRate_401601 == "115200")
                    baudRateByte = "08";
                else if (m_BaudRate_401601 == "57600")
                    baudRateByte = "17";
                else if (m_BaudRate_401601 == "38400")
                    baudRateByte = "25";
                else if (m_BaudRate_401601 == "19200")
                    baudRateByte = "50";
                else if (m_BaudRate_401601 == "9600")
                    baudRateByte = "A8";
                else if (m_BaudRate_401601 == "4800")
                    baudRateByte = "CA";
                else if (m_BaudRate_401601 == "2400")
                    baudRateByte = "CC";
                else if (m_BaudRate_401601 == "1200")
                    baudRateByte = "CE";

                // Parity is matched on its first letter only, ignoring case. N, O and E map to
                // codes, and any other value is passed on unchanged.
                parity = m_StructDisplayLibrarySolecis.Parity;
                if (parity.Substring(0, 1).ToUpper() == "N")
                    parity = "00";
                else if (parity.Substring(0, 1).ToUpper() == "O")
                    parity = "C0";
                else if (parity.Substring(0, 1).ToUpper() == "E")
                    parity = "40";

                // sendAttemptCtr is one budget of 30 attempts shared by all five command loops,
                // not 30 per loop. Each loop resends while the call leaves its ref fail flag set
                // and the budget lasts. If power-on needs 3 attempts, the other four share 27, and
                // once the budget is spent the remaining loops are skipped. A false return ends
                // programming at once after Device401602ErrorReboot.
                if (sendAttemptCtr < 30)
                {
                    do
                    {
                        sendAttemptCtr += 1;

                        // The five loops differ only in their fail flag, in the last byte of the
                        // two fixed prefixes and in which library command they send: PowerOn,
                        // PowerOff, PC_InputPC1, VideoComposite, then Video_Stype.
                        if (!m_SolecisMainLogic.SendDataAndVerifyToSerial401601(ref failByDevicePowerAndHold, "58 93 BB 00", "58 93 BE 00", m_StructDisplayLibrarySolecis.PowerOn, baudRateByte, parity, m_DataBits_401601, m_StopBit_401601, NumericUpDown3_ProtocolOverrideCount401601, NumericUpDown4_ProtocolOverrideInterval401601))
                        {
                            Device401602ErrorReboot();
                            return false;
                        }
                    }
                    while (failByDevicePowerAndHold && sendAttemptCtr < 30);
                }

                if (sendAttemptCtr < 30)
                {
                    do
                    {
                        sendAttemptCtr += 1;
                        if (!m_SolecisMainLogic.SendDataAndVerifyToSerial401601(ref failByDevicePowerOffAndHold, "58 93 BB 32", "58 93 BE 32", m_StructDisplayLibrarySolecis.PowerOff, baudRateByte, parity, m_DataBits_401601, m_StopBit_401601, NumericUpDown3_ProtocolOverrideCount401601, NumericUpDown4_ProtocolOverrideInterval401601))
                        {
                            Device401602ErrorReboot();
                            return false;
                        }
                    }
                    while (failByDevicePowerOffAndHold && sendAttemptCtr < 30);
                }

                if (sendAttemptCtr < 30)
                {
                    do
                    {
                        sendAttemptCtr += 1;
                        if (!m_SolecisMainLogic.SendDataAndVerifyToSerial401601(ref failByPC1InputAndHold, "58 93 BB 64", "58 93 BE 64", m_StructDisplayLibrarySolecis.PC_InputPC1, baudRateByte, parity, m_DataBits_401601, m_StopBit_401601, NumericUpDown3_ProtocolOverrideCount401601, NumericUpDown4_ProtocolOverrideInterval401601))
                        {
                            Device401602ErrorReboot();
                            return false;
                        }
                    }
                    while (failByPC1InputAndHold && sendAttemptCtr < 30);
                }

                if (sendAttemptCtr < 30)
                {
                    do
                    {
                        sendAttemptCtr += 1;
                        if (!m_SolecisMainLogic.SendDataAndVerifyToSerial401601(ref failByVideoCompositeInputAndHold, "58 93 BB 96", "58 93 BE 96", m_StructDisplayLibrarySolecis.VideoComposite, baudRateByte, parity, m_DataBits_401601, m_StopBit_401601, NumericUpDown3_ProtocolOverrideCount401601, NumericUpDown4_ProtocolOverrideInterval401601))
                        {
                            Device401602ErrorReboot();
                            return false;
                        }
                    }
                    while (failByVideoCompositeInputAndHold && sendAttemptCtr < 30);
                }

                if (sendAttemptCtr < 30)
                {
                    do
                    {
                        sendAttemptCtr += 1;
                        if (!m_SolecisMainLogic.SendDataAndVerifyToSerial401601(ref failByVideoStypeInputAndHold, "58 93 BB C8", "58 93 BE C8", m_StructDisplayLibrarySolecis.Video_Stype, baudRateByte, parity, m_DataBits_401601, m_StopBit_401601, NumericUpDown3_ProtocolOverrideCount401601, NumericUpDown4_ProtocolOverrideInterval401601))
                        {
                            Device401602ErrorReboot();
                            return false;
                        }
                    }
                    while (failByVideoStypeInputAndHold && sendAttemptCtr < 30);
                }

                // After a 200 ms pause the manufacturer, type and model IDs go out in one frame.
                // Each ID is cast to byte, which keeps only its low 8 bits, so an ID of 300 is
                // converted as 44.
                System.Threading.Thread.Sleep(200);
                if (!m_SolecisMainLogic.SendDataToSerial401601(m_NumConversion.ConvertHexToByteArray("58 93 A0 " + m_NumConversion.ConvertDecToHex((byte)m_DisplayManufacturerID) + " " + m_NumConversion.ConvertDecToHex((byte)m_DisplayTypeID) + " " + m_NumConversion.ConvertDecToHex((byte)m_DisplayModelID)))) { Device401602ErrorReboot(); return false; }
                if (!m_SolecisMainLogic.SendDataToSerial401601(m_NumConversion.ConvertHexToByteArray("")))
                {
                    Device401602ErrorReboot();
                    return false;
                }

                // A counter that reached 30 counts as failure, so the device goes through
                // Device401602ErrorReboot and false is returned.
                if (sendAttemptCtr >= 30)
                {
                    Device401602ErrorReboot();
                    return false;
                }
                else
                {//Success, programming device was not halted because of non-responsive communications
                    // On this path the history entry is added before the port reset. The success
                    // message and the true result depend on AllowDeviceToReset401601 returning
                    // true.
                    AddToProgrammedDeviceHistory();
                    if (AllowDeviceToReset401601())
                    {
                        HideProgressDialog();
                        System.Windows.Forms.MessageBox.Show("Display data programmed to device successful...", "Program Device", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        b = true;
                    }
                }
                
                m_ProgramDeviceInProgress = false;
                timerProgramDevice401601.Enabled = false;
            }
            catch (Exception ex)
            {
                HideProgressDialog();
                message = "Error in UserControlSolecisPanel_ProgramDeviceSwitcher401601";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }

            return b;
        }

        /// <summary>
        /// Closes the port and stops the timers through CloseComPortAndDisableTimers, reopens the
        /// port with OpenSetCOMPort, then restarts the info, query and feedback timers. Returns
        /// false only on an exception.
        /// </summary>
        private bool AllowDeviceToReset401601()
        {
            bool success = false;
            try
            {
                CloseComPortAndDisableTimers();
                OpenSetCOMPort();
                timerGetInfo401601.Enabled = true;
                timerQuery401601.Enabled = true;
                timerQRec_QueryFeedbackData401601.Enabled = true;                
                success = true;
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_AllowDeviceToReset401601";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
            return success;
        }

        /// <summary>
        /// Closes the main serial port  
        /// </summary>
        /// <returns>
        /// true if successful and false on error
        /// </returns>
        private bool CloseCOMPort()
        {
            bool success = false;
            try
            {
                SetCursorToDefault();

                // Only an open port is closed and disposed, and only then are the status text, the
                // current port name and both families' connected flags cleared. An already closed
                // port still returns true.
                if (m_SolecisMainLogic.IOAccess.SerialPortMain.IsOpen)
                {
                    m_SolecisMainLogic.IOAccess.SerialPortMain.Close();
                    m_SolecisMainLogic.IOAccess.SerialPortMain.Dispose();
                    textBoxDebugPortStatus.Text = "closed";
                    m_CurrentCOMPortOpen = string.Empty;
                    m_Device201301ConnectedAndActive = false;
                    m_Device401601ConnectedAndActive = false;
                }
                success = true;
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_CloseCOMPort";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
            return success;
        }

        /// <summary>
        /// Records the current display as the recent device, joined as make, type and model with
        /// single spaces, for example 'X Y Z'. If any of the three names is empty,
        /// m_RecentDeviceLibrary is left as it was, so AddToProgrammedDeviceHistory may add an
        /// earlier device.
        /// </summary>
        private void SetRecentDeviceHistory()
        {
            if (m_DisplayManufacturerName.Length > 0 && m_DisplayTypeDesc.Length > 0 && m_DisplayModel.Length > 0)
            {
                m_RecentDeviceLibrary.DcsSystemType = CommonVars.DcsSystemTypes.Solecis;
                m_RecentDeviceLibrary.IrRs232 = CommonVars.DeviceFormatType.Rs232;
                m_RecentDeviceLibrary.DeviceManTypeModelName = m_DisplayManufacturerName + " " + m_DisplayTypeDesc + " " + m_DisplayModel;
            }
        }

        private void AddToProgrammedDeviceHistory()
        {
            try
            {
                // An empty combined name means no device has been recorded, and nothing is added
                // to the main form's history.
                if (m_RecentDeviceLibrary.DeviceManTypeModelName.Length > 0) m_PtrMainForm.AddDeviceLibraryToHistoryStructList(m_RecentDeviceLibrary);
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_AddToRecentDeviceLibraryHistory";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Passing true shows the three 201-301 panels and hides the two 401-601 panels, and false
        /// does the reverse. The firmware label is reset to its placeholder text either way.
        /// </summary>
        private void SetDeviceSetupSwitcherTabs(bool boolVal)
        {
            labelFirmwareVersion.Text = "Firmware Version x.xxx";
            panelDevice201301.Visible = boolVal;
            panelAudioSwitcher_201301.Visible = boolVal;
            panelSettings_201301.Visible = boolVal;            
            panelDevice401601.Visible = !boolVal;
            panelInputSettings_401601.Visible = !boolVal;             
        }
    }
}
