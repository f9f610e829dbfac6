/*
 * Turns one button's stored script into the byte program a CP3000 control processor runs, and
 * drives the programming of tagged devices: scripts are compiled, the programming type is
 * recorded, and SendDataToDevices connects and sends, prompting for a firmware file first when the
 * type is a firmware update. A firmware-version check sets whether the device accepts Fsf files
 * and whether a firmware update must be applied twice, reading m_ProgrammingType, so that type
 * must be set before the check runs. Per device, the network, mDNS, NTP, RMS and web-server
 * settings in m_DeviceProps become newline-terminated text commands, ASCII-encoded and split into
 * 512-byte chunks, with an optional web logo payload. Most methods catch exceptions, show a
 * message box and log the details instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Solecis_Novara;
using ZeroconfService;
using Solecis_Novara.Logic;
using Solecis_Novara.Forms;
using Solecis_Novara.Properties;

// Windows.Forms' MouseWheel event will only direct events to the control that has the focus.
// This overriden UserControl will pass mousewheel events to a control that has the cursor in
// its area at the time of the mouse wheel event.

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Summary description for UserControlNovaraCp3000.
    /// </summary>
    public partial class UserControlNovaraCp3000 : System.Windows.Forms.UserControl, System.Windows.Forms.IMessageFilter
    {
        #region CompileScripts

        /// <summary>
        ///  Method to convert selected script to byte array.
        /// </summary>
        private byte[] ConvertScriptToBytes(List<NovaraCp3000VarsStruct.StructScriptEvent> clonedScriptList, string buttonName, Int64 scriptOutDataPtr, NovaraCp3000VarsStruct.ButtonActions buttonAction, string timeoutType, string scheduleName)
        {
            // resultBytes is only replaced once the whole program has been built, so both a
            // missing script and an exception anywhere in the build return this empty array.
            byte[] resultBytes = new byte[0];
            
				try
				{
                    // Program control processor.
					Int64 eeoutProgramPtrNext = scriptOutDataPtr;
					List<Byte> controlProcessorProgram = new List<Byte>();	// create new controlProcessorScript program to program into control processor.
                    // Find header bytes.
                    int buttonNumber = 0;                    
                    bool scriptFound = false;
                    int numOfStatements = 0;
                    NovaraCp3000VarsStruct.StructScriptEvent lstScriptEvent = new NovaraCp3000VarsStruct.StructScriptEvent();

                    // Searches for the first script whose ButtonAction and button number both
                    // match; timeout and schedule scripts also need a case-insensitive match on
                    // timeoutType or scheduleName before they count.
                    for (int j = 0; j < clonedScriptList.Count; j++)
                    {
                        // The button number is parsed from the name with Int16.Parse, so a name
                        // whose number part is not numeric throws here, and the catch below
                        // returns an empty array.
                        buttonNumber = Int16.Parse(GetButtonNumberFromName(buttonName));

                        lstScriptEvent = clonedScriptList[j];
                        if (lstScriptEvent.ButtonAction == buttonAction &&                            
                            buttonNumber == Int16.Parse(GetButtonNumberFromName(lstScriptEvent.ButtonName)))
                        {
                            // A timeout script whose TimeoutType differs skips to the next script
                            // instead of falling through to the plain match further down.
                            if (lstScriptEvent.ScriptType == NovaraCp3000VarsStruct.ScriptType.Timeout)
                            {
                                if (lstScriptEvent.TimeoutType.ToLower() == timeoutType.ToLower())
                                {
                                    scriptFound = true;
                                    numOfStatements = lstScriptEvent.EventList.Count;
                                    break;
                                }
                                continue;
                            }
                            else if (lstScriptEvent.ScriptType == NovaraCp3000VarsStruct.ScriptType.Schedule)
                            {
                                if (lstScriptEvent.ScheduleName.ToLower() == scheduleName.ToLower())
                                {
                                    scriptFound = true;
                                    numOfStatements = lstScriptEvent.EventList.Count;
                                    break;
                                }
                                continue;
                            }
                            // Any other script type is accepted on the button and action match
                            // alone.
                            scriptFound = true;
                            numOfStatements = lstScriptEvent.EventList.Count;
                            break;
                        }
                    }
                    if (!scriptFound) return resultBytes;  // Make sure there are Commands for this item, or return empty bytes array.

					// The program header is two bytes, the event count and a flags byte. The count
					// is cast to a byte, so only its low 8 bits are kept and 256 events would be
					// written as 0.
					controlProcessorProgram.Add((Byte)numOfStatements);    // numOfStatements

                    // Add flags byte.
					Byte flags = 0x00;
					controlProcessorProgram.Add(flags);

                    // Add scriptEvents.
                    NovaraCp3000VarsStruct.StructEvent lstScriptStatement;
					// Each event record starts with a 1-based sequence number, the level, a
					// command process type and a data length byte, followed by the type-specific
					// data built in the switch.
					for(int i = 0; i < lstScriptEvent.EventList.Count; i++)
					{
						lstScriptStatement = lstScriptEvent.EventList[i];
						#region Edit Commands
                        controlProcessorProgram.Add((Byte)(i + 1));               // Button Schedule Command sequence number.
						controlProcessorProgram.Add((Byte)lstScriptStatement.ButtonLevel);  // Button Schedule Command level number.
						switch(lstScriptStatement.EventType)
						{
                            case NovaraCp3000VarsStruct.ScriptEventType.Rs232:
								#region RS232
                                // The length byte is written as 0 and its index remembered,
                                // because the real length is only known once the protocol and hex
                                // bytes have been appended; it is patched at the end of this case.
                                Byte commandLength = 0x00;
                                int commandLengthByteIdx = 0;
								controlProcessorProgram.Add((Byte)3);        // Command Process
								controlProcessorProgram.Add(commandLength);     // Number of bytes in command + 9 (including port, \r or \r\n, hex string, delay time).
                                commandLengthByteIdx = controlProcessorProgram.Count - 1;
								controlProcessorProgram.Add((Byte)lstScriptStatement.PortNum);         // Port number (1 to 4).

								string protocolCommand = lstScriptStatement.CommandProtocol;
								// ASCII encodes one byte per character, so the string length
								// equals the number of protocol bytes that follow.
								controlProcessorProgram.Add((Byte)protocolCommand.Length);   // number of bytes in protocol string.

								byte[] byteProtocolCommand = Encoding.ASCII.GetBytes(protocolCommand);
								for(int j = 0; j < byteProtocolCommand.Length; j++)
								{
									controlProcessorProgram.Add(byteProtocolCommand[j]);
								}

								controlProcessorProgram.Add((Byte)lstScriptStatement.NumOfTransmission);			// number of transmissions (0-99), 0 means until button is released.
								// DelayInSecs is divided by 10 and the cast drops the fraction, so
								// a value of 25 becomes 2.5 and is written as 2.
								controlProcessorProgram.Add((Byte)(lstScriptStatement.DelayInSecs / 10f));	// delay of send command.

								string hexCommandString = lstScriptStatement.CommandHexData;
                                // The hex text is turned into raw bytes; their count is written
                                // before the offset and the bytes themselves after it.
                                byte[] hexCommandBytes = m_NumConversion.ConvertHexToByteArray(hexCommandString);

								controlProcessorProgram.Add((Byte)hexCommandBytes.Length);	// number of bytes in hex command string.
								// Add event offset.
								if(lstScriptEvent.ScriptType == NovaraCp3000VarsStruct.ScriptType.Schedule &&
                                    scheduleName.Length > 0)       // Schedule events offset includes the schedule name length.
									scriptOutDataPtr = eeoutProgramPtrNext + controlProcessorProgram.Count + 4 + scheduleName.Length;
								else
                                    scriptOutDataPtr = eeoutProgramPtrNext + controlProcessorProgram.Count + 4;

								// The offset just computed is the program start plus the bytes
								// built so far plus the four offset bytes themselves, plus the
								// schedule name length for a named schedule script, so it points
								// at where this event's hex data begins. For example, a start of
								// 1000 with 10 bytes built gives 1014.
								byte[] scriptOutDataPtrBytes = BitConverter.GetBytes(scriptOutDataPtr);
                                // BitConverter uses machine order; reversing on little-endian
                                // hardware puts the most significant byte first.
                                if (m_IsBitConverterLittleEndian)
                                {
                                    Array.Reverse(scriptOutDataPtrBytes);
                                }

								// Bytes 4 to 7 of the big-endian 8-byte value are its low 32 bits,
								// most significant first; 1014 is written as 0x00 0x00 0x03 0xF6.
								controlProcessorProgram.Add(scriptOutDataPtrBytes[4]);     // Event offset for look-ahead RS-232 Events
								controlProcessorProgram.Add(scriptOutDataPtrBytes[5]);     // Event offset for look-ahead RS-232 Events
								controlProcessorProgram.Add(scriptOutDataPtrBytes[6]);     // Event offset for look-ahead RS-232 Events
								controlProcessorProgram.Add(scriptOutDataPtrBytes[7]);     // Event offset for look-ahead RS-232 Events

								for(int j = 0; j < hexCommandBytes.Length; j++)
								{
									controlProcessorProgram.Add(hexCommandBytes[j]);     // hex data which can hold extended ASCII character (255 max).
								}

								// The 9 counts the port, protocol-length, transmissions, delay and
								// hex-length bytes plus the four offset bytes. A 3-character
								// protocol and 5 hex bytes give 17.
								commandLength = (Byte)(byteProtocolCommand.Length + hexCommandBytes.Length + 9);
								controlProcessorProgram[commandLengthByteIdx] = commandLength;
                                #endregion
                                break;
                            case NovaraCp3000VarsStruct.ScriptEventType.IR:
								controlProcessorProgram.Add((Byte)5);        // Command process
								controlProcessorProgram.Add((Byte)3);     // Number of bytes in command + 3 (including port, frequency, and IR function).

								// The carrier test compares against "Off" exactly, so any other
								// spelling or case leaves the carrier on.
								int portNumWithCarrierAction = lstScriptStatement.PortNum;		// add 128 to the value if IR carrier is off.
								if (lstScriptStatement.Carrier == "Off") portNumWithCarrierAction += 128;
								controlProcessorProgram.Add((Byte)(portNumWithCarrierAction));         // Port number 1 - 4, plus 128 if carrier is off.

								// The sequence function (send action) allows to determine IR send value.
								if (lstScriptStatement.Action == 0)		//"Until Released"
									controlProcessorProgram.Add((Byte)0x04);     // Repeat 4 times in sequence or until released.								
                                else if (lstScriptStatement.Action == 1)    //"# of Transmissions"
									controlProcessorProgram.Add((Byte)lstScriptStatement.NumOfTransmission);     // Repeat x times in sequence.
                                else if (lstScriptStatement.Action == 2)    //"Forever"
									controlProcessorProgram.Add((Byte)0xFF);     // Repeat

								// Byte.Parse throws for text that is not a number from 0 to 255,
								// and the outer catch then discards the whole program.
								controlProcessorProgram.Add(Byte.Parse(lstScriptStatement.IrFunction));       // Requested IR function to send.
                                break;
                            case NovaraCp3000VarsStruct.ScriptEventType.Feedback:
								controlProcessorProgram.Add((Byte)1);        // Command Process
								controlProcessorProgram.Add((Byte)5);    // Command data length is 5.

								// Calculate brightness level.
								if (lstScriptStatement.BrightnessLevel == 0) lstScriptStatement.BrightnessLevel = m_MiscFunctions.StartLightLevel(lstScriptStatement.ColorRGB);

								// Together with the negation below, this leaves BrightnessLevel
								// minus the start level: a start level of 80 and a level of 60
								// give 80 - 60 = 20, then -20.
								lstScriptStatement.BrightnessLevel = m_MiscFunctions.StartLightLevel(lstScriptStatement.ColorRGB) - lstScriptStatement.BrightnessLevel;

								lstScriptStatement.BrightnessLevel *= -1;

								// The colour is scaled by the signed level before its three
								// channels are written.
								lstScriptStatement.ColorRGB = m_RGB.ConvertRgbBrightness(lstScriptStatement.ColorRGB, lstScriptStatement.BrightnessLevel);

								controlProcessorProgram.Add((Byte)lstScriptStatement.ColorRGB.RgbRed);         // RGB RED	
								controlProcessorProgram.Add((Byte)lstScriptStatement.ColorRGB.RgbGreen);         // RGB GREEN
								controlProcessorProgram.Add((Byte)lstScriptStatement.ColorRGB.RgbBlue);        // RGB BLUE

                                // Send action + 1 for actions 0 through 3, otherwise 1.
                                if (lstScriptStatement.Action <= 3)
									controlProcessorProgram.Add((Byte)(lstScriptStatement.Action + 1));  // Script Feedback Action
								else
									controlProcessorProgram.Add((Byte)1);

								controlProcessorProgram.Add((Byte)lstScriptStatement.ButtonFeedbackNumber);     // Feedback LED's.
                                break;
                            case NovaraCp3000VarsStruct.ScriptEventType.Relay:
								controlProcessorProgram.Add((Byte)6);        // Command Process
								controlProcessorProgram.Add((Byte)2);    // Command data length is 2
								controlProcessorProgram.Add((Byte)lstScriptStatement.RelayNum);      // Relay number.
								// GUI is assigned Reset = 0, Set = 1, Toggle = 2; the value sent is action + 1.
								controlProcessorProgram.Add((Byte)(lstScriptStatement.Action + 1));         // Relay Function to be performed.
                                break;
                            case NovaraCp3000VarsStruct.ScriptEventType.Output:
								controlProcessorProgram.Add((Byte)7);        // Command Process Type 7 for Output to External Device
								controlProcessorProgram.Add((Byte)2);    // Command Data Length is 2
                                controlProcessorProgram.Add((Byte)lstScriptStatement.PortNum);     // Port number that will be output to.
								// GUI is assigned Reset = 0, Set = 1, Toggle = 2; the value sent is action + 1.
								controlProcessorProgram.Add((Byte)(lstScriptStatement.Action + 1));         // Action
                                break;
                            case NovaraCp3000VarsStruct.ScriptEventType.Delay:
								controlProcessorProgram.Add((Byte)8);        // Command Process Type 8 for Delay
								controlProcessorProgram.Add((Byte)2);    // Command Data Length is 2

								// Delay is stored in hundredths of a second; 2.5 seconds becomes
								// 250.
								int delay = Convert.ToInt32(lstScriptStatement.DelayInSecs * 100);

								byte[] delayBytes = BitConverter.GetBytes(delay);
                                if (m_IsBitConverterLittleEndian)
                                {
                                    Array.Reverse(delayBytes);
                                }

								// Bytes 2 and 3 of the big-endian Int32 are its low 16 bits, so
								// 250 is sent as 0x00 0xFA; delays of 655.36 seconds or more lose
								// their upper bits.
								controlProcessorProgram.Add((Byte)delayBytes[2]);								
								controlProcessorProgram.Add((Byte)delayBytes[3]);
                                break;
                            case NovaraCp3000VarsStruct.ScriptEventType.Lockout:
								controlProcessorProgram.Add((Byte)9);        // Command Process Type 9 for Lockout
								controlProcessorProgram.Add((Byte)5);    // Command Data Length is 5
								//The Mode action is a command value.  Can only LOCK or UNLOCK.  Do not confuse with the LockoutMode - this is used in restart of schedules.
								if (lstScriptStatement.LockoutMode == 0)
									controlProcessorProgram.Add((Byte)2);        //      Mode: LOCK
								else
									controlProcessorProgram.Add((Byte)1);        //		Mode: UNLOCK

								// Exactly four LockoutPress entries are written, so the array
								// needs at least four elements or this throws.
								for(int j = 0; j < 4; j++)
									controlProcessorProgram.Add((Byte)lstScriptStatement.LockoutPress[j]);      // ExceptButtons:  user can select buttons that will not be affected by the lock out.
									
                                break;
                            case NovaraCp3000VarsStruct.ScriptEventType.DisableSchedule:
								// The four restart fields are each cast to one byte, in month,
								// day, hour, minute order.
								controlProcessorProgram.Add((Byte)13);  // Command Process Type
								controlProcessorProgram.Add((Byte)4);   // Command Data Length is 4 Bytes
								controlProcessorProgram.Add((Byte)lstScriptStatement.DisableSchedule.RestartMonth);     // restart month Disable Schedule Command
								controlProcessorProgram.Add((Byte)lstScriptStatement.DisableSchedule.RestartDay);     // restart day Disable Schedule Command
								controlProcessorProgram.Add((Byte)lstScriptStatement.DisableSchedule.RestartHour);     // restart hour Disable Schedule Command
	                            controlProcessorProgram.Add((Byte)lstScriptStatement.DisableSchedule.RestartMinute);            // restart minute Disable Schedule Command
	                            break;
                            case NovaraCp3000VarsStruct.ScriptEventType.BankEnable:
								controlProcessorProgram.Add((Byte)10);       // Command Process 10 = Bank Enable Command
								controlProcessorProgram.Add((Byte)2);    // Command Data Length is 2

								controlProcessorProgram.Add((Byte)lstScriptStatement.BankType);    // Animation type

								controlProcessorProgram.Add((Byte)lstScriptStatement.BankLevel);    // Animation rate
                                break;
                            case NovaraCp3000VarsStruct.ScriptEventType.AdvanceToggle:
								controlProcessorProgram.Add((Byte)11);       // Command Process 11 = Advance Toggle
								controlProcessorProgram.Add((Byte)2);    // Command Data Length is 2

								controlProcessorProgram.Add((Byte)lstScriptStatement.ToggleAdvanceButton);    // Button number to be toggled
								controlProcessorProgram.Add((Byte)lstScriptStatement.ToggleAdvancePress);    // Advance Toggle setting for that button
								break;
                            case NovaraCp3000VarsStruct.ScriptEventType.VolumeLED:
                                controlProcessorProgram.Add((Byte)14);  // Command Process 14 for Volume LED
                                controlProcessorProgram.Add((Byte)3);   // Command Data Length is three

                                // The level is converted to most-significant-first bytes and its
                                // bytes at index 2 and 3 are sent after the action byte, the same
                                // way as the delay.
                                byte[] VolumeLevelBytes = BitConverter.GetBytes(lstScriptStatement.VolumeBrightnessLevel);
                                if (m_IsBitConverterLittleEndian)
                                {
                                    Array.Reverse(VolumeLevelBytes);
                                }
                                controlProcessorProgram.Add((Byte)lstScriptStatement.VolumeAction);

                                controlProcessorProgram.Add((Byte)VolumeLevelBytes[2]);
                                controlProcessorProgram.Add((Byte)VolumeLevelBytes[3]);
                                break;
                        }
						#endregion Edit Commands
					}
					// Reached only when the whole script was built without an exception.
					resultBytes = controlProcessorProgram.ToArray();	// Load bytes into a return array to be sent back.
				}
				catch(Exception ex)
				{
					// Any exception, including a failed parse, is shown to the user and logged,
					// and the method then returns whatever resultBytes holds.
					string message = "Error in programming tagged devices in Novara CP3000.";
					MessageBox.Show(message, "Tab Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
					m_NovaraMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
				}
            return resultBytes;
		}

        /// <summary>
        /// Returns true only when scripts compile and SendDataToDevices reports success; with no
        /// tagged devices it sends the user to the device config view or the launch/open dialog and
        /// returns false.
        /// </summary>
        private bool ProgramTaggedDevices(bool refreshProgramList)
        {
            bool success = false;

            try
            {
                // Cleared at the start of every programming run.
                m_AnyDeviceSuccessFromPreviousProgramming = false;
                if (refreshProgramList)
                {
                    // Only done when the caller asks for a refreshed program list.
                    ResetProgramList();
                }
                // get list of tagged device, from it's name, iventory number pair.
                if (m_DeviceNetServiceListForProgramming.Count > 0)
                {
                    // Scripts are compiled before anything is sent; a failed compile skips sending
                    // and leaves success false.
                    if (CompileScripts(true, true))
                    {
                        // SendDataToDevices branches on this type, so it must be set before the
                        // call.
                        m_ProgrammingType = ClassNovaraCP3000CommonVars.ProgrammingType.ScriptConfig;
                        success = SendDataToDevices();
                    }
                }
                else if(m_ProjectConfigLayoutLoaded)
                {
                    // A layout is loaded but nothing is tagged, so the user is told and the device
                    // config view is opened.
                    MessageBox.Show("No device has been tagged for programming, please tag\r\ndevice(s) from project device config. tree view window.",
                        "Tag Device for Programming", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    buttonProjectDeviceConfig.PerformClick();
                }
                else
                {
                    // No layout is loaded, so the user is asked whether to open a layout file or
                    // configure devices.
                    LaunchOrOpenLayout();
                }
            }
            catch (Exception ex)
            {
                string message = "Error in programming tagged devices in Novara CP3000.";
                MessageBox.Show(message, "Tab Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
            return success;
        }

        private void LaunchOrOpenLayout()
        {
            // Only an OK result acts; "OpenLayoutFile" opens a config file and any other action
            // type opens the device config view.
            using (FormLaunchOrOpenCp3000Layout formLaunchOrOpenCp3000Layout = new FormLaunchOrOpenCp3000Layout())
            {
                if (formLaunchOrOpenCp3000Layout.ShowDialog() == DialogResult.OK)
                {
                    if (formLaunchOrOpenCp3000Layout.ActionType == "OpenLayoutFile")
                    {
                        m_FormDcsMain.OpenNovCP3KConfigFile();
                    }
                    else
                    {
                        buttonProjectDeviceConfig.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the result of ConnectSendDataToDevice, or false when the firmware file prompt is
        /// cancelled, no file is chosen or an exception occurs.
        /// </summary>
        private bool SendDataToDevices()
        {
            bool success = false;
            m_ProgrammingComplete = false;

            // The threads monitor form is created on first use and then reused for later runs.
            if (m_FormDeviceProgramThreadsMonitor == null)
            {
                m_FormDeviceProgramThreadsMonitor = new FormMultiThread(this);
            }
                
                try
                {
                    try
                    {
                        // Stops newly found net services being added while sending; the finally
                        // block turns this back on even on the early returns below.
                        m_AllowAddFoundNetservice = false;

                        if (m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate)
                        {
                            // A retry after a failure, or a second firmware pass, reuses the
                            // firmware file chosen earlier instead of asking again.
                            if (m_ReprogramFailed || m_NeedFirmwareUpdateTwice)
                            {
                                success = ConnectSendDataToDevice();
                            }
                            else
                            {
                                // The dialog starts in the last firmware folder, or in the common
                                // firmware data folder when none has been saved yet.
                                string currentFolder = Settings.Default.Cp3000FirmwareFilePath;
                                if (currentFolder.Length == 0)
                                {
                                    currentFolder = m_MiscFunctions.GetNovaraDataCommonAppFirmwareDataFolder();
                                }
                                string[] getFilePath = new string[0];

                                if (m_MiscFunctions.OpenFileDialog(@"CP3000 Firmware Data File (*.out)|*.out|All files (*.*)|*.*", ref getFilePath, false, currentFolder))
                                {
                                    if (getFilePath.Length == 0)
                                    {
                                        MessageBox.Show("No file was selected...", "Open Novara CP3000 Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // Returns before sending; the finally block still runs.
                                        return false;
                                    }
                                    m_FirmwareFile = getFilePath[0];
                                    currentFolder = Path.GetDirectoryName(m_FirmwareFile);
                                    // Remembers the folder of the chosen file for the next prompt.
                                    Settings.Default.Cp3000FirmwareFilePath = currentFolder;
                                    success = ConnectSendDataToDevice();
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Script and config programming send without asking for a file.
                            success = ConnectSendDataToDevice();
                        }
                    }
                    finally
                    {
                        m_AllowAddFoundNetservice = true;
                    }
                }
                catch (Exception ex)
                {
                    // The cursor is reset first so it is not left busy behind the error message.
                    SetCursorToDefault();
                    string message = "Error in send data to device in Novara CP3000";
                    MessageBox.Show(message, "Send Data To Device", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
                }
            return success;
        }

        /// <summary>
        /// Set all data bytes back to 0
        /// </summary>
        private void ClearDataBufferToDevice()
        {
			
            // Every firmware, web page and Fsf buffer is replaced with a new empty one, and the
            // payload size is set to 0.
            m_FsfFileData = new List<byte[]>();
            m_FirmwareBytesHeader = new byte[0];
            m_WebPageBytesHeader = new byte[0];
            m_FirmwareDataBytes = new byte[0];
            m_WebpageDataBytes = new byte[0];
            m_FirmwareBytesDataChunks = (new List<byte[]>()).ToArray();
            m_WebPageBytesDataChunks = (new List<byte[]>()).ToArray();
            m_FirmwarePayLoadSize = 0;
        }

        /// <summary>
        /// resave button assigned name in the m_SimpleButtonList, if assigned name is changed in the gui.
        /// </summary>
        private void ReSaveButtonAssignedName()
        {
            // A negative index means the active button is not in the list, and nothing is renamed.
            int idxOfButtonList = GetIdxOfSimpleButtonList(m_ActiveButtonText);
            if (idxOfButtonList >= 0)
			{
				NovaraCp3000VarsStruct.StructSimpleButton lstSimpleButton = m_SimpleButtonList[idxOfButtonList];
				lstSimpleButton.AssignedName = comboBoxButtonAssignedName.Text;
				// The changed copy is stored back at the same index, and the assigned name is also
				// set on m_ScriptForEvents, which is what gets saved to the data file.
				m_SimpleButtonList[idxOfButtonList] = lstSimpleButton;
				// Need to set the AssignedName for the ScriptForEvents which will end up saved to the data file.
				NovaraCp3000VarsStruct.StructScriptEvent lstScriptEvent = m_ScriptForEvents;
                lstScriptEvent.ButtonAssignedName = comboBoxButtonAssignedName.Text;
				m_ScriptForEvents = lstScriptEvent;
			}
            // The project is marked dirty even when no button was found.
            SetProjectScriptDirty();
        }        

        /// <summary>
        /// If FW version is < 2.0.x then FW doesn't support Fsf files.
        /// override if either FW or V/M indicates that we're dealing with a preliminary or development version of the firmware
        /// </summary>
        /// <param name="netService"></param>
        private void VerifyFWSupportsFsfFiles(ZeroconfService.NetService netService)
        {
            // Starts as false, so every path that does not set it to true leaves Fsf files
            // unsupported.
            m_FWSupportsFsfFiles = false;
            // When the device is not in the props list, m_DeviceProps keeps whatever an earlier
            // call left in it.
            int idxOfDevicePropsList = m_FormProjectConfigLayoutTreeViews.GetDevicePropIndexInDeviceList(netService.MacAddress, netService.Name);
            if(idxOfDevicePropsList >= 0)
            {
                m_DeviceProps = m_DevicePropsList[idxOfDevicePropsList];
            }
            string firmwareLabel = string.Empty;
            // The version stored with the device props is preferred over the one the net service
            // advertises.
            if (m_DeviceProps.SoftwareVersion != null && m_DeviceProps.SoftwareVersion.Length > 0)
            {
                firmwareLabel = m_DeviceProps.SoftwareVersion;
            }
            else if (netService.FirmwareVersion != null && netService.FirmwareVersion.Length > 0)
            {
                firmwareLabel = netService.FirmwareVersion;
            }

		    // Lower-casing lets a leading "V" or "v" be stripped the same way; "V2.1.5" becomes
		    // "2.1.5".
		    firmwareLabel = firmwareLabel.ToLower();
			// Strip leading "V" from version if it exists
			if(firmwareLabel.Length > 1 && firmwareLabel.Substring(0, 1) == "v")
			    firmwareLabel = firmwareLabel.Substring(1);

			if(firmwareLabel.Length >= 3)
			{
			    // This is parsed before the development markers are checked. Every label of three
			    // or more characters therefore needs a digit at index 0, or Int16.Parse throws.
			    // There is no catch in this method, so the exception reaches the caller.
			    int numVersion = Int16.Parse(firmwareLabel.Substring(0, 1));
				// Labels containing 909., 999. or 0.0.0 count as supporting Fsf files whatever
				// their leading digit.
				if(firmwareLabel.IndexOf("909.") >= 0 || firmwareLabel.IndexOf("999.") >= 0 || firmwareLabel.IndexOf("0.0.0") >= 0)
				{
				    m_FWSupportsFsfFiles = true;
				    return;
				}
				// With a leading digit of 0 or 1, a firmware update not already marked as needing
				// two passes takes its two-pass flag from whether the .out file contains an Fsf
				// file.
				if(numVersion < 2)
				{
				    m_FWSupportsFsfFiles = false;
                    if (m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate &&
                        !m_NeedFirmwareUpdateTwice)
                    {
						m_NeedFirmwareUpdateTwice = m_FsfFileInFirmwareOutFile;
					}
				}
				else
				{
				    // A leading digit of 2 or more, as in "2.1.5", means Fsf files are supported.
				    m_FWSupportsFsfFiles = true;
				    return;
				}								
			}
			else if(m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate)
			    m_NeedFirmwareUpdateTwice = m_FsfFileInFirmwareOutFile;
		}

        /// <summary>
        /// Fills the device config payload and its 512-byte chunks from m_DeviceProps, adds the web
        /// logo payload when one is to be sent, and records devices that cannot run schedules
        /// because NTP is off. Errors are shown and logged, not thrown.
        /// </summary>
        private void SetDeviceConfigFileAndWebsLogo(ZeroconfService.NetService netService, int servicePort, IPAddress ipAddress)
        {
            try
            {

                // 25 bytes, to be used as leader bytes before sending payloads.
                m_DataFileLeaderBytes = new byte[25];
                // The config buffers are reset first, so a call that fails part way leaves them
                // empty or partly built rather than holding an earlier device's data.
                m_DeviceConfigBytes = new byte[0];
                m_DeviceConfigBytesHeader = new byte[0];
                m_DeviceConfigBytesDataChunks = (new List<byte[]>()).ToArray();

                int idxOfDevicePropsList = m_FormProjectConfigLayoutTreeViews.GetDevicePropIndexInDeviceList(netService.MacAddress, netService.Name);
                if (idxOfDevicePropsList >= 0)
                {
                    m_DeviceProps = m_DevicePropsList[idxOfDevicePropsList];
                }

                List<string> cfgCommands = new List<string>();

				// Origional enum from NovaraCp3000VarsStruct.IpCfgBootMode
				// DHCP = 1, BOOTP = 3, RARP = 4, DHCP fallback to DEFAULT = 5, BOOTP fallback to DEFAULT = 6, RARP fallback to DEFAULT = 7,
				// and DEFAULT = 8, "Enable DHCP (if disabled use static ip addressing)" is as to following:				
				string strDhcpEnable;
				// A true EnableDhcp sends 5 and a false one sends 1.
				if(m_DeviceProps.EnableDhcp) strDhcpEnable = "5";
				else strDhcpEnable = "1";

				cfgCommands.Add("ipcfg.source=" + strDhcpEnable);

                // The default IP comes from the first source that has one: the new IP, the stored
                // default IP, the net service address, then the ipAddress argument.
                if (m_DeviceProps.IpCfgNewIpAddress != null && m_DeviceProps.IpCfgNewIpAddress.Length > 0)
                {
                    cfgCommands.Add("ipcfg.defaultIp=" + m_DeviceProps.IpCfgNewIpAddress);                   
                }
                else if (m_DeviceProps.IpCfgDefaultIpAddress != null && m_DeviceProps.IpCfgDefaultIpAddress.Length > 0)
                {
                    cfgCommands.Add("ipcfg.defaultIp=" + m_DeviceProps.IpCfgDefaultIpAddress);
                }
                else if (netService != null && netService.IPAddress.Length > 0)
				{
					cfgCommands.Add("ipcfg.defaultIp=" + netService.IPAddress);					
				}
				else if (ipAddress != null)
				{
					cfgCommands.Add("ipcfg.defaultIp=" + ipAddress.ToString());
				}

				if(m_DeviceProps.IpCfgDefaultNetmask != null && m_DeviceProps.IpCfgDefaultNetmask.Length > 0)
				    cfgCommands.Add("ipcfg.defaultMask=" + m_DeviceProps.IpCfgDefaultNetmask);

				if(m_DeviceProps.IpCfgDefaultGateway != null && m_DeviceProps.IpCfgDefaultGateway.Length > 0)
				    cfgCommands.Add("ipcfg.defaultGateway=" + m_DeviceProps.IpCfgDefaultGateway);

				if(m_DeviceProps.DnsDomainSuffix != null && m_DeviceProps.DnsDomainSuffix.Length > 0)
				    cfgCommands.Add("ipcfg.domain=" + m_DeviceProps.DnsDomainSuffix);   

				if(m_DeviceProps.DnsPrimaryIpAddress != null && m_DeviceProps.DnsPrimaryIpAddress.Length > 0)
				    cfgCommands.Add("ipcfg.dns1Ip=" + m_DeviceProps.DnsPrimaryIpAddress);

				if(m_DeviceProps.DnsSecondaryIpAddress != null && m_DeviceProps.DnsSecondaryIpAddress.Length > 0)
				    cfgCommands.Add("ipcfg.Dns2Ip=" + m_DeviceProps.DnsSecondaryIpAddress);

				if(m_DeviceProps.DnsTetiary != null && m_DeviceProps.DnsTetiary.Length > 0)
				    cfgCommands.Add("ipcfg.Dns3Ip=" + m_DeviceProps.DnsTetiary);

                // A changed keypad name is preferred over the current one for the mDNS service
                // name.
                if (m_DeviceProps.KeyPadNameChange != null && m_DeviceProps.KeyPadNameChange.Length > 0)
                {
                    cfgCommands.Add("mdns.serviceName=" + m_DeviceProps.KeyPadNameChange);
                }
                else if (m_DeviceProps.KeypadName != null && m_DeviceProps.KeypadName.Length > 0)
                {
                    cfgCommands.Add("mdns.serviceName=" + m_DeviceProps.KeypadName);
                }

				if(m_DeviceProps.MdnsServiceDomain != null && m_DeviceProps.MdnsServiceDomain.Length > 0)
				    cfgCommands.Add("mdns.serviceDomain=" + m_DeviceProps.MdnsServiceDomain);

                // The changed host name is stored back into m_DeviceProps with ".local" added when
                // the Bonjour preference is on; the Contains test stops it being added again on a
                // later call.
                if (m_DeviceProps.MdnsHostNameChange != null && m_DeviceProps.MdnsHostNameChange.Length > 0)
                {
                    if (Settings.Default.EnableBonjourPreference && !m_DeviceProps.MdnsHostNameChange.ToLower().Contains(".local"))
                    {
                        m_DeviceProps.MdnsHostNameChange += ".local";
                    }
                    cfgCommands.Add("mdns.serviceHostname=" + m_DeviceProps.MdnsHostNameChange);
                    // The default name is the host name without ".local", so "keypad1.local" gives
                    // "keypad1".
                    cfgCommands.Add("mdns.defaultName=" + m_DeviceProps.MdnsHostNameChange.Replace(".local", ""));
                }
                else
                {
                    string defaultName = string.Empty;
                    if (m_DeviceProps.MdnsHostname != null && m_DeviceProps.MdnsHostname.Length > 0)
                    {
                        string mdnsHostname = m_DeviceProps.MdnsHostname;
                        // A trailing dot is removed first, so "keypad1." with the Bonjour
                        // preference on becomes "keypad1.local", and with it off becomes
                        // "keypad1".
                        if (mdnsHostname.Substring(mdnsHostname.Length - 1, 1) == ".")
                        {
                            mdnsHostname = mdnsHostname.Substring(0, mdnsHostname.Length - 1);
                        }
                        if (Settings.Default.EnableBonjourPreference)
                        {
                            if (!mdnsHostname.ToLower().Contains(".local"))
                            {
                                mdnsHostname += ".local";
                            }
                        }
                        else
                        {
                            mdnsHostname = mdnsHostname.Replace(".local", "");
                        }
                        cfgCommands.Add("mdns.serviceHostname=" + mdnsHostname);
                        defaultName = mdnsHostname.Replace(".local", "");
                    }
                    // A default name from the net service's own config settings is preferred over
                    // the one derived from the host name.
                    if (netService.DeviceConfigSettings.MdnsDefaultName != null && netService.DeviceConfigSettings.MdnsDefaultName.Length > 0)
                    {
                        cfgCommands.Add("mdns.defaultName=" + netService.DeviceConfigSettings.MdnsDefaultName);
                    }
                    else if (defaultName.Length > 0)
                    {
                        cfgCommands.Add("mdns.defaultName=" + defaultName);
                    }
                }

				if(m_DeviceProps.EnableDcs.ToString().Length > 0)
					cfgCommands.Add("dcs.enable=" + m_DeviceProps.EnableDcs.ToString().ToLower());

				if(m_DeviceProps.DcsPort != null && m_DeviceProps.DcsPort.Length > 0)
				    cfgCommands.Add("dcs.port=" + m_DeviceProps.DcsPort);

				if(m_DeviceProps.EnableRms.ToString().Length > 0)
					cfgCommands.Add("rms.enable=" + m_DeviceProps.EnableRms.ToString().ToLower());
					
				// EnableRms is used as a condition here, so it is a bool whose text is never
				// empty; the rms.enable line above is therefore always written as true or false.
				if(m_DeviceProps.EnableRms)
				{
					if(m_DeviceProps.RmsProxyPort != null && m_DeviceProps.RmsProxyPort.Length > 0)
					    cfgCommands.Add("rms.port=" + m_DeviceProps.RmsProxyPort);

					if(m_DeviceProps.PreferedRmsServerIpAddress != null && m_DeviceProps.PreferedRmsServerIpAddress.Length > 0)
					    cfgCommands.Add("rms.proxy=" + m_DeviceProps.PreferedRmsServerIpAddress);

					if(m_DeviceProps.RmsProxyPeerGroup != null && m_DeviceProps.RmsProxyPeerGroup.Length > 0)
					    cfgCommands.Add("rms.peergroup=" + m_DeviceProps.RmsProxyPeerGroup);
				}
			
				if(m_DeviceProps.EnableMdns.ToString().Length > 0)
					cfgCommands.Add("mdns.enable=" + m_DeviceProps.EnableMdns.ToString().ToLower());

				if(m_DeviceProps.OwnerChange != null && m_DeviceProps.OwnerChange.Length > 0)
				    cfgCommands.Add("keypad.owner=" + m_DeviceProps.OwnerChange);

				if(m_DeviceProps.LocationChange != null && m_DeviceProps.LocationChange.Length > 0)
				    cfgCommands.Add("keypad.location=" + m_DeviceProps.LocationChange);

				if(m_DeviceProps.TimeZone != null && m_DeviceProps.TimeZone.Length > 0)
				    cfgCommands.Add("keypad.timezone=" + m_DeviceProps.TimeZone);

				if(m_DeviceProps.EnableNtp.ToString().Length > 0)
					cfgCommands.Add("ntp.enable=" + m_DeviceProps.EnableNtp.ToString().ToLower());

                // If schedules exist in the project, add device which has ntp diabled, to the list of devices for which schedules will not work.
                if (m_ScheduleInScriptsExists && !m_DeviceProps.EnableNtp)
                {
                    // Only the device name is recorded; the device is still configured.
                    m_DevicesNtpDisabledSchedulesNoWorkList.Add(netService.Name);
                }

				if(m_DeviceProps.NtpTimerServer1 != null &&
					m_DeviceProps.NtpTimerServer1.Length > 0)
					cfgCommands.Add("ntp.timeserver=" + m_DeviceProps.NtpTimerServer1);

				if(m_DeviceProps.NtpTimerServer2 != null &&
					m_DeviceProps.NtpTimerServer2.Length > 0)
					cfgCommands.Add("ntp.timeserver2=" + m_DeviceProps.NtpTimerServer2);

				if(m_DeviceProps.NtpTimerServer3 != null &&
					m_DeviceProps.NtpTimerServer3.Length > 0)
					cfgCommands.Add("ntp.timeserver3=" + m_DeviceProps.NtpTimerServer3);

				// The NTP frequency, time zone, offset and daylight-saving start and end fields
				// are written unconditionally, in this order.
				cfgCommands.Add("ntp.updateFreq=" + m_DeviceProps.NtpUpdateFrequency.ToString());

				cfgCommands.Add("ntp.timezone=" + m_DeviceProps.NtpTimeZoneLocation.TimeZone.ToString());

				if(m_DeviceProps.NtpEnableDaylightSavings.ToString().Length > 0)					
					cfgCommands.Add("ntp.daylightSavingsRule=" + m_DeviceProps.NtpEnableDaylightSavings.ToString().ToLower());

				cfgCommands.Add("ntp.numHoursToAdjust=" + m_DeviceProps.NtpOffsetHours.ToString());

				cfgCommands.Add("ntp.numMinutesToAdjust=" + m_DeviceProps.NtpOffsetMinutes.ToString());

				cfgCommands.Add("ntp.dstStartDayInstance=" + m_DeviceProps.NtpDaylightStartWeekOfMonth.ToString());

				cfgCommands.Add("ntp.dstStartDayOfWeek=" + m_DeviceProps.NtpDaylightStartDay.ToString());

				cfgCommands.Add("ntp.dstStartMonth=" + m_DeviceProps.NtpDaylightStartMonth.ToString());

				cfgCommands.Add("ntp.hourToAdjustFwd=" + m_DeviceProps.NtpDaylightStartHourToAdjustClock.ToString());

				cfgCommands.Add("ntp.minToAdjustFwd=" + m_DeviceProps.NtpDaylightStartMinutesToAdjustClock.ToString());

				cfgCommands.Add("ntp.dstEndDayInstance=" + m_DeviceProps.NtpDaylightEndWeekOfMonth.ToString());

				cfgCommands.Add("ntp.dstEndDayOfWeek=" + m_DeviceProps.NtpDaylightEndDay.ToString());

				cfgCommands.Add("ntp.dstEndMonth=" + m_DeviceProps.NtpDaylightEndMonth.ToString());

				cfgCommands.Add("ntp.hourToAdjustBack=" + m_DeviceProps.NtpDaylightEndHourToAdjustClock.ToString());

				cfgCommands.Add("ntp.minToAdjustBack=" + m_DeviceProps.NtpDaylightEndMinutesToAdjustClock.ToString());
			
				// The http.enable line is always written; the port, credentials and logo below are
				// only added when the web server is enabled.
				cfgCommands.Add("http.enable=" + m_DeviceProps.EnableHttpWebServer.ToString().ToLower());

				if(m_DeviceProps.EnableHttpWebServer)
				{
					if(m_DeviceProps.HttpPort != null && m_DeviceProps.HttpPort.Length > 0)
					    cfgCommands.Add("http.port=" + m_DeviceProps.HttpPort);

					if(m_DeviceProps.WebUserName != null && m_DeviceProps.WebUserName.Length > 0)
					    cfgCommands.Add("Webs.userName=" + m_DeviceProps.WebUserName);

					if(m_DeviceProps.WebsUserPassword != null && m_DeviceProps.WebsUserPassword.Length > 0)
					    cfgCommands.Add("Webs.userPassword=" + m_DeviceProps.WebsUserPassword);

					if(m_DeviceProps.WebAdminName != null && m_DeviceProps.WebAdminName.Length > 0)
					    cfgCommands.Add("Webs.adminName=" + m_DeviceProps.WebAdminName);

					if(m_DeviceProps.WebsAdminPassword != null && m_DeviceProps.WebsAdminPassword.Length > 0)
					    cfgCommands.Add("Webs.adminPassword=" + m_DeviceProps.WebsAdminPassword);
                  

					#region Build Logo Data Bytes
                    // The logo buffers are only reset inside this branch, so with the web server
                    // disabled they keep whatever an earlier call left.
                    m_DeviceWebLogoBytes = new byte[0];
                    m_DeviceWebLogoBytesDataChunks = (new List<byte[]>()).ToArray();                    
                    m_DeviceWebLogoBytesHeader = new byte[0];

                    // A logo is sent only when download is requested and both its bytes and its
                    // file name are non-empty.
                    if (m_DeviceProps.WebLogoDownloadToDevice && m_DeviceProps.WebLogoBytes != null && m_DeviceProps.WebLogoBytes.Length > 0 &&	// If we're sending a logo
                       m_DeviceProps.WebLogoFilename != null && m_DeviceProps.WebLogoFilename.Length > 0)			// And the file to send has data.
                    {
                        // The device file name is always "logo" plus the lower-cased extension, so
                        // "Brand.PNG" gives "Webs.userLogo=logo.png".
                        string logoFileExtension = Path.GetExtension(m_DeviceProps.WebLogoFilename).ToLower();
                        cfgCommands.Add("Webs.userLogo=logo" + logoFileExtension);

                        m_DeviceWebLogoBytes = m_DeviceProps.WebLogoBytes;
                        // The logo is split into 512-byte chunks, the same size as the config
                        // data.
                        m_DeviceWebLogoBytesDataChunks = m_MiscFunctions.GetByteChunksFromLargeByteArray(m_DeviceWebLogoBytes, 512);
                        // The download header is built from the logo bytes and its device file
                        // name.
                        SetMsgHeaderFileDownload(ref m_DeviceWebLogoBytesHeader, m_DeviceWebLogoBytes, 64, "logo" + logoFileExtension, 33);
                    }
					#endregion Build Logo Data Bytes
                }

				//Add \n after every command.
				for(int i = 0; i < cfgCommands.Count; i++)
				    cfgCommands[i] += "\n";

				//Serialize commands to memory stream in order.
				MemoryStream ms = new MemoryStream();
				// Commands are written in the order they were added, each ASCII-encoded with its
				// trailing newline.
				for(int i = 0; i < cfgCommands.Count; i++)
				{
					byte[] addBytes = Encoding.ASCII.GetBytes(cfgCommands[i]);
					ms.Write(addBytes, 0, addBytes.Length);
				}
				m_DeviceConfigBytes = ms.ToArray();
				if(m_DeviceConfigBytes.Length > 0)
				{
                    // Chunks are only built when there is config text; otherwise the empty chunk
                    // array set at the start stays.
                    m_DeviceConfigBytesDataChunks = m_MiscFunctions.GetByteChunksFromLargeByteArray(m_DeviceConfigBytes, 512);
				}
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box, and the payload fields keep whatever
                // had been set before the failure.
                SetCursorToDefault();
                string message = "Error converting device config. to bytes Novara CP3000.";
                MessageBox.Show(message, "Program Device", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }
        #endregion Bytes Conversion
    }
}
