/*
 * Handles serial-port setup and traffic for a control panel that serves two switcher families: the
 * 0201/0301 and the 0401/0601. InitializeComPorts finds the port for the attached device and
 * assigns it to SerialPortMain. If no port is found, it stops that family's polling timers.
 * LoadDevice201301 and LoadDevice401601 then reopen the port through OpenSetCOMPort. For the
 * 0201/0301, commands are hex strings added to m_ComQueue with ComQueueAdd201301.
 * timerDoQueueAndGetFeedback201301_Tick reads replies into m_RecStr_FeedbackDataFromSwitcher, has
 * SetDisplay201301 interpret them by length, and sends one queued entry per tick. For the
 * 0401/0601, LoadDevice401601 polls synchronously for a two-byte address reply and then starts
 * that family's timers. Most failures are shown in a message box and logged through
 * IOAccess.LogExceptionError.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.Remoting;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    //
    //  UserControl to display the Solecis control dialog
    //

    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {

        /// <summary>
        /// Returns true only when a port name was found and assigned to SerialPortMain; the port
        /// itself is left closed for the caller to open. When no name is found, it stops the
        /// polling timers of whichever family m_SystemDevices selects, so their ticks do not run
        /// against an unassigned port, and returns false. Exceptions are reported and also give
        /// false.
        /// </summary>
        private bool InitializeComPorts()
        {
            string strMsg;

            try
            {
                // The lookup is keyed by the text of the device enum value, and an empty result is
                // taken as "no port for this device".
                m_COMPortName = m_SolecisMainLogic.GetPortnameForThisAttachedDevice(m_SystemDevices.ToString());
                if (m_COMPortName == string.Empty)
                {
                    if (m_SystemDevices == CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                    {
                        //  Clear out the data polling.
                        timerDoQueueAndGetFeedback201301.Enabled = false;
                        // The query timer goes through its helper, which sets
                        // timerQuery201301.Enabled.
                        SetTimerQuerySwitcher201301(false);
                        timerFlash201301.Enabled = false;


                    }
                    else if (m_SystemDevices == CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                    {
                        //  Clear out the data polling.
                        timerGetInfo401601.Enabled = false;
                        timerQuery401601.Enabled = false;
                        timerQRec_QueryFeedbackData401601.Enabled = false;

                    }
                    // Both load methods take false as a cue to fill only the library-based display
                    // lists and stop there.
                    return false;
                }
                else
                {
                    // The port is closed before PortName is changed, because
                    // System.IO.Ports.SerialPort throws InvalidOperationException when PortName is
                    // set on an open port.
                    CloseCOMPort();
                    m_SolecisMainLogic.IOAccess.SerialPortMain.PortName = m_COMPortName;
                    if(m_COMPortName == string.Empty)
                    {
                        CloseComPortAndDisableTimers();
                        return false;
                    }

                    // True means the name is set but the port is still closed; LoadDevice201301
                    // and LoadDevice401601 follow with OpenSetCOMPort.
                    return true;
                }  //if (m_COMPortName == string.Empty)
            }
            catch (Exception ex)
            {
                strMsg = "Error in UserControlSolecisPanel_InitializeComPorts";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Uploads a 512-byte settings image to a 0201/0301 switcher as four 128-byte blocks
        /// through the command queue. It then waits for the queue to drain and for a wait timer to
        /// finish before calling ProgramDevice201301 and rescanning. settingsData must hold at
        /// least 512 bytes. Returns false if the device is unavailable, the file check fails, the
        /// user declines the legacy prompt, or an exception occurs.
        /// </summary>
        private bool SycnConfigDatatoDevice201301(byte[] settingsData, bool legacyDataFile)
        {
            string strMsg;
            DialogResult rc;
            string strSendData;
            int chIdx, chIdxStart, chIdxCutoff;

            try
            {
                // ShowDeviceNotAvailable has already shown its own message and closed the port and
                // timers, so this only returns.
                if (ShowDeviceNotAvailable())
                {
                    return false;
                }
                // Byte 48 must hold the character code of "2"; any other value rejects the file
                // before anything is queued.
                if (settingsData[48] != m_MiscFunctions.Asc("2"))
                {
                    MessageBox.Show("Invalid data file, the file may be corrupt or for a different product.");
                    return false;  //  Error signifies device 0201 / 0301
                }

                strMsg = string.Empty;
                rc = DialogResult.None;
                // Legacy files need a confirmation. Button2 is No in a YesNo box, so pressing
                // Enter cancels the sync.
                if (legacyDataFile)
                {
                    strMsg = "Legacy configuration display data may not match DCS display" +
                                "\r\n" +
                                "library data, but audio data are valid, are you sure you want" +
                                "\r\n" +
                                "to sync the configuration data to the device ?";
                    rc = MessageBox.Show(strMsg, "Sync Configuration to Device", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                }
                else
                {
                    // Non-legacy files go ahead with no prompt.
                    rc = DialogResult.Yes;
                }
                if (rc == DialogResult.No)
                {
                    return false;  //  present message if user has chosen to cancel the sync
                }

                ShowProgressDialog("Syncing Device", "Loading and downloading configuration data to device, please wait...");
                // DoEvents lets the progress dialog paint before the long run of queueing and
                // waiting starts.
                Application.DoEvents();

                // The query timer is stopped for the whole upload, and this method does not turn
                // it back on itself.
                SetTimerQuerySwitcher201301(false);

                strSendData = string.Empty;
                // Write header: "9F 15 02", two address bytes, then the data length. 80 hex is
                // 128, the number of bytes the loop below appends. The four blocks go to addresses
                // 00 00, 00 80, 01 00 and 01 80 (where the save reads them) and carry image bytes
                // 0-127, 128-255, 256-383 and 384-511.
                strSendData = "9F 15 02 00 00 80 ";

                chIdxStart = 0;
                chIdxCutoff = 127;
                // The bounds are inclusive, so 0..127 gives exactly 128 bytes. Each byte is added
                // as hex text, and WriteToSerialPort later turns that text back into bytes with
                // ConvertHexToByteArray.
                for (chIdx = chIdxStart; chIdx <= chIdxCutoff; chIdx++)
                {
                    strSendData += m_NumConversion.ConvertDecToHex(settingsData[chIdx]);
                }
                // ComQueueAdd201301 only queues the block; timerDoQueueAndGetFeedback201301_Tick
                // writes queue entries one per tick, oldest first.
                ComQueueAdd201301(strSendData);

                strSendData = "9F 15 02 00 80 80 ";
                chIdxStart = 128;
                chIdxCutoff = 255;
                for (chIdx = chIdxStart; chIdx <= chIdxCutoff; chIdx++)
                {
                    strSendData += m_NumConversion.ConvertDecToHex(settingsData[chIdx]);
                }
                ComQueueAdd201301(strSendData);

                strSendData = "9F 15 02 01 00 80 ";
                chIdxStart = 256;
                chIdxCutoff = 383;
                for (chIdx = chIdxStart; chIdx <= chIdxCutoff; chIdx++)
                {
                    strSendData += m_NumConversion.ConvertDecToHex(settingsData[chIdx]);
                }
                ComQueueAdd201301(strSendData);

                strSendData = "9F 15 02 01 80 80 ";
                chIdxStart = 384;
                chIdxCutoff = 511;
                for (chIdx = chIdxStart; chIdx <= chIdxCutoff; chIdx++)
                {
                    strSendData += m_NumConversion.ConvertDecToHex(settingsData[chIdx]);
                }
                ComQueueAdd201301(strSendData);


                Thread.Sleep(1000);
                ComQueueAdd201301("9F 15 99");   //  this will clear the queue of anything else that exists, so let's let it process the last item in the queue

                //  Wait until device has finished getting settings data from our program
                while (m_ComQueue.Count > 1)  //  normally would check for zero, but the very next statement has one item in the list
                {
                    Thread.Sleep(10);
                    // DoEvents keeps window messages flowing during the 10 ms polling steps while
                    // the queue is emptied.
                    Application.DoEvents();
                }

                // This busy-waits, calling DoEvents with no sleep, until
                // timerWaitBeforeProgramDevice201301.Enabled turns false; nothing in this method
                // clears it.
                timerWaitBeforeProgramDevice201301.Enabled = true;
                while (timerWaitBeforeProgramDevice201301.Enabled)
                {
                    Application.DoEvents();
                }
                HideProgressDialog();
                ProgramDevice201301(true);  //  Programming speak saves data from volatile memory into eeprom
                // The device is rescanned after programming, so the panel reloads from what the
                // device now holds.
                m_PtrMainForm.ReScanDevice();
                return true;
            }
            catch (Exception ex)
            {
                strMsg = "Error in UserControlSolecisPanel_SycnConfigDatatoDevice201301";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
            return false;

        }

        /// <summary>
        /// Shows no dialog itself. It sets m_ComPortInUse and the message text and writes the log
        /// entry. ShowDeviceNotAvailable later sees m_ComPortInUse, shows its own message once, and
        /// clears the flag.
        /// </summary>
        private void ShowOpenCOMportError(string err)
        {
            m_ComPortInUse = true;

            //  Cause the timer_tick to look for the error
            m_ComPortInUseErrorStr = "Unable to open device " + m_SystemDevices.ToString() + " at COM port (" + this.m_COMPortName +
                    "), please make sure that no other software is running that is using the selected port.";

            m_SolecisMainLogic.IOAccess.LogExceptionError(m_ComPortInUseErrorStr + "\r\n" + err.ToString());
        }

        //
        //  Switcher 301 device specific procedures
        //

        private void LoadDevice201301()
        {
            // Loads a 0201/0301 switcher: it switches the timers over to this family, finds and
            // opens the port, fills the display, and queues the first device queries.
            try
            {
                // The flash color tells the families apart; LoadDevice401601 uses LawnGreen.
                m_FlashColor = Color.Yellow;
                // The 0401/0601 timers stop and the 0201/0301 ones start before the port is
                // checked. If InitializeComPorts then finds no port, it turns these same timers
                // off again, because m_SystemDevices is the 0201/0301 switcher here.
                SetTimers401601(false);
                timerDoQueueAndGetFeedback201301.Enabled = true;
                SetTimerQuerySwitcher201301(true);
                timerFlash201301.Enabled = true;

                // With no port, only the library-based display is filled, and only when
                // manufacturers are loaded.
                if (!InitializeComPorts())
                {
                    if (m_RS232Manufacturers.Count > 0)
                    {
                        PopulateDisplay201301();
                    }
                    return;
                }

                InitializeVars_201301();

                try
                {
                    //  Open and set the device's com port
                    CloseCOMPort();
                    // m_Device201301ConnectedAndActive records whether the open worked.
                    // OpenSetCOMPort reports its own failures and returns false, so the catch
                    // below is reached by exceptions from CloseCOMPort.
                    m_Device201301ConnectedAndActive = OpenSetCOMPort();
                }
                catch (Exception ex)
                {
                    ShowOpenCOMportError(ex.ToString());
                }

                // The display is filled even when the port failed to open.
                PopulateDisplay201301();

                // These three entries are written in order by the queue tick. When the head of the
                // queue is exactly this first string, the tick also shows the progress dialog.
                // Replies are interpreted by SetDisplay201301 according to their length.
                ComQueueAdd201301("9F 15 01 00 20 08");
                ComQueueAdd201301("9F 15 01 00 54 05");
                // This runs at once rather than through the queue, so it finishes before any of
                // the queued entries is sent.
                m_SolecisLogic201301.GetNewestFirmwareVersion(ref m_NewestFirmware);
                ComQueueAdd201301("9F 15 01 00 90 04");
                Application.DoEvents();

                // The flag is set once the queries are queued, before any reply has arrived.
                m_DeviceLoaded_201301 = true;
            }
            catch (Exception ex)
            {
                string strMsg = "Error in UserControlSolecisPanel_LoadSwitcher201301";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Opens SerialPortMain on the PortName assigned in InitializeComPorts. Parity and data
        /// bits are set after Open, and the baud rate and stop bits are left as configured
        /// elsewhere. m_CurrentCOMPortOpen and the debug status box are updated only on success. If
        /// Open throws, it shows and logs the error and returns false.
        /// </summary>
        private bool OpenSetCOMPort()
        {
            bool retVal = false;

            try
            {
                m_SolecisMainLogic.IOAccess.SerialPortMain.Open();
                m_SolecisMainLogic.IOAccess.SerialPortMain.Parity = Parity.None;
                m_SolecisMainLogic.IOAccess.SerialPortMain.DataBits = 8;
                m_CurrentCOMPortOpen = m_COMPortName;
                textBoxDebugPortStatus.Text = "open";
                retVal = true;
            }
            catch (Exception ex)
            {
                string strMsg = "Error in UserControlSolecisPanel_OpenSetCOMPort";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());

            }
            return retVal;
        }

        //
        // Procedures and methods to service Switcher 401601 
        //
        private void PopulateDisplay401601()
        {
            // Clears both combo boxes and the library's active state, then fills the make list
            // from the keys of m_RS232Manufacturers in that collection's own order. Selecting the
            // model already stored on the device is left to
            // SetDisplayModelToExistingStoredOnDevice401601, which runs even when the list stays
            // empty.
            string strMsg;

            try
            {
                comboBoxDisplayMake401601.Items.Clear();
                comboBoxDisplayType401601.Items.Clear();
                m_DCSLibrary.ClearActive();

                if (m_RS232Manufacturers.Count > 0)
                {
                    foreach (KeyValuePair<string, int> kvp in m_RS232Manufacturers)
                    {
                        comboBoxDisplayMake401601.Items.Add(kvp.Key);
                    }
                }
                SetDisplayModelToExistingStoredOnDevice401601();

            }
            catch (Exception ex)
            {
                strMsg = "Error in UserControlSolecisPanel_PopulateSwitch0401Display";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
        }

        private void SetDeviceImageGUI401601()
        {
            try
            {
                // The breakaway LED is reset to its off image before the lists are refilled.
                pictureBoxLEDAudioBreakaway_401601.Image = Properties.Resources.enova_red_LED_OFF;
                PopulateDisplay401601();
            }
            catch (Exception ex)
            {
                string strMsg = "Error in UserControlSolecisPanel_SetDisplaySwitch0401";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());

            }

        }

        /// <summary>
        /// Loads a 0401/0601 switcher with a blocking handshake. On each pass it empties the input
        /// buffer, writes "38 62 DA", and checks every 10 ms, up to 100 times (about one second),
        /// for exactly two waiting bytes. A first byte of 200 makes the second byte the device
        /// address. Any other first byte retries at once. A timeout also retries. On the fourth
        /// pass the counter reaches 4, so at most three requests go out before
        /// DeviceCommunicationError401601 is called and false is returned.
        /// </summary>
        private bool LoadDevice401601()
        {
            bool retVal = false;
            int ctr;
            bool stayInLoop;
            int txTimeout;
            string strMsg;

            try
            {
                m_FlashColor = Color.LawnGreen;

                // The 0201/0301 timers are stopped so their tick cannot read from the port during
                // this handshake.
                SetTimers201301(false);
                if (!InitializeComPorts())
                {
                    if (m_RS232Manufacturers.Count > 0)
                    {
                        PopulateDisplay401601();
                    }
                    return false;
                }

                // On failure this dialog is closed by DeviceCommunicationError401601, which calls
                // HideProgressDialog.
                ShowProgressDialog("Retrieving Device Data", "Retrieving data from device, please wait...");

                InitializeVars_401601();

                try
                {
                    //  Open and set the device's com port
                    CloseCOMPort();
                    m_Device401601ConnectedAndActive = OpenSetCOMPort();
                }
                catch (Exception ex)
                {
                    ShowOpenCOMportError(ex.ToString());
                }

                // The power LED shows on as soon as the port is opened, before the device has
                // answered.
                this.pictureBoxPowerLED_401601.Image = Properties.Resources.enova_red_LED_ON;

                ctr = 0;
                stayInLoop = true;
                while (stayInLoop)
                {
                    // Leftover bytes are thrown away so the reply check below sees only the answer
                    // to this request. A second byte left over from a rejected reply is also
                    // removed here on the next pass.
                    while (m_SolecisMainLogic.IOAccess.SerialPortMain.BytesToRead > 0)
                    {
                        m_SolecisMainLogic.IOAccess.SerialPortMain.ReadByte();
                    }//inner while

                    ctr++;
                    // Worked count: passes 1, 2 and 3 each send a request, and pass 4 gives up
                    // before writing.
                    if (ctr == 4)
                    {
                        DeviceCommunicationError401601();
                        return false;
                    }

                    WriteToSerialPort("38 62 DA");

                    txTimeout = 0;

                    do
                    {
                        System.Threading.Thread.Sleep(10);
                        // The test needs exactly two bytes. If three or more are waiting, it never
                        // matches and that attempt runs out its 100 polls.
                        if (m_SolecisMainLogic.IOAccess.SerialPortMain.BytesToRead == 2)
                        {
                            if (m_SolecisMainLogic.IOAccess.SerialPortMain.ReadByte() == 200)
                            {
                                // ReadByte returns 0-255, so m_DeviceAddress always fits the
                                // byte.Parse in SetDeviceAddressForHexSendData_401601.
                                m_DeviceAddress = (int)m_SolecisMainLogic.IOAccess.SerialPortMain.ReadByte();
                                DoJustGotDeviceAddress();
                                UpdateDeviceAddress_401601();
                                stayInLoop = false;
                                break;
                            }
                            else
                            {
                                // The break leaves only the inner do-loop. stayInLoop stays true,
                                // so the outer loop drains the port and sends again.
                                stayInLoop = true;
                                break;
                            }
                        }
                        txTimeout++;
                    }
                    while (txTimeout < 100);

                }//outer while
                // Reached only after a valid address reply.
                SetDeviceImageGUI401601();
                retVal = true;
            }
            catch (Exception ex)
            {
                // Exceptions land here, for example reading BytesToRead when the port failed to
                // open, since SerialPort throws InvalidOperationException on a closed port.
                DeviceCommunicationError401601();
                strMsg = "Error in UserControlSolecisPanel_LoadDevice401601";
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
            return retVal;
        }

        //
        //  Procedures shared by multiple devices
        //

        private void DoJustGotDeviceAddress()
        {
            // Turns on all three 0401/0601 polling timers, then writes a follow-up command
            // directly rather than through any queue.
            timerQuery401601.Enabled = true;
            timerQRec_QueryFeedbackData401601.Enabled = true;
            timerGetInfo401601.Enabled = true;
            WriteToSerialPort("58 93 A5");
        }

        /// <summary>
        /// Turns a space-separated hex string into bytes and writes them straight to
        /// SerialPortMain, bypassing m_ComQueue. A failed write closes the port and turns off the
        /// timers through CloseComPortAndDisableTimers, then tells the user the device was
        /// disconnected.
        /// </summary>
        private bool WriteToSerialPort(string dataToSendHexStr)
        {
            string strMsg;
            bool retVal = false;

            byte[] hexDataToSend;

            try
            {
                hexDataToSend = m_NumConversion.ConvertHexToByteArray(dataToSendHexStr);
                try
                {
                    m_SolecisMainLogic.IOAccess.SerialPortMain.Write(hexDataToSend, 0, hexDataToSend.Length);

                }
                catch (Exception ex)
                {
                    CloseComPortAndDisableTimers();
                    strMsg = "Device was disconnected from COM port while down loading data to device," +
                                "\r\n" +
                                "please verify device is connected to COM port...";
                    MessageBox.Show(strMsg, "Device not available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
                }
                // The debug boxes show the sent command as hex and as ASCII for every device
                // except the 0401/0601.
                if (m_SystemDevices != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                {
                    textBoxDebugCommandSent.Text = dataToSendHexStr;
                    textBoxDebugCommandSentAscII.Text = m_NumConversion.ConvertHexToAsc(dataToSendHexStr);
                }
                retVal = true;
            }
            catch (Exception ex)
            {
                strMsg = "Error in UserControlSolecisPanel_WriteToSerialPort";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
            return retVal;
        }

        private void DisplayModelChanged201301()
        {
            // Reads the current list selection. m_DisplayDataLoaded is reset before
            // LoadDisplayDataIntoMem201301 runs, and recent history is updated only when that load
            // succeeds. The main form's display name and GotoLibraryDisplay are updated either
            // way.
            m_DisplayModel = ListBoxDisplayModel201301.SelectedItem.ToString();
            m_DisplayDataLoaded = false;
            m_DisplayModelIdx = ListBoxDisplayModel201301.SelectedIndex;

            if (LoadDisplayDataIntoMem201301())
            {
                SetRecentDeviceHistory();
            }
            m_PtrMainForm.SetDisplayNameForLibrary(m_DisplayManufacturerName, m_DisplayTypeDesc, m_DisplayModel);
            SetGotoLibraryDisplay(true);
        }

        private void SetButtonBlankOnRed_401601()
        {
            // Marks the blank button red and sets the mute LED image to on.
            SetButtonRed(buttonDevice401601BlankOnOff);
            this.pictureBoxLEDAudioMute_401601.Image = Properties.Resources.enova_red_LED_ON;
        }

        private void RemoveDisplayFromDevice401601()
        {
            // The library structure is cleared first, so the stop-bit value copied into
            // m_StopBit_401601 comes from the cleared structure. The command then goes through
            // SendDataToSerial401601 in the main logic class rather than through
            // WriteToSerialPort.
            m_DcsMainLogic.ClearStructLibrarySolecisEnova(ref m_StructDisplayLibrarySolecis);
            UpdateSelectionStopBit401601();
            m_SolecisMainLogic.SendDataToSerial401601(m_NumConversion.ConvertHexToByteArray("38 62 DC"));
        }

        private void DisplayConfigureLockOutButtons_201301()
        {
            string strMsg;

            try
            {
                // The first call enters lockout selection mode: locked buttons turn red, the
                // program button is disabled, and the set button is enabled. Every later call
                // applies the lockout through SetLockoutButtons_201301, because this method never
                // resets m_ButtonsLockedDisplayed_201301.
                if (m_ButtonsLockedDisplayed_201301)
                {
                    SetLockoutButtons_201301(true);
                }
                else  //  display it for the first time
                {
                    m_ButtonsLockedDisplayed_201301 = true;
                    SetButtonsToRedIfLocked_201301();
                    buttonProgramDevice201301.Enabled = false;
                    buttonSetLockOutButtons_201301.Enabled = true;
                    strMsg = "Please select button(s) on device user interface above to be disabled, buttons in red color are" +
                                "\r\n" +
                                "currently disabled or will be disabled once the 'Set/Disable Selected Buttons' is clicked.";
                    MessageBox.Show(strMsg, "Select Buttons to Disable", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                strMsg = "Error in UserControlSolecisPanel_LockButtonsSwitcher301";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }

        }

        /// <summary>
        /// Hides the progress dialog and clears all COM ports, then takes one of two paths
        /// depending on m_DeviceDisconnected. When that flag is false, it closes the port and
        /// timers, asks for a power reset, and rescans automatically. When it is true, it clears
        /// the flag and only asks the user to rescan, without calling CloseComPortAndDisableTimers
        /// or ReScanDevice.
        /// </summary>
        private void DeviceCommunicationError401601()
        {
            HideProgressDialog();
            m_SolecisMainLogic.ClearAllComPorts();
            if (!m_DeviceDisconnected)
            {
                CloseComPortAndDisableTimers();
                MessageBox.Show("There has been an error communicating with the device," +
                                 "\r\n" +
                                 "reset the power to the device and hit OK. DCS will rescan device.",
                                 "Device Verification",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Hand);
                m_PtrMainForm.ReScanDevice();
            }
            else
            {
                m_DeviceDisconnected = false;
                MessageBox.Show("Device has been disconnected from COM port, please verify" +
                                 "\r\n" +
                                 "port connection and rescan device.",
                                 "Device Verification",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Hand);
            }
        }

        private int ValidateValue_401601(int subtractor, int value)
        {
            //  This procedure was extracted from the gain and detector level graphing code for the solecis 0401 model

            int retVal;

            // Returns subtractor minus value, clamped at zero. For example, (10, 3) gives 7, and
            // (3, 10) gives -7, which becomes 0.
            retVal = subtractor - value;
            if (retVal < 0)
            {
                retVal = 0;
            }
            return retVal;
        }

        private void SetGotoLibraryDisplay(bool val)
        {
            //  This is to sync it to the other Solecis 0201 logic for this setting
            m_PtrMainForm.GotoLibraryDisplay = val;
        }


        private void DisplayTypeChanged401601()
        {
            string strMsg;

            try
            {
                // GotoLibraryDisplay is turned off and the model list is emptied before any check,
                // so a cNoDisplay make returns with an empty list. m_DisplayTypeDesc is not
                // updated in that case.
                SetGotoLibraryDisplay(false);
                listBoxDisplayModel401601.Items.Clear();
                if (comboBoxDisplayMake401601.Text == cNoDisplay)
                {
                    listBoxDisplayModel401601.SelectedIndex = -1;
                    return;
                }

                // A type text not found in m_RS232DeviceTypes leaves the model list empty, which
                // leads to the "no models" message below.
                if (m_RS232DeviceTypes.ContainsKey(comboBoxDisplayType401601.Text))
                {
                    m_DisplayTypeID = m_RS232DeviceTypes[comboBoxDisplayType401601.Text];

                    m_RS232DeviceModels = m_DCSLibrary.GetRS232DeviceModels(m_DisplayTypeID);
                    foreach (KeyValuePair<string, int> kvp in m_RS232DeviceModels)
                    {
                        listBoxDisplayModel401601.Items.Add(kvp.Key);
                    }
                }
                if (listBoxDisplayModel401601.Items.Count == 0)
                {
                    MessageBox.Show("There are no models entered in the library for this device." +
                                     "\r\n" + "Please open the library entry and enter a model number.");
                }
                m_DisplayTypeDesc = comboBoxDisplayType401601.Text;
                // Runs after m_DisplayTypeDesc is updated, and runs even when the list is empty.
                SelectPreviousModelIfApplicable();
            }
            catch (Exception ex)
            {
                strMsg = "Error in DisplayTypeChanged401601";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }

        }

        private bool SendDataSwitcher401(byte[] dataToSend)
        {
            bool retVal = false;

            //  This method is in the UI class so we can use the message box here, since a thread
            //  is used in the logic class.
            try
            {
                // Writes raw bytes with no hex conversion. A failure shows and logs the error and
                // returns false. Unlike WriteToSerialPort, it neither closes the port nor updates
                // the debug boxes.
                m_SolecisMainLogic.IOAccess.SerialPortMain.Write(dataToSend, 0, dataToSend.Length);
                retVal = true;
            }
            catch (Exception ex)
            {
                string strMsg = "Error in IntegrationSwitch_SendData to serial port";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
            return retVal;
        }

        /// <summary>
        /// Returns true when the device cannot be used, and in that case closes the port and turns
        /// off the timers. The port-in-use flag set by ShowOpenCOMportError is checked first and
        /// cleared, so its message shows once. A missing port name is checked next. For other
        /// device types, modelNumber stays empty in the message.
        /// </summary>
        private bool ShowDeviceNotAvailable()
        {
            bool retVal = false;
            string modelNumber;
            string strMsg;
            try
            {
                modelNumber = string.Empty;
                if (m_SystemDevices == CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                {
                    modelNumber = "Solecis AVS-SL-PR-0201-0301";
                }
                else if (m_SystemDevices == CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                {
                    modelNumber = "Solecis AVS-SL-PR-0401-0601";
                }

                if (m_ComPortInUse)
                {
                    strMsg = "Unable to open device " + modelNumber + " at COM port (" + this.m_COMPortName +
                                    "),\r\nplease make sure that no other software is running that is using the selected port.";
                    MessageBox.Show(strMsg, "Device not available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_ComPortInUse = false;
                    retVal = true;
                }
                else if (m_COMPortName == string.Empty)
                {
                    MessageBox.Show(modelNumber + " may be in use or not connected...", "Device not available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    retVal = true;
                }
                if (retVal)
                {
                    CloseComPortAndDisableTimers();
                }
            }
            catch (Exception ex)
            {
                strMsg = "Error in UserControlSolecisPanel_ShowDeviceNotAvailable";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());

            }
            return retVal;
        }

        private void SetDeviceAddressForHexSendData_401601()
        {
            // A nonzero address is turned to text and back through byte.Parse, so it must be
            // 0-255, which holds for an address taken from ReadByte. An address of 0 gives "E8 00"
            // directly.
            if (m_DeviceAddress != 0)
            {
                m_HexSendData = "E8 " + m_NumConversion.ConvertDecToHex(byte.Parse(m_DeviceAddress.ToString()));
            }
            else
            {
                m_HexSendData = "E8 00";
            }
        }

        private void UpdateSelectionStopBit401601()
        {
            // Copies the stop-bit count from the library structure that is currently loaded.
            m_StopBit_401601 = m_StructDisplayLibrarySolecis.NumStopBits;
        }

        private bool UpdateIntBitSwitcher301()
        {
            bool retVal = false;
            string strMsg;
            int intBit;

            try
            {

                // Builds a two-bit value: bit 0 is the power-interrupt checkbox and bit 1 is the
                // S-Video source radio button. With both set, intBit is 1 + 2 = 3, and the single
                // data byte is queued with length 01.
                intBit = 0;
                if (CheckBox9_EnablePowerInter.Checked)
                {
                    intBit = intBit + 1;
                }
                if (radioButtonSVideoSourceDisplay301.Checked)
                {
                    intBit = intBit + 2;
                }

                // m_MissOne is set before the command is queued.
                m_MissOne = true;
                ComQueueAdd201301("9F 15 02 00 53 01 " + m_NumConversion.ConvertDecToHex((byte)intBit));
                retVal = true;
            }
            catch (Exception ex)
            {
                strMsg = "Error in UserControlSolecisPanel_SolecisUpdateIntBit";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());

            }
            return retVal;
        }

        private void TimerTickBail()
        {
            // The counter is not reset here. The fifth call makes it 5, which is greater than 4,
            // and closes the port and timers.
            m_timerTickErrorCt++;
            if (m_timerTickErrorCt > 4)
            {
                CloseComPortAndDisableTimers();
            }
        }

        //
        //  Switcher 201/301 specific timer ticks.
        //

        private void SetTimerQuerySwitcher201301(bool value)
        {
            timerQuery201301.Enabled = value;
        }

        /// <summary>
        /// Each tick handles feedback first and writes afterwards. It reads every waiting byte into
        /// m_RecStr_FeedbackDataFromSwitcher, runs the password, query-packet and display handlers
        /// on it, and then takes the head of m_ComQueue. A reply to a command written in this tick
        /// is therefore handled on a later tick. A missing port name, or any exception, counts
        /// toward TimerTickBail.
        /// </summary>
        private void timerDoQueueAndGetFeedback201301_Tick(object sender, EventArgs e)
        {
            int rxBytes, rxByte, ctr;
            bool doWrite;
            byte[] hexSendData;
            string strMsg;

            try
            {
                if (m_COMPortName == string.Empty)
                {
                    TimerTickBail();
                    return;
                }

                // The count is taken once, so bytes that arrive during the read loop wait for the
                // next tick.
                rxBytes = m_SolecisMainLogic.IOAccess.SerialPortMain.BytesToRead;
                if (rxBytes > 0)
                {
                    // Each batch replaces the previous feedback rather than adding to it, so a
                    // reply split across two ticks is handled as two shorter strings.
                    m_RecStr_FeedbackDataFromSwitcher = string.Empty;

                    for (ctr = 0; ctr < rxBytes; ctr++)
                    {
                        rxByte = m_SolecisMainLogic.IOAccess.SerialPortMain.ReadByte();
                        // Each byte becomes one char with the same numeric value, so string length
                        // equals byte count and SetDisplay201301 can tell replies apart by length.
                        m_RecStr_FeedbackDataFromSwitcher = m_RecStr_FeedbackDataFromSwitcher + (char)(rxByte);
                    }//inner while

                    if (m_RecStr_FeedbackDataFromSwitcher.Length > 127)
                    {
                        MessageBox.Show(m_RecStr_FeedbackDataFromSwitcher.Length.ToString());
                    }

                    if (groupBoxDebug.Visible)
                    {

                        textBoxDebugFeedback.Text = m_RecStr_FeedbackDataFromSwitcher;
                        textBoxDebugDataFeedbackLength.Text = rxBytes.ToString();
                        // Flipping this radio button each time data arrives gives a visible sign
                        // in the debug panel that polling is receiving.
                        radioButtonDebugPortPolling.Checked = !radioButtonDebugPortPolling.Checked;
                    }

                    DoPasswordSolecis();
                    DoQueryPacketSwitcher_201301();
                    SetDisplay201301();

                    // The power-up reset runs only once, because m_AutoSetPc1Active is cleared
                    // right after.
                    if (checkBoxResetInterfaceOnPowerUp.Checked && m_AutoSetPc1Active)
                    {
                        SetPC1Active_201301();
                        m_AutoSetPc1Active = false;
                    }
                }
                // Button colors are refreshed on every tick, whether or not data came in.
                SetDeviceImageButtonColorsGUI201301();

                if (m_ComQueue.Count < 1)
                {
                    return;
                }


                doWrite = true;
                // An empty entry is consumed without writing anything.
                if (m_ComQueue[0] == string.Empty)
                {
                    doWrite = false;
                }
                if (doWrite)
                {
                    if (m_ComQueue[0] == "9F 15 01 00 20 08")  //  use when first querying the device
                    {
                        ShowProgressDialog("Retrieving Device Data", "Retrieving data from device, please wait...");
                    }
                    // The bytes are converted here only to count them; WriteToSerialPort converts
                    // the string again to send it.
                    hexSendData = m_NumConversion.ConvertHexToByteArray(m_ComQueue[0]);
                    WriteToSerialPort(m_ComQueue[0]);
                    textBoxDebugComQueueCtr.Text = m_ComQueue.Count.ToString();
                    // A three-byte command sets the wait cursor and m_JustPushedButton; longer
                    // commands clear that flag.
                    if (hexSendData.Length == 3)
                    {
                        SetCursorToWait();
                        m_JustPushedButton = true;
                    }
                    else
                    {
                        m_JustPushedButton = false;
                    }
                }
                // The head entry is removed even if the write failed, so no entry is ever retried.
                m_ComQueue.RemoveAt(0);
            }
            catch (Exception ex)
            {
                // Each exception both counts toward the bail limit and shows a message box, so
                // repeated failures give repeated dialogs until the fifth one stops the timers.
                TimerTickBail();

                strMsg = "Error in UserControlSolecisPanel_timerDoQueueSwitcher301_Tick";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
        }

        private void ShowProgressDialog(string MsgHeader, string MsgText)
        {
            //  This had to be in the UI for thread safety purposes and application freeze.

            if (m_FormProgress != null)
            {
                if (!m_FormProgress.Visible)
                {
                    SetCursorToWait();
                    this.Cursor = Cursors.WaitCursor;
                    m_FormProgress.NoProgressBar = true;
                    m_FormProgress.Text = MsgHeader;
                    m_FormProgress.labelMain.Text = MsgText;
                    m_FormProgress.Show();
                }
            }
        }

        private void HideProgressDialog()
        {
            string strMsg;

            //  This had to be in the UI for thread safety purposes and application freeze.
            try
            {
                // Also restores the default cursor on the control; hiding a form that is already
                // hidden has no further effect.
                m_FormProgress.Hide();
                SetCursorToDefault();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                strMsg = "Error in UserControlSolecisPanel_HideFormProgress";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Interprets the latest feedback by its length. A 5-char reply holds two ID codes. If both
        /// are 255, the method requests more data. Otherwise it turns them into a 3-char code,
        /// finds the matching RS232 library entry, and writes back a 16-char display record. A
        /// 16-char reply is such a record and selects the stored display. A 4-char reply carries
        /// setting and lockout bits. Replies of every length are kept in m_DataIn.
        /// </summary>
        private void SetDisplay201301()
        {
            // populate text fields in file imported from display switcher
            string binaryData1 = "";
            int done1 = -1;
            int numModels = 1;

            string newCode;
            int i, j;
            string hexData, hexData2, hexData3, hexData4, strMsg;

            try
            {
                newCode = string.Empty;
                if (m_RecStr_FeedbackDataFromSwitcher.Length == 5)
                {
                    if ((m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(0, 1)) == 255) &&
                        (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(1, 1)) == 255))
                    {
                        ComQueueAdd201301("9F 15 01 00 80 10");
                    }
                    else
                    {
                        // The translated code is used only if it has exactly three characters, and
                        // its third character is later read as the model's index.
                        newCode = m_SolecisMainLogic.IOAccess.GetNewCodeSolecis(m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(0, 1)),
                                                                                m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(1, 1)));
                        if (newCode.Length == 3)
                        {
                            for (i = 0; i < m_SolecisMainLogic.VarsStruct.RS232List.Count; i++)
                            {
                                m_StructRS232 = m_SolecisMainLogic.VarsStruct.RS232List[i];

                                // The entry is matched on the translated IDs. They are stored as
                                // the device IDs only after a match is found.
                                if ((m_StructRS232.ManID == m_MiscFunctions.Asc(newCode.Substring(0, 1))) &&
                                    (m_StructRS232.DevID == m_MiscFunctions.Asc(newCode.Substring(1, 1))))
                                {
                                    m_DisplayManIDFromDevice_201301 = m_MiscFunctions.Asc(newCode.Substring(0, 1));
                                    m_DisplayTypeIDFromDevice_201301 = m_MiscFunctions.Asc(newCode.Substring(1, 1));
                                    // done1 is the 1-based position of the wanted model in the
                                    // comma-separated Models text.
                                    done1 = m_MiscFunctions.Asc(newCode.Substring(2, 1));

                                    if (m_StructRS232.Models.IndexOf(",") == -1)
                                    {
                                        newCode = newCode + m_StructRS232.Models;
                                    }
                                    else
                                    {
                                        numModels = 1;
                                        // The loop counts commas to find model number done1 and
                                        // appends only that model's characters. Example: Models
                                        // "AB,CD" with done1 = 2. At j=0 and j=1 numModels is 1,
                                        // so nothing is added. At j=2 the comma raises numModels
                                        // to 2 and j moves to 3, so "C" and then "D" are appended.
                                        for (j = 0; j < m_StructRS232.Models.Length; j++)
                                        {
                                            if (m_StructRS232.Models.Substring(j, 1) == ",")
                                            {
                                                numModels = numModels + 1;
                                                j = j + 1;
                                            }

                                            if (numModels == done1)
                                            {
                                                newCode = newCode + m_StructRS232.Models.Substring(j, 1);
                                            }

                                        }
                                    }
                                        // The record is padded with spaces or cut to exactly 16
                                        // characters, which matches the length byte 10 hex (16) in
                                        // the queued write. A 5-character code, for example, gets
                                        // 11 spaces.
                                        if (newCode.Length > 16)
                                        {
                                            newCode = newCode.Substring(0, 16);
                                        }
                                        else if (newCode.Length < 16)
                                        {
                                            newCode = newCode + m_MiscFunctions.SpaceStr(16 - newCode.Length);
                                        }
                                        // The model text kept for display leaves out the three ID
                                        // characters and the padding.
                                        m_DisplayModelTextFromDevice_201301 = newCode.Substring(3).Trim();
                                        hexData = m_NumConversion.ConvertStringToHex(newCode);
                                        ComQueueAdd201301("9F 15 02 00 80 10 " + hexData);
                                        //  Following is to satisfy the Dev_Settings call off of Dev_Display_Port_Solecis
                                        ComQueueAdd201301("9F 15 02 00 54 02 FF FF");
                                        // Only the first matching library entry is used.
                                        break;
                                        //
                                        //  Timer will LocateDisplayModelType, once we have received this display match back
                                        //  from the device
                                        //
                                }
                            }
                            // The dialog is hidden whenever the code had three characters, whether
                            // or not an entry matched.
                            HideProgressDialog();
                        }
                    }
                }
                else if (m_RecStr_FeedbackDataFromSwitcher.Length == 16)
                {
                    // When suppressed, the device's record is ignored, but the dialog still closes
                    // and m_SolecisPopulated is still set.
                    if (!m_SuppressSetDisplayMatchToDevice)
                    {
                        m_DisplayManIDFromDevice_201301 = (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(0, 1)));
                        m_DisplayTypeIDFromDevice_201301 = (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(1, 1)));
                        // The first three characters are ID codes and the rest is the model text,
                        // the same layout this method writes for 5-char replies.
                        m_DisplayModelID = (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(2, 1)));
                        m_DisplayModelTextFromDevice_201301 = (m_RecStr_FeedbackDataFromSwitcher.Substring(3).Trim());
                        SetDisplayModelToExistingStoredOnDevice201301();
                    }
                    HideProgressDialog();
                    m_SolecisPopulated = true;
                }
                else if (m_RecStr_FeedbackDataFromSwitcher.Length == 4)
                {  // added this to get new data from the device for analog and ir control polarity settings and audio volume
                    // Character 1 is turned into a binary string, and position 7 of that string
                    // drives the reset-on-power-up checkbox.
                    binaryData1 = (m_NumConversion.ConvertDecToBinarySolveraCustom(m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher[1].ToString())));

                    if (binaryData1.Substring(7, 1) == "1")
                    {
                        checkBoxResetInterfaceOnPowerUp.Checked = true;
                    }
                    else
                    {
                        checkBoxResetInterfaceOnPowerUp.Checked = false;
                    }

                    //  List all buttons that are disabled...
                    hexData2 = (m_NumConversion.ConvertDecToBinarySolveraCustom(m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher[2].ToString())));
                    hexData3 = (m_NumConversion.ConvertDecToBinarySolveraCustom(m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher[3].ToString())));
                    // The binary strings of characters 2 and 3 are joined into one flag string,
                    // which VerifyButtonsLockoutExists_201301 then checks.
                    hexData4 = hexData2 + hexData3;
                    m_DisabledButtonsFlag = hexData4;
                    VerifyButtonsLockoutExists_201301();
                    HideProgressDialog();
                }
                
                // Stored for every reply, including lengths this method does not interpret.
                m_DataIn = m_RecStr_FeedbackDataFromSwitcher;
            }
            catch (Exception ex)
            {
                strMsg = "Error in UserControlSolecisPanel_DoModelType";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
        }


    }
}
