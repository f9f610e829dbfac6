/*
 * Programs one device over TCP on its own worker thread. The constructor stores each prepared
 * header and chunk array, and StartThread runs RunThread. RunThread connects, then sends either
 * firmware and an optional web page, or configuration, script, the two IRL ports and logo data,
 * each through SendDataToDevice. Before each call it points m_DataBytesHeader and
 * m_DataBytesDataChunks at one section's arrays, so those two fields are shared working state.
 * Progress and final status reach the user control by invoking its UpdateStatusDeviceThread with
 * m_DeviceThreadObject, and a failure is reported by FailedSend, which closes the socket and
 * aborts the thread.
 */
namespace Solecis_Novara.Logic
{
    using Solecis_Novara.Forms;
    using Solecis_Novara.IO_Access;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using System.Windows.Forms;

    internal class NovaraCp3KThreadsProgramDevice
    {
        /// <summary>
        /// Working slot that RunThread points at the current section's chunks before each
        /// SendDataToDevice call; it starts empty and is reset to empty at the start of each run.
        /// </summary>
        private byte[][] m_DataBytesDataChunks = new List<byte[]>().ToArray();
        private byte[] m_DataBytesHeader = new byte[0];
        private bool m_DoFirmwareUpdate;
        private string m_FailedDesc = string.Empty;
        private byte[][] m_FirmwareBytesDataChunks;
        private byte[] m_FirmwareBytesHeader;
        private bool m_FwSupportsFsfFiles;
        private DeviceThreadObject m_DeviceThreadObject;
        /// <summary>
        /// Receive buffer, reallocated at 512 bytes for each header send and reused for every chunk
        /// reply; NoAckFromDeviceAbort looks only at its first byte.
        /// </summary>
        private byte[] m_BufferRead;
        private int m_DeviceCtr;
        private byte[] m_DeviceConfigBytesHeader;
        private byte[][] m_DeviceConfigBytesDataChunks;
        private byte[] m_DeviceConfigDataBytes;
        private string m_DebugPath;
        private bool m_ForceFailed;
        private string m_ForcedFailedReason = string.Empty;
        private System.Net.IPAddress m_IpAddress;
        /// <summary>
        /// Address actually used for the connection; VerifyRebootComplete reconnects to it, or to
        /// m_NewIPAddress when one was given.
        /// </summary>
        private System.Net.IPAddress m_IpAddressConnectedTo;
        private byte[][] m_IrlBytesDataChunksPort1;
        private byte[] m_IrlBytesHeaderPort1;
        private byte[][] m_IrlBytesDataChunksPort2;
        private byte[] m_IrlBytesHeaderPort2;
        private string m_IPaddressValueOnly;
        private string m_DeviceName;
        private byte[] m_RebootDeviceCommand;
        /// <summary>
        /// When true, SendDataToDevice writes m_RebootDeviceCommand instead of a header and chunks;
        /// only SendReboot sets it.
        /// </summary>
        private bool m_RebootDevice = false;
        private bool m_RebootFailed = false;
        private MiscFunctions m_MiscFunctions = new MiscFunctions();
        private int m_PortNo;
        /// <summary>
        /// Name of the section being sent, appended to the failure text by FailedSend.
        /// </summary>
        private string m_ProgressSection = string.Empty;
        private byte[] m_ScriptBytesHeader;
        private byte[][] m_ScriptBytesDataChunks;
        private System.Net.IPAddress m_NewIPAddress;
        /// <summary>
        /// Last step reached inside a send, placed in the failure message when an exception ends
        /// the run.
        /// </summary>
        private string m_SendDataProgressMsg = string.Empty;
        /// <summary>
        /// Set once a failure has been reported so FailedSend reports only once; the connection
        /// wait loop also checks it.
        /// </summary>
        private bool m_StopAll;
        private Thread m_ThreadProgramDevice = default(Thread);
        private TcpClient m_TcpClientNetSocket;
        private NetworkStream m_tcpNetworkStream;
        private DcsIOAccess m_IOAccess = new DcsIOAccess();
        private byte[] m_WebPageBytesHeader;
        private bool m_WebPageExists;
        /// <summary>
        /// When true, the last chunk of the current section is sent without reading a reply.
        /// </summary>
        private bool m_WebPageBeingSent;
        private byte[][] m_WebPageBytesDataChunks;
        private byte[] m_WebpageFwDatabytes;
        private byte[] m_WebsLogoHeader;
        private byte[][] m_WebsLogoBytesDataChunks;
        private UserControlNovaraCp3000 m_UserControlNovaraCp3000;

