/*
 * A Windows Forms test client that opens one TCP connection to an address checked by
 * IsIpAddressValid, sends typed text, hex bytes or a whole file, and logs each block the other end
 * sends back. Connect validates the address, connects with a bounded wait, then starts a
 * background thread that reads blocks and logs them as hex. Send and Send File both funnel their
 * bytes through SendBytes as a single write. The UI thread and the receive thread share
 * m_Connected, m_NetworkStream and the log; SetConnected and AddLogLine re-post themselves onto
 * the UI thread when called from elsewhere.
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
    /// Test tool: a data over IP sender. It connects to an IP address and port, sends typed text,
    /// hex bytes or a file, and logs every reply the other end sends back. The connection is closed
    /// when the window closes.
    /// </summary>
    public partial class FormDataOverIpClientSender : Form
    {
        /// <summary>
        /// Used by SetConnected and AddLogLine to queue themselves onto the UI thread when the
        /// receive thread calls them.
        /// </summary>
        private delegate void DelegateAddLogLine(string logLine);
        private delegate void DelegateSetConnected(bool connected);

        // Only this many bytes of a block are shown in hex; the count is always logged.
        private const int cMaxBytesShown = 32;
        // Connect gives up after this many milliseconds.
        private const int cConnectTimeoutMs = 5000;

        private DcsIOAccess m_IOAccess = new DcsIOAccess();
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();
        private INumberConversion m_NumberConversion = new NumberConversion();
        private TcpClient m_TcpClient;
        private NetworkStream m_NetworkStream;
        private Thread m_ThreadReceive;
        /// <summary>
        /// Written only by SetConnected on the UI thread and read by the receive loop on every
        /// pass, so it is volatile.
        /// </summary>
        private volatile bool m_Connected = false;

        public FormDataOverIpClientSender()
        {
            InitializeComponent();
            SetConnected(false);
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // While connected, the same button disconnects; SetConnected swaps its text between
            // Connect and Disconnect.
            if (m_Connected)
            {
                Disconnect();
                return;
            }

            string ipAddressText = textBoxIPAddress.Text.Trim();
            if (!m_MiscFunctions.IsIpAddressValid(ipAddressText))
            {
                MessageBox.Show("Invalid IP address, please re-enter IP address.", "IP Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxIPAddress.Focus();
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                IPAddress ipAddress = IPAddress.Parse(ipAddressText);
                int portNo = (int)numericUpDownPort.Value;

                m_TcpClient = new TcpClient();
                // BeginConnect plus WaitOne caps the wait at cConnectTimeoutMs, so an unreachable
                // host does not freeze the window; on timeout the client is closed and m_Connected
                // stays false.
                IAsyncResult result = m_TcpClient.BeginConnect(ipAddress, portNo, null, null);
                if (!result.AsyncWaitHandle.WaitOne(cConnectTimeoutMs, false))
                {
                    m_TcpClient.Close();
                    AddLogLine("Connection to " + ipAddressText + ":" + portNo.ToString() + " timed out");
                    return;
                }
                // EndConnect rethrows any failure of the attempt, such as a refused connection,
                // into the catch below.
                m_TcpClient.EndConnect(result);
                m_NetworkStream = m_TcpClient.GetStream();

                // Must come before the thread starts: on the UI thread this sets m_Connected at
                // once, and the receive loop only runs while it is true.
                SetConnected(true);
                AddLogLine("Connected to " + ipAddressText + ":" + portNo.ToString());

                m_ThreadReceive = new Thread(new ThreadStart(ReceiveData));
                // A background thread does not keep the process alive after the window and
                // application close.
                m_ThreadReceive.IsBackground = true;
                m_ThreadReceive.Name = "DataOverIpSender";
                m_ThreadReceive.Start();
            }
            catch (Exception ex)
            {
                if (m_TcpClient != null)
                    m_TcpClient.Close();
                SetConnected(false);
                AddLogLine("Unable to connect: " + ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void Disconnect()
        {
            if (!m_Connected)
                return;

            // Clearing the flag before closing means the receive thread, whose blocked Read fails
            // once the socket closes, sees m_Connected false and logs no receive error.
            SetConnected(false);
            try
            {
                if (m_TcpClient != null)
                    m_TcpClient.Close();
            }
            catch (Exception)
            {
                // The client is being discarded either way.
            }
            AddLogLine("Disconnected");
        }

        private void ReceiveData()
        {
            // Each Read returns at most SECTOR_SZ bytes, and TCP keeps no message boundaries, so
            // one reply may be logged as several blocks.
            byte[] buffer = new byte[NovaraCp3000DataOverIpStruct.SECTOR_SZ];
            try
            {
                while (m_Connected)
                {
                    int bytesRead = m_NetworkStream.Read(buffer, 0, buffer.Length);
                    // Read returns 0 when the remote end closes the connection gracefully.
                    if (bytesRead <= 0)
                    {
                        AddLogLine("Connection closed by remote end");
                        break;
                    }

                    AddLogLine("Received " + bytesRead.ToString() + " bytes: " + BytesToHex(buffer, bytesRead));
                }
            }
            catch (Exception ex)
            {
                if (m_Connected)
                    AddLogLine("Receive error: " + ex.Message);
            }

            // Only reached with the flag still set when the loop ended on its own, by a remote
            // close or an error; SetConnected then marshals the UI update.
            if (m_Connected)
                SetConnected(false);
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            byte[] data;
            // Plain text is encoded as ASCII, so characters outside that range are sent as '?'.
            if (checkBoxHex.Checked)
                data = m_NumberConversion.ConvertHexToByteArray(textBoxData.Text);
            else
                data = System.Text.Encoding.ASCII.GetBytes(textBoxData.Text);

            // An empty box gives zero bytes, and nothing is sent.
            if (data.Length == 0)
            {
                MessageBox.Show("There is no data to send.", "Send Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SendBytes(data);
        }

        private void buttonSendFile_Click(object sender, EventArgs e)
        {
            string[] fileNames = new string[0];
            if (!m_MiscFunctions.OpenFileDialog("All Files (*.*)|*.*", ref fileNames, false, m_MiscFunctions.GetNovaraDataCommonAppDataFolder()))
                return;
            if (fileNames.Length == 0)
                return;

            try
            {
                // The whole file is read into memory and sent in one write; only the first chosen
                // name is used.
                byte[] data = File.ReadAllBytes(fileNames[0]);
                AddLogLine("File " + Path.GetFileName(fileNames[0]) + ", " + data.Length.ToString() + " bytes");
                SendBytes(data);
            }
            catch (Exception ex)
            {
                string msg = "Error reading the file to send over IP in Novara CP3000.";
                MessageBox.Show(msg, "Send File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }

        private void SendBytes(byte[] data)
        {
            if (!m_Connected)
            {
                MessageBox.Show("Please connect first.", "Send Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // Any write failure is logged and ends the connection through Disconnect, which
                // also ends the receive thread.
                m_NetworkStream.Write(data, 0, data.Length);
                AddLogLine("Sent " + data.Length.ToString() + " bytes: " + BytesToHex(data, data.Length));
            }
            catch (Exception ex)
            {
                AddLogLine("Send error: " + ex.Message);
                Disconnect();
            }
        }

        private string BytesToHex(byte[] data, int length)
        {
            // Caps the hex at cMaxBytesShown: with length 40, the first 32 bytes are shown
            // followed by " ..."; with length 5, all five are shown. Passing bytesRead keeps stale
            // buffer bytes past the read count out of the log.
            byte[] shown = new byte[Math.Min(length, cMaxBytesShown)];
            Array.Copy(data, shown, shown.Length);
            string hex = m_NumberConversion.ConvertByteArrayToHex(shown);
            if (length > cMaxBytesShown)
                hex += " ...";
            return hex;
        }

        private void SetConnected(bool connected)
        {
            // Calls from the receive thread can arrive after the window is gone, when neither
            // marshalling nor touching controls is possible.
            if (this.IsDisposed || this.Disposing)
                return;

            if (this.InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(new DelegateSetConnected(SetConnected), new object[] { connected });
                }
                catch (InvalidOperationException)
                {
                    // The window was closed meanwhile.
                }
                return;
            }

            // Runs only on the UI thread, so the flag and the enabled state of the controls change
            // together.
            m_Connected = connected;
            buttonConnect.Text = connected ? "Disconnect" : "Connect";
            textBoxIPAddress.Enabled = !connected;
            numericUpDownPort.Enabled = !connected;
            buttonSend.Enabled = connected;
            buttonSendFile.Enabled = connected;
        }

        private void AddLogLine(string logLine)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (this.InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(new DelegateAddLogLine(AddLogLine), new object[] { logLine });
                }
                catch (InvalidOperationException)
                {
                    // The window was closed while the line was on its way.
                }
                return;
            }

            // Each line is prefixed with the local time, and TopIndex scrolls the list to the
            // newest entry.
            listBoxLog.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + logLine);
            listBoxLog.TopIndex = listBoxLog.Items.Count - 1;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            listBoxLog.Items.Clear();
        }

        private void FormDataOverIpClientSender_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the connection when the window closes; Disconnect does nothing if no
            // connection is open.
            Disconnect();
        }
    }
}
