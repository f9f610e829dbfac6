/*
 * Sends one file to a device over TCP and logs each step of the exchange. A Send click checks the
 * end point and the file, reads the whole file, stores the header and chunks in fields and starts
 * a background thread running SendFile, which reads those fields without locking. The worker
 * reports back through AddLogLine, SetProgress and TransferEnded, each of which re-posts itself
 * onto the UI thread. Stop and closing the window only raise m_StopSend; closing also closes the
 * socket so that a blocked read ends.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.IO_Access;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Test tool: sends a file to one device the way a firmware update does. A 12-byte download
    /// header (msgID and size, big-endian, byte 7 set to 1 as for the firmware header) goes
    /// first, then the file in 512-byte chunks. After the header and after each chunk the device's
    /// reply is awaited; a reply whose first byte is 3 is a NACK and stops the transfer. The
    /// transfer runs on its own thread and can be stopped.
    /// </summary>
    public partial class FormTestDataOverIP : Form
    {
        /// <summary>
        /// These match the signatures of the three reporting methods so each can queue itself onto
        /// the UI thread with BeginInvoke.
        /// </summary>
        private delegate void DelegateAddLogLine(string logLine);
        private delegate void DelegateSetProgress(int value, int maximum);
        private delegate void DelegateTransferEnded();

        // Port used when the end point gives none; the device's DCS port.
        private const int cDefaultDevicePort = 21;
        // Connect, send and receive give up after this many milliseconds.
        private const int cTimeoutMs = 10 * 1000;

        private DcsIOAccess m_IOAccess = new DcsIOAccess();
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();
        private INumberConversion m_NumberConversion = new NumberConversion();
        private Thread m_ThreadSend;
        /// <summary>
        /// Volatile so that the worker sees a flag set on the UI thread; it is read only before
        /// each chunk, so a chunk already being written or awaited runs on.
        /// </summary>
        private volatile bool m_StopSend = false;
        /// <summary>
        /// Created by the worker and closed both in its finally block and on FormClosing, so it is
        /// stored in a field rather than a local.
        /// </summary>
        private TcpClient m_TcpClient;
        private IPAddress m_IpAddress;
        private int m_PortNo;
        /// <summary>
        /// Replaced on every Send before the thread starts; the guard in buttonSend_Click keeps a
        /// running transfer from having them swapped underneath it.
        /// </summary>
        private byte[] m_HeaderBytes = new byte[0];
        private byte[][] m_DataChunks = new byte[0][];

        public FormTestDataOverIP()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            string[] fileNames = new string[0];
            if (m_MiscFunctions.OpenFileDialog("CP3000 Firmware Data File (*.out)|*.out|All Files (*.*)|*.*", ref fileNames, false, m_MiscFunctions.GetNovaraDataCommonAppFirmwareDataFolder()))
            {
                if (fileNames.Length > 0)
                    textBoxFile.Text = fileNames[0];
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // Allows one transfer at a time; a second click while the thread runs does nothing.
            if (m_ThreadSend != null && m_ThreadSend.IsAlive)
                return;

            IPAddress ipAddress = null;
            // portNo is passed by ref starting from the default, so the default stays unless the
            // parser writes a port.
            int portNo = cDefaultDevicePort;
            if (!m_MiscFunctions.ParseIpEndPoints(textBoxEndPoint.Text.Trim(), ref ipAddress, ref portNo) || ipAddress == null)
            {
                MessageBox.Show("Please enter the device IP address, optionally followed by :port.", "IP Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxEndPoint.Focus();
                return;
            }

            // File.Exists is false for an empty box as well as a missing file.
            if (!File.Exists(textBoxFile.Text))
            {
                MessageBox.Show("Please select the file to send.", "File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The file is read whole; nothing goes over the network if reading, header
                // building or chunking throws.
                byte[] fileBytes = File.ReadAllBytes(textBoxFile.Text);
                m_HeaderBytes = BuildDownloadHeader(fileBytes.Length);
                m_DataChunks = m_MiscFunctions.GetByteChunksFromLargeByteArray(fileBytes, NovaraCp3000DataOverIpStruct.SECTOR_SZ);
            }
            catch (Exception ex)
            {
                string msg = "Error reading the file to send over IP in Novara CP3000.";
                MessageBox.Show(msg, "Test Data Over IP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
                return;
            }

            m_IpAddress = ipAddress;
            m_PortNo = portNo;
            m_StopSend = false;
            progressBarSend.Value = 0;
            // Max keeps the bar's range at least 1 when there are no chunks; then the header is
            // sent and the loop does nothing.
            progressBarSend.Maximum = Math.Max(m_DataChunks.Length, 1);
            buttonSend.Enabled = false;
            buttonStop.Enabled = true;

            m_ThreadSend = new Thread(new ThreadStart(SendFile));
            // A background thread does not keep the process alive after the window has gone.
            m_ThreadSend.IsBackground = true;
            m_ThreadSend.Name = "TestDataOverIP";
            m_ThreadSend.Start();
        }

        /// <summary>
        /// Builds the download header as the firmware update does: msgID MSG_DOWNLOAD_FILE_ID at
        /// bytes 0 to 3 and the size at bytes 4 to 11, both big-endian, then byte 7 set to 1.
        /// </summary>
        private byte[] BuildDownloadHeader(long payLoadSize)
        {
            NovaraCp3000DataOverIpStruct.MsgDownloadHeader header = default(NovaraCp3000DataOverIpStruct.MsgDownloadHeader);
            header.msgID = NovaraCp3000DataOverIpStruct.MSG_DOWNLOAD_FILE_ID;
            header.msgSize = payLoadSize;

            // The marshalled struct gives the full header length; its first twelve bytes are then
            // overwritten in network order.
            byte[] headerBytes = m_MiscFunctions.ConvertStructObjectToByteArray(header);
            byte[] msgIdBytes = BitConverter.GetBytes(header.msgID);
            byte[] msgSizeBytes = BitConverter.GetBytes(header.msgSize);
            // BitConverter follows the machine's byte order, so the bytes are reversed on
            // little-endian hosts to make them big-endian.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(msgIdBytes);
                Array.Reverse(msgSizeBytes);
            }
            msgIdBytes.CopyTo(headerBytes, 0);
            msgSizeBytes.CopyTo(headerBytes, 4);
            // Byte 7 is the fourth byte of the eight-byte size; for a 1000-byte file, bytes 4 to
            // 11 end up as 00 00 00 01 00 00 03 E8.
            headerBytes[7] = 1;

            return headerBytes;
        }

        private void SendFile()
        {
            // step names the stage under way, so a failure logs for example "Failed Sending: Wait
            // Receive Chunk 3 Reply [...]".
            string step = "Connect";
            try
            {
                // Assigned before connecting so that FormClosing can close it while the connect or
                // a read is still pending.
                m_TcpClient = new TcpClient();
                m_TcpClient.SendTimeout = cTimeoutMs;
                m_TcpClient.ReceiveTimeout = cTimeoutMs;

                AddLogLine("Connecting to " + m_IpAddress.ToString() + ":" + m_PortNo.ToString());
                // SendTimeout and ReceiveTimeout cover only writes and reads, so the connect is
                // bounded by waiting on the async handle instead.
                IAsyncResult result = m_TcpClient.BeginConnect(m_IpAddress, m_PortNo, null, null);
                if (!result.AsyncWaitHandle.WaitOne(cTimeoutMs, false))
                {
                    AddLogLine("Failed Connection-Timed out");
                    // This return still passes through finally, which closes the client and
                    // re-enables Send.
                    return;
                }
                // EndConnect throws when the connection was refused; the catch logs it with step
                // "Connect".
                m_TcpClient.EndConnect(result);
                NetworkStream stream = m_TcpClient.GetStream();
                // One buffer serves every reply; only its first byte is inspected.
                byte[] reply = new byte[NovaraCp3000DataOverIpStruct.SECTOR_SZ];

                step = "Write Header";
                stream.Write(m_HeaderBytes, 0, m_HeaderBytes.Length);
                AddLogLine("Header sent: " + m_NumberConversion.ConvertByteArrayToHex(m_HeaderBytes));

                step = "Wait Receive Header Reply";
                if (!ReceiveAck(stream, reply))
                    return;

                for (int i = 0; i < m_DataChunks.Length; i++)
                {
                    if (m_StopSend)
                    {
                        AddLogLine("Stopped by user after " + i.ToString() + " of " + m_DataChunks.Length.ToString() + " chunks");
                        return;
                    }

                    step = "Write Chunk " + (i + 1).ToString();
                    stream.Write(m_DataChunks[i], 0, m_DataChunks[i].Length);

                    step = "Wait Receive Chunk " + (i + 1).ToString() + " Reply";
                    // A chunk counts in the progress bar only after its reply has been accepted.
                    if (!ReceiveAck(stream, reply))
                        return;

                    SetProgress(i + 1, m_DataChunks.Length);
                }

                AddLogLine("Transfer complete, " + m_DataChunks.Length.ToString() + " chunks sent");
            }
            catch (Exception ex)
            {
                AddLogLine("Failed Sending: " + step + " [" + ex.Message + "]");
            }
            finally
            {
                // finally runs on every exit, the early returns included, so the buttons are
                // always restored.
                if (m_TcpClient != null)
                    m_TcpClient.Close();
                TransferEnded();
            }
        }

        /// <summary>
        /// Waits for the device's reply. Returns false when the reply is a NACK (first byte 3) or
        /// the connection was closed.
        /// </summary>
        private bool ReceiveAck(NetworkStream stream, byte[] reply)
        {
            // A single Read takes whatever has arrived, up to the buffer size; 0 means the device
            // closed the connection, and a timeout throws, which SendFile's catch logs.
            int bytesRead = stream.Read(reply, 0, reply.Length);
            if (bytesRead <= 0)
            {
                AddLogLine("Connection closed by device");
                return false;
            }

            if (reply[0] == (byte)NovaraCp3000DataOverIpStruct.AckType.Nack)
            {
                AddLogLine("Received NACK - aborting");
                return false;
            }

            return true;
        }

        private void AddLogLine(string logLine)
        {
            // After disposal BeginInvoke would throw; a close racing past this check is caught
            // below.
            if (this.IsDisposed || this.Disposing)
                return;

            if (this.InvokeRequired)
            {
                try
                {
                    // BeginInvoke does not wait, so the worker never blocks on the UI; lines keep
                    // their order in the message queue.
                    this.BeginInvoke(new DelegateAddLogLine(AddLogLine), new object[] { logLine });
                }
                catch (InvalidOperationException)
                {
                    // The window was closed while the line was on its way.
                }
                return;
            }

            listBoxLog.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + logLine);
            // Scrolls so that the newest line stays in view.
            listBoxLog.TopIndex = listBoxLog.Items.Count - 1;
        }

        private void SetProgress(int value, int maximum)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (this.InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(new DelegateSetProgress(SetProgress), new object[] { value, maximum });
                }
                catch (InvalidOperationException)
                {
                    // The window was closed meanwhile.
                }
                return;
            }

            // Maximum is set first and Value clamped to it, since a Value above Maximum throws
            // ArgumentOutOfRangeException.
            progressBarSend.Maximum = Math.Max(maximum, 1);
            progressBarSend.Value = Math.Min(value, progressBarSend.Maximum);
            labelProgress.Text = value.ToString() + " / " + maximum.ToString();
        }

        private void TransferEnded()
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (this.InvokeRequired)
            {
                try
                {
                    // Queued after the worker's last log line, so Send re-enables only once the
                    // outcome is shown.
                    this.BeginInvoke(new DelegateTransferEnded(TransferEnded));
                }
                catch (InvalidOperationException)
                {
                    // The window was closed meanwhile.
                }
                return;
            }

            buttonSend.Enabled = true;
            buttonStop.Enabled = false;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Takes effect at the next chunk boundary; a read already waiting goes on until a
            // reply or the timeout.
            m_StopSend = true;
        }

        private void FormTestDataOverIP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag also stops the loop if the closed socket lets the worker reach the next
            // chunk check.
            m_StopSend = true;
            try
            {
                // Closing the socket ends a blocking read in the send thread.
                if (m_TcpClient != null)
                    m_TcpClient.Close();
            }
            catch (Exception)
            {
                // The client is being discarded either way.
            }
        }
    }
}