        /// <summary>
        /// Only stores the data; nothing is sent until StartThread. The thread is named after the
        /// device, and ProgressMax is the total chunk count passed in, which SendDataToDevice
        /// counts up one chunk at a time across all sections.
        /// </summary>
        public NovaraCp3KThreadsProgramDevice(UserControlNovaraCp3000 ucNovCp3000, string ipAddressValueOnly, System.Net.IPAddress ipAddress, int portNo,
                                    string deviceName, bool doFirmwareUpdate, byte[] firmwareHeaderBytes, byte[][] firmwareBytesDataChunks,
                                    byte[] webPageHeaderBytes, byte[][] webPageBytesDataChunks,
                                    byte[] deviceConfigBytesHeader, byte[][] deviceConfigBytesDataChunks,
                                    byte[] scriptBytesHeader, byte[][] scriptBytesDataChunks,
                                    byte[] irlBytesHeaderPort1, byte[][] irlBytesDataChunksPort1, byte[] irlBytesHeaderPort2, byte[][] irlBytesDataChunksPort2,
                                    byte[] websLogoHeader, byte[][] websLogoDataChunk,
                                    byte[] rebootCommand, int deviceCtr,
                                    byte[] deviceConfigDataBytes, bool fwSupportFsfFiles, int totalDataChunksToSend, bool forceFailed,
                                    string forceFailedReason, byte[] webPageFWDataBytes, System.Net.IPAddress newIPAddress)
        {
            this.m_ThreadProgramDevice = new Thread(new ThreadStart(this.RunThread));
            this.m_UserControlNovaraCp3000 = ucNovCp3000;
            this.m_ThreadProgramDevice.Name = deviceName;
            this.m_DeviceName = deviceName;

            this.m_IPaddressValueOnly = ipAddressValueOnly;
            this.m_IpAddress = ipAddress;
            // The data connection and the reboot check both connect on this fixed port.
            this.m_PortNo = 21;
            this.m_DoFirmwareUpdate = doFirmwareUpdate;
            this.m_FirmwareBytesHeader = firmwareHeaderBytes;
            this.m_FirmwareBytesDataChunks = firmwareBytesDataChunks;

            this.m_WebPageBytesHeader = webPageHeaderBytes;
            this.m_WebPageBytesDataChunks = webPageBytesDataChunks;

            this.m_DeviceConfigBytesHeader = deviceConfigBytesHeader;
            this.m_DeviceConfigBytesDataChunks = deviceConfigBytesDataChunks;

            this.m_ScriptBytesHeader = scriptBytesHeader;
            this.m_ScriptBytesDataChunks = scriptBytesDataChunks;

            this.m_IrlBytesHeaderPort1 = irlBytesHeaderPort1;
            this.m_IrlBytesDataChunksPort1 = irlBytesDataChunksPort1;
            this.m_IrlBytesHeaderPort2 = irlBytesHeaderPort2;
            this.m_IrlBytesDataChunksPort2 = irlBytesDataChunksPort2;

            this.m_WebsLogoHeader = websLogoHeader;
            this.m_WebsLogoBytesDataChunks = websLogoDataChunk;

            this.m_RebootDeviceCommand = rebootCommand;
            this.m_FwSupportsFsfFiles = fwSupportFsfFiles;
            this.m_ForceFailed = forceFailed;
            this.m_ForcedFailedReason = forceFailedReason;
            this.m_WebpageFwDatabytes = webPageFWDataBytes;
            this.m_NewIPAddress = newIPAddress;

            this.m_DeviceThreadObject.Name = deviceName;
            // The progress counter starts at zero and the status at InProgress before the thread
            // runs.
            this.m_DeviceThreadObject.ProgressCtr = 0;
            this.m_DeviceThreadObject.ProgressMax = totalDataChunksToSend;
            this.m_DeviceCtr = deviceCtr;
            this.m_DeviceConfigDataBytes = deviceConfigDataBytes;
            this.m_DeviceThreadObject.Status = ProgrammingStatus.InProgress;
        }

