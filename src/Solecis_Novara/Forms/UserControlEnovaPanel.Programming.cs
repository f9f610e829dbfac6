/*
 * Turns the panel's settings into hex-text serial commands, queues them with ComQueueAdd, and
 * manages the state around sending them. StartProgramDevice checks the display and priority
 * selections first, then queues, in order: the per-input and audio values, a memory erase, the
 * display data, an 8-byte switch-behaviour block built by WriteSpiCommandDataToDevice, and a WBT
 * command. On the normal path it then opens a wait dialog whose progress bar is sized to the
 * queue. The other methods reset the feedback fields between commands, handle COM port failures
 * and rescans, refill the display manufacturer and type lists, and start everything once port
 * scanning has finished.
 */
using System;
using System.IO.Ports;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Interface;

namespace Solecis_Novara.Forms
{
    public partial class UserControlEnovaPanel : UserControl, IMessageFilter
    {
        //========================================================================================================================
        private bool WriteSpiCommandDataToDevice(string dataDesc, string memAddress, int dataLen, 
                                                 string dataValue, bool convertDataValueAscToHex, bool dataValueIsIntegerValue, 
                                                 bool displayCommand)
        {
            //dataValue example: "usage=9, power=100, input1, video1, audio1"
            //EEPROM command Note: EWE Memory Write Enable, need to write before each memeory write command

            bool bSuccess = false;

            // Builds one memory-write command and only queues it, so true means it was queued, not
            // that the device accepted it. The layout is the hex of "WMM", byte 0D, the address, a
            // length byte, the data bytes and a one-byte checksum.
            try
            {
                string hexCommand = string.Empty;
                dataValue = dataValue.Trim();

                // An empty address or empty data queues nothing and returns false, without showing
                // a message.
                if (memAddress == string.Empty || dataValue == null || dataValue == string.Empty)
                {
                    return false;
                }

                hexCommand = m_NumConversion.ConvertStringToHex("WMM") + " 0D ";

                string hexData = string.Empty;

                // Integer mode ignores convertDataValueAscToHex and writes dataValue as a
                // big-endian value dataLen bytes wide.
                if (dataValueIsIntegerValue == true)
                {
                    string dataVal = string.Empty;
                    int ctr = 0;
                    // The format width is two hex digits per byte: dataLen 2 gives "X4", so 300
                    // becomes "012C".
                    string strLen = "X" + (dataLen * 2);
                    hexData = (int.Parse(dataValue)).ToString(strLen);

                    // With dataLen 1 the two digits are already one token, so only wider values
                    // are split into space-separated pairs.
                    if (dataLen > 1)
                    {
                        // Walks the digit string two characters at a time: "012C" becomes "01 2C".
                        for (int i = 0; i < dataLen; i++)
                        {
                            dataVal = dataVal + hexData.Substring(ctr, 2) + " ";
                            ctr += 2;
                        }
                        
                        hexData = dataVal.Trim();
                    }
                }
                else
                {
                    // With conversion the text is turned into hex pairs; without it, dataValue
                    // must already be space-separated hex pairs such as "01 02 0A".
                    if (convertDataValueAscToHex == true)
                    {
                        //convert ascii string to hex value pairs

                        hexData = m_NumConversion.ConvertStringToHex(dataValue);
                    }
                    else
                    {
                        hexData = dataValue;
                    }
                }

                // Each space-separated token counts as one byte for the length field and the
                // checksum.
                string[] arrData = hexData.Split(' ');

                // Non-display writes are padded to an even byte count with a trailing 00: "01 02
                // 03" becomes "01 02 03 00", and the length byte then reads 04.
                if (displayCommand == false && ((arrData.Length % 2) == 1))
                {
                    hexData = hexData + " " + "00";
                    arrData = hexData.Split(' ');
                }

                // Length byte in hex, e.g. 8 bytes gives "08".
                string strDataLen = arrData.Length.ToString("X2");
                string strDataLenHeader = string.Empty;

                // Display commands carry their own count as the first data byte, so the length
                // field is one more than the payload. For "41 42 43" the data becomes "03 41 42
                // 43" and the length field "04".
                if (displayCommand == true)
                {
                    strDataLen = arrData.Length.ToString("X2");
                    strDataLenHeader = strDataLen;
                    int dataLength = arrData.Length + 1;
                    hexData = strDataLen + " " + hexData;
                    strDataLen = dataLength.ToString("X2");
                }
                else
                {
                    strDataLenHeader = strDataLen;
                }

                // The checksum covers only the data bytes, including any padding or leading count
                // byte; it excludes the prefix, the address and the length.
                int iTotal = 0;

                foreach (string ch in hexData.Split(' '))
                {
                    // Empty tokens from doubled spaces are skipped so they do not throw in the hex
                    // parse.
                    if (ch.Length > 0)
                    {
                        iTotal = iTotal + (int.Parse(ch, System.Globalization.NumberStyles.HexNumber));
                    }
                }

                // X2 gives at least two digits, so the Substring below cannot go out of range. A
                // sum above FF gives three digits, e.g. FF + 02 = "101".
                string total = iTotal.ToString("X2");

                // Keeps the low byte of the sum: "101" becomes "01".
                string checkSumFactor = total.Substring(total.Length - 2);

                hexCommand = hexCommand + memAddress + " " + strDataLen + " " + hexData + " " + checkSumFactor;

                // dataDesc is passed along with the command as its label.
                ComQueueAdd(hexCommand, dataDesc);

                bSuccess = true;
            }
            catch (Exception err)
            {
                // A non-integer dataValue in integer mode, or a non-hex token, ends here: the
                // error is shown and logged, and false is returned.
                string sErr = "Error in UserControlEnovaPanel_WriteSpiCommandDataToDevice";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }

            return bSuccess;
        }
        //========================================================================================================================
        private bool EraseAllSpiMemoryBlock()
        {
            //EEPROM command Note: EWE Memory Write Enable, need to write before each memory write command

            bool bSuccess = false;

            // Queues EMM and then EMC, each with byte 0D and three zero bytes and no description.
            // StartProgramDevice calls this before any memory write, so the erase is ahead of the
            // writes in the queue.
            try
            {
                string hexCommand = m_NumConversion.ConvertStringToHex("EMM") + " 0D 00 00 00";
                ComQueueAdd(hexCommand, string.Empty);

                hexCommand = m_NumConversion.ConvertStringToHex("EMC") + " 0D 00 00 00";
                ComQueueAdd(hexCommand, string.Empty);

                bSuccess = true;
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_EraseSpiCommandDataToDevice";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }

            return bSuccess;
        }
        //========================================================================================================================
        private void SetActiveInputToDeviceFromImage(int inputNum)
        {
            try
            {
                // inputNum is 1-based (1 to 4), while InputConnected is 0-based. A number outside
                // the array throws and is reported by the catch below.
                if (m_StructEnovaAVX400SP.InputConnected[inputNum - 1] == true)
                {
                    // Input 2, for example, sends "INP2".
                    SendCommand(true, "INP" + inputNum.ToString());
                }
                else
                {
                    MessageBox.Show("Input " + inputNum.ToString() + " has no connection...", "No Connection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_SetActiveInputToDeviceFromImage";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }
        }
        //======================================================================================================================
        private void LocalizeJapan()
        {
            //move LEDs for translation
            if (CultureInfo.CurrentCulture.EnglishName.ToLower().Contains("japan"))
			{
                // Each LED is shifted relative to its current position, so every call moves them
                // another 7 pixels down.
                pictureBoxLEDSelectInput.Top = pictureBoxLEDSelectInput.Top + 7;
                pictureBoxInputLED1.Top = pictureBoxInputLED1.Top + 7;
                pictureBoxInputLED2.Top = pictureBoxInputLED2.Top + 7;
                pictureBoxInputLED3.Top = pictureBoxInputLED3.Top + 7;
                pictureBoxInputLED4.Top = pictureBoxInputLED4.Top + 7;
                pictureBoxLEDAxLink.Top = pictureBoxLEDAxLink.Top + 7;
            }
        }
        //========================================================================================================================
        private string CalcTrackBarPercent(int max, int currentVal)
        {
            // Returns an empty string if the calculation throws.
            string retVal = string.Empty;

            try
            {
                // The ratio is rounded to two decimals before scaling, so the result is a whole
                // percent; max 4 with value 1 gives 0.25 and then "25". Because the division is
                // done in double, a max of 0 does not throw and yields a non-numeric text instead.
                double dTemp = (double)currentVal / (double)max;
                dTemp = System.Math.Round(dTemp, 2);
                dTemp = dTemp * 100;
            
                // ToString uses the current culture.
                retVal = dTemp.ToString();
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_CalcTrackBarPercent";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }

            return retVal;
        }
        //========================================================================================================================
        private bool IsByteArrayDataValid(int[] dataArray)
        {
            // Data counts as valid when at least one element is not 255; an array of all 255 or an
            // empty array returns false. A null array throws, is reported, and also returns false.
            bool retVal = false;

            try
            {
                for (int i = 0; i < dataArray.Length; i++)
                {
                    if (dataArray[i] != 255)
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_IsIntArrayDataValid";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }

            return retVal;
        }
        //========================================================================================================================
        private void InitWaitDialogProgressBar()
        {
            // Call this only after everything is queued: the progress maximum is the queue count
            // at this moment, and the sent counter starts from zero.
            m_ShowProgressBarComQueue = true;
            m_ProgramDeviceCommndSentCtr = 0;
            m_FormProgress.progressBar.Maximum = m_ComQueue.Count;
            m_FormProgress.progressBar.Minimum = 0;
            m_FormProgress.progressBar.Value = 0;
            // Turns back on the queue timer that StartProgramDevice switched off while it was
            // filling the queue.
            timerDoQueueAndGetFeedback.Enabled = true;
        }
        //========================================================================================================================
        private void ClearFeedbackNextCommand()
        {
            // Resets the per-command feedback state so the next queued command can be sent. The
            // read buffer is set to an empty array rather than null.
            m_TimerWaitForFeedbackCtr = 0;
            m_FeedbackDataFromDevice = string.Empty;
            m_DeviceReadyToReceiveCommand = true;
            m_ByteDataReadFromDevice = new int[0];
            timerSerialFeedback.Enabled = false;
            m_TimerSerialFeedbackCtr = 0;
            m_DebugDataPollCount = 0;
        }
        //========================================================================================================================
        private void ComPortErrorWhileLoading(Exception err)
        {
            //catch timeout error
            ClearComQueues();
            // Clears the queues and stops the timers before the port is closed, so no queued
            // command is sent on a port that is closing.
            TimerTickBail();
            CloseComPortAndDisableTimers();
            
            string sErr = string.Empty;

            // The message is chosen by searching the exception text for "timed out"; any other
            // failure is reported as a disconnect.
            if (err.ToString().ToLower().Contains("timed out"))
            {
                sErr = "No response from device, please verify device is connected or not" + "\n" +
                       "in use by another application, then re-scan for attached devices.";
            }
            else
            {
                sErr = "Device was disconnected from COM port, please verify" + "\r\n" +
                       "device is connected and re-scan for attached devices...";
            }

            // The full exception is always logged, even when the message box is skipped.
            m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + " - UserControlEnovaPanel_timerDoQueueAndGetFeedback_Tick" + "\r\n" + err.ToString());

            // The warning box is shown once; the flag is only set here and is not cleared in this
            // method.
            if (m_ComPortErrorMessageShown == false)
            {
                m_ComPortErrorMessageShown = true;
                MessageBox.Show(sErr, "COM Port Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            SetCursorToDefault();
        }
        //========================================================================================================================
        private void RequestDataFromDeviceComplete()
        {
            // Ends a device read: closes the progress form, resets the feedback fields, and stops
            // the feedback wait timer.
            try
            {
                HideFormProgress();
                ClearFeedbackNextCommand();
                // Keypad volume changes are caught again only after the read has finished.
                m_CatchVolumeChangeFromKeypad = true;
                timerWaitForFeedback.Enabled = false;
                m_TimerWaitForFeedbackCtr = 0;
                m_RequestDataFromDeviceInProgress = false;
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_RequestDataFromDeviceComplete";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }
        }
        //========================================================================================================================
        private void RescanSystemPortConnectionChanged()
        {
            // Runs in this order: reset feedback, close the port, show the rescan message, then
            // ask the main form to rescan.
            ClearFeedbackNextCommand();
            CloseComPortAndDisableTimers();
            ShowMsgInputsChangedRescan();
            m_PtrMainForm.ReScanDevice();
        }
        //========================================================================================================================
        private void DisplayMakeChanged()
        {
            //select manufacturer, ask for dropdowns and load combobox
            
            try
            {
                // The type and model lists are cleared before reloading, so an unknown make leaves
                // both lists empty.
                SetGotoLibraryDisplay(false);
                comboBoxType.Items.Clear();
                listBoxModel.Items.Clear();

                //user selected manufacturer
                if (comboBoxMake.Text == "No Display")
                {
                    comboBoxType.Text = string.Empty;
                }
                else if (m_RS232Manufacturers.ContainsKey(comboBoxMake.Text) == true)
                {
                    //load display types with rs232 command
                    int manKey = m_RS232Manufacturers[comboBoxMake.Text];
                    // Types come from the library using the manufacturer's key; the type
                    // dictionary is kept for the later type and model lookups.
                    m_RS232DeviceTypes = m_DCSLibrary.GetSolecisRS232DeviceTypes(manKey);

                    foreach (KeyValuePair<string, int> entry in m_RS232DeviceTypes)
                    {
                        comboBoxType.Items.Add(entry.Key);
                    }
                }

                // A single type is selected automatically.
                if (comboBoxType.Items.Count == 1)
                {
                    //select index for single display device selection
                    comboBoxType.SelectedIndex = 0;
                }
                else if (comboBoxType.Items.Count > 1)
                {
                    //clear text so user can make appropriate display selection
                    comboBoxType.Text = "Select...";
                    // With several types no item is selected, so the user has to choose one.
                    comboBoxType.SelectedIndex = -1;
                }

                // This name is stored even when the make is "No Display" or unknown;
                // AddToProgrammedDeviceHistory uses it.
                m_DisplayManufacturerName = comboBoxMake.Text;
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_device manufacturer selection";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }
        }
        //========================================================================================================================
        private void UpdateDeviceWithGuiData(bool saveDisplay)
        {
            //update device with current display form values

            if (m_enovaDeviceAVX400SpConnected == true)
            {
                // Nothing is queued unless the AVX-400-SP is flagged as connected. Input data is
                // queued before the audio data.
                SendActiveInputDataToDevice();
                SendAllAudioDataToDevice();

                // PerformClick runs the program button handler at once. The suppress flag is set
                // around it so StartProgramDevice skips the missing-display checks and the wait
                // dialog, and the flag is restored afterwards. StartProgramDevice passes false
                // here, so this path does not recurse.
                if (saveDisplay == true)
                {
                    m_SuppressMissingDisplayInfo = true;
                    buttonProgramDevice.PerformClick();
                    m_SuppressMissingDisplayInfo = false;
                }
            }
        }
        //========================================================================================================================
        private void SendAllAudioDataToDevice()
        {
            try
            {
                //AMPLIFIER OUT EQ
                for (int i = 0; i < groupBoxAudioAmpOut.Controls.Count; i++)
                {
                    // EQ sliders are found by name inside the group box, so a renamed control
                    // would be skipped without any error.
                    if (groupBoxAudioAmpOut.Controls[i].Name.Contains("trackBarAmplifierOutEq"))
                    {
                        TrackBar tackBar = (TrackBar)groupBoxAudioAmpOut.Controls[i];
                        // The band number is the last character of the name:
                        // "trackBarAmplifierOutEq3" sends "TON3". This only works for single-digit
                        // suffixes.
                        string trackBarNum = tackBar.Name.Substring(tackBar.Name.Length - 1);
                        UpdateTrackbarMouseUp(ref tackBar, "TON" + trackBarNum, true);
                    }
                }

                //AMPLIFIER OUT
                UpdateTrackbarMouseUp(ref trackBarAudioAmpOutVolume, "VLA", true);

                //AMPLIFIER BALANCED OUT
                UpdateTrackbarMouseUp(ref trackBarAudioBalanceOutVolume, "VLB", true);

                //AMPLIFIER BALANCED OUT ATTENUATION
                UpdateTrackbarMouseUp(ref trackBarAudioAuxInAttenuation, "ATA", true);
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_SendAllAudioDataToDevice";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }
        }
        //========================================================================================================================
        private void SendActiveInputDataToDevice()
        {
            try
            {
                // Fixed at four inputs; a disconnected input sends nothing for any of its five
                // values.
                for (int i = 0; i < 4; i++)
                {
                    if (m_StructEnovaAVX400SP.InputConnected[i] == true)
                    {
                        // Command suffixes are 1-based: index 2 sends ATI3, BGN3, GGN3, RGN3 and
                        // VEQ3.
                        int iInput = i + 1;

                        SendTrackbarDataToComQueue(m_StructEnovaAVX400SP.InputAudioAttenuation[i], "ATI" + iInput, true);
                        SendTrackbarDataToComQueue(m_StructEnovaAVX400SP.InputVideoGainBlue[i], "BGN" + iInput, false);
                        SendTrackbarDataToComQueue(m_StructEnovaAVX400SP.InputVideoGainGreen[i], "GGN" + iInput, false);
                        SendTrackbarDataToComQueue(m_StructEnovaAVX400SP.InputVideoGainRed[i], "RGN" + iInput, false);
                        SendTrackbarDataToComQueue(m_StructEnovaAVX400SP.InputVideoEQ[i], "VEQ" + iInput, false);
                    }
                }
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_SendAllInputDataToDevice";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }
        }
        //========================================================================================================================
        private bool StartProgramDevice()
        {
            // Each failed check below returns false before anything is queued, so a cancelled
            // attempt leaves the queue untouched.
            bool retVal = false;

            try
            {
                //validate manufacturer, device
                if (checkBoxDisplayEnabled.Checked == true 
                    && m_DcsMainLogic.IsDisplaySelectionValid(comboBoxMake.Text, comboBoxType.Text, listBoxModel.SelectedIndex, "") == false)
                {
                    return retVal;
                }

                //if Priority Switching Mode is selected, check if none of priority input is not assigned
                if (radioButtonSwitchingModePrioritySwitching.Checked == true && IsPriorityDataMissing())
                {
                    return retVal; //return false if none of priority input is assigned
                }

                // When the display info prompts are suppressed (the save-from-GUI path), the model
                // checks and the wait dialog are skipped.
                if (m_SuppressMissingDisplayInfo == false)
                {
                    //check for project loaded but no model selected
                    if (checkBoxDisplayEnabled.Checked == true)
                    {
                        // A model is needed when the library data is loaded, the display data is
                        // loaded and a model is selected in the list.
                        if (m_StructLibraryEnova.DataLoaded == false
                            || m_DisplayDataLoaded == false
                            || listBoxModel.SelectedIndex < 0)
                        {
                            if (m_JustLoadedProject == true)
                            {
                                string sErrLoad = "Display model loaded from project file has no match" + "\r\n" + "in DCS library, please select display model...";
                                MessageBox.Show(sErrLoad, "Display Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                string sErrLoad = "Please select a valid display model...";
                                MessageBox.Show(sErrLoad, "Display Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            // The just-loaded notice is shown only for the first failed attempt
                            // after a project load.
                            m_JustLoadedProject = false;
                            return retVal;
                        }
                    }

                    //an incomplete display model may be selected at this point, allow user to continue
                    if (checkBoxDisplayEnabled.Checked == true
                        && DialogResult.OK != m_DcsMainLogic.ContinueAfterDisplayMissingLibraryData())
                    {
                        // If the user declines to continue and the StartDCSLibrary flag is set,
                        // the library manager opens instead.
                        if (m_DcsMainLogic.StartDCSLibrary == true)
                        {
                            m_PtrMainForm.LaunchLibraryManager();
                        }

                        return retVal;
                    }
                }

                //get display power down time, compute input commands, etc.
                if (CalcDisplayFormulas() == false)
                {
                    return retVal;
                }

                // Input and audio values are queued first, before the memory erase and the display
                // writes.
                UpdateDeviceWithGuiData(false);

                //upload completion percentage
                timerDoQueueAndGetFeedback.Enabled = false;
                // The queue timer stays off until InitWaitDialogProgressBar runs, which happens
                // only on the non-suppressed path.
                m_ShowProgressBarComQueue = true;

                // Because the erase is queued after the GUI values, it runs before the display and
                // switch data in the queue.
                EraseAllSpiMemoryBlock();

                if (checkBoxDisplayEnabled.Checked == true && m_StructLibraryEnova.DataLoaded == true)
                {
                    WriteDisplayDataToDevice();
                }

                //switch behavior command
                int iSwitchBehavior = 0;
                string data1 = "00";
                string data2 = "00";
                string data3 = "00";
                string data4 = "00";

				// Behaviour byte: 0 by default, 1 takeover, 2 toggle, 3 priority.
				if (radioButtonSwitchingModeTakeover.Checked == true)
                {
					iSwitchBehavior = 1;
				}
                else if (radioButtonSwitchingModeToggle.Checked == true)
                {
					iSwitchBehavior = 2;
				}
                else if (radioButtonSwitchingModePrioritySwitching.Checked == true && IsPriorityDataMissing() == false)
                {
					// The priority combo boxes must hold integers; any other text throws and is
					// reported by the catch. For example, "3" becomes byte "03".
					iSwitchBehavior = 3;

                    //parse priority data
                    int apiOrder1 = int.Parse(comboBoxBehavior1stPriorityInput.Text);
                    int apiOrder2 = int.Parse(comboBoxBehavior2ndPriorityInput.Text);
                    int apiOrder3 = int.Parse(comboBoxBehavior3rdPriorityInput.Text);
                    int apiOrder4 = int.Parse(comboBoxBehavior4thPriorityInput.Text);
                    data1 = apiOrder1.ToString("X2");
                    data2 = apiOrder2.ToString("X2");
                    data3 = apiOrder3.ToString("X2");
                    data4 = apiOrder4.ToString("X2");
                }

				//pwr down delay
				string pwrDwn = m_DisplayPowerDownDelaySeconds.ToString("X4");
				// The delay is sent as two bytes, high byte first: 300 seconds gives "012C" and
				// then "01 2C".
				pwrDwn = pwrDwn.Substring(0, 2) + " " + pwrDwn.Substring(2, 2);

                //disable wallplate button struct
                string strDisableWallplateButtons = string.Empty;

                if (checkBoxDisableWallplateButtons.Checked == true)
                {
                    strDisableWallplateButtons = "01";
                }
                else
                {
                    strDisableWallplateButtons = "00";
                }

                //build data complete
                string spiData = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}",
                                               iSwitchBehavior.ToString("X2"), " ", data1, " ", data2, " ", data3, " ", data4,
                                               " ", pwrDwn, " ", strDisableWallplateButtons);

                // The block is 8 bytes: behaviour, four priority bytes, two delay bytes and the
                // wallplate flag. The count is even, so no padding is added, and it is written at
                // address 00 0F 00.
                WriteSpiCommandDataToDevice("Switch Priority Data", "00 0F 00", 8, spiData, false, false, false);										 

                // WBT is queued last, after all the memory writes.
                SendCommand(true, "WBT");
                m_WarmBoot = true;

                if (m_SuppressMissingDisplayInfo == false)
                {
                    m_SuccessText = "Device successfully programmed...";
                    // The success text is set before the wait dialog opens. The progress bar is
                    // then sized from the fully built queue.
                    WaitDialogForQueueToClear("Programming Device", "Programming data to device, please wait...", true);
                    InitWaitDialogProgressBar();
                }

                // History is added once the commands are queued, not when the device confirms
                // them.
                AddToProgrammedDeviceHistory();

                retVal = true;
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_StartProgramDevice";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }

            return retVal;
        }
        //========================================================================================================================
        private void SetWarnHDMIPriotityMode()
        {
            string hdmiInput = GetHDMIInputString();

            // With no HDMI input the label keeps whatever text it already had.
            if (hdmiInput.Length > 0)
            {
                //if HDMI input exists, exclude "Priority Switching as option
                labelHdmiPriorityWarning.Text = "Priority Switching is not applicable when HDMI input exists, " + hdmiInput;
            }
        }
        //========================================================================================================================
        private string GetHDMIInputString()
        {
            // Returns text such as "input [2] is HDMI." or "inputs [2, 4] is HDMI.", or an empty
            // string when there is no HDMI input.
            string retVal = string.Empty;
            string inputList = string.Empty;
            int numOfHdmiInputs = 0;

            try
            {
                inputList = string.Empty;

                // A null or empty connection-type array skips the scan and returns an empty
                // string.
                if (m_StructEnovaAVX400SP.InputConnectionType != null && m_StructEnovaAVX400SP.InputConnectionType.Length > 0)
                {
                    bool isInputEmpty = false;
                    for (int i = 0; i < m_StructEnovaAVX400SP.InputConnectionType.Length; i++)
                    {
                        // The comparison ignores case.
                        if (m_StructEnovaAVX400SP.InputConnectionType[i].ToUpper() == "HDMI".ToUpper())
                        {
                            numOfHdmiInputs++;

                            if (inputList.Length == 0)
                            {
                                inputList = inputList + (i + 1).ToString();
                            }
                            else
                            {
                                inputList = inputList + ", " + (i + 1).ToString();
                            }

                            // isInputEmpty is set as soon as any HDMI input is found.
                            isInputEmpty = true;
                        } 
                    }
                    if (isInputEmpty) {
                        if (numOfHdmiInputs == 1)
                        {
                            retVal = "input [" + inputList + "] is HDMI.";
                        }
                        else
                        {
                            retVal = "inputs [" + inputList + "] is HDMI.";
                        }
                    }
                }
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_SetWarnHDMIPriorityMode";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }

            return retVal;
        }
        //========================================================================================================================
        private void ProgramEnovaDevice()
        {
            //verify device availability
            if (VerifyDeviceNotAvailable(false) == false)
            {
                // Programming continues only when VerifyDeviceNotAvailable returns false.
                if (m_FirmwareUpgradeRequired == false)
                {
                    StartProgramDevice();
                }
                else
                {
                    string doTask = string.Empty;

                    // When the setting is false the user picks a task in the dialog. When it is
                    // true, programming starts without asking.
                    if (Properties.Settings.Default.PromptProgramDeviceOrFirmwareUpgrade == false)
                    {
                        using (FormAvxProgramOrFwUpgrade frmProgOrFw = new FormAvxProgramOrFwUpgrade())
                        {
                            frmProgOrFw.ShowDialog();
                            doTask = frmProgOrFw.DoTask.ToLower();
                        }

                        // DoTask is lowercased before matching; any value other than "fwupgrade"
                        // or "doprogram" does nothing.
                        if (doTask == "fwupgrade")
                        {
                            //launch firmware update
                            m_PtrMainForm.FirmwareUpdateDevice();
                        }
                        else if (doTask == "doprogram")
                        {
                            StartProgramDevice();
                        }
                    }
                    else
                    {
                        StartProgramDevice();
                    }
                }
            }
        }
        //========================================================================================================================
        private void SetUiInteractive(bool value)
        {
            //if disabled, prompt user to reset device
            if (value == false)
            {
                // Only a false value shows the reset instructions; true does nothing.
                string sMsg = "Please try resetting device AVX-400-SP to factory default settings" + "\n" +
                              "by holding down 'Select' button for 10seconds while cycling power to" + "\n" +
                              "device. Once complete, hit 'Ok', DCS will re-scan and try to" + "\n" +
                              "communicate with device...";

                MessageBox.Show(sMsg, "Reset Device", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
        //========================================================================================================================
        private void AddToProgrammedDeviceHistory()
        {
            try
            {
                // History is recorded only when the make, type and model are all non-empty. A null
                // field throws and is reported by the catch.
                if (m_DisplayManufacturerName.Length > 0 && m_DisplayTypeDesc.Length > 0 && m_DisplayModel.Length > 0)
                {
                    CommonVars.StructRecentDeviceLibrary structHistory = new CommonVars.StructRecentDeviceLibrary();
                    structHistory.DcsSystemType = CommonVars.DcsSystemTypes.Enova;
                    structHistory.IrRs232 = CommonVars.DeviceFormatType.Rs232;
                    // The three parts are joined with spaces, e.g. make, type and model "A", "B",
                    // "C" give "A B C".
                    structHistory.DeviceManTypeModelName = m_DisplayManufacturerName + " " + m_DisplayTypeDesc + " " + m_DisplayModel;
                    m_PtrMainForm.AddDeviceLibraryToHistoryStructList(structHistory);
                }
            }
            catch (Exception err)
            {
                string sErr = "Error in UserControlEnovaPanel_AddToDeviceLibraryHistory";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }
        }
        //========================================================================================================================
        private void ClearDisplaySelection()
        {
            // Resets both the on-screen selection and the display fields stored in the device
            // struct.
            comboBoxMake.Text = "Select...";
            comboBoxType.Text = string.Empty;
            comboBoxMake.SelectedIndex = -1;
            comboBoxType.SelectedIndex = -1;
            listBoxModel.SelectedIndex = -1;
            m_StructEnovaAVX400SP.DisplayMake = string.Empty;
            m_StructEnovaAVX400SP.DisplayModel = string.Empty;
            m_StructEnovaAVX400SP.DisplayType = string.Empty;
        }
        //========================================================================================================================
        private void UserControlEnovaPanel_Load(object sender, EventArgs e)
        {
            //create form progress object for dialog display 
            if (m_FormProgress == null)
            {
                // The progress form is created only once; later Load events reuse it.
                m_FormProgress = new formSolecisMessage();
            }
        }
        //========================================================================================================================
        private void timerStartupEnova_Tick(object sender, EventArgs e)
        {
            // Polls on each tick until the main form has finished its port scan.
            try
            {
                //adding this timer to wait till main form has completed port scanning
                if (m_FormFindDevices.PortsScanned == true)
                {
                    m_ComPortInUse = false;
                    m_ComPortInUseErrorStr = string.Empty;
                    SetCursorToDefault();
                    // The startup timer is disabled before loading, so the setup runs only once;
                    // the queue and flash timers start at the same point.
                    timerStartupEnova.Enabled = false;
                    timerDoQueueAndGetFeedback.Enabled = true;
                    timerFlash.Enabled = true;
                    LoadEnovaAVX400SP();
                    VerifyDeviceNotAvailable(m_PromptResetDevice); //show error if enova is not connected - "rs232 device not responding or in use"
                }
            }
            catch (Exception err)
            {
                // TimerTickBail runs before the error message is shown.
                TimerTickBail();
                string sErr = "Error in UserControlEnovaPanel_TimerStartupTick";
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(sErr + "\r\n" + err.ToString());
            }
        }
    }//class
}//namespace
