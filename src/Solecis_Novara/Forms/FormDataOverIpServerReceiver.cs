using System;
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
    /// Test tool: a virtual CP3000 receiver. StartServer listens on PortNumber on every local
    /// address. Each block of bytes a client sends is logged and answered with one Ack byte, which
    /// is the reply the programming threads wait for after the header and after every data chunk.
    /// The server stops when the window closes.
    /// </summary>
    public partial class FormDataOverIpServerReceiver : Form
    {
        private delegate void DelegateAddLogLine(string logLine);

        // Only this many bytes of each block are shown in hex; the count is always logged.
        private const int cMaxBytesShown = 32;

        private DcsIOAccess m_IOAccess = new DcsIOAccess();
        private INumberConversion m_NumberConversion = new NumberConversion();
        private int m_PortNumber = 815;
        private TcpListener m_TcpListener;
        private Thread m_ThreadListen;
        private volatile bool m_ServerRunning = false;
        private long m_TotalBytesReceived = 0;
        private int m_ConnectionCount = 0;

        public FormDataOverIpServerReceiver()
        {
            InitializeComponent();
        }

        public int PortNumber
        {
            get { return m_PortNumber; }
            set
            {
                m_PortNumber = value;
                this.Text = "Data Over IP Receiver - Port " + m_PortNumber.ToString();
                labelPortValue.Text = m_PortNumber.ToString();
            }
        }

        /// <summary>
        /// Starts listening on PortNumber. Calling it while the server runs does nothing. A port
        /// that cannot be opened is reported in the log.
        /// </summary>
        public void StartServer()
        {
            if (m_ServerRunning)
                return;

            try
            {
                m_TcpListener = new TcpListener(IPAddress.Any, m_PortNumber);
                m_TcpListener.Start();
                m_ServerRunning = true;

                m_ThreadListen = new Thread(new ThreadStart(ListenForClients));
                m_ThreadListen.IsBackground = true;
                m_ThreadListen.Name = "DataOverIpReceiver" + m_PortNumber.ToString();
                m_ThreadListen.Start();

                labelStatusValue.Text = "Listening";
                buttonStartStop.Text = "Stop";
                AddLogLine("Listening on port " + m_PortNumber.ToString());
            }
            catch (Exception ex)
            {
                m_ServerRunning = false;
                labelStatusValue.Text = "Stopped";
                buttonStartStop.Text = "Start";
                AddLogLine("Unable to listen on port " + m_PortNumber.ToString() + ": " + ex.Message);
                m_IOAccess.LogExceptionError("Error starting data over IP receiver in Novara CP3000.\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Stops listening. Connections already accepted end when their client closes or the read
        /// fails.
        /// </summary>
        public void StopServer()
        {
            if (!m_ServerRunning)
                return;

            m_ServerRunning = false;
            try
            {
                m_TcpListener.Stop();
            }
            catch (Exception)
            {
                // The listener is being discarded either way.
            }

            labelStatusValue.Text = "Stopped";
            buttonStartStop.Text = "Start";
            AddLogLine("Stopped listening on port " + m_PortNumber.ToString());
        }

        private void ListenForClients()
        {
            while (m_ServerRunning)
            {
                TcpClient client;
                try
                {
                    client = m_TcpListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Stop() ends a blocking accept with an exception.
                    break;
                }

                Thread threadClient = new Thread(new ParameterizedThreadStart(HandleClient));
                threadClient.IsBackground = true;
                threadClient.Start(client);
            }
        }

        private void HandleClient(object clientObject)
        {
            TcpClient client = (TcpClient)clientObject;
            string remote = string.Empty;
            int connectionNumber = Interlocked.Increment(ref m_ConnectionCount);

            try
            {
                remote = client.Client.RemoteEndPoint.ToString();
                AddLogLine("Connection " + connectionNumber.ToString() + " from " + remote);

                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[NovaraCp3000DataOverIpStruct.SECTOR_SZ * 4];
                byte[] ackReply = new byte[] { (byte)NovaraCp3000DataOverIpStruct.AckType.Ack };
                int blockCount = 0;

                while (true)
                {
                    int bytesRead = stream.Read(buffer, 0, buffer.Length);
                    if (bytesRead <= 0)
                        break;

                    blockCount++;
                    Interlocked.Add(ref m_TotalBytesReceived, bytesRead);

                    byte[] shown = new byte[Math.Min(bytesRead, cMaxBytesShown)];
                    Array.Copy(buffer, shown, shown.Length);
                    string hex = m_NumberConversion.ConvertByteArrayToHex(shown);
                    if (bytesRead > cMaxBytesShown)
                        hex += " ...";

                    AddLogLine("[" + connectionNumber.ToString() + "] Block " + blockCount.ToString() + ", " + bytesRead.ToString() + " bytes: " + hex);

                    // Every block is acknowledged, so a sender waiting for a reply carries on.
                    stream.Write(ackReply, 0, ackReply.Length);
                }
            }
            catch (Exception ex)
            {
                AddLogLine("Connection " + connectionNumber.ToString() + " error: " + ex.Message);
            }
            finally
            {
                client.Close();
                AddLogLine("Connection " + connectionNumber.ToString() + " closed " + remote);
            }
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

            listBoxLog.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + logLine);
            listBoxLog.TopIndex = listBoxLog.Items.Count - 1;
            labelBytesValue.Text = Interlocked.Read(ref m_TotalBytesReceived).ToString();
        }

        private void buttonStartStop_Click(object sender, EventArgs e)
        {
            if (m_ServerRunning)
                StopServer();
            else
                StartServer();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            listBoxLog.Items.Clear();
            Interlocked.Exchange(ref m_TotalBytesReceived, 0);
            labelBytesValue.Text = "0";
        }

        private void FormDataOverIpServerReceiver_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopServer();
        }
    }
}
