/*
 * Runs the serial conversation with the attached device from one timer tick. Each tick reads the
 * bytes waiting on the main serial port and appends them to a running reply string. It then works
 * out which reply this is from a chain of "just requested" flags and from the reply's text or
 * length, and stores the decoded values in the device structs and form controls. Most handled
 * replies clear their own flag and set the next one, so the queries run in a fixed order that ends
 * in LastCommandRequestReceivedVerifyLibrary. A separate mode, flagged by
 * m_RequestedDisplayCommandsFromDevice, collects stored display commands by reply count and hands
 * them to the main form. After parsing, the next hex command in the queue is written once the
 * device is flagged ready.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.ServiceProcess;

using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlEnovaPanel : UserControl, IMessageFilter
    {

        #region Misc. Functions, Events, & Procedures

        /// <summary>
        /// Each tick reads and parses first and sends second. Any early return while a reply is
        /// still incomplete therefore also holds back the next queued command until a later tick.
        /// </summary>
        private void timerDoQueueAndGetFeedback_Tick(object sender, EventArgs e)
        {
            // Reused twice: for the serial-lock log entry and for the exception log entry in the
            // outer catch.
            string errMsg = string.Empty;
            // Set to a label of the reply just before that reply's decoding starts. The outer
            // catch uses it to log which step failed and to decide whether to show a message box.
            string sendOrRcvCmd = string.Empty;
            try
            {
                // With no port name chosen there is nothing to talk to, so the tick bails out
                // before touching the serial port.
                if (m_ComPort == string.Empty)
                {
                    TimerTickBail();
                    return;
                }

                // read incoming data
                int numBytesRead = 0;
                try
                {
                    // The debug poll counter wraps back to 0 when it reaches 30, so it only ever
                    // holds 0 to 29.
                    m_DebugDataPollCount++;
                    if (m_DebugDataPollCount >= 30)
                    {
                        m_DebugDataPollCount = 0;
                    }
                    // BytesToRead is sampled once and sets how many bytes are read below. Bytes
                    // that arrive after this point wait for the next tick.
                    numBytesRead = m_SolecisMainLogic.IOAccess.SerialPortMain.BytesToRead;
                    if (groupBoxDebug.Visible)
                    {
                        textBoxDebugDataFromSerial.Text = numBytesRead.ToString();
                        // Flipping this radio button on every poll shows visibly that polling is
                        // running, but only while the debug group is shown.
                        radioButtonDebugPoll.Checked = !radioButtonDebugPoll.Checked;
                    }
                    // The activity radio button flips on every tick that gets this far, whether or
                    // not debugging is visible, and acts as a heartbeat.
                    radioButtonAvx400Active.Checked = !radioButtonAvx400Active.Checked;
                }
                catch (Exception ex)
                {
                    // A port failure here ends the tick through ComPortErrorWhileLoading instead
                    // of the outer catch, so the generic communication message box and log entry
                    // are not used.
                    ComPortErrorWhileLoading(ex);
                    return;
                }

                // if data was read in, set it to the other struct
                if (m_TimerSerialFeedbackCtr >= 15)
                {
                    // Once the feedback counter has reached 15, the reply is treated as stuck. The
                    // last hex and ASCII text sent and the text received are logged, the pending
                    // reply is cleared and the cursor restored. Parsing still goes on below with
                    // whatever bytes this tick brought.
                    errMsg = "--- Serial Port Locked Error ---\r\n"
                           + "DataSentToSerial = "
                           + m_DataSentToSerial
                           + "\r\nDataSentToSerialAscII = "
                           + m_DataSentToSerialAscII
                           + "\r\nDataReceivedFromSerial = "
                           + m_DataReceivedFromSerial
                           + "\r\n";
                    // m_DataReceivedFromSerial is only filled while the debug group is visible, so
                    // outside debug mode this entry shows whatever it held before.
                    m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg);
                    ClearFeedbackNextCommand();
                    SetCursorToDefault();
                }

                // Nothing arrived this tick, so the parsing is skipped and control goes straight
                // to the send step.
                if (numBytesRead > 0)
                {
                    int byteRead;
                    // Replaced on every tick, so it holds only this tick's bytes.
                    // m_FeedbackDataFromDevice, by contrast, keeps appending across ticks until it
                    // is cleared. A reply split over two ticks is therefore whole in the string
                    // but only partly in this array.
                    m_ByteDataReadFromDevice = new int[numBytesRead];
                    for (int i = 0; i < numBytesRead; i++)
                    {
                        try
                        {
                            byteRead = m_SolecisMainLogic.IOAccess.SerialPortMain.ReadByte();
                        }
                        catch (Exception ex)
                        {
                            ComPortErrorWhileLoading(ex);
                            return;
                        }
                        m_ByteDataReadFromDevice[i] = byteRead;
                        // Each byte becomes one char with the same code. A byte of 255 shows up as
                        // char 255 in the string, and the stored-command parsing below tests for
                        // exactly that.
                        m_FeedbackDataFromDevice = m_FeedbackDataFromDevice + (char)byteRead;

                        if (groupBoxDebug.Visible)
                        {
                            textBoxDebugFeedback.Text = m_FeedbackDataFromDevice;
                            // Captured only while debugging, so the serial-lock log above has
                            // received text only when the debug group is visible.
                            m_DataReceivedFromSerial = m_FeedbackDataFromDevice;
                        }

                        // too many bytes, may be an issue with device...
                        if (i >= 100)
                        {
                            // The break comes after the byte at index 100 is stored, so at most
                            // 101 bytes are taken per tick. Any remaining bytes stay in the port
                            // buffer for later ticks, and unused array slots keep their default of
                            // 0.
                            break;
                        }
                    }

                    // load byte data into an int list
                    //   this will fill-in valid bytes up to the 255 terminating byte
                    List<int> byteData = new List<int>();
                    // Copies bytes up to, but not including, the first 255 or 0. For example, 110,
                    // 38, 255 gives a two-item list, which is the shape the device-ID check below
                    // expects.
                    for (int i = 0; i < m_ByteDataReadFromDevice.Length; i++)
                    {
                        if (m_ByteDataReadFromDevice[i] == 255 || m_ByteDataReadFromDevice[i] == 0)
                        {
                            break;
                        }
                        byteData.Add(m_ByteDataReadFromDevice[i]);
                    }

                    // our response is OK we don't want to go to IsByteArrayDataValid...
                    if (numBytesRead == 3 && m_FeedbackDataFromDevice.Substring(0, 2) == "OK")
                    {
                        // A three-byte reply starting with OK, such as "OK" plus one terminator,
                        // is cleared here at once. During a warm boot it is left for the OK branch
                        // further down, which also checks whether the send queue has drained.
                        if (!m_WarmBoot)
                        {
                            ClearFeedbackNextCommand();
                        }
                    }
                    else
                    {
                        // While a display name or description is expected, a tick whose byte count
                        // is not exactly the field size (20, 20 or 40) returns without clearing
                        // anything. The partial text stays in m_FeedbackDataFromDevice, and
                        // nothing is sent this tick.
                        if (m_JustRequestedDisplayManufactureName && numBytesRead != 20)
                        {
                            return;
                        }
                        if (m_JustRequestedDisplayModelName && numBytesRead != 20)
                        {
                            return;
                        }
                        // The type description is a 40-byte block, twice the size of each name
                        // block.
                        if (m_JustRequestedDisplayTypeDesc && numBytesRead != 40)
                        {
                            return;
                        }
                    }

                    if (m_FeedbackDataFromDevice.Length > 0)
                    {
                        // Computed once and used by the name, description and switching-mode
                        // branches to decide whether to store the decoded values. Those branches
                        // still move the sequence on to the next step when it is false.
                        bool dataValid = IsByteArrayDataValid(m_ByteDataReadFromDevice);

                        // what the heck was returned?
                        if (m_FeedbackDataFromDevice.Contains("ERROR"))
                        {
                            // uh-oh we artfully sent bad data to device & it has spit back an error message...
                            MessageBox.Show("Desc. of data sent: " + m_LastDataSentDesc
                                            + "\nData sent: " + m_LastDataSent
                                            + "\n\nPlease verify command or data in device library as valid.",
                                            "Device Returned Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);

                            // Both device-reported failures show the last command's description
                            // and hex, recorded in the send step, then drop the reply so the
                            // conversation can go on.
                            ClearFeedbackNextCommand();
                        }
                        else if (m_FeedbackDataFromDevice.Contains("UNKNOWN COMMAND"))
                        {
                            MessageBox.Show("Desc. of data sent: " + m_LastDataSentDesc
                                            + "\nData sent: " + m_LastDataSent
                                            + "\n\nPlease verify command or data in device library as valid.",
                                            "Device Returned Unknown Command",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);

                            ClearFeedbackNextCommand();
                        }
                        // was an OK response
                        else if (m_FeedbackDataFromDevice.Length == 3 && m_FeedbackDataFromDevice.Substring(0, 2) == "OK")
                        {
                            // During a warm boot, an OK that arrives once the send queue is empty
                            // marks the boot as acknowledged. An OK that arrives while commands
                            // are still queued only clears the reply.
                            if (m_WarmBoot && m_ComQueue.Count == 0)
                            {
                                m_WarmBootReceivedOK = true;
                            }
                            ClearFeedbackNextCommand();
                        }
                        // was returning to us a command request?
                        else if (m_FeedbackDataFromDevice.Contains("EMMOK"))
                        {
                            // The erase acknowledgement is matched anywhere in the text, then
                            // reported and cleared like the other fixed replies.
                            MessageBox.Show("Device received erase SPI flash memory command & accepted...",
                                                "Device Accepted Command",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Asterisk);

                            ClearFeedbackNextCommand();
                        }
                        else if (m_FeedbackDataFromDevice.Length >= 5 && m_FeedbackDataFromDevice.Contains("ERROR"))
                        {
                            MessageBox.Show("Device has an error on received command...",
                                                "Device Command Error",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Asterisk);

                            ClearFeedbackNextCommand();
                        }

                        ////////////////////////////////////////////////////////////////////////////////////////
                        // commands from display INT-2090
                        //
                        if (m_RequestedDisplayCommandsFromDevice)
                        {
                            int bytesReceived;
                            // The first byte of this tick's data is taken as the payload length.
                            // For later command slots it is replaced below by the first char of
                            // the accumulated text.
                            bytesReceived = m_ByteDataReadFromDevice[0];

                            // A stored-command reply may come over several ticks. From the third
                            // reply on, each is a whole 32-byte command slot (length byte, payload,
                            // rest of the slot, or all 255 when empty), so parsing waits until all
                            // 32 bytes are in and takes the length from the accumulated text.
                            if (m_DisplayCommandsRetrievedCount >= 2 && m_DisplayCommandsRetrievedCount < m_RequestedCommandCtr)
                            {
                                if (m_FeedbackDataFromDevice.Length < 32)
                                {
                                    return;
                                }
                                // Length is now taken from the accumulated text, so a slot split
                                // over several ticks is measured from its real first byte.
                                bytesReceived = m_FeedbackDataFromDevice[0];
                            }

                            // Incremented before decoding, so the first reply is count 1 and
                            // selects case 1 (baud rate) in the switch below.
                            m_DisplayCommandsRetrievedCount++;        // a count of total command status request responses
                            string retrievedData = string.Empty;       // actual ascii data from device

                            // extract & decode data that was sent back from device
                            bool exceedRequestedCommandCount = m_DisplayCommandsRetrievedCount > m_RequestedCommandCtr;
                            // Replies beyond the requested count are not decoded, and
                            // retrievedData stays empty for them.
                            if (!exceedRequestedCommandCount)
                            {
                                if (m_FeedbackDataFromDevice[0] != 255 && bytesReceived > 0)
                                {
                                    // extract actual db data from returned data
                                    retrievedData = m_FeedbackDataFromDevice.Substring(1, bytesReceived);
                                    retrievedData = m_NumConversion.ConvertStringToHex(retrievedData);        // convert back from ascii to hex strings...
                                }
                                else
                                {
                                    // An empty slot (first char 255) or a zero length gives
                                    // bytesReceived 0 and no data. The named field for that count,
                                    // from 3 to 21, is then set to an empty string.
                                    bytesReceived = 0;
                                }
                            }

                            // Decoding goes ahead when the count is still within the requested
                            // total, when data was found, or for the first two replies, which are
                            // read straight from the raw bytes.
                            if (!exceedRequestedCommandCount || bytesReceived > 0 || m_DisplayCommandsRetrievedCount == 1 || m_DisplayCommandsRetrievedCount == 2)
                            {
                                // which command status result is this?
                                switch (m_DisplayCommandsRetrievedCount)
                                {
                                    case 1:
                                        // baud rate
                                        byte[] convIntArrayByte = m_NumConversion.ConvertIntArrayToByteArray(m_ByteDataReadFromDevice);
                                        // The baud rate is built from the whole byte array of this
                                        // tick, turned into bytes and then into one integer, and
                                        // stored as decimal text.
                                        m_StructLibraryEnova.BaudRate = m_NumConversion.ConvertByteArrayToInt(convIntArrayByte, 0, convIntArrayByte.Length).ToString();
                                        break;

                                    case 2:
                                        // => com settings for: parity (0=None; 1=Odd; 2=Even); databits; stop bits; flow control (0=None; 1=Hardware; 2=Software; 3=Both);
                                        // => format (0=ASCII; 1=HEX)   
                                        if (m_ByteDataReadFromDevice.Length >= 6)
                                        {
                                            // Bytes 0 to 4 hold parity, data bits, stop bits, flow
                                            // control and format. With fewer than six bytes, none
                                            // of these fields change. A parity code other than 0
                                            // to 2 leaves Parity as it was, an unknown flow code
                                            // becomes None, and any non-zero format becomes HEX.
                                            int retByte = m_ByteDataReadFromDevice[0];
                                            if (retByte == 0)
                                            {
                                                m_StructLibraryEnova.Parity = "None";
                                            }
                                            else if (retByte == 1)
                                            {
                                                m_StructLibraryEnova.Parity = "Odd";
                                            }
                                            else if (retByte == 2)
                                            {
                                                m_StructLibraryEnova.Parity = "Even";
                                            }

                                            // Data bits and stop bits are stored as the decimal
                                            // text of the raw byte, for example 8 becomes "8".
                                            m_StructLibraryEnova.NumDataBits = m_ByteDataReadFromDevice[1].ToString();
                                            m_StructLibraryEnova.NumStopBits = m_ByteDataReadFromDevice[2].ToString();

                                            retByte = m_ByteDataReadFromDevice[3];
                                            if (retByte == 1)
                                            {
                                                m_StructLibraryEnova.FlowControl = "Hardware";
                                            }
                                            else if (retByte == 2)
                                            {
                                                m_StructLibraryEnova.FlowControl = "Software";
                                            }
                                            else if (retByte == 3)
                                            {
                                                m_StructLibraryEnova.FlowControl = "Both";
                                            }
                                            else
                                            {
                                                m_StructLibraryEnova.FlowControl = "None";
                                            }

                                            retByte = m_ByteDataReadFromDevice[4];
                                            if (retByte == 0)
                                            {
                                                m_StructLibraryEnova.Format = CommonVars.CommandValuesFormatType.ASCII;
                                            }
                                            else
                                            {
                                                m_StructLibraryEnova.Format = CommonVars.CommandValuesFormatType.HEX;
                                            }
                                        }
                                        break;

                                    // Counts 3 to 21 each fill one named field of the library
                                    // struct, so the order of these cases must match the order of
                                    // the slots the device returns.
                                    case 3:
                                        // power on
                                        m_StructLibraryEnova.PowerOn = retrievedData;
                                        break;

                                    case 4:
                                        // power off
                                        m_StructLibraryEnova.PowerOff = retrievedData;
                                        break;

                                    case 5:
                                        // input pc 1
                                        m_StructLibraryEnova.PC_InputPC1 = retrievedData;
                                        break;

                                    case 6:
                                        // video component
                                        m_StructLibraryEnova.VideoComponent = retrievedData;
                                        break;

                                    case 7:
                                        // video Composite
                                        m_StructLibraryEnova.VideoComposite = retrievedData;
                                        break;

                                    case 8:
                                        // power status request
                                        m_StructLibraryEnova.Int_PowerStatusRequest = retrievedData;
                                        break;

                                    case 9:
                                        // return power status is on/off/warm/cool
                                        m_StructLibraryEnova.OnRet_PowerStatusOn = retrievedData;
                                        break;

                                    case 10:
                                        // off
                                        m_StructLibraryEnova.OffRet_PowerStatusOff = retrievedData;
                                        break;

                                    case 11:
                                        // warm
                                        m_StructLibraryEnova.WarmingRet_PowerStatusWarming = retrievedData;
                                        break;

                                    case 12:
                                        // cool
                                        m_StructLibraryEnova.CoolingRet_PowerStatusCooling = retrievedData;
                                        break;

                                    case 13:
                                        // input status request
                                        m_StructLibraryEnova.RequestCurrentInput = retrievedData;
                                        break;

                                    case 14:
                                        // return input is PC
                                        m_StructLibraryEnova.ReturnPCInput = retrievedData;
                                        break;

                                    case 15:
                                        // return input is component
                                        m_StructLibraryEnova.ReturnComponentInput = retrievedData;
                                        break;

                                    case 16:
                                        // return input is composite
                                        m_StructLibraryEnova.ReturnCompositeInput = retrievedData;
                                        break;

                                    case 17:
                                        // lamp hrs & life status
                                        m_StructLibraryEnova.LampTimeStatusRequest = retrievedData;
                                        break;

                                    case 18:
                                        // temperature status
                                        m_StructLibraryEnova.TemperatureStatusRequest = retrievedData;
                                        break;

                                    case 19:
                                        // filter status
                                        m_StructLibraryEnova.FilterStatusRequest = retrievedData;
                                        break;

                                    case 20:
                                        // input HD MI 1
                                        m_StructLibraryEnova.HDMI1Input = retrievedData;
                                        break;

                                    case 21:
                                        // status HD MI 1
                                        m_StructLibraryEnova.HDMI1StatusRequest = retrievedData;
                                        break;

                                    default:

                                        // custom commands are always: command name first, followed by command data
                                        //   even counts are command name's, ie: "32", and odd counts are always data responses, ie: "F1"...
                                        // loading until empty, ie: "ff" or "0000" or
                                        if (m_DisplayCommandsRetrievedCount >= 22 && retrievedData.Length > 0)
                                        {
                                            // From count 22 on, even counts are command names,
                                            // turned from hex back to ASCII and trimmed, and odd
                                            // counts are the data for the name before them. Counts
                                            // 22 and 23, for example, give one name and its data.
                                            // A slot with no data adds nothing to either list.
                                            if (m_DisplayCommandsRetrievedCount % 2 == 0)
                                            {
                                                // even count, command names
                                                m_DynamicCommandName.Add(m_NumConversion.ConvertHexToAsc(retrievedData).Trim());
                                            }
                                            else
                                            {
                                                // odd count, command data
                                                m_DynamicCommandData.Add(retrievedData);
                                            }
                                        }
                                        break;
                                }
                            }

                            // Cleared after every stored-command reply, including replies beyond
                            // the requested count, so each slot is parsed from fresh text.
                            ClearFeedbackNextCommand();

                            // finished receiving data?
                            if (m_DisplayCommandsRetrievedCount == m_RequestedCommandCtr)
                            {
                                // Once the last requested reply is in, waiting stops and the count
                                // is reset to 0, so a later request starts again at case 1.
                                StopWaitingForRequestedData();
                                m_DisplayCommandsRetrievedCount = 0;
                                RequestDataFromDeviceComplete();

                                // send the device display struct data to LibraryManager and have it launch the LibraryManager Form...
                                m_PtrMainForm.StructDisplayLibrary = m_StructLibraryEnova;
                                // The struct and both custom lists are handed to the main form
                                // before LaunchLibraryManager, which is called last so it finds
                                // them already set along with the populate flag.
                                m_PtrMainForm.AvxCustomCommandNames = m_DynamicCommandName;
                                m_PtrMainForm.AvxCustomCommandData = m_DynamicCommandData;
                                m_PtrMainForm.PopulateExistingDisplayDataInLibrary = true;
                                m_PtrMainForm.LaunchLibraryManager();
                                // Cleared only after the hand-off to the main form.
                                m_DisplayCommandsFromDevice.Clear();
                            }
                        }
                        else
                        {
                            // Each name block is 20 bytes padded with NULs; only the text before
                            // the first NUL is kept. The step moves on to the model name whether
                            // or not the data is valid.
                            if (m_JustRequestedDisplayManufactureName && m_FeedbackDataFromDevice.Length == 20)
                            {
                                // device has returned display name...
                                //  manufacture name is 20 bytes and is followed by model name & type desc be sure to trim any extra data besides the name...
                                // manufacture name
                                if (dataValid)
                                {
                                    sendOrRcvCmd = "Display Manufacturer Name";
                                    string[] tempStr = m_FeedbackDataFromDevice.Split('\0');
                                    m_DisplayManufacturerName = tempStr[0];
                                }
                                // The flags move the sequence from the manufacturer name to the
                                // model name, and from there to the type description.
                                m_JustRequestedDisplayManufactureName = false;
                                m_JustRequestedDisplayModelName = true;
                                ClearFeedbackNextCommand();
                            }
                            else if (m_JustRequestedDisplayModelName && m_FeedbackDataFromDevice.Length == 20)
                            {
                                // model name is the next 20 bytes after the manufacture name...
                                if (dataValid)
                                {
                                    // Same NUL trimming as the manufacturer name, applied to the
                                    // second 20-byte block.
                                    sendOrRcvCmd = "Display Model Name";
                                    string[] tempStr = m_FeedbackDataFromDevice.Split('\0');
                                    m_DisplayModel = tempStr[0];
                                }
                                m_JustRequestedDisplayModelName = false;
                                m_JustRequestedDisplayTypeDesc = true;
                                ClearFeedbackNextCommand();
                            }
                            else if (m_JustRequestedDisplayTypeDesc && m_FeedbackDataFromDevice.Length == 40)
                            {
                                // type desc is the next 40 bytes after the model name...
                                if (dataValid)
                                {
                                    sendOrRcvCmd = "Display Type Desc";
                                    string[] tempStr = m_FeedbackDataFromDevice.Split('\0');
                                    m_DisplayTypeDesc = tempStr[0];

                                    // With a valid description, the enable box follows
                                    // SetDisplayToExistingOnDevice and the struct copies the box.
                                    // Otherwise display control is switched off and the selection
                                    // cleared. Either way the device ID is asked for next.
                                    checkBoxDisplayEnabled.Checked = SetDisplayToExistingOnDevice();
                                    m_StructEnovaAVX400SP.DisplayControlEnabled = checkBoxDisplayEnabled.Checked;
                                    m_JustRequestedDisplayTypeDesc = false;
                                    m_JustRequestedDeviceID = true;
                                }
                                else
                                {
                                    checkBoxDisplayEnabled.Checked = false;
                                    ClearDisplaySelection();
                                    m_StructEnovaAVX400SP.DisplayControlEnabled = false;
                                    m_JustRequestedDisplayTypeDesc = false;
                                    m_JustRequestedDeviceID = true;
                                }
                                ClearFeedbackNextCommand();
                            }
                            // check for device's id - this is used to determine that a legitimate 3-Key Novara panel is attached (as oppose to a second tech stepping on CUSTOM command to retrieve it)...
                            else if (m_JustRequestedDeviceID && byteData.Count == 2)
                            {
                                // expected to return "110 38"
                                if (byteData[0] == 110 && byteData[1] == 38)
                                {
                                    // Only the exact two bytes 110 then 38, before any 255 or 0,
                                    // are accepted. Any other two-byte reply is cleared but the
                                    // device-ID flag stays set, so a later two-byte reply is
                                    // checked again.
                                    sendOrRcvCmd = "ProconDeviceID";
                                    m_StructEnovaAVX400SP.ProconDeviceID = "110 38";
                                    m_StructEnovaAVX400SP.ProconDevicePhaseNumber = 1;
                                    pictureBoxLEDAxLink.Image = Properties.Resources.enova_green_LED_ON;       // light up LED...
                                    m_JustRequestedDeviceID = false;
                                }
                                ClearFeedbackNextCommand();
                            }
                            else if (m_JustRequestedFirmwareVersion && (m_FeedbackDataFromDevice.Substring(0, 1) == "v") && m_FeedbackDataFromDevice.Length >= 5)
                            {
                                // received firmware version back from device...
                                sendOrRcvCmd = "FirmwareVersion";
                                // The version is the text between the leading "v" and the last
                                // char. For example, "v3.008\r" has 7 chars, so Substring(1, 5)
                                // gives "3.008".
                                m_StructEnovaAVX400SP.FirmwareVersion = m_FeedbackDataFromDevice.Substring(1, m_FeedbackDataFromDevice.Length - 2);
                                labelFirmwareVersion.Text = "Firmware Version " + m_StructEnovaAVX400SP.FirmwareVersion;

                                // The tone EQ step reads this result later: when an upgrade is
                                // required, it skips the poll-rate and unmute queries.
                                m_FirmwareUpgradeRequired = m_EnovaMainLogic.FirmwareRequiresUpgrade(m_StructEnovaAVX400SP.FirmwareVersion);

                                m_FirmwareReceivedFromDevice = true;

                                m_JustRequestedFirmwareVersion = false;
                                ClearFeedbackNextCommand();
                            }
                            else if (m_FeedbackDataFromDevice.Length >= 8 && m_FeedbackDataFromDevice.Contains("INPUT=") && !m_FeedbackDataFromDevice.Contains("Removed"))
                            {
                                // current active input is attached to PC...
                                sendOrRcvCmd = "Current Active Input Number";
                                // Each \r-separated line containing INPUT= is read as one digit at
                                // index 6, so "INPUT=3" gives 3. If several lines match, the last
                                // one wins. A non-digit there throws and ends the tick in the
                                // outer catch.
                                string[] cmdData = m_FeedbackDataFromDevice.Split('\r');
                                for (int i = 0; i < cmdData.Length; i++)
                                {
                                    if (cmdData[i].Contains("INPUT="))
                                    {
                                        int activeInpt;
                                        activeInpt = m_CurrentActiveInput;        // store prev input to see if changed...
                                        m_CurrentActiveInput = int.Parse(cmdData[i].Substring(6, 1));

                                        // A rescan is flagged only when the previous input was 0
                                        // and the new one differs. Any other change, or no change,
                                        // clears the flag.
                                        if (activeInpt != m_CurrentActiveInput && activeInpt == 0)
                                        {
                                            m_RescanDueToActiveInput = true;
                                        }
                                        else
                                        {
                                            m_RescanDueToActiveInput = false;
                                        }
                                    }
                                }
                                // valid input number is 1-4...
                                // zero can be returned if AVX-400-SP is doing some type of intense processing, ie: flash chip manipulation, etc...)...
                                if ((m_CurrentActiveInput >= 1) && (m_CurrentActiveInput <= 4))
                                {
                                    // Only inputs 1 to 4 update the LEDs and the video GUI. Any
                                    // other number just disables the input settings panel.
                                    SetInputAndLightUpLEDS();
                                    SetInputVideoGUI();
                                    panelInputSettings.Enabled = true;
                                }
                                else
                                {
                                    panelInputSettings.Enabled = false;
                                }
                                ClearFeedbackNextCommand();

                                // need to do here where feedback is received, as 4-key handling does their stuff after they send a command (to verify, had serious issues here, unless the recovered data is verified)...
                                if (m_AllowForInputRescan && m_RescanDueToActiveInput)
                                {
                                    // The rescan runs after the reply is cleared and only when
                                    // allowed. The port is closed and the timers stopped before
                                    // the user is told and the main form rescans.
                                    CloseComPortAndDisableTimers();
                                    ShowMsgInputsChangedRescan();
                                    m_PtrMainForm.ReScanDevice();
                                    m_RescanDueToActiveInput = false;
                                }
                                // Set after every INPUT= reply, so a reply that could not trigger
                                // a rescan still lets a later one do so.
                                m_AllowForInputRescan = true;
                            }
                            // port removed from system...
                            else if (m_FeedbackDataFromDevice.Length >= 14
                                    && m_FeedbackDataFromDevice.Contains("Port")
                                    && m_FeedbackDataFromDevice.Contains("Removed"))
                            {
                                sendOrRcvCmd = "Input Port Removed";
                                // Both port messages hand over to
                                // RescanSystemPortConnectionChanged. This branch makes no
                                // ClearFeedbackNextCommand call of its own.
                                RescanSystemPortConnectionChanged();
                            }
                            // new port changed...
                            else if (m_FeedbackDataFromDevice.Length >= 10
                                    && m_FeedbackDataFromDevice.Substring(0, 4) == "Port"
                                    && m_FeedbackDataFromDevice.Substring(7, 1) == "=")
                            {
                                // Matches text that starts with "Port" and has "=" at char index
                                // 7. The Removed case is tested first, so only connection messages
                                // reach this branch.
                                sendOrRcvCmd = "New Input Port Connected";
                                RescanSystemPortConnectionChanged();
                            }
                            else
                            {
                                // Needs at least 20 chars, at least five \r-separated parts (the
                                // four input lines plus what follows the last \r), and at least
                                // one of the connection-type markers.
                                if (m_FeedbackDataFromDevice.Length >= 20
                                    && m_FeedbackDataFromDevice.Split('\r').Length >= 5
                                    && (m_FeedbackDataFromDevice.Contains("=PC")
                                        || m_FeedbackDataFromDevice.Contains("=COMPONENT")
                                        || m_FeedbackDataFromDevice.Contains("=COMPOSITE")
                                        || m_FeedbackDataFromDevice.Contains("=HDMI")
                                        || m_FeedbackDataFromDevice.Contains("=NO INPUT")))
                                {
                                    sendOrRcvCmd = "Input Connection Type";
                                    // return format: I1=PC\rI2=COMPOSITE\rI3=COMPONENT\rI4=HDMI
                                    string[] cmdData = m_FeedbackDataFromDevice.Split('\r');
                                    m_HdmiInputCtr = 0;          // reset for a recount

                                    for (int i = 0; i < 4; i++)
                                    {
                                        // "I1=PC" becomes "=PC", so SetInputConnectionType
                                        // receives the type with its leading "=". Only the first
                                        // four lines are read.
                                        cmdData[i] = cmdData[i].Substring(2);               // trim-off 'I1'

                                        // set the input connection type for each input returned...
                                        SetInputConnectionType(i, cmdData[i]);

                                        // m_InputsConnection takes back, for each input, the value
                                        // SetInputConnectionType left in the struct.
                                        m_InputsConnection[i] = m_StructEnovaAVX400SP.InputConnected[i];
                                    }
                                    // These GUI and priority updates run once, after all four
                                    // inputs have been set.
                                    SetPriorityModeApplicability();
                                    SetInputConnectionOnImage();

                                    SetupPrioritySwitchingValidInputs();
                                    SetInputVideoGUI();

                                    ClearFeedbackNextCommand();
                                    // Input types are followed by the switching-mode query.
                                    m_JustRequestedSwitchingMode = true;
                                }
                                else if (m_JustRequestedSwitchingMode && numBytesRead == 8)
                                {
                                    // expected to return: mode type & 4-input priorities & Seconds b900...

                                    if (dataValid)
                                    {
                                        // The reply is eight bytes in one tick: byte 0 is the
                                        // mode, bytes 1 to 4 the priorities, bytes 5 and 6 the
                                        // delay, and byte 7 the wallplate flag. A mode outside 1
                                        // to 3 leaves the radio buttons as they were.
                                        sendOrRcvCmd = "Input Switching Mode & Input Priorities";

                                        // first thing is the mode: 1=takeover; 2=toggle; 3=priority switching...
                                        int retData = m_ByteDataReadFromDevice[0];
                                        if (retData == 1)
                                        {
                                            radioButtonSwitchingModeTakeover.Checked = true;
                                        }
                                        else if (retData == 2)
                                        {
                                            radioButtonSwitchingModeToggle.Checked = true;
                                        }
                                        else if (retData == 3)
                                        {
                                            radioButtonSwitchingModePrioritySwitching.Checked = true;
                                        }

                                        // next 4 are the priorities and other stuff...
                                        for (int i = 1; i <= 4; i++)
                                        {
                                            // A zero priority byte leaves that input's stored
                                            // priority unchanged. Any other value is stored as
                                            // decimal text at index i - 1.
                                            if (m_ByteDataReadFromDevice[i] != 0)
                                            {
                                                m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[i - 1] = m_ByteDataReadFromDevice[i].ToString();
                                            }
                                        }

                                        // update GUI...
                                        UpdateInputPriorityInputsGuiWithStructData();


                                        // next 2 bytes are for display delay bounded is 900 seconds...
                                        string hexDat;                                                                                                   // used to store data in hex format ascii

                                        // Bytes 5 and 6 form a big-endian value written as four
                                        // hex digits. For example, 3 and 132 give "0384", which as
                                        // hexadecimal is 900.
                                        hexDat = m_ByteDataReadFromDevice[5].ToString("X2") + m_ByteDataReadFromDevice[6].ToString("X2");
                                        m_DisplayPowerDownDelaySeconds = m_NumConversion.ConvertHexStrToInt(hexDat);

                                        // update hr:min:sec
                                        ConvertSecondsToHourMinuteSecond();


                                        // verify all is in order...
                                        VerifyDisplayDelayTime();


                                        // now for wallplate buttons...
                                        if (m_ByteDataReadFromDevice[7] == 0)
                                        {
                                            // A byte 7 of 0 leaves the wallplate buttons enabled
                                            // and 1 disables them. Any other value leaves the box
                                            // as it was.
                                            checkBoxDisableWallplateButtons.Checked = false;
                                        }
                                        else if (m_ByteDataReadFromDevice[7] == 1)
                                        {
                                            checkBoxDisableWallplateButtons.Checked = true;
                                        }
                                    }

                                    // The switching-mode flag is cleared and the audio query
                                    // flagged even when the data fails validation.
                                    m_JustRequestedSwitchingMode = false;
                                    ClearFeedbackNextCommand();

                                    // finally add check for ~AV~?<cr>...
                                    m_JustRequestedAudioVolBalAmp = true;
                                }
                                // audio volume & balances & amp volume
                                //return: whole data = VOLUME\rA=0.0dB\rB=0.0dB\rA=0.0dB\rB=0.0dB\r
                                else if ((m_JustRequestedAudioVolBalAmp && m_FeedbackDataFromDevice.Contains("\r")
                                            || m_CatchVolumeChangeFromKeypad)
                                        && m_FeedbackDataFromDevice.Contains("A=") && m_FeedbackDataFromDevice.Contains("B=") && m_FeedbackDataFromDevice.Contains("dB"))
                                {
                                    // The condition groups as (audio requested and reply holds \r)
                                    // or a keypad volume change, and then also needs A=, B= and
                                    // dB. A change made from the keypad is therefore parsed even
                                    // without the audio flag.
                                    sendOrRcvCmd = "Audio Balance & Amp Volume Out";

                                    if (m_FeedbackDataFromDevice.IndexOf("VOLUME") >= 0)
                                    {
                                        // A VOLUME header is removed and the ends trimmed, so the
                                        // split yields only the A= and B= lines.
                                        m_FeedbackDataFromDevice = m_FeedbackDataFromDevice.Replace("VOLUME", "").Trim();
                                    }

                                    string[] audioInfo = m_FeedbackDataFromDevice.Split('\r');

                                    // remove all instances of 'dB' from our data array
                                    m_MiscFunc.RemoveStrFromStrArray(ref audioInfo, "dB");

                                    // remove A= & B= from numeric data...
                                    int pos = 0;
                                    // With four lines whose third and fourth start with A= and B=,
                                    // the second pair is used (pos 2). Otherwise the first two
                                    // lines are used.
                                    if (audioInfo.Length == 4 && audioInfo[2].Substring(0, 2) == "A=" && audioInfo[3].Substring(0, 2) == "B=")
                                    {
                                        pos = 2;
                                    }
                                    // The amp output slider takes the A value and the balance
                                    // slider the B value, each from the text after its two-char
                                    // prefix. A value outside a slider's range throws and ends the
                                    // tick in the outer catch.
                                    trackBarAudioAmpOutVolume.Value = m_MiscFunc.FloatStrDataToInt_DoubleIt(audioInfo[0 + pos].Substring(2));
                                    trackBarAudioBalanceOutVolume.Value = m_MiscFunc.FloatStrDataToInt_DoubleIt(audioInfo[1 + pos].Substring(2));

                                    ClearFeedbackNextCommand();
                                    m_JustRequestedAudioVolBalAmp = false;
                                    m_JustRequestedAttenuation = true;
                                }
                                // attenuation settings for all inputs
                                else if (m_JustRequestedAttenuation && m_FeedbackDataFromDevice.Contains("dB") && m_FeedbackDataFromDevice.Contains("Aux=") && m_FeedbackDataFromDevice.Length >= 32 && m_FeedbackDataFromDevice.Contains("Aux="))
                                {
                                    // The first four \r lines belong to inputs 1 to 4 and the
                                    // fifth to Aux. The Aux value is read after four chars to skip
                                    // its longer "Aux=" prefix.
                                    sendOrRcvCmd = "Attenuation for All Inputs & Audio Auxillary";

                                    string[] attenInfo = m_FeedbackDataFromDevice.Split('\r');
                                    // remove all instances of 'dB' from our data array
                                    m_MiscFunc.RemoveStrFromStrArray(ref attenInfo, "dB");

                                    // each attenuatino data is delimited by a <cr>
                                    // ie: "I1=0.0dB\rI2=0.0dB\rI3=0.0dB\rI4=0.0dB\rAux=0.0dB\r"
                                    for (int i = 0; i < 4; i++)
                                    {
                                        // Line i fills index i, so the first line belongs to input
                                        // 1 at index 0.
                                        m_StructEnovaAVX400SP.InputAudioAttenuation[i] = m_MiscFunc.FloatStrDataToInt_DoubleIt(attenInfo[i].Substring(2));
                                    }
                                    // two less chars due to a 2-digit aux number
                                    m_StructEnovaAVX400SP.AudioAuxInAttenuation = m_MiscFunc.FloatStrDataToInt_DoubleIt(attenInfo[4].Substring(4));
                                    trackBarAudioAuxInAttenuation.Value = m_StructEnovaAVX400SP.AudioAuxInAttenuation;

                                    // set a starting default value for Audio Attenuation selected input needed 
                                    if (m_CurrentActiveInput != 0)
                                    {
                                        // With an active input from 1 to 4, its attenuation seeds
                                        // the input slider. With 0, the slider is left alone.
                                        TrackBarInputControlAudioAttenuation.Value = m_StructEnovaAVX400SP.InputAudioAttenuation[m_CurrentActiveInput - 1];
                                    }
                                    m_JustRequestedAttenuation = false;
                                    m_JustRequestedVideoEQAllInputs = true;
                                    ClearFeedbackNextCommand();
                                }
                                // video EQ for all inputs
                                else if (m_JustRequestedVideoEQAllInputs && m_FeedbackDataFromDevice.Contains("EQ1=") && m_FeedbackDataFromDevice.Contains("EQ2=") && m_FeedbackDataFromDevice.Contains("EQ3=") && m_FeedbackDataFromDevice.Contains("EQ4=") && m_FeedbackDataFromDevice.Length >= 24)
                                {
                                    sendOrRcvCmd = "Input Video EQ for all inputs 1-4";

                                    string[] eqInfo = m_FeedbackDataFromDevice.Split('\r');
                                    // each video equalization is delimited by the <cr>
                                    // ie: "EQ1=0\rEQ2=0\rEQ3=0\rEQ4=0\r"
                                    for (int i = 0; i < 4; i++)
                                    {
                                        // Each value is the text after the four-char prefix, so
                                        // "EQ3=2" stores 2. Line i fills index i.
                                        m_StructEnovaAVX400SP.InputVideoEQ[i] = int.Parse(eqInfo[i].Substring(4));
                                    }

                                    // set track bar value with struct data
                                    if (m_CurrentActiveInput != 0)
                                    {
                                        trackBarInputVideoEQ.Value = m_StructEnovaAVX400SP.InputVideoEQ[m_CurrentActiveInput - 1];
                                    }

                                    m_JustRequestedVideoEQAllInputs = false;
                                    m_JustRequestedVideoGainAllInputs = true;
                                    ClearFeedbackNextCommand();
                                }
                                // video RGB Gain for all inputs
                                else if (m_JustRequestedVideoGainAllInputs && m_FeedbackDataFromDevice.Contains("R4=") && m_FeedbackDataFromDevice.Contains("G4=") && m_FeedbackDataFromDevice.Contains("B4="))
                                {
                                    // There are twelve lines, ordered R, G, B for each input in
                                    // turn.
                                    sendOrRcvCmd = "Input Video Gain for all Inputs 1-4";

                                    string[] gainInfo = m_FeedbackDataFromDevice.Split('\r');
                                    // contains a table of values for each input RGB values
                                    // ie: "R1=0\rG1=0\rB1=0\rR2=0\rG2=0\rB2=0\rR3=0\rG3=0\rB3=0\rR4=0\rG4=0\rB4=0\r"

                                    string curVal;
                                    int pos;
                                    int curVal_Int;

                                    // load data into struct
                                    for (int i = 0; i < 12; i++)
                                    {
                                        curVal = gainInfo[i].Substring(0, 1);
                                        // The first char picks the colour array, the second the
                                        // input and the text from index 3 the value. For example,
                                        // "R2=15" stores 15 in InputVideoGainRed[1].
                                        pos = int.Parse(gainInfo[i].Substring(1, 1)) - 1;            // whatever input we are on -1, since INPUT1 will start at 0, etc...)
                                        curVal_Int = int.Parse(gainInfo[i].Substring(3));

                                        // R=0; G=1; B=2
                                        if (curVal == "R")
                                        {
                                            m_StructEnovaAVX400SP.InputVideoGainRed[pos] = curVal_Int;
                                        }
                                        else if (curVal == "G")
                                        {
                                            m_StructEnovaAVX400SP.InputVideoGainGreen[pos] = curVal_Int;
                                        }
                                        else if (curVal == "B")
                                        {
                                            m_StructEnovaAVX400SP.InputVideoGainBlue[pos] = curVal_Int;
                                        }
                                    }

                                    // send the new data to GUI...
                                    UpdateInputVideoGainAndEQGuiWithStructData();

                                    m_JustRequestedVideoGainAllInputs = false;
                                    m_JustRequestedToneAmpEQ = true;
                                    ClearFeedbackNextCommand();
                                }
                                else if (m_JustRequestedToneAmpEQ && m_FeedbackDataFromDevice.Contains("dB") && m_FeedbackDataFromDevice.Length >= 49)
                                {
                                    // Seven \r lines give AmpOutEQ[0] to AmpOutEQ[6], each from
                                    // the text after its first two chars. The reply must be at
                                    // least 49 chars long.
                                    sendOrRcvCmd = "Tone Audio Amp Out EQ 1-7";

                                    string[] eq = m_FeedbackDataFromDevice.Split('\r');
                                    m_MiscFunc.RemoveStrFromStrArray(ref eq, "dB");

                                    // load data into struct
                                    for (int i = 0; i < 7; i++)
                                    {
                                        m_StructEnovaAVX400SP.AmpOutEQ[i] = m_MiscFunc.FloatStrDataToInt_DoubleIt(eq[i].Substring(2));
                                    }
                                    UpdateAmpOutEQGuiWithStructData();

                                    m_JustRequestedToneAmpEQ = false;

                                    // if the firmware needs update, skip all other methods, as most are not applicable due to the 3.008 version...
                                    if (!m_FirmwareUpgradeRequired)
                                    {
                                        // On firmware that needs no upgrade, the sequence goes on
                                        // to the poll rate and then to unmute.
                                        m_JustRequestedDisplayPollRate = true;
                                        ClearFeedbackNextCommand();
                                    }
                                    else
                                    {
                                        // When an upgrade is needed, the sequence ends here: poll
                                        // rate and unmute are not queried and the library is
                                        // verified at once.
                                        LastCommandRequestReceivedVerifyLibrary();
                                    }
                                }
                                else if (!m_FirmwareUpgradeRequired && m_JustRequestedDisplayPollRate && m_FeedbackDataFromDevice.Contains("POL="))
                                {
                                    sendOrRcvCmd = "Display Poll Rate";
                                    string[] eq = m_FeedbackDataFromDevice.Split('\r');
                                    if (eq[0].Length >= 5)
                                    {
                                        int pollRate;
                                        // The value after "POL=" is clamped to 4 to 60. For
                                        // example, "POL=75" gives 75, which becomes 60, and 2
                                        // becomes 4. A non-number throws and ends the tick in the
                                        // outer catch.
                                        pollRate = int.Parse(eq[0].Substring(4));
                                        if (pollRate > 60)
                                        {
                                            pollRate = 60;
                                        }
                                        else if (pollRate < 4)
                                        {
                                            pollRate = 4;
                                        }
                                        numericUpDownDisplayPollRate.Value = pollRate;
                                    }
                                    m_JustRequestedDisplayPollRate = false;
                                    m_JustRequestedDisplayUnmuteAudio = true;
                                    ClearFeedbackNextCommand();
                                }
                                else if (!m_FirmwareUpgradeRequired && m_JustRequestedDisplayUnmuteAudio && m_FeedbackDataFromDevice.Contains("BMT="))
                                {
                                    sendOrRcvCmd = "Display Unmute Audio";
                                    string[] eq = m_FeedbackDataFromDevice.Split('\r');

                                    if (eq[0].Length >= 5)
                                    {
                                        // if the input is not HDMI (backend won't allow the setting to stick), and the device firmware isn't like previous versions
                                        // pulling 'ON' returned for every input it seems, we will make the gui tech changeable...
                                        SetUnmuteApplicability();
                                        // SetUnmuteApplicability decides whether the box is
                                        // enabled. Only an enabled box takes the device value: "1"
                                        // checks it and anything else unchecks it.
                                        if (checkBoxDisplayUnmuteAudio.Enabled)
                                        {
                                            string retVal = eq[0].Substring(4);
                                            checkBoxDisplayUnmuteAudio.Checked = (retVal == "1");
                                        }
                                    }
                                    m_JustRequestedDisplayUnmuteAudio = false;
                                    // Unmute is the last query of the normal sequence, so library
                                    // verification follows, whether or not the box was updated.
                                    LastCommandRequestReceivedVerifyLibrary();
                                }
                            }
                        }
                    }
                }


                /////////////////////////////////////////////////////////////////////////////////////
                // anything in the send queue? then dump it off...
                if (m_DeviceReadyToReceiveCommand && m_ComQueue.Count > 0 && m_ComQueue[0] != string.Empty)
                {
                    byte[] ba;
                    // Queue entries are hex text, turned into raw bytes for the write. Only a
                    // non-empty head entry is sent, and only when the ready flag is set.
                    ba = m_NumConversion.ConvertHexToByteArray(m_ComQueue[0]);

                    // Recorded before the write so that the ERROR and UNKNOWN COMMAND dialogs can
                    // show what was sent.
                    m_LastDataSent = m_ComQueue[0];
                    m_LastDataSentDesc = m_ComQueueDesc[0];

                    // the port must be opened & ready to have data sent or an exception will be thrown...
                    try
                    {
                        // Called before the write, so whatever it resets is done before any reply
                        // to this command can arrive.
                        ClearFeedbackNextCommand();
                        m_SolecisMainLogic.IOAccess.SerialPortMain.Write(ba, 0, ba.Length);
                        m_DataSentToSerial = m_ComQueue[0];
                        m_DataSentToSerialAscII = m_ComQueueAscIIForDebug[0];

                        // set flag to look for feedback and clear it
                        timerSerialFeedback.Enabled = true;

                        if (groupBoxDebug.Visible)
                        {
                            textBoxDebugCommandSent.Text = m_ComQueue[0];
                            textBoxDebugCommandSentAscII.Text = m_ComQueueAscIIForDebug[0];
                        }
                    }
                    catch (Exception ex)
                    {
                        // If the write throws, the tick ends before the ready flag and the queues
                        // change, so the same command is still at the head.
                        ComPortErrorWhileLoading(ex);
                        return;
                    }
                    // Cleared after a successful write, so no further command goes out until the
                    // flag is set again.
                    m_DeviceReadyToReceiveCommand = false;
                    // remove the command from the queue...
                    if (m_ShowProgressBarComQueue)
                    {
                        // The progress counter rises by one per sent command. Once it would pass
                        // the bar's Maximum, progress updates stop for the rest of this run.
                        m_ProgramDeviceCommndSentCtr++;
                        if (m_ProgramDeviceCommndSentCtr <= m_FormProgress.progressBar.Maximum)
                        {
                            m_FormProgress.progressBar.Value = m_ProgramDeviceCommndSentCtr;
                        }
                        else
                        {
                            m_ShowProgressBarComQueue = false;
                        }
                    }
                    // The three lists are parallel, one entry per queued command, and all three
                    // drop their head together so their indexes stay aligned.
                    m_ComQueue.RemoveAt(0);
                    m_ComQueueAscIIForDebug.RemoveAt(0);
                    m_ComQueueDesc.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
                // Any unexpected exception ends the tick: the timer is bailed, the pending reply
                // cleared, and the step label added to the log entry.
                TimerTickBail();
                ClearFeedbackNextCommand();

                errMsg = "Error in UserControlEnovaPanel_timerDoQueueAndGetFeedback_Tick " + sendOrRcvCmd;

                // ignore any common messaging stuff that's not really an error...
                if (sendOrRcvCmd != "Audio Balance & Amp Volume Out")
                {
                    // No message box appears when the failure happened in the audio step; the
                    // exception is still logged with its full text.
                    MessageBox.Show("Error retrieving data from device...", "Device Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Warns that more than one HDMI input is attached, names the inputs through
        /// GetHDMIInputString, and asks for reconfiguration and a rescan.
        /// </summary>
        private void WarnToomanyHdmiInputs()
        {
            string hdmiInputStr = GetHDMIInputString();
            MessageBox.Show("There are more than one HDMI input attached to the AVX-400-SP,\n"
                            + "only one HDMI input is applicable, " + hdmiInputStr + " Please re-configure the AVX-400-SP and re-scan devices.",
                            "Only One HDMI Input is Applicable",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
        }
        #endregion
    }
}
