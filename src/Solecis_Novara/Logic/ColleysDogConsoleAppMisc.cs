/*
 * Drives a command-line mode that connects over TCP to a gateway and either programs a device
 * configuration from an .edf file or streams a firmware image from a .bin file.
 * RunDcsAsConsoleApplication sorts the arguments and hands an address, port and file to
 * SendAvx400FileToProxyViaIPAddress. That method connects, loads the file, drains the socket,
 * checks the device firmware version, runs the matching send path and closes the socket in a
 * finally block. The configuration path deserializes the file and looks the display up in the
 * library XML; it then queues space-separated hex commands with matching labels, which
 * SendDataFileBytes writes one at a time while checking each text reply. The firmware path
 * collects S3 record bytes and sends them through a numbered byte handshake that ends with a
 * checksum. State passes between these methods through instance fields, and InitUpdateVars must
 * run first because it creates the converter that every hex step uses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Net;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Serializer;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Keeps all state for one console run in instance fields: the loaded file, the queued
    /// commands, the socket and the last reply bytes. The methods below pass data to each other
    /// through these fields far more than through parameters.
    /// </summary>
    public class ColleysDogConsoleAppMisc
    {
        //------------------------------------------
        // Vars for running AVX-400-SP in console app mode.
        #region Console App Mode vars

        private IDCSLibrary m_DCSLibrary;

        /// <summary>
        /// Maps manufacturer, device-type and model names to integer keys read from the library
        /// XML. LoadLibraryDisplayData resets types and models to null, then fills each one only
        /// when the lookup of the name before it succeeds.
        /// </summary>
        private Dictionary<string, int> m_RS232Manufacturers;
        private Dictionary<string, int> m_RS232DeviceTypes;
        private Dictionary<string, int> m_RS232DeviceModels;
        /// <summary>
        /// Serial settings, command strings and formulas for the chosen display, filled from the
        /// library XML by LoadRs232DataFromDcsXmlLibraryFile. Its DataLoaded flag decides whether
        /// PrepDatafileToSend queues the display memory writes at all.
        /// </summary>
        private SolecisVarsStruct.StructDisplayDataLibrary m_StructLibraryEnova = new SolecisVarsStruct.StructDisplayDataLibrary();

        /// <summary>
        /// Names and data of the custom commands loaded from the library, kept as parallel lists so
        /// that index i of one belongs with index i of the other. At most the first 16 pairs are
        /// queued.
        /// </summary>
        private List<string> m_DynamicCommandName = new List<string>();
        private List<string> m_DynamicCommandData = new List<string>();

        /// <summary>
        /// Memory addresses for the 16 custom command slots, written as space-separated hex
        /// triples. SetupDynamicCommandSPIAddress fills them, and they are indexed alongside the
        /// custom command lists.
        /// </summary>
        private string[] m_SpiMemAddr_DynamicCommandName = new string[16];
        private string[] m_SpiMemAddr_DynamicCommandData = new string[16];

        private IFormSolMainLogic m_SolecisMainLogic;
        private IFormEnovaMainLogic m_EnovaMainLogic = new formEnovaMainLogic();
        private IFormDCSMainLogic m_DcsMainLogic = new formDCSMainLogic();
        private MiscFunctions m_MiscFunc = new MiscFunctions();
        /// <summary>
        /// Stays null until InitUpdateVars creates it. Every hex conversion in this class goes
        /// through it.
        /// </summary>
        private NumberConversion m_NumConversion;

        /// <summary>
        /// Device settings read from the .edf file by OpenDeviceConfigFile. The GUI, priority,
        /// unmute and value-format commands all read from this struct.
        /// </summary>
        private EnovaVarsStruct.StructEnovaAVX400SP m_StructEnovaAVX400SP = new EnovaVarsStruct.StructEnovaAVX400SP();
        private DcsSerializer m_Serializer = new DcsSerializer();
        private DcsEnovaObjectToSerialize m_ObjectToSerialize = new DcsEnovaObjectToSerialize();

        /// <summary>
        /// The firmware file as text lines. The first three are header lines (model, version,
        /// build), and every line is scanned for S3 records.
        /// </summary>
        private List<string> m_FirmwareFileData = new List<string>();
        /// <summary>
        /// Firmware payload bytes collected from S3 records in address order. Its count is placed
        /// in the initial packet, and its bytes are streamed one at a time.
        /// </summary>
        private List<byte> m_ArrayOut = new List<byte>();
        /// <summary>
        /// Raw bytes of the command currently being written, replaced for each command.
        /// </summary>
        private byte[] m_BytesOut = new byte[0];
        /// <summary>
        /// Queued commands as space-separated hex byte strings, in send order.
        /// m_ListOfHexCommandsOutDesc holds a matching label at the same index for error messages,
        /// so every Add to one list is paired with an Add to the other.
        /// </summary>
        private List<string> m_ListOfHexCommandsOut = new List<string>();
        private List<string> m_ListOfHexCommandsOutDesc = new List<string>();

        /// <summary>
        /// Text printed by the next ShowProgressMsg call; each method sets it and then calls
        /// ShowProgressMsg.
        /// </summary>
        private string m_ProgressMsg = string.Empty;
        private string m_AvxFirmwareVersion = string.Empty;
        private string m_DisplayMake = string.Empty;
        private string m_DisplayType = string.Empty;
        private string m_DisplayModel = string.Empty;
        /// <summary>
        /// Library key of the selected model, -1 until FindDisplayDeviceInLibrary sets it through
        /// its ref parameter.
        /// </summary>
        private int m_DisplayModelID = -1;
        private string m_DeviceModelFromFile;
        private string m_FirmwareFileVersion = string.Empty;
        private int m_FirmwareBuildNumber;
        private string m_FirmwareFilename;
        /// <summary>
        /// Hex byte strings of the three converted formulas. CalcDisplayFormulas resets them to
        /// empty, and an empty string makes PrepSpiCommandData skip that memory write.
        /// </summary>
        private string m_LampTimeFormulaConvertedInHex = string.Empty;
        private string m_TempFormulaConvertedInHex = string.Empty;
        private string m_FilterTimeFormulaConvertedInHex = string.Empty;
        private string m_DataReceived = string.Empty;
        private string m_RecentFilePath = string.Empty;

        /// <summary>
        /// Switches output from one dot per step to full sent and received data, and makes
        /// SendFirmwareFile dump the sent bytes to a file. Only SetDebugMode sets it.
        /// </summary>
        private bool m_DebugMode;
        /// <summary>
        /// Set by WaitGetFeedback when the peer closes the connection or a read throws.
        /// RunDcsAsConsoleApplication reports failure when it is set, even if the send method
        /// returned true.
        /// </summary>
        private bool m_GlobalFailedProcess;
        private bool m_TcpConnected;
        /// <summary>
        /// Result of the firmware version check. When true, the send is abandoned before any
        /// configuration or firmware bytes go out.
        /// </summary>
        private bool m_RequireFirmwareUpgrade;
        /// <summary>
        /// True when /DP was given. The file argument is then joined onto m_RecentFilePath before
        /// it is opened.
        /// </summary>
        private bool m_UseRecentFilePath;

        /// <summary>
        /// Receive buffer reused by every socket read, so one read takes at most 512 bytes.
        /// </summary>
        private byte[] m_BufferRead = new byte[512];
        /// <summary>
        /// Raw bytes gathered by the last WaitGetFeedback call, cleared at the start of each call.
        /// The firmware handshake checks its first byte.
        /// </summary>
        private List<byte> m_BufferData = new List<byte>();
        private int m_ReceivedLen;

        /// <summary>
        /// The client and stream stay open from ConnectToDeviceViaIPAddress until CloseSocket in
        /// the finally block of SendAvx400FileToProxyViaIPAddress. Writes go through the stream,
        /// while reads go straight to the underlying Socket.
        /// </summary>
        private TcpClient m_TcpClientNetSocket;
        private NetworkStream m_TcpNetworkStream;
        private MiscFunctions m_MiscFunctions = new MiscFunctions();
        #endregion

        /// <summary>
        /// Method for displaying parameter sample of running avx-400-sp in console application mode.
        /// </summary>
        public void DisplayConsoleParametersSample()
        {
            // Only prints the usage text; this method does not wait for the key that the last line
            // asks for.
            Console.WriteLine();
            Console.WriteLine("*** GallaLin v." + m_MiscFunctions.GetAppVersion() + " Console Application ***");
            Console.WriteLine();
            Console.WriteLine("GallaLin                    - No parameters, runs GallaLin application in windows form mode.");
            Console.WriteLine();
            Console.WriteLine("GallaLin [/AVX400] [IPaddress:Port] [fullPathFilename]");
            Console.WriteLine("       [/AVX400]          - Runs DCS Enova AVX-400-SP in console application mode.");
            Console.WriteLine("       [IPAddress:Port]   - IpAddress and port of Barix box connected to AVX-400-SP device for DCS to make connection & send data to.");
            Console.WriteLine("       [fullPathFilename] - Fullpath & filename of file to send to AVX-400-SP device, i.e. data config. file or firmware file.");
            Console.WriteLine("       [/DP] [fileName]   - Use default or recent path and filename of file.");
            Console.WriteLine();
            // The file argument here holds '.' and ':' but also backslashes, which is how the
            // argument loop tells it apart from the endpoint.
            Console.WriteLine("       Sample: GALLALIN /AVX400 1.1.1.1:10001 C:\\TEMP\\AvxConfig.edf");
            Console.WriteLine("       Sample: GALLALIN /AVX400 1.1.1.1:10001 /DP AvxConfig.edf");
            Console.WriteLine();
            Console.WriteLine("Hit any key to continue.");
        }

        /// <summary>
        /// Method for running avx-400-sp in console application mode.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public bool RunDcsAsConsoleApplication(string[] args)
        {
            // Cleared at the start of each run, because WaitGetFeedback only ever sets it.
            m_GlobalFailedProcess = false;

            bool completed = false;
            string ipAddress = string.Empty;
            int portNum = 0;
            string fullPathFilename = string.Empty;

            try
            {
                // The /DP state is reset on each call, so a folder from an earlier run on the same
                // instance is not reused.
                m_UseRecentFilePath = false;
                m_RecentFilePath = string.Empty;

                bool runDcs = false;
                bool runDcsRes = false;

                Console.WriteLine("GallaLin v." + m_MiscFunctions.GetAppVersion() + " AVX400 running as console application.");

                // args[0] is skipped, so at least one more argument is needed. With only one
                // argument nothing is sent and "Nothing to process." is printed.
                if (args.Length > 1)
                {
                    string param;

                    // Each argument is classified by the first test it passes, in this order:
                    // endpoint, bare IP address, /DP, then a name containing .edf or .bin.
                    // Anything else is ignored, and a later match overwrites an earlier one of the
                    // same kind.
                    for (int iCount = 1; iCount < args.Length; iCount++)
                    {
                        param = args[iCount];

                        if (param.Length > 0)
                        {
                            if (param.Contains(".") && param.Contains(":") && !param.Contains("\\"))
                            {
                                ipAddress = m_MiscFunc.GetIPAddressFromEndPoint(param);
                                portNum = m_MiscFunc.GetPortNumFromEndPoint(param);
                            }
                            else if (m_MiscFunc.IsIpAddressValid(param))
                            {
                                ipAddress = param;
                            }
                            else if (param.ToLower() == "/dp")
                            {
                                m_RecentFilePath = Solecis_Novara.Properties.Settings.Default.Avx400ProjectFilePath;
                                m_UseRecentFilePath = true;
                            }
                            else if (param.ToLower().IndexOf(".edf") >= 0 || param.ToLower().IndexOf(".bin") >= 0)
                            {
                                fullPathFilename = param;
                                // Without /DP, the file's folder becomes the saved default. The
                                // settings are written to disk only after a successful run, at
                                // Properties.Settings.Default.Save.
                                if (m_RecentFilePath.Length == 0)
                                {
                                    m_RecentFilePath = Path.GetDirectoryName(fullPathFilename);
                                    Solecis_Novara.Properties.Settings.Default.Avx400ProjectFilePath = m_RecentFilePath;
                                }
                            }
                        }
                    }

                    // Both an address and a file are required. A missing port is allowed; it stays
                    // 0 here and becomes 10001 in the send method.
                    if (fullPathFilename.Length > 0 && ipAddress.Length > 0)
                    {
                        runDcs = true;

                        // Run DCS in console output mode.
                        runDcsRes = this.SendAvx400FileToProxyViaIPAddress(fullPathFilename, ipAddress, portNum);
                    }
                    else
                    {
                        Console.WriteLine();
                        Console.WriteLine("IPAddress and/or filename missing.");
                    }
                }

                if (runDcs)
                {
                    // Success needs both a true send result and no failure flagged by a socket
                    // read. Only then are the settings saved, including any folder stored from the
                    // file argument.
                    if (runDcsRes && !m_GlobalFailedProcess)
                    {
                        Properties.Settings.Default.Save();
                        completed = true;
                        Console.WriteLine();
                        Console.WriteLine("Callabex DCS console application programming process complete.");
                    }
                    else if (!runDcsRes || m_GlobalFailedProcess)
                    {
                        Console.WriteLine();
                        Console.WriteLine("Process send data did not complete.");
                    }
                }
                else
                {
                    Console.WriteLine();
                    Console.WriteLine("Nothing to process.");
                }

                Console.WriteLine();
                Console.WriteLine("Hit any key to continue.");

            }
            catch (Exception e)
            {
                // Any exception from parsing or sending lands here. It is printed in full, and the
                // run is reported as not completed.
                completed = false;
                m_ProgressMsg = "Error running DCS as console app.: " + e.ToString();
                ShowProgressMsg();
            }

            return completed;
        }

        /// <summary>
        /// Method for sending avx400 file to device.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="ipAddress"></param>
        /// <param name="portNum"></param>
        private bool SendAvx400FileToProxyViaIPAddress(string fileName, string ipAddress, int portNum)
        {
            bool completed = false;

            // With /DP the argument is treated as a name inside the recent folder. For example,
            // folder C:\TEMP and AvxConfig.edf become C:\TEMP\AvxConfig.edf.
            if (m_UseRecentFilePath)
            {
                fileName = m_RecentFilePath + "\\" + fileName;
            }

            // The existence check runs before any connection is attempted, so a wrong path
            // produces no network traffic and skips the finally block below.
            if (!File.Exists(fileName))
            {
                m_ProgressMsg = "Unable to locate '" + fileName + "'";
                ShowProgressMsg();
                return false;
            }

            // Must run before the file is loaded or any command is built, because it creates the
            // number converter and the file reader those steps use.
            InitUpdateVars();

            int portNumber = portNum;

            // Port 0 means no port was parsed from the endpoint, so the default 10001 is used.
            if (portNumber == 0)
            {
                portNumber = 10001;
            }

            string ipAddy = ipAddress;

            try
            {
                bool isDataFile = false;
                bool deviceDataLoaded = false;

                m_TcpConnected = ConnectToDeviceViaIPAddress(ipAddy, portNumber);

                // Everything below needs the open stream. If the connection fails, only a message
                // is printed and false is returned.
                if (m_TcpConnected)
                {
                    // Check and determine if it is a data file.
                    if ((fileName.ToLower().IndexOf(".edf") >= 0))
                    {
                        // A config file counts as loaded only when it deserializes and its display
                        // is then found in the library.
                        if (OpenDeviceConfigFile(fileName))
                        {
                            deviceDataLoaded = LoadLibraryDisplayData();
                        }
                        isDataFile = true;
                    }
                    else if (fileName.ToLower().IndexOf(".bin") >= 0)
                    {
                        // The firmware reader takes its file name from this field, which
                        // InitUpdateVars cleared, so it is set just before the call.
                        m_FirmwareFilename = fileName;
                        deviceDataLoaded = OpenFirmwareEnovaAvx400Sp();

                        isDataFile = false;
                    }

                    if (deviceDataLoaded)
                    {
                        // Drains stale bytes before the version query, so the next reply read is
                        // the device's answer and not leftover data.
                        FlushCOMBuffer(true);

                        // Verify firmware version.
                        this.VerifyFirmwareValidForProgramming();
                        // An outdated firmware stops both file types; the message tells the user
                        // to update over USB instead.
                        if (m_RequireFirmwareUpgrade)
                        {
                            m_ProgressMsg = "******************************************************************************************\n" +
                                            "*** Please update AVX-400-SP with latest firmware file using DCS GUI to update via USB ***\n" +
                                            "******************************************************************************************";
                            ShowProgressMsg();
                            return false;
                        }

                        if (isDataFile && m_RequireFirmwareUpgrade)
                        {
                            m_ProgressMsg = "AVX-400-SP device requires latest firmware update before accepting new programming.";
                            ShowProgressMsg();
                            return false;
                        }

                        // A second, silent flush drops anything the device sent after the version
                        // reply, so the first command's reply is read cleanly.
                        FlushCOMBuffer(false);

                        if (isDataFile)
                        {
                            completed = SendDisplayDataFile();
                        }
                        else
                        {
                            completed = SendFirmwareFile();
                        }

                        // Gives the device two more seconds before the finally block closes the
                        // socket.
                        WaitIdle(2);
                    }
                }
                else
                {
                    m_ProgressMsg = "Unable to connect to Barix/TCP gateway box.";
                    ShowProgressMsg();
                }
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error sending data via TCP: " + e.ToString();
                ShowProgressMsg();
            }
            finally
            {
                // Runs on every exit from the try, including the early returns above, so the
                // socket is released whatever the outcome.
                CloseSocket();
            }

            return completed;
        }

        /// <summary>
        /// Method for sending display data file.
        /// </summary>
        /// <returns>bool</returns>
        private bool SendDisplayDataFile()
        {
            bool isCompleted = false;

            // The whole queue is built before any byte is sent, so sending always works from a
            // finished list.
            PrepDatafileToSend();
            isCompleted = SendDataFileBytes();

            return isCompleted;
        }

        /// <summary>
        /// Method for prepping the data to send.
        /// </summary>
        private void PrepDatafileToSend()
        {
            // The steps run in a fixed order: GUI values, memory erase, display memory writes,
            // priority block, warm boot. An exception that escapes a step stops the remaining
            // steps, so the warm boot is then never queued.
            try
            {
                // Both lists are cleared together to keep each command aligned with its label by
                // index.
                m_ListOfHexCommandsOut.Clear();
                m_ListOfHexCommandsOutDesc.Clear();

                // Prep input audio & graphic gui data to send first.
                this.PrepInputAudioGuiDataToSend();

                // Set Erase memory blocks for data users will be programming.
                this.SetEraseAllSpiMemoryBlock();

                // Display memory writes are queued only when library data for the display was
                // loaded. Otherwise the queue holds the GUI values, the erase pair, the priority
                // block and the warm boot.
                if (m_StructLibraryEnova.DataLoaded)
                {
                    this.PrepDisplayDataToSend();
                }

                // Set priority mode & power down time setting after entire data file has been programmed.
                this.SetPriorityModeDataInDisplayTabPage();

                // Last process is to warm boot the unit to initialize recently programmed data.
                this.SetWarmBoot();
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error prepping data file to send: " + e.ToString();
                ShowProgressMsg();
            }
        }

        /// <summary>
        /// Method for prepping input audio gui data.
        /// </summary>
        private void PrepInputAudioGuiDataToSend()
        {
            try
            {
                // The loop runs over the length of the attenuation array and reads the colour gain
                // and EQ arrays with the same index, so those arrays need at least as many
                // entries. Commands are numbered from 1; for example, index 0 gives ATI1, RGN1,
                // GGN1, BGN1 and VEQ1.
                for (int iCount = 0; iCount < m_StructEnovaAVX400SP.InputAudioAttenuation.Length; iCount++)
                {
                    // Prep audio gui data.
                    PrepGuiData(m_StructEnovaAVX400SP.InputAudioAttenuation[iCount], "ATI" + (iCount + 1).ToString(), true);

                    // Prep graphic gui data.
                    PrepGuiData(m_StructEnovaAVX400SP.InputVideoGainRed[iCount], "RGN" + (iCount + 1).ToString(), false);
                    // An exception here stops the loop, but commands already added stay in the
                    // queue.
                    PrepGuiData(m_StructEnovaAVX400SP.InputVideoGainGreen[iCount], "GGN" + (iCount + 1).ToString(), false);
                    PrepGuiData(m_StructEnovaAVX400SP.InputVideoGainBlue[iCount], "BGN" + (iCount + 1).ToString(), false);
                    PrepGuiData(m_StructEnovaAVX400SP.InputVideoEQ[iCount], "VEQ" + (iCount + 1).ToString(), false);
                }

                // Audio levels pass div2 as true, so the stored slider value is halved; video
                // gains and EQ are sent as stored.
                PrepGuiData(m_StructEnovaAVX400SP.AudioAuxInAttenuation, "ATA", true);
                PrepGuiData(m_StructEnovaAVX400SP.AudioBalanceOutVolume, "VLB", true);
                PrepGuiData(m_StructEnovaAVX400SP.AmpOutVolume, "VLA", true);

                // Tone EQ bands are numbered TON1, TON2 and so on, and are halved like the other
                // audio values.
                for (int iCount = 0; iCount < m_StructEnovaAVX400SP.AmpOutEQ.Length; iCount++)
                {
                    PrepGuiData(m_StructEnovaAVX400SP.AmpOutEQ[iCount], "TON" + (iCount + 1).ToString(), true);
                }
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error in PrepInputAudioGuiDataToSend: " + e.ToString();
                ShowProgressMsg();
            }
        }

        /// <summary>
        /// Method for prepping gui data to send.
        /// </summary>
        /// <param name="trackBarValue"></param>
        /// <param name="commandStr"></param>
        /// <param name="div2"></param>
        private void PrepGuiData(int trackBarValue, string commandStr, bool div2)
        {
            try
            {
                // Builds a text command NAME=value, converts its characters to hex and ends it
                // with a 0D byte. With div2 the slider value is halved, so 5 becomes 2.5 and 4
                // becomes 2, giving ATI1=2.5 or ATI1=2.
                float num;

                if (div2)
                {
                    num = trackBarValue / 2f;
                }
                else
                {
                    num = trackBarValue;
                }

                string numWithPeriodStr = string.Empty;

                // float.ToString uses the current culture, which may write 2,5. The comma is
                // replaced by a period, so a comma-decimal culture still sends 2.5.
                if (num.ToString().Contains(","))
                {
                    numWithPeriodStr = num.ToString();

                    numWithPeriodStr = numWithPeriodStr.Replace(",", ".");
                }

                string commandToProcess = string.Empty;

                // An empty replacement string means no comma was found, so the plain ToString text
                // is used.
                if (numWithPeriodStr.Length == 0)
                {
                    commandToProcess = commandStr + "=" + num.ToString();
                }
                else
                {
                    commandToProcess = commandStr + "=" + numWithPeriodStr.ToString();
                }

                // Convert command to output.
                m_ListOfHexCommandsOut.Add(m_NumConversion.ConvertStringToHex(commandToProcess) + " 0D");
                // Every GUI command gets the same label, so an error message for one of them shows
                // only its sent hex, not which setting it was.
                m_ListOfHexCommandsOutDesc.Add("Prepping GUI Data");
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error prepping GUI data to send: " + e.ToString();
                ShowProgressMsg();
            }
        }

        /// <summary>
        /// Method for prepping priority mode data for display tab page in ENOVA AVX-400-SP.
        /// </summary>
        private void SetPriorityModeDataInDisplayTabPage()
        {
            // Packs the switching behaviour, four priority inputs, the power-down time and the
            // wall plate flag into one 8-byte memory write at 00 0F 00.
            int displayMode = 0;
            string displayModeStr = string.Empty;

            string hdmi1IsPri = "00";
            string hdmi2IsPri = "00";
            string videoCompositeIsPri = "00";
            string videoComponentIsPri = "00";
            string powerDownTimeStr;
            string wallPlateButtonsModeStr;

            // The behaviour flags are tested in this order, so takeover wins if several are set.
            // If none is set, mode stays 0.
            if (m_StructEnovaAVX400SP.DisplayBehaviorTakeoverMode)
            {
                displayMode = 1;
            }
            else if (m_StructEnovaAVX400SP.DisplayBehaviorToggleMode)
            {
                displayMode = 2;
            }
            else if (m_StructEnovaAVX400SP.DisplayBehaviorPrioritySwitching)
            {
                displayMode = 3;

                // Priority inputs are read only in priority switching mode, and missing entries
                // keep 00. Each entry is a decimal string written as one hex byte, so "10" becomes
                // 0A. A non-numeric entry throws out to PrepDatafileToSend, which then skips the
                // warm boot.
                if (m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput != null)
                {
                    if (m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput.Length > 0)
                    {
                        int videoCompositeVal = int.Parse(m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[0]);
                        hdmi1IsPri = videoCompositeVal.ToString("X2");
                    }
                    if (m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput.Length > 1)
                    {
                        int videoComponentVal = int.Parse(m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[1]);
                        hdmi2IsPri = videoComponentVal.ToString("X2");
                    }
                    if (m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput.Length > 2)
                    {
                        int hdmi1Val = int.Parse(m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[2]);
                        videoCompositeIsPri = hdmi1Val.ToString("X2");
                    }
                    if (m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput.Length > 3)
                    {
                        int hdmi2Val = int.Parse(m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[3]);
                        videoComponentIsPri = hdmi2Val.ToString("X2");
                    }
                }
            }

            // Read power down time
            m_StructEnovaAVX400SP.DisplayPowerDownSeconds = GetPowerDownSeconds();
            // The total is written as four hex digits and split into two bytes, high first. For
            // example, 1 h 2 min 3 s gives 3723 = 0E8B and the bytes 0E 8B.
            powerDownTimeStr = m_StructEnovaAVX400SP.DisplayPowerDownSeconds.ToString("X4");
            powerDownTimeStr = powerDownTimeStr.Substring(0, 2) + " " + powerDownTimeStr.Substring(2, 2);

            // Read wall plate button mode
            if (m_StructEnovaAVX400SP.DisplayDisableWallPlateButtons)
            {
                wallPlateButtonsModeStr = "01";
            }
            else
            {
                wallPlateButtonsModeStr = "00";
            }

            // Eight bytes in order: mode, four priority bytes, two power-down bytes, wall plate
            // flag. For example, takeover mode with 1 h 2 min 3 s and buttons disabled gives 01 00
            // 00 00 00 0E 8B 01.
            string commandValue = displayMode.ToString("X2") + " " +
                                  hdmi1IsPri + " " +
                                  hdmi2IsPri + " " +
                                  videoCompositeIsPri + " " +
                                  videoComponentIsPri + " " +
                                  powerDownTimeStr + " " +
                                  wallPlateButtonsModeStr;

            // Passed as ready-made hex and as a plain memory write. Eight bytes is even, so no pad
            // byte is added.
            this.PrepSpiCommandData("Priority Mode Data",
                                    "00 0F 00",
                                    8,
                                    commandValue,
                                    false,
                                    false,
                                    false);
        }

        /// <summary>
        /// Method for setting warm boot.
        /// </summary>
        private void SetWarmBoot()
        {
            // Convert command to output.
            string warmReboot = ConvertCommandToHexStr(true, "WBT");

            // For WBT the converted text plus 0D is never empty, so the warm boot is queued. The
            // check only keeps an empty entry out of the queue.
            if (warmReboot.Length > 0)
            {
                // Convert command to output.
                m_ListOfHexCommandsOut.Add(warmReboot);
                m_ListOfHexCommandsOutDesc.Add("Set Warm Boot");
            }
        }

        /// <summary>
        /// Method for calcing the total power down seconds.
        /// </summary>
        /// <returns>int</returns>
        private int GetPowerDownSeconds()
        {
            // Returns hours*3600 + minutes*60 + seconds, or 0 if the sum throws; for example, 1, 2
            // and 3 give 3723. The caller stores this total back into the seconds field.
            int totalSeconds = 0;

            try
            {
                totalSeconds = (m_StructEnovaAVX400SP.DisplayPowerDownHours * 3600) +
                                (m_StructEnovaAVX400SP.DisplayPowerDownMinutes * 60) +
                                m_StructEnovaAVX400SP.DisplayPowerDownSeconds;
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error calcing power down seconds: " + e.ToString();
                ShowProgressMsg();
            }

            return totalSeconds;
        }

        #region Program Display Tab Page
        
        /// <summary>
        /// Method for prepping display data to send.
        /// </summary>
        private bool PrepDisplayDataToSend()
        {
            // Returns true when every entry was processed without an exception. Writes skipped
            // because of empty values still count as done, since the PrepSpiCommandData results
            // are not checked.
            bool completed = false;

            try
            {
                // Calc Enova Formulas first
                this.CalcDisplayFormulas();

                // The formulas are converted first because three writes below read the hex strings
                // they produce. Names are sent as ASCII text with a trailing NUL, and
                // PrepSpiCommandData converts the characters to hex.
                this.PrepSpiCommandData("DisplayManf.", "00 00 02", 20, m_DisplayMake + "\0", true, false, false);
                this.PrepSpiCommandData("DisplayModel", "00 00 18", 20, m_DisplayModel + "\0", true, false, false);
                this.PrepSpiCommandData("DisplayType", "00 00 36", 40, m_DisplayType + "\0", true, false, false);
                // The baud rate is an integer written as 4 bytes, so 9600 becomes 00 00 25 80.
                this.PrepSpiCommandData("BaudRate", "00 00 2C", 4, m_StructLibraryEnova.BaudRate, false, true, false);

                // Prep parity data struct for sending.
                this.PrepSpiDataParityDataStopBitFlowFormat();

                // From here on the writes pass displayCommand as true, so each value gets a
                // leading length byte and no pad byte, and each goes to its own fixed slot
                // address.
                this.PrepSpiCommandData("Power On", "00 01 00", 32, m_StructLibraryEnova.PowerOn, false, false, true);
                this.PrepSpiCommandData("Power Off", "00 01 20", 32, m_StructLibraryEnova.PowerOff, false, false, true);

                this.PrepSpiCommandData("Input PC1", "00 01 40", 32, m_StructLibraryEnova.PC_InputPC1, false, false, true);
                this.PrepSpiCommandData("Video Component", "00 01 60", 32, m_StructLibraryEnova.VideoComponent, false, false, true);
                this.PrepSpiCommandData("Video Composite", "00 01 80", 32, m_StructLibraryEnova.VideoComposite, false, false, true);

                this.PrepSpiCommandData("Power Status Request", "00 02 00", 32, m_StructLibraryEnova.Int_PowerStatusRequest, false, false, true);
                this.PrepSpiCommandData("Power Status On", "00 02 20", 32, m_StructLibraryEnova.OnRet_PowerStatusOn, false, false, true);
                this.PrepSpiCommandData("Power Status Off", "00 02 40", 32, m_StructLibraryEnova.OffRet_PowerStatusOff, false, false, true);
                this.PrepSpiCommandData("Power Status Warming", "00 02 60", 32, m_StructLibraryEnova.WarmingRet_PowerStatusWarming, false, false, true);
                this.PrepSpiCommandData("Power Status Cooling", "00 02 80", 32, m_StructLibraryEnova.CoolingRet_PowerStatusCooling, false, false, true);

                this.PrepSpiCommandData("Current Input Request", "00 03 00", 32, m_StructLibraryEnova.RequestCurrentInput, false, false, true);
                this.PrepSpiCommandData("Return PC Input", "00 03 20", 32, m_StructLibraryEnova.ReturnPCInput, false, false, true);
                this.PrepSpiCommandData("Return Component Input", "00 03 40", 32, m_StructLibraryEnova.ReturnComponentInput, false, false, true);
                this.PrepSpiCommandData("Return Composite Input", "00 03 60", 32, m_StructLibraryEnova.ReturnCompositeInput, false, false, true);

                this.PrepSpiCommandData("Lamp Time Status Request", "00 04 00", 32, m_StructLibraryEnova.LampTimeStatusRequest, false, false, true);
                // The lamp formula slot is 64 bytes long, so the next slot starts at 00 04 60
                // rather than 00 04 40.
                this.PrepSpiCommandData("Lamp Time Formula", "00 04 20", 64, m_LampTimeFormulaConvertedInHex, false, false, true);
                this.PrepSpiCommandData("Temperature Status Request", "00 04 60", 32, m_StructLibraryEnova.TemperatureStatusRequest, false, false, true);
                this.PrepSpiCommandData("Temperature Formula", "00 04 80", 32, m_TempFormulaConvertedInHex, false, false, true);
                this.PrepSpiCommandData("Filter Status Request", "00 04 A0", 32, m_StructLibraryEnova.FilterStatusRequest, false, false, true);
                this.PrepSpiCommandData("Filter Time Formula", "00 04 C0", 32, m_FilterTimeFormulaConvertedInHex, false, false, true);

                this.PrepSpiCommandData("HDMI Input1", "00 01 A0", 32, m_StructLibraryEnova.HDMI1Input, false, false, true);
                this.PrepSpiCommandData("HDMI Input1 Status Request", "00 03 80", 32, m_StructLibraryEnova.HDMI1StatusRequest, false, false, true);

                // Prep unmute audio & poll rate
                this.PrepSpiDataUnmuteAudioPollRate();

                // Prep custom commands in xml
                for (int iCount = 0; iCount < m_DynamicCommandName.Count; iCount++)
                {
                    // Only 16 address slots exist, so any custom commands past the sixteenth are
                    // dropped.
                    if (iCount == 16)
                    {
                        break;
                    }

                    // Each custom pair writes the name as ASCII converted to hex and the data as
                    // given hex, both as length-prefixed commands at matching slots. For example,
                    // pair 0 goes to 00 05 00 and 00 07 00.
                    this.PrepSpiCommandData("Custom Name:" + m_SpiMemAddr_DynamicCommandName[iCount],
                                            m_SpiMemAddr_DynamicCommandName[iCount],
                                            16,
                                            m_DynamicCommandName[iCount],
                                            true,
                                            false,
                                            true);

                    this.PrepSpiCommandData("Custom Data AVX[" + iCount.ToString() + "]",
                                            m_SpiMemAddr_DynamicCommandData[iCount],
                                            16,
                                            m_DynamicCommandData[iCount],
                                            false,
                                            false,
                                            true);
                }

                completed = true;
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error prepping display data to send: " + e.ToString();
                ShowProgressMsg();
            }

            return completed;
        }

        /// <summary>
        /// Method for prepping parity data, number of data bits, number of stop bits & flow control data for sending.
        /// </summary>
        private void PrepSpiDataParityDataStopBitFlowFormat()
        {
            // Builds six bytes: parity, data bits, stop bits, flow control, value format and a 00
            // filler. For example, none/8/1/none/HEX gives 00 08 01 00 01 00. Unknown parity or
            // flow text falls back to 0.
            int prepValue = 0;

            // Determine parity value
            if (m_StructLibraryEnova.Parity.ToLower() == "none")
            {
                prepValue = 0;
            }
            else if (m_StructLibraryEnova.Parity.ToLower() == "odd")
            {
                prepValue = 1;
            }
            else if (m_StructLibraryEnova.Parity.ToLower() == "even")
            {
                prepValue = 2;
            }
            else
            {
                prepValue = 0;
            }

            // Get parity value
            string parityStr = prepValue.ToString("X2");

            // Determine data bits
            int numDataBitsVal = int.Parse(m_StructLibraryEnova.NumDataBits);
            // Data bits and stop bits are decimal strings. A non-numeric value throws out to
            // PrepDisplayDataToSend, which stops queuing the rest of the display data.
            string numDataBitsStr = numDataBitsVal.ToString("X2");

            // Determine stop bits
            int numStopBitsVal = int.Parse(m_StructLibraryEnova.NumStopBits);
            string numStopBitsStr = numStopBitsVal.ToString("X2");

            // Determine flow control mode
            if (m_StructLibraryEnova.FlowControl.ToLower() == "none")
            {
                prepValue = 0;
            }
            else if (m_StructLibraryEnova.FlowControl.ToLower() == "hardware")
            {
                prepValue = 1;
            }
            else if (m_StructLibraryEnova.FlowControl.ToLower() == "software")
            {
                prepValue = 2;
            }
            else if (m_StructLibraryEnova.FlowControl.ToLower() == "both")
            {
                prepValue = 3;
            }
            else
            {
                prepValue = 0;
            }

            string flowCtrlStr = prepValue.ToString("X2");

            // Any format other than ASCII is sent as 1, the same value as HEX.
            if (m_StructEnovaAVX400SP.Format == CommonVars.CommandValuesFormatType.ASCII)
            {
                prepValue = 0;
            }
            else if (m_StructEnovaAVX400SP.Format == CommonVars.CommandValuesFormatType.HEX)
            {
                prepValue = 1;
            }
            else
            {
                // Default to hex
                prepValue = 1;
            }

            // Determine command type format
            string cmdValueFormatStr = prepValue.ToString("X2");

            string cmdValueStr = parityStr + " " + numDataBitsStr + " " + numStopBitsStr + " " + flowCtrlStr + " " + cmdValueFormatStr + " 00";

            // Six bytes is even, so this write at 00 00 30 gets no pad byte.
            this.PrepSpiCommandData("ParityStopBitFlowData", "00 00 30", 6, cmdValueStr, false, false, false);
        }

        /// <summary>
        /// Method for prepping unmute audio & poll rate.
        /// </summary>
        private void PrepSpiDataUnmuteAudioPollRate()
        {
            // Writes three bytes at 00 0F 0A: the unmute flag (1 to unmute, 2 otherwise) and a
            // two-byte poll rate, high byte first. For example, unmute with rate 500 gives 01 01
            // F4, which PrepSpiCommandData pads to 01 01 F4 00.
            int unmuteMode = 0;
            string unmuteAudioStr = string.Empty;
            string pollRateStr;

            if (m_StructEnovaAVX400SP.DisplayUnmuteAudio)
            {
                unmuteMode = 1;
            }
            else
            {
                unmuteMode = 2;
            }

            unmuteAudioStr = unmuteMode.ToString("X2");

            // Read poll rate in hex
            pollRateStr = m_StructEnovaAVX400SP.DisplayVariablePollRate.ToString("X4");
            pollRateStr = pollRateStr.Substring(0, 2) + " " + pollRateStr.Substring(2, 2);

            PrepSpiCommandData("Unmute Audio Polling Rate Data",
                                "00 0F 0A",
                                3,
                                unmuteAudioStr + " " + pollRateStr,
                                false,
                                false,
                                false);
        }

        /// <summary>
        /// Method for converting command to hex or adding 0D to end of the string.
        /// </summary>
        /// <param name="convertToHex"></param>
        /// <param name="commandStr"></param>
        private string ConvertCommandToHexStr(bool convertToHex, string commandStr)
        {
            // With convertToHex, the text is turned into hex bytes and a 0D byte is appended.
            // Otherwise the text is taken as hex already and only 0D is appended. An empty command
            // gives an empty result, which callers treat as nothing to send.
            string commandResult = string.Empty;

            if (commandStr.Length > 0)
            {
                // Convert command to output.
                if (convertToHex)
                {
                    commandResult = m_NumConversion.ConvertStringToHex(commandStr) + " 0D";
                }
                else
                {
                    // This exact string is the only one that is left without the 0D terminator.
                    if (commandStr == "F2 09 EA 80")
                    {
                        // This command is sent as is, without a terminating 0D.
                        commandResult = commandStr;
                    }
                    else
                    {
                        commandResult = commandStr + " 0D";
                    }
                }
            }

            return commandResult;
        }

        /// <summary>
        /// Method for prepping spi command data.
        /// </summary>
        /// <param name="dataDescForDebug"></param>
        /// <param name="memAddress"></param>
        /// <param name="dataLen"></param>
        /// <param name="dataValue"></param>
        /// <param name="convertDataValueAscToHex"></param>
        /// <param name="dataValueIsIntegerValue"></param>
        /// <param name="displayCommand"></param>
        /// <returns>bool</returns>
        private bool PrepSpiCommandData(string dataDescForDebug, string memAddress, int dataLen, string dataValue, bool convertDataValueAscToHex, bool dataValueIsIntegerValue, bool displayCommand)
        {
            // Builds one write-memory command from the WMM text in hex with 0D, the three address
            // bytes, a count byte, the data bytes and a one-byte checksum of the data. The command
            // is appended to the queue with its label. An empty address or value returns false and
            // leaves the queue unchanged, as does an exception.
            bool completed = false;

            try
            {
                string commandValueInHexStr = string.Empty;

                // Prep SPI command with memory address
                dataValue = dataValue.Trim();
                // Empty values are skipped rather than written, so an unset field produces no
                // command.
                if (memAddress == string.Empty || dataValue == null || dataValue == string.Empty)
                {
                    return false;
                }

                // Prep WMM command
                string writeMemory = m_NumConversion.ConvertStringToHex("WMM") + " 0D ";
                string dataValueFormatted = string.Empty;
                string dataValueFormattedTemp;
                string[] parsedSubStr;
                int num;

                // Integer values are printed as dataLen bytes of hex. For example, dataLen 4 gives
                // the format X8, so 9600 becomes 00002580 and then 00 00 25 80.
                if (dataValueIsIntegerValue)
                {
                    dataValueFormattedTemp = string.Empty;
                    num = 0;

                    string dataLenInHex = "X" + ((dataLen * 2)).ToString();

                    // Convert to int & get hex value
                    int dataInt = int.Parse(dataValue);
                    dataValueFormatted = dataInt.ToString(dataLenInHex);

                    // With dataLen 1, the two-digit string is used as is; otherwise the digits are
                    // split into space-separated pairs.
                    if (dataLen > 1)
                    {
                        // Separate string into spaces per 2 chars
                        for (int iCount = 0; iCount < dataLen; iCount++)
                        {
                            dataValueFormattedTemp += dataValueFormatted.Substring(num, 2) + " ";
                            num += 2;
                        }

                        // Remove last space
                        dataValueFormatted = dataValueFormattedTemp.Trim();
                    }
                }
                else
                {
                    // Text values are converted character by character to hex. Other values must
                    // already be hex bytes, because they are later split and parsed for the count
                    // and the checksum.
                    if (convertDataValueAscToHex)
                    {
                        // Convert data value to output.
                        dataValueFormatted = m_NumConversion.ConvertStringToHex(dataValue);
                    }
                    else
                    {
                        // Should already be in hex format.
                        dataValueFormatted = dataValue;
                    }
                }

                // The byte count comes from splitting on single spaces, so every byte must be
                // separated by exactly one space.
                parsedSubStr = dataValueFormatted.Split(' ');

                // Only do this for 'write memory' command.
                if (!displayCommand && (parsedSubStr.Length % 2) == 1)
                {
                    // Pad data to an even number of bytes.
                    dataValueFormatted += " 00";

                    // Plain memory writes are padded to an even byte count, and the value is
                    // re-split here so the count includes the pad. For example, 01 01 F4 becomes
                    // 01 01 F4 00 with count 04.
                    parsedSubStr = dataValueFormatted.Split(' ');
                }

                // Number of data bytes as two hex digits, so 4 bytes give 04.
                string commandCountStr = parsedSubStr.Length.ToString("X2");
                string dataValueLenInHex;

                // Display commands put their data length before the data, and the count covers
                // that length byte too. For example, data AA BB CC gives 03 AA BB CC with count
                // 04.
                if (displayCommand)
                {
                    // Prefix data with its length, count includes the length byte.
                    dataValueLenInHex = parsedSubStr.Length.ToString("X2");

                    dataValueFormatted = dataValueLenInHex + " " + dataValueFormatted;
                    commandCountStr = (parsedSubStr.Length + 1).ToString("X2");
                }

                // The checksum is the sum of every byte in the data section, including a length or
                // pad byte, but not the address or the count. For example, 03 AA BB CC sums to
                // 0x234.
                int sumChars = 0;

                foreach (string subStr in dataValueFormatted.Split(' '))
                {
                    // Prep sum
                    if (subStr.Length > 0)
                    {
                        sumChars = sumChars + int.Parse(subStr, System.Globalization.NumberStyles.HexNumber);
                    }
                }

                // X2 gives at least two digits, so taking the last two keeps the low byte: 0x234
                // gives 34, 0x1A3 gives A3, and 0x05 gives 05.
                string sumCharsInHexStr = sumChars.ToString("X2");
                string sumCharsPad2Msb = sumCharsInHexStr.Substring(sumCharsInHexStr.Length - 2);

                // Prep cmd with data in memory address.
                commandValueInHexStr = writeMemory + memAddress + " " + commandCountStr + " " + dataValueFormatted + " " + sumCharsPad2Msb;

                if (commandValueInHexStr.Length > 0)
                {
                    // For a baud rate of 9600 the full command is the WMM hex, 0D, 00 00 2C, 04,
                    // 00 00 25 80, A5, with 0x25 + 0x80 = 0xA5 as the checksum.
                    m_ListOfHexCommandsOut.Add(commandValueInHexStr);
                    m_ListOfHexCommandsOutDesc.Add(dataDescForDebug);
                }

                completed = true;
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error prepping SPI command: " + e.ToString();
                ShowProgressMsg();
            }

            return completed;
        }

        /// <summary>
        /// Method for calculating avx400 display formulas.
        /// </summary>
        private void CalcDisplayFormulas()
        {
            try
            {
                string errorMsg = string.Empty;

                // All three results are cleared first, so a missing or failing formula leaves an
                // empty string, and PrepSpiCommandData then skips that write.
                m_LampTimeFormulaConvertedInHex = string.Empty;
                m_TempFormulaConvertedInHex = string.Empty;
                m_FilterTimeFormulaConvertedInHex = string.Empty;

                byte[] numBytes;

                // Each non-empty formula is converted to bytes and then to a hex string. An empty
                // byte array marks a failed conversion, which is reported with any message from
                // the converter; programming then goes on without that formula.
                if (m_StructLibraryEnova.LampTimeFormula != string.Empty)
                {
                    numBytes = m_EnovaMainLogic.ConvertEnovaFormulaStrToByteArray(m_StructLibraryEnova.LampTimeFormula, ref errorMsg);

                    m_LampTimeFormulaConvertedInHex = m_NumConversion.ConvertByteArrayToHex(numBytes);

                    if (numBytes.Length == 0)
                    {
                        if (errorMsg.Length > 0)
                        {
                            m_ProgressMsg = "Unable to convert 'Lamp Time Formula', DCS programming without this data.\n" + errorMsg + "\n" +
                                            "Please verify the formula in the device library manager. ";
                        }
                        else
                        {
                            m_ProgressMsg = "Unable to convert 'Lamp Time Formula', DCS programming without this data.\n" +
                                            "Please verify the formula in the device library manager. ";
                        }
                        ShowProgressMsg();
                    }

                }

                // The temperature and filter formulas follow the same conversion and failure
                // handling as the lamp formula.
                if (m_StructLibraryEnova.TemperatureFormula != string.Empty)
                {
                    numBytes = m_EnovaMainLogic.ConvertEnovaFormulaStrToByteArray(m_StructLibraryEnova.TemperatureFormula, ref errorMsg);

                    m_TempFormulaConvertedInHex = m_NumConversion.ConvertByteArrayToHex(numBytes);

                    if (numBytes.Length == 0)
                    {
                        if (errorMsg.Length > 0)
                        {
                            m_ProgressMsg = "Unable to convert 'Temperature Formula', DCS programming without this data.\n" + errorMsg + "\n" +
                                            "Please verify the formula in the device library manager. ";
                        }
                        else
                        {
                            m_ProgressMsg = "Unable to convert 'Temperature Formula', DCS programming without this data.\n" +
                                            "Please verify the formula in the device library manager. ";
                        }

                        ShowProgressMsg();
                    }
                }

                if (m_StructLibraryEnova.FilterTimeFormula != string.Empty)
                {
                    numBytes = m_EnovaMainLogic.ConvertEnovaFormulaStrToByteArray(m_StructLibraryEnova.FilterTimeFormula, ref errorMsg);

                    m_FilterTimeFormulaConvertedInHex = m_NumConversion.ConvertByteArrayToHex(numBytes);

                    if (numBytes.Length == 0)
                    {
                        if (errorMsg.Length > 0)
                        {
                            m_ProgressMsg = "Unable to convert 'Filter Time Formula', DCS programming without this data.\n" + errorMsg + "\n" +
                                            "Please verify the formula in the device library manager. ";
                        }
                        else
                        {
                            m_ProgressMsg = "Unable to convert 'Filter Time Formula', DCS programming without this data.\n" +
                                            "Please verify the formula in the device library manager. ";
                        }
                        ShowProgressMsg();
                    }
                }
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error calcing temp & lamp formula: " + e.ToString();
                ShowProgressMsg();
            }
        }

        /// <summary>
        /// Method for loading AVX-400-SP display data from xml library file.
        /// Used to load enova avx-400-sp device from dcs library.
        /// </summary>
        private bool LoadLibraryDisplayData()
        {
            // Returns true only when make, type and model are all set, the library file reads
            // without the -6 result, and the display is found in the library.
            bool isOpened = false;
            int indexValue;
            int indexVal;
            try
            {
                // Clear variables
                m_RS232DeviceTypes = null;
                m_RS232DeviceModels = null;

                // The names come from the .edf file through OpenDeviceConfigFile. If any of them
                // is empty, nothing is looked up and false is returned.
                if (m_DisplayMake.Length > 0 && m_DisplayType.Length > 0 && m_DisplayModel.Length > 0)
                {
                    // Update keys in library file.
                    this.m_DCSLibrary = new DCSLibrary(m_MiscFunctions.GetLibraryCommonAppDataFolder() + "\\DCSUserLibrary.xml");
                    this.m_DCSLibrary.AMXCreationMode = Program.AMXAdminRights;

                    int result = m_DCSLibrary.ReadLibraryXML();

                    // The -6 result is treated as a failed read: false is returned without a
                    // message.
                    if (result != -6)
                    {
                        m_RS232Manufacturers = m_DCSLibrary.GetSolecisRS232Manufacturers();
                        // Each lookup narrows the next: the manufacturer's key selects its device
                        // types, and the type's key selects its models.
                        if (m_RS232Manufacturers.ContainsKey(m_DisplayMake))
                        {
                            indexValue = m_RS232Manufacturers[m_DisplayMake];
                            m_RS232DeviceTypes = m_DCSLibrary.GetSolecisRS232DeviceTypes(indexValue);
                        }

                        if (m_RS232DeviceTypes.ContainsKey(m_DisplayType))
                        {
                            indexVal = m_RS232DeviceTypes[m_DisplayType];
                            m_RS232DeviceModels = m_DCSLibrary.GetRS232DeviceModels(indexVal);
                        }

                        // Find device in library.
                        m_DisplayModelID = -1;

                        // When the model is found, its key is written into m_DisplayModelID
                        // through the ref parameter, and that key drives both loads below.
                        if (this.m_DcsMainLogic.FindDisplayDeviceInLibrary(CommonVars.DcsSystemTypes.Enova, CommonVars.DeviceFormatType.Rs232, false, 0,
                                                                            m_DisplayMake, m_DisplayType, m_DisplayModel, ref m_DCSLibrary,
                                                                            ref m_RS232Manufacturers, ref m_RS232DeviceTypes, ref m_RS232DeviceModels, ref m_DisplayModelID) == true)
                        {
                            // Setup SPI address & retrieve custom command
                            this.SetupDynamicCommandSPIAddress();
                            // Slot addresses are set up before the custom commands are loaded, so
                            // each of the first 16 loaded pairs has an address to be written to.
                            this.m_DcsMainLogic.LoadEnovaAVXCustomCommandsFromXmlLibrary(ref m_DCSLibrary, m_DisplayModelID, ref m_DynamicCommandName, ref m_DynamicCommandData);

                            // Load rs-232 items with formulas
                            isOpened = this.m_DcsMainLogic.LoadRs232DataFromDcsXmlLibraryFile(CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher,
                                                                                            ref m_DCSLibrary,
                                                                                            ref m_StructLibraryEnova,
                                                                                            CommonVars.DcsSystemTypes.Enova,
                                                                                            m_DisplayModelID,
                                                                                            false,
                                                                                            false);
                        }
                        else
                        {
                            // A display that is not in the library stops the config path with a
                            // prompt to import or create it.
                            m_ProgressMsg = "Missing Display File from Library File: '" + m_DisplayMake + " " + m_DisplayType + " " + m_DisplayModel + "'.\n" +
                                            "Please import or create the missing device library.";
                            ShowProgressMsg();
                            return false;
                        }

                        isOpened = true;
                    }
                }
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Unable to load from Library File: '" + m_DisplayMake + " " + m_DisplayType + " " + m_DisplayModel + "'.\n" +
                                            "Please verify, import or create the missing device library.\n" + e.ToString();
                ShowProgressMsg();
            }

            return isOpened;
        }

        /// <summary>
        /// Method for erasing all memory block.
        /// </summary>
        private void SetEraseAllSpiMemoryBlock()
        {
            // Queues two commands, each followed by three zero bytes: an erase and an erase
            // confirmation. Both come before every memory write that PrepSpiCommandData adds later
            // in the queue.
            try
            {
                // Erase memory block user will be programming.
                m_ListOfHexCommandsOut.Add(m_NumConversion.ConvertStringToHex("EMM") + " 0D 00 00 00");
                m_ListOfHexCommandsOutDesc.Add("Erase SPI");

                // Confirmation erase memory block.
                m_ListOfHexCommandsOut.Add(m_NumConversion.ConvertStringToHex("EMC") + " 0D 00 00 00");
                m_ListOfHexCommandsOutDesc.Add("Confirm Erase SPI");
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error prepping to erase SPI memory block: " + e.ToString();
                ShowProgressMsg();
            }
        }

        /// <summary>
        /// Method for opening avx-400-sp device config. file.
        /// </summary>
        /// <param name="fileName"></param>
        private bool OpenDeviceConfigFile(string fileName)
        {
            bool isOpenned = false;

            // Deserializes the whole config object, keeps its device settings struct, and copies
            // the display make, type and model that the library lookup needs. Any exception gives
            // false.
            try
            {
                m_ObjectToSerialize.StructEnovaAVX400SP = new EnovaVarsStruct.StructEnovaAVX400SP();

                this.m_ObjectToSerialize = m_Serializer.DeSerializeEnovaObject(fileName);
                this.m_StructEnovaAVX400SP = this.m_ObjectToSerialize.StructEnovaAVX400SP;

                // Console application mode doesn't have display device spec and default file spec.
                this.m_DisplayMake = this.m_StructEnovaAVX400SP.DisplayMake;
                this.m_DisplayType = this.m_StructEnovaAVX400SP.DisplayType;
                this.m_DisplayModel = this.m_StructEnovaAVX400SP.DisplayModel;

                Console.WriteLine();
                Console.WriteLine("File " + Path.GetFileName(fileName) + " loaded & de-serialized.");

                isOpenned = true;
            }
            catch (Exception e)
            {
                isOpenned = false;
                m_ProgressMsg = "Failed opening & de-serializing device config. file: " + e.ToString();
                ShowProgressMsg();
            }

            return isOpenned;
        }

        /// <summary>
        /// Method for setting debug mode.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void SetDebugMode()
        {
            // Because of the Conditional attribute, calls to this method are removed from builds
            // without the DEBUG symbol, so debug mode stays off in such builds.
            m_DebugMode = true;
        }

        /// <summary>
        /// Method for initializing update vars
        /// </summary>
        private void InitUpdateVars()
        {
            // Fresh objects are created for each send. m_NumConversion in particular is created
            // only here.
            m_SolecisMainLogic = new formSolMainLogic();
            m_FirmwareFileData = new List<string>();
            m_NumConversion = new NumberConversion();
            m_ArrayOut = new List<byte>();
            m_FirmwareFilename = string.Empty;
            m_FirmwareBuildNumber = 0;
        }

        /// <summary>
        /// Method for setting up dynamic command SPI address.
        /// </summary>
        private void SetupDynamicCommandSPIAddress()
        {
            // Custom name for AVX
            m_SpiMemAddr_DynamicCommandName[0] = "00 05 00";
            // Name slots step by 0x20 from 00 05 00 to 00 06 E0, sixteen in all.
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

            // Custom data for AVX
            m_SpiMemAddr_DynamicCommandData[0] = "00 07 00";
            // Data slots follow the same 0x20 step from 00 07 00 to 00 08 E0, so custom pair i
            // uses index i in both arrays.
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
        /// Method for opening ENOVA AVX-400-SP Firmware file.
        /// </summary>
        private bool OpenFirmwareEnovaAvx400Sp()
        {
            // Reads the firmware text file and takes model, version and build from its first three
            // lines. It then collects data bytes from S3 records (S-record lines with a four-byte
            // address), starting at address 0x2000. Records below that address are ignored, and
            // each later record must start exactly where the previous one ended. A file without a
            // record at 0x2000 returns false.
            bool openned = false;
            try
            {
                int bytesLineVal;
                long currLineAddress = 0;
                long baseAddress = 0;
                int index;
                int tempNum;
                string lineFld;

                m_FirmwareFileData.Clear();
                m_ArrayOut.Clear();

                m_SolecisMainLogic.IOAccess.GetFileData_ListStr(m_FirmwareFilename, ref m_FirmwareFileData);

                // Retrieve Model number.
                if (m_FirmwareFileData[0].IndexOf("MODEL:") >= 0)
                {
                    // The model is the text after the six-character MODEL: prefix, trimmed.
                    m_DeviceModelFromFile = m_FirmwareFileData[0].Substring(6).Trim();
                }

                // Retrieve version number.
                m_FirmwareFileVersion = m_FirmwareFileData[1];

                // Retrieve build number.
                if (m_FirmwareFileData[2].IndexOf("BUILD:") >= 0)
                {
                    // The build number follows BUILD:. A non-numeric value throws and aborts
                    // loading.
                    m_FirmwareBuildNumber = int.Parse(m_FirmwareFileData[2].Substring(6).Trim());
                }

                for (int iCount = 0; iCount < m_FirmwareFileData.Count; iCount++)
                {
                    lineFld = m_FirmwareFileData[iCount].ToUpper();

                    if (m_FirmwareFileData[iCount].Substring(0, 2) == "S3")
                    {
                        // The count field covers the four address bytes, the data and the checksum
                        // byte, so the number of data bytes is count - 5.
                        bytesLineVal = m_NumConversion.ConvertHexStrToInt(lineFld.Substring(2, 2));

                        currLineAddress = m_NumConversion.ConvertHexStrToInt(lineFld.Substring(4, 8));
                        // Data collection starts at the first record whose address is 8192
                        // (0x2000). From then on, baseAddress holds the address the next record
                        // must have.
                        if (currLineAddress == 8192)
                        {
                            baseAddress = 8192;
                        }

                        if (baseAddress != 0)
                        {
                            if (baseAddress == currLineAddress)
                            {
                                // For example, a record at 0x2000 with count 0x25 (37) carries 32
                                // data bytes, so the next expected address is 0x2020.
                                baseAddress = baseAddress + bytesLineVal - 5;
                                for (int i = 0; i < bytesLineVal - 5; i++)
                                {
                                    // Data starts after "S3", two count digits and eight address
                                    // digits, at character 12, so byte i sits at 12 + 2i. The
                                    // record's trailing checksum digits are not copied.
                                    index = 10 + ((i + 1) * 2);

                                    tempNum = m_NumConversion.ConvertHexStrToInt(lineFld.Substring(index, 2));
                                    byte bytes = (byte)tempNum;

                                    m_ArrayOut.Add(bytes);
                                }

                                openned = true;
                            }
                            else
                            {
                                // An out-of-sequence record is reported and its bytes are dropped.
                                // Parsing goes on with the next line and still expects the same
                                // address.
                                m_ProgressMsg = "Address error loading firmware bin file.";
                                ShowProgressMsg();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Failed opening firmware file: " + e.ToString();
                ShowProgressMsg();
            }

            return openned;
        }

        /// <summary>
        /// Method for sending data file bytes.
        /// </summary>
        /// <returns>bool</returns>
        private bool SendDataFileBytes()
        {
            // Sends the queued commands in order, one write per command, and waits for a
            // CR-terminated reply before the next. Replies with OK, UNKNOWN COMMAND or ERROR keep
            // the loop going, the last two with a printed warning; an empty or unrecognised reply
            // stops it. The result is whether the last reply read was recognised.
            bool completed = false;

            try
            {
                m_ProgressMsg = "Sending AVX-400-SP configuration data file, please wait...";
                ShowProgressMsg();

                string responseStr = string.Empty;
                int index = 0;
                bool gotResponse = false;

                do
                {
                    if (m_ListOfHexCommandsOut[index].Length > 0)
                    {
                        // Converts the space-separated hex text to raw bytes.
                        m_BytesOut = m_NumConversion.ConvertHexToByteArray(m_ListOfHexCommandsOut[index]);

                        // Always wait for device to response back with failure or stream error
                        m_TcpNetworkStream.Write(m_BytesOut, 0, m_BytesOut.Length);
                        // Blocks until a CR arrives. If the 10 second receive timeout fires or the
                        // read fails, an empty string comes back and the loop stops.
                        responseStr = WaitGetFeedback(false);

                        // Display the data or progress tic
                        if (m_DebugMode)
                        {
                            m_ProgressMsg = "Sent Data:" + m_ListOfHexCommandsOut[index];
                            ShowProgressMsg();
                        }
                        else
                        {
                            // In normal mode each sent command prints one dot, all on one fresh
                            // line.
                            if (index == 0)
                            {
                                Console.WriteLine();
                            }
                            ShowProgressMsgTick();
                        }

                        // PrepDatafileToSend queues the warm boot last, so this message announces
                        // the 5 second wait done after the loop.
                        if (index == (m_ListOfHexCommandsOut.Count - 1))
                        {
                            Console.WriteLine();
                            m_ProgressMsg = "Warm booting device, allowing device 5 seconds to re-initialize.";
                            ShowProgressMsg();
                        }

                        gotResponse = false;

                        // Verify response from avx-400-sp
                        if (responseStr.Length > 0)
                        {
                            // Tested in this order, so a reply containing OK counts as success
                            // even if it also contains ERROR.
                            if (responseStr.Contains("OK") ||
                                responseStr.Contains("EMMOK"))
                            {
                                // Response from ENOVA AVX-400-SP is OK
                                if (m_DebugMode)
                                {
                                    Console.WriteLine("Feedback received: " + responseStr);
                                }

                                gotResponse = true;
                            }
                            else if (responseStr.Contains("UNKNOWN COMMAND"))
                            {
                                m_ProgressMsg = "Data Desc sent: " + m_ListOfHexCommandsOutDesc[index] + "\n" +
                                                "Sent Data:" + m_ListOfHexCommandsOut[index] + " => received feedback 'Unknown Command'\n" +
                                                "Please verify command or data validity when programming has complete.\n" +
                                                "DCS is continuing the programming process.";
                                ShowProgressMsg();

                                // Command not understood, just continue sending other data.
                                gotResponse = true;
                            }
                            else if (responseStr.Contains("ERROR"))
                            {
                                m_ProgressMsg = "Data Desc sent: " + m_ListOfHexCommandsOutDesc[index] + "\n" +
                                                "Sent Data:" + m_ListOfHexCommandsOut[index] + " => received feedback 'Error'\n" +
                                                "Please verify command or data validity when programming has complete.\n" +
                                                "DCS is continuing the programming process.";
                                ShowProgressMsg();

                                // Command not understood, just continue sending other data.
                                gotResponse = true;
                            }

                            if (gotResponse)
                            {
                                // Clear response
                                responseStr = string.Empty;
                            }
                        }
                    }

                    // Increment index
                    index++;
                }
                while (gotResponse && index < m_ListOfHexCommandsOut.Count);

                WaitIdle(5);
                // True only if the last command sent got a recognised reply; a stop part-way
                // through returns false.
                completed = gotResponse;
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Failed sending data file: " + e.ToString();
                ShowProgressMsg();
            }

            return completed;
        }

        /// <summary>
        /// Method for sending firmware file.
        /// </summary>
        private bool SendFirmwareFile()
        {
            // Runs the firmware handshake. It sends LFW and expects '1' then '2', sends a 16-byte
            // initial packet carrying the payload length and expects '3', then streams the payload
            // byte by byte with a '9' expected after every 128 bytes. It then expects '4', sends
            // the one-byte checksum and expects '5'. Any other first byte in a reply stops the
            // transfer with false.
            bool completed = false;

            m_ProgressMsg = "Sending firmware update file " + m_FirmwareFileVersion.ToLower();
            ShowProgressMsg();

            List<Byte> debugArrayOut = new List<byte>();

            try
            {
                // LFW packet construction
                byte[] chrLFW = m_NumConversion.ConvertHexToByteArray("4C46570D");

                // Initial packet construction
                byte[] byte_InitialPacket = m_NumConversion.ConvertHexToByteArray("00002000001400000100000000000000");

                // Verification packet construction
                byte[] byte_VerificationByte = new byte[1];

                // Set firmware data length in initial packet.
                string tmpHex = m_NumConversion.ConvertIntToHex(m_ArrayOut.Count, 4, false);

                // Bytes 4 to 7 of the initial packet are overwritten with the payload length, two
                // hex digits per byte, in the order ConvertIntToHex returns them.
                byte_InitialPacket[4] = m_NumConversion.ConvertHexToIntOneByte(tmpHex.Substring(0, 2));
                byte_InitialPacket[5] = m_NumConversion.ConvertHexToIntOneByte(tmpHex.Substring(2, 2));
                byte_InitialPacket[6] = m_NumConversion.ConvertHexToIntOneByte(tmpHex.Substring(4, 2));
                byte_InitialPacket[7] = m_NumConversion.ConvertHexToIntOneByte(tmpHex.Substring(6, 2));

                try
                {
                    // Send LFW
                    if (m_DebugMode)
                    {
                        m_ProgressMsg = "Sending LFW";
                        ShowProgressMsg();
                    }

                    // Four bytes are written, the whole LFW packet.
                    m_TcpNetworkStream.Write(chrLFW, 0, 4);

                    // With true, the read returns after the first chunk of bytes, so replies
                    // without a CR are accepted; only their first byte is checked.
                    m_DataReceived = WaitGetFeedback(true);

                    if (m_DebugMode)
                    {
                        // Dump out same LFW data.
                        string debugStr = string.Empty;
                        for (int iCount = 0; iCount < chrLFW.Length; iCount++)
                        {
                            debugStr = debugStr + chrLFW[iCount].ToString();
                        }

                        m_ProgressMsg = "Sent Data:" + debugStr;
                        ShowProgressMsg();

                        debugArrayOut.AddRange(chrLFW);
                    }

                    // Feedback check
                    if (m_BufferData[0] == 0x31)
                    {
                        m_ProgressMsg = "Initializing device memory for firmware update.";
                        ShowProgressMsg();
                    }
                    else
                    {
                        m_ProgressMsg = "Error initializing device for firmware update...Feedback = " + m_BufferData[0].ToString();
                        ShowProgressMsg();

                        if (m_DebugMode)
                        {
                            m_ProgressMsg = "Received feedback:" + m_DataReceived + " - Should have received 49/char '1'";
                            ShowProgressMsg();
                        }

                        return false;
                    }

                    // Wait for initialize device response
                    m_DataReceived = WaitGetFeedback(true);

                    // Feedback check
                    if (m_BufferData[0] == 0x32)
                    {
                        m_ProgressMsg = "Prepping device for transferring data.";
                        ShowProgressMsg();
                    }
                    else
                    {
                        m_ProgressMsg = "Error prepping device for transferring data...Feedback = " + m_BufferData[0].ToString();
                        ShowProgressMsg();

                        if (m_DebugMode)
                        {
                            m_ProgressMsg = "Received feedback:" + m_DataReceived + " - Should have received 50/char '2'";
                            ShowProgressMsg();
                        }

                        return false;
                    }

                    // Send initial packet
                    m_TcpNetworkStream.Write(byte_InitialPacket, 0, 16);

                    m_DataReceived = WaitGetFeedback(true);

                    if (m_DebugMode)
                    {
                        debugArrayOut.AddRange(byte_InitialPacket);
                    }

                    // Feedback check
                    if (m_BufferData[0] == 0x33)
                    {
                        m_ProgressMsg = "Sending firmware header.";
                        ShowProgressMsg();
                    }
                    else
                    {
                        m_ProgressMsg = "Error sending firmware header...Feedback = " + m_BufferData[0].ToString();
                        ShowProgressMsg();

                        if (m_DebugMode)
                        {
                            m_ProgressMsg = "Received feedback:" + m_DataReceived + " - Should have received 51/char '3'";
                            ShowProgressMsg();
                        }

                        return false;
                    }
                }
                catch (Exception e)
                {
                    m_ProgressMsg = "Error updating data to device: " + e.ToString();
                    ShowProgressMsg();
                    return false;
                }

                // Loop to send firmware data
                int sum = 0;

                // Verification check every 128 bytes
                byte verifyCount = 0;

                m_ProgressMsg = "Sending firmware data, please wait...";
                ShowProgressMsg();

                // Copied to an array so each byte can be written with an offset into it.
                byte[] arrayReadyToSend = m_ArrayOut.ToArray();
                int displayMsgCount = 0;

                for (int iCount = 0; iCount < arrayReadyToSend.Length; iCount++)
                {
                    try
                    {
                        // Write out data to network stream
                        m_TcpNetworkStream.Write(arrayReadyToSend, iCount, 1);
                        if (m_DebugMode)
                        {
                            debugArrayOut.Add(arrayReadyToSend[iCount]);
                        }

                        // Display progress on screen.
                        if (iCount == 0)
                        {
                            Console.WriteLine();
                        }

                        // A dot every 100 bytes and a line break every 100 dots, that is, every
                        // 10,000 bytes.
                        if ((iCount % 100) == 0)
                        {
                            displayMsgCount++;

                            ShowProgressMsgTick();

                            if (displayMsgCount == 100)
                            {
                                displayMsgCount = 0;
                                Console.WriteLine();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        m_ProgressMsg = "Error writing firmware data to device: " + e.ToString();
                        ShowProgressMsg();
                        return false;
                    }

                    // The running sum is kept modulo 256. One byte is at most 255, so a single
                    // subtraction brings the sum back below 256; for example, 0xF0 + 0x20 = 272
                    // becomes 16.
                    sum = sum + arrayReadyToSend[iCount];

                    if (sum > 255)
                    {
                        sum = sum - 256;
                    }

                    // After each 128 bytes the device must answer '9' before more bytes are sent.
                    // The counter is reset at 128, so a byte is wide enough for it.
                    verifyCount++;
                    if (verifyCount == 128)
                    {
                        verifyCount = 0;

                        // Verify checksum before continuing to send more data.
                        m_DataReceived = WaitGetFeedback(true);

                        if (m_BufferData[0] != 0x39)
                        {
                            m_ProgressMsg = "Error updating data to device.";
                            ShowProgressMsg();

                            if (m_DebugMode)
                            {
                                m_ProgressMsg = "Received feedback:" + m_DataReceived + " - Should have received 57/char '9'";
                                ShowProgressMsg();
                            }

                            return false;
                        }
                    }
                }

                try
                {
                    // Wait for verification prompt
                    m_DataReceived = WaitGetFeedback(true);

                    // Feedback check
                    if (m_BufferData[0] == 0x34)
                    {
                        m_ProgressMsg = "Verifying data.";
                        ShowProgressMsg();
                    }
                    else
                    {
                        m_ProgressMsg = "Error verifying data...Feedback = " + m_BufferData[0].ToString();
                        ShowProgressMsg();

                        if (m_DebugMode)
                        {
                            m_ProgressMsg = "Received feedback:" + m_DataReceived + " - Should have received 52/char '4'";
                            ShowProgressMsg();
                        }

                        return false;
                    }

                    // Send verification byte
                    byte_VerificationByte[0] = (byte)sum;

                    // The checksum is the low byte of the sum of all payload bytes, sent once
                    // after the '4' prompt.
                    m_TcpNetworkStream.Write(byte_VerificationByte, 0, 1);

                    m_DataReceived = WaitGetFeedback(true);

                    if (m_DebugMode)
                    {
                        debugArrayOut.Add(byte_VerificationByte[0]);
                    }

                    // Feedback check
                    if (m_BufferData[0] == 0x35)
                    {
                        m_ProgressMsg = "Verifying checksum, rebooting and initializing device.";
                        ShowProgressMsg();
                    }
                    else
                    {
                        m_ProgressMsg = "Error verifying checksum...Feedback = " + m_BufferData[0].ToString();
                        ShowProgressMsg();

                        if (m_DebugMode)
                        {
                            m_ProgressMsg = "Received feedback:" + m_DataReceived + " - Should have received 53/char '5'";
                            ShowProgressMsg();
                        }

                        return false;
                    }
                }
                catch (Exception e)
                {
                    m_ProgressMsg = "Error sending firmware data: " + e.ToString();
                    ShowProgressMsg();
                    return false;
                }

                // With debug mode on, every byte sent in this transfer is written to a dump file
                // in the debug app data folder, replacing any earlier dump.
                if (m_DebugMode)
                {
                    // Dump out debug data.
                    using (BinaryWriter binWriter = new BinaryWriter(File.Open(m_MiscFunctions.GetEnovaDebugCommonAppDataFolder() + "\\AvxConsoleFwOutputDump.bin", FileMode.Create)))
                    {
                        binWriter.Write(debugArrayOut.ToArray());
                    }
                }

                // Waits 15 seconds for the reboot before returning true, so the caller closes the
                // socket only after that wait.
                DisplayTimeToReboot();

                completed = true;
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error updating firmware: " + e.ToString();
                ShowProgressMsg();
                return false;
            }

            return completed;
        }

        /// <summary>
        /// Method for displaying how much time remains for device to reboot.
        /// </summary>
        private void DisplayTimeToReboot()
        {
            m_ProgressMsg = "Allow device 15 seconds to reboot.";
            ShowProgressMsg();

            WaitIdle(15);
        }

        /// <summary>
        /// Method for connecting to avx-400-sp via ip address.
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="portNum"></param>
        private bool ConnectToDeviceViaIPAddress(string ipAddress, int portNum)
        {
            // Creates a new client with 10 second send and receive timeouts, then connects
            // asynchronously and waits at most 10 seconds. A timeout prints a message and returns
            // false; the client is closed later by CloseSocket in the caller.
            bool completed = false;

            try
            {
                m_TcpClientNetSocket = new TcpClient();
                m_TcpClientNetSocket.SendTimeout = 10000;
                m_TcpClientNetSocket.Client.ExclusiveAddressUse = true;
                m_TcpClientNetSocket.ReceiveTimeout = 10000;

                m_ProgressMsg = "Connecting to Barix/Tcp gateway box via IP:" + ipAddress + ":" + portNum.ToString();
                ShowProgressMsg();

                // Connect asynchronously with time out of 10 seconds.
                IAsyncResult result = m_TcpClientNetSocket.BeginConnect(ipAddress, portNum, null, null);
                var waitHandler = result.AsyncWaitHandle;

                try
                {
                    if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(10), false))
                    {
                        // Timeout so close the TCP handle and return.
                        m_ProgressMsg = "TCP connection attempt timed out";
                        ShowProgressMsg();
                        return false;
                    }

                    // EndConnect throws if the connection failed, and the outer catch reports that
                    // as false.
                    m_TcpClientNetSocket.EndConnect(result);
                }
                finally
                {
                    // The wait handle is closed on both the success path and the timeout path.
                    waitHandler.Close();
                }

                // Wait for connection to open up.
                while (!m_TcpClientNetSocket.Connected)
                {
                    // Polls every 2 ms until the client reports that it is connected.
                    System.Threading.Thread.Sleep(2);
                    continue;
                }

                // The stream is used for every write; reads go through the socket directly.
                m_TcpNetworkStream = m_TcpClientNetSocket.GetStream();

                completed = true;
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Failed connecting to device via IPAddress: " + e.ToString();
                ShowProgressMsg();
            }

            return completed;
        }

        /// <summary>
        /// Method for displaying progress message to user
        /// </summary>
        private void ShowProgressMsg()
        {
            // Prints a blank line first, so the message starts on its own line even after progress
            // dots.
            Console.WriteLine();
            Console.WriteLine(m_ProgressMsg);
        }

        private void ShowProgressMsgTick()
        {
            // Dots are written without a newline so they build up into one progress line.
            Console.Write(".");
        }

        /// <summary>
        /// Method for closing socket.
        /// </summary>
        private void CloseSocket()
        {
            try
            {
                // Either object may be null if the connection never got that far, so each is
                // checked separately. Errors on close are printed, not thrown.
                if (m_TcpNetworkStream != null)
                {
                    m_TcpNetworkStream.Close();
                }

                if (m_TcpClientNetSocket != null)
                {
                    m_TcpClientNetSocket.Close();
                }
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error closing TCP socket: " + e.ToString();
                ShowProgressMsg();
            }
        }

        /// <summary>
        /// Method for converting command into a byte to send to avx-400-sp.
        /// </summary>
        /// <param name="commandStr"></param>
        /// <returns>byte[]</returns>
        private byte[] ConvertCommandToBytes(bool convertToHex, string commandStr)
        {
            // Returns an empty array for an empty command or any conversion failure; callers check
            // Length before writing.
            byte[] bytes = new byte[0];
            string tempStr = string.Empty;

            try
            {
                if (commandStr.Length > 0)
                {
                    // Convert command to output.
                    tempStr = ConvertCommandToHexStr(convertToHex, commandStr);

                    if (tempStr.Length > 0)
                    {
                        bytes = m_NumConversion.ConvertHexToByteArray(tempStr);
                    }
                }
            }
            catch
            {
                m_ProgressMsg = "Error converting command to bytes: " + commandStr;
                ShowProgressMsg();
            }

            return bytes;
        }

        /// <summary>
        /// Method for verify firmware valid for programming.
        /// </summary>
        private void VerifyFirmwareValidForProgramming()
        {
            try
            {
                // Reset first, so an exception below leaves the flag false and the send goes on.
                m_RequireFirmwareUpgrade = false;

                // Request device firmware version.
                m_BytesOut = ConvertCommandToBytes(true, "FWV?");
                if (m_BytesOut.Length > 0)
                {
                    if (m_DebugMode)
                    {
                        m_ProgressMsg = "Requesting FW version";
                        ShowProgressMsg();
                    }

                    // Send command to retrieve firmware version from device.
                    m_TcpNetworkStream.Write(m_BytesOut, 0, m_BytesOut.Length);
                }

                // Wait for response from device firmware version request.
                m_AvxFirmwareVersion = WaitGetFeedback(false);

                if (m_DebugMode)
                {
                    m_ProgressMsg = "Version received : " + m_AvxFirmwareVersion;
                    ShowProgressMsg();
                }

                // The reply text, including its CR, is passed unchanged to
                // FirmwareRequiresUpgrade, which decides whether the device must be updated first.
                m_RequireFirmwareUpgrade = m_EnovaMainLogic.FirmwareRequiresUpgrade(m_AvxFirmwareVersion);

                // The version is printed only when some reply arrived.
                if (m_AvxFirmwareVersion.Length > 0)
                {
                    m_ProgressMsg = "AVX-400-SP's current firmware version: " + m_AvxFirmwareVersion;
                    ShowProgressMsg();
                }
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error retrieving device firmware version: " + e.ToString();
                ShowProgressMsg();
            }
        }

        /// <summary>
        /// Method for waiting feedback from device.
        /// </summary>
        /// <returns>string</returns>
        private string WaitGetFeedback(bool anyByteComesThru)
        {
            // Reads from the socket until the collected text contains a CR, or, when
            // anyByteComesThru is true, until the first read returns data. The text is returned,
            // and the raw bytes are kept in m_BufferData for byte checks. A closed connection sets
            // m_GlobalFailedProcess and returns the text read so far; a read error, including the
            // 10 second receive timeout, sets it and returns an empty string.
            string feedBack = string.Empty;

            try
            {
                string tempData = string.Empty;

                // Cleared on each call, so m_BufferData holds only the current reply.
                m_BufferData.Clear();
                bool gotReturned = false;

                do
                {
                    // Read until receive '\r'

                    m_ReceivedLen = m_TcpClientNetSocket.Client.Receive(m_BufferRead);

                    if (m_ReceivedLen == 0)
                    {
                        // Connection closed by the remote side.
                        m_GlobalFailedProcess = true;
                        break;
                    }

                    // A reply may arrive in several chunks, so text and bytes are appended until
                    // the stop condition holds.
                    tempData = tempData + m_NumConversion.ConvertByteArrayToString(m_BufferRead, 0, m_ReceivedLen);

                    for (int iCount = 0; iCount < m_ReceivedLen; iCount++)
                    {
                        m_BufferData.Add(m_BufferRead[iCount]);
                    }

                    // Verify if do need to wait for certain byte to pass through.
                    gotReturned = (anyByteComesThru && m_ReceivedLen > 0);
                }
                while (!tempData.ToLower().Contains("\r") && !gotReturned);

                feedBack = tempData;
            }
            catch (Exception e)
            {
                m_GlobalFailedProcess = true;

                Console.WriteLine();
                Console.WriteLine();
                m_ProgressMsg = "Error getting feedback from device or lost connection: " + e.ToString();
                ShowProgressMsg();
            }

            return feedBack;
        }

        /// <summary>
        /// Method for flushing COM buffer.
        /// </summary>
        private void FlushCOMBuffer(bool showMsg)
        {
            // Waits two seconds, then reads and discards every byte the socket has buffered, so
            // later reads start with fresh replies.
            try
            {
                if (showMsg)
                {
                    m_ProgressMsg = "Flushing TCP buffer.";
                    ShowProgressMsg();
                }

                // Idle for 2 seconds to wait for any remaining bytes to arrive.
                this.WaitIdle(2);

                // Available counts only the bytes that are ready now; bytes arriving after the
                // loop ends are not flushed.
                while (m_TcpClientNetSocket.Available > 0)
                {
                    // Clear buffer if dirty..
                    m_ReceivedLen = m_TcpClientNetSocket.Client.Receive(m_BufferRead);
                }
            }
            catch (Exception e)
            {
                m_ProgressMsg = "Error flushing COM buffer: " + e.ToString();
                ShowProgressMsg();
            }
        }

        /// <summary>
        /// Method for idling
        /// </summary>
        /// <param name="seconds"></param>
        private void WaitIdle(int seconds)
        {
            // Sleeps whole seconds in a do-while loop, so at least one second passes: WaitIdle(0)
            // and WaitIdle(1) both wait one second, and WaitIdle(5) waits five.
            int secCount = 0;

            do
            {
                secCount++;
                System.Threading.Thread.Sleep(1000);
            }
            while (secCount < seconds);
        }
        #endregion
    }
}