        public string ThreadName
        {
            get { return this.m_DeviceName; }
        }

        /// <summary>
        /// Records the step in m_FailedDesc, closes the stream if GetStream was reached, then
        /// closes the client. It can run twice in one run, from FailedSend and again from
        /// RunThread's finally.
        /// </summary>
        private void CloseSocket()
        {
            this.m_FailedDesc = "Closing TCP socket";

            if (m_tcpNetworkStream != null)
            {
                m_tcpNetworkStream.Close();
            }

            m_TcpClientNetSocket.Close();
        }

        /// <summary>
        /// Marks success and pushes the status to the UI thread; RunThread calls it only while
        /// m_RebootFailed is false.
        /// </summary>
        private void CompleteProcess()
        {
            this.m_DeviceThreadObject.ProgressDesc = string.Empty;
            this.m_DeviceThreadObject.Status = ProgrammingStatus.Complete;
            this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });
        }

        /// <summary>
        /// The m_StopAll guard makes every call after the first do nothing. The text is
        /// m_FailedDesc, plus "-" and the section name when one is set, e.g. "Failed
        /// Connection-Timed out-Open Socket". It then closes the socket and aborts the current
        /// thread, which raises ThreadAbortException in it. Catch blocks further up still run, but
        /// they find m_StopAll set, so only the finally's CloseSocket does further work.
        /// </summary>
        private void FailedSend()
        {
            if (!this.m_StopAll)
            {
                this.m_StopAll = true;

                this.m_DeviceThreadObject.Status = ProgrammingStatus.Unsuccessful;

                if (this.m_ProgressSection.Length > 0)
                {
                    this.m_DeviceThreadObject.ProgressDesc = this.m_FailedDesc + "-" + this.m_ProgressSection;
                }
                else
                {
                    this.m_DeviceThreadObject.ProgressDesc = this.m_FailedDesc;
                }

                this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });

                this.CloseSocket();
                m_ThreadProgramDevice.Abort();
            }
        }

        /// <summary>
        /// Checks only the first byte of the last reply. A value of 3 appends the NACK text,
        /// reports through FailedSend and returns true so the caller stops. Any other first byte
        /// counts as an acknowledgement, whatever the reply length.
        /// </summary>
        private bool NoAckFromDeviceAbort()
        {
            bool retVal = false;
            bool nackReceived = (m_BufferRead[0] == 3);
            if (nackReceived)
            {
                this.m_FailedDesc = this.m_FailedDesc + "Received FW NACK - DCS Aborting";
                retVal = true;
                this.FailedSend();
                this.m_StopAll = true;
            }

            return retVal;
        }

        /// <summary>
        /// A Thread can be started only once, so each instance performs one programming run.
        /// </summary>
        public void StartThread()
        {
            this.m_ThreadProgramDevice.Start();
        }

        /// <summary>
        /// Thread body. The outer try covers creating the TcpClient and the inner one covers
        /// connecting and sending. Either catch fills m_FailedDesc only if no more specific message
        /// was set, and the finally closes the socket in every case.
        /// </summary>
        private void RunThread()
        {
            try
            {
                m_TcpClientNetSocket = new TcpClient();

                try
                {
                    this.m_StopAll = false;
                    this.m_ProgressSection = "Open Socket";
                    this.m_FailedDesc = string.Empty;

                    this.m_DeviceThreadObject.ProgressDesc = this.m_FailedDesc;

                    // Both timeouts come to 10 seconds in milliseconds: (10 * 1000 * 100) / 100 =
                    // 10000.
                    m_TcpClientNetSocket.SendTimeout = (((10 * 1000) * 100) / 100);
                    m_TcpClientNetSocket.Client.ExclusiveAddressUse = true;
                    m_TcpClientNetSocket.ReceiveTimeout = (((10 * 1000) * 100) / 100);

                    this.m_DeviceThreadObject.ProgressDesc = "Attempting Connection";
                    this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });

                    System.Net.IPAddress ipAddress;
                    // Prefers the given IPAddress; otherwise it parses the text, and a bad string
                    // throws into the inner catch.
                    if (m_IpAddress != null && m_IpAddress.ToString().Length > 0)
                    {
                        ipAddress = m_IpAddress;
                    }
                    else
                    {
                        ipAddress = System.Net.IPAddress.Parse(this.m_IPaddressValueOnly);
                    }

                    this.m_IpAddressConnectedTo = ipAddress;

                    // Connects asynchronously so the wait can be capped at 10 seconds.
                    IAsyncResult result = m_TcpClientNetSocket.BeginConnect(ipAddress, m_PortNo, null, null);

                    System.Threading.WaitHandle waitHandle = result.AsyncWaitHandle;
                    try
                    {
                        // On timeout FailedSend reports and aborts the thread. EndConnect is
                        // reached after a completed wait and rethrows any connection error into
                        // the catch below.
                        if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(10), false))
                        {
                            this.m_FailedDesc = "Failed Connection-Timed out";
                            this.FailedSend();
                        }

                        m_TcpClientNetSocket.EndConnect(result);
                    }
                    finally
                    {
                        waitHandle.Close();
                    }

                    // A forced failure is reported only after a successful connection, using the
                    // given reason with no section name.
                    if (this.m_ForceFailed)
                    {
                        this.m_ProgressSection = string.Empty;
                        this.m_FailedDesc = this.m_ForcedFailedReason;
                        this.m_DeviceThreadObject.ProgressDesc = this.m_FailedDesc;
                        this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });
                        FailedSend();
                        return;
                    }

                    // Wait to complete connection.
                    if (this.m_StopAll) return;

                    // Polls every 2 ms until the client reports Connected, leaving early if a
                    // failure was flagged in the meantime.
                    while (!m_TcpClientNetSocket.Connected)
                    {
                        System.Threading.Thread.Sleep(2);
                        if (this.m_StopAll) return;
                    }

                    this.m_DebugPath = m_MiscFunctions.GetNovaraDataCommonAppDebugDataFolder();
                    // Falls back to "c:" when no debug folder is returned; debug copies of sent
                    // data are written under this path.
                    if (this.m_DebugPath.Length == 0)
                    {
                        this.m_DebugPath = "c:";
                    }
                    m_tcpNetworkStream = m_TcpClientNetSocket.GetStream();

                    // Initializes the bytes that are being sent as command DATA.
                    m_DataBytesHeader = new byte[0];
                    m_DataBytesDataChunks = new List<byte[]>().ToArray();
                    // Clears the per-run flags so the reboot and web-page logic below start from
                    // their defaults.
                    this.m_RebootDevice = false;
                    this.m_WebPageExists = false;
                    this.m_WebPageBeingSent = false;
                    // Firmware mode sends the firmware and, when supported, the web page.
                    // Otherwise sections go in a fixed order: configuration, script, IRL port 1,
                    // IRL port 2, logo, then reboot. A section whose chunk array is empty is
                    // skipped.
                    if (m_DoFirmwareUpdate == true)
                    {
                        if (m_FirmwareBytesDataChunks.Length > 0)
                        {
                            this.m_ProgressSection = "Firmware Data";
                            m_DataBytesHeader = m_FirmwareBytesHeader;
                            m_DataBytesDataChunks = m_FirmwareBytesDataChunks;
                            this.SendDataToDevice();
                        }

                        // The web page goes only when the firmware supports fsf files. Its final
                        // chunk gets no reply read, and afterwards the web page data is saved to
                        // the debug folder.
                        if (this.m_FwSupportsFsfFiles == true && m_WebPageBytesDataChunks.Length > 0)
                        {
                            this.m_WebPageExists = true;
                            this.m_WebPageBeingSent = true;
                            this.m_ProgressSection = "WebPage Data";
                            m_DataBytesHeader = m_WebPageBytesHeader;
                            m_DataBytesDataChunks = m_WebPageBytesDataChunks;
                            this.SendDataToDevice();

                            using (BinaryWriter bw = new BinaryWriter(File.Open(this.m_DebugPath + "\\firmwareWebPage_" + this.m_DeviceName + ".fsf", FileMode.Create)))
                            {
                                bw.Write(m_WebpageFwDatabytes);
                            }
                        }

                        // Runs only if something was sent. With a web page no reboot command is
                        // written: the code waits 125 seconds for the device to unpack the file,
                        // then polls until it answers again.
                        if (m_FirmwareBytesDataChunks.Length > 0 || m_WebPageBytesDataChunks.Length > 0)
                        {
                            if (this.m_WebPageExists == false)
                            {
                                this.SendReboot();
                            }
                            else
                            {
                                this.m_DeviceThreadObject.ProgressDesc = "Device unpacking WebPage file in progress...";
                                this.m_DeviceThreadObject.Status = ProgrammingStatus.WaitingForReboot;
                                this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });
                                this.WaitIdle(125);
                                this.VerifyRebootComplete();
                            }

                            if (this.m_RebootFailed == false)
                            {
                                CompleteProcess();
                            }
                        }
                    }
                    else
                    {
                        if (m_DeviceConfigBytesDataChunks.Length > 0)
                        {
                            this.m_ProgressSection = "Device Configuration Data";
                            m_DataBytesHeader = m_DeviceConfigBytesHeader;
                            m_DataBytesDataChunks = m_DeviceConfigBytesDataChunks;
                            this.SendDataToDevice();


                            // After the configuration section is sent, its header and the raw
                            // configuration bytes are saved as debug files named after the device.
                            using (BinaryWriter bw = new BinaryWriter(File.Open(this.m_DebugPath + "\\configHeader_" + this.m_DeviceName + ".bin", FileMode.Create)))
                            {
                                bw.Write(m_DataBytesHeader);
                            }

                            using (BinaryWriter bw = new BinaryWriter(File.Open(this.m_DebugPath + "\\config_" + this.m_DeviceName + ".bin", FileMode.Create)))
                            {
                                bw.Write(m_DeviceConfigDataBytes);
                            }
                        }

                        if (m_ScriptBytesDataChunks.Length > 0)
                        {
                            this.m_ProgressSection = "Script Data";
                            m_DataBytesHeader = m_ScriptBytesHeader;
                            m_DataBytesDataChunks = m_ScriptBytesDataChunks;
                            this.SendDataToDevice();
                        }

                        if (m_IrlBytesDataChunksPort1.Length > 0)
                        {
                            this.m_ProgressSection = "IRL Port-1 Data";
                            m_DataBytesHeader = m_IrlBytesHeaderPort1;
                            m_DataBytesDataChunks = m_IrlBytesDataChunksPort1;
                            this.SendDataToDevice();
                        }

                        if (m_IrlBytesDataChunksPort2.Length > 0)
                        {
                            this.m_ProgressSection = "IRL Port-2 Data";
                            m_DataBytesHeader = m_IrlBytesHeaderPort2;
                            m_DataBytesDataChunks = m_IrlBytesDataChunksPort2;
                            this.SendDataToDevice();
                        }

                        if (m_WebsLogoBytesDataChunks.Length > 0)
                        {
                            this.m_ProgressSection = "Webs Logo Data";
                            m_DataBytesHeader = m_WebsLogoHeader;
                            m_DataBytesDataChunks = m_WebsLogoBytesDataChunks;
                            this.SendDataToDevice();
                        }

                        // Configuration mode ends with a reboot even when no section had data.
                        this.SendReboot();
                        if (this.m_RebootFailed == false)
                        {
                            CompleteProcess();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Keeps a message already set, such as the timeout or NACK text, and only
                    // fills in a generic one otherwise.
                    if (this.m_FailedDesc.Length == 0)
                    {
                        this.m_FailedDesc = "Failed programming:" + m_SendDataProgressMsg + "[" + ex.Message + "]";
                    }
                    FailedSend();

                }
            }
            catch (Exception ex)
            {
                if (this.m_FailedDesc.Length == 0)
                {
                    this.m_FailedDesc = "Failed Creating Socket:" + m_SendDataProgressMsg + "[" + ex.Message + "]";
                }
                FailedSend();
            }
            finally
            {
                this.CloseSocket();
            }
        }

        /// <summary>
        /// Sends the section currently held in m_DataBytesHeader and m_DataBytesDataChunks, or the
        /// reboot command when m_RebootDevice is set. It writes the header and waits for one reply,
        /// then writes each chunk and waits for one reply, checking each reply for a NACK. Each
        /// reply is a single Receive of up to 512 bytes, and a read of 0 bytes means the device
        /// closed the connection, raised as IOException. Failures go to FailedSend with the step
        /// name from m_SendDataProgressMsg.
        /// </summary>
        private void SendDataToDevice()
        {
            try
            {
                m_SendDataProgressMsg = string.Empty;

                int bytesRead = 0;

                if (m_RebootDevice == true)
                {
                    m_SendDataProgressMsg = "Write Reboot";
                    // The reboot command is written without reading any reply.
                    m_tcpNetworkStream.Write(this.m_RebootDeviceCommand, 0, this.m_RebootDeviceCommand.Length);
                }
                else
                {
                    m_SendDataProgressMsg = "Write Header";
                    m_tcpNetworkStream.Write(this.m_DataBytesHeader, 0, this.m_DataBytesHeader.Length);

                    m_BufferRead = new byte[512];

                    bytesRead = 0;

                    m_SendDataProgressMsg = "Wait Receive Buff.";
                    do
                    {
                        // A receive that exceeds the 10 second timeout set in RunThread throws and
                        // lands in the catch below.
                        bytesRead = m_TcpClientNetSocket.Client.Receive(m_BufferRead);
                        if (bytesRead == 0) throw new IOException("Connection closed by device");
                    } while (bytesRead == 0);

                    if (NoAckFromDeviceAbort()) return;

                    if (m_DataBytesDataChunks.Length > 0)
                    {
                        int ctr = 0;
                        bool doFeedBack = true;

                        foreach (byte[] dataBytes in m_DataBytesDataChunks)
                        {
                            ctr++;

                            m_SendDataProgressMsg = "Write dataChunks";

                            m_tcpNetworkStream.Write(dataBytes, 0, dataBytes.Length);

                            m_DeviceThreadObject.ProgressDesc = "Transmitting - " + this.m_ProgressSection;
                            this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });

                            // For a web page of 4 chunks, chunks 1 to 3 wait for a reply and chunk
                            // 4 does not.
                            if (m_WebPageBeingSent == true && ctr == m_DataBytesDataChunks.Length)
                            {
                                // we dont send a response for the last one.
                                doFeedBack = false;
                            }

                            if (doFeedBack == true)
                            {
                                m_SendDataProgressMsg = "Waiting for FeedBack";

                                bytesRead = 0;
                                do
                                {
                                    bytesRead = m_TcpClientNetSocket.Client.Receive(m_BufferRead);
                                    if (bytesRead == 0) throw new IOException("Connection closed by device");

                                    m_SendDataProgressMsg = "FeedBack Received";
                                } while (bytesRead == 0);

                                m_SendDataProgressMsg = "FeedBack Received, verify if NoAck";
                                if (NoAckFromDeviceAbort()) return;
                            }

                            // Counts each chunk sent, across all sections, toward ProgressMax,
                            // then refreshes the UI with the new count.
                            this.m_DeviceThreadObject.ProgressCtr = this.m_DeviceThreadObject.ProgressCtr + 1;

                            this.m_DeviceThreadObject.ProgressDesc = "Transmitting - " + this.m_ProgressSection;
                            this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (this.m_FailedDesc.Length == 0)
                {
                    this.m_FailedDesc = "Failed Sending:" + m_SendDataProgressMsg + "[" + ex.Message + "]";
                }
                FailedSend();
            }
        }

        /// <summary>
        /// Waits 7 seconds for the device to finish writing its data, sends the reboot command
        /// through SendDataToDevice, waits 3 more seconds, then polls until the device answers.
        /// m_RebootDevice stays true afterwards, so this must come after every data section of the
        /// run.
        /// </summary>
        private void SendReboot()
        {
            this.m_DeviceThreadObject.ProgressDesc = "Device processing data before rebooting";
            this.m_DeviceThreadObject.Status = ProgrammingStatus.InProgress;
            this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });
            // wait a moment - let the device process the data for writing to file.
            this.WaitIdle(7);

            this.m_RebootFailed = false;
            this.m_RebootDevice = true;
            this.SendDataToDevice();

            this.m_DeviceThreadObject.ProgressDesc = "Rebooting device";
            this.m_DeviceThreadObject.Status = ProgrammingStatus.WaitingForReboot;
            this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });

            this.WaitIdle(3);
            this.VerifyRebootComplete();
        }

        /// <summary>
        /// Polls by opening a new TCP connection on the same port, with up to 21 attempts (ctr 0 to
        /// 20). A successful connect, followed by 3 seconds of waiting, ends the loop, and each
        /// failed connect waits 2 seconds. A failed attempt at ctr 19 sets m_RebootFailed and
        /// reports the device as unsuccessful, which makes RunThread skip CompleteProcess.
        /// </summary>
        private void VerifyRebootComplete()
        {
            System.Net.Sockets.TcpClient newTcpClient = new System.Net.Sockets.TcpClient();

            int ctr;
            for (ctr = 0; ctr <= 20; ctr++)
            {
                this.m_DeviceThreadObject.ProgressDesc = "Waiting for device to complete rebooting...";
                this.m_DeviceThreadObject.Status = ProgrammingStatus.WaitingForReboot;
                this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });

                try
                {
                    // When a new address was given, it replaces the connected address for this and
                    // later attempts, so the device is looked for there.
                    if (this.m_NewIPAddress != null)
                    {
                        this.m_IpAddressConnectedTo = this.m_NewIPAddress;
                    }

                    newTcpClient.Connect(this.m_IpAddressConnectedTo, this.m_PortNo);
                    WaitIdle(3);
                    if (newTcpClient.Connected == true)
                    {
                        newTcpClient.Close();
                        break;
                    }
                }
                catch
                {
                    if (ctr == 19)
                    {
                        this.m_RebootFailed = true;

                        newTcpClient.Close();
                        this.m_DeviceThreadObject.ProgressDesc = "Device failed to reboot correctly in allowed time";
                        this.m_DeviceThreadObject.Status = ProgrammingStatus.Unsuccessful;
                        this.m_UserControlNovaraCp3000.Invoke(this.m_UserControlNovaraCp3000.UpdateStatusDeviceThread, new object[] { this.m_DeviceThreadObject });
                        break;
                    }
                    else
                    {
                        WaitIdle(2);
                    }
                }
            }
        }

        /// <summary>
        /// Blocks the worker thread for whole seconds, one 1-second sleep at a time; 0 or a
        /// negative value still sleeps once, because the loop tests after sleeping.
        /// </summary>
        private void WaitIdle(int seconds)
        {
            int ctr = 0;
            do
            {
                ctr++;
                System.Threading.Thread.Sleep(1000);
            } while (ctr < seconds);
        }
    }
}
