/*
 * A dialog that sends a hex command out a chosen serial port and shows what the attached device
 * sends back. The caller sets DisplayLibraryProps for baud rate, data bits and parity, and
 * SendData for the command. It may also set COMPortsAvailable, which only takes effect if set
 * before the form loads. Sending opens the port, writes the bytes and starts a one-second timer. A
 * reply arrives through the DataReceived handler, or through the timer tick on Mono.
 * StopWaitFeedback ends every wait: it restores the cursor, unlocks the controls and closes the
 * port, and it runs on the third tick if nothing came back.
 */
namespace Solecis_Novara.Forms
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Management;
    using System.Windows.Forms;
    using Solecis_Novara.Logic;

    public partial class FormSendDataThruCOMTest : Form
    {
        /// <summary>
        /// Hex text of the command; it is turned into bytes only at send time.
        /// </summary>
        private string m_SendData = string.Empty;

        private SolecisVarsStruct.StructDisplayDataLibrary m_DisplayLibraryProps;

        private SerialPort m_SerialPort = new SerialPort();

        /// <summary>
        /// Ticks counted since the last send; the wait ends when it reaches 3.
        /// </summary>
        private int m_TimerWaitFeedback;

        private MiscFunctions m_MiscFunc = new MiscFunctions();

        /// <summary>
        /// Text from the last read of the port; StopWaitFeedback treats an empty value as a
        /// time-out.
        /// </summary>
        private string m_FeedbackData = "";

        private formDCSMain m_PtrFormDcsMain;

        /// <summary>
        /// When this stays empty, Load lists SerialPort.GetPortNames() instead.
        /// </summary>
        private List<string> m_COMPortsAvailable = new List<string>();

        /// <summary>
        /// The main form reference is used by the close path and the show-devices button.
        /// </summary>
        public FormSendDataThruCOMTest(ref formDCSMain ptrFormDcsmain)
        {
            InitializeComponent();
            m_PtrFormDcsMain = ptrFormDcsmain;
        }

        /// <summary>
        /// Write-only, and read once in Load, so setting it after the form has loaded changes
        /// nothing.
        /// </summary>
        public System.Collections.Generic.List<string> COMPortsAvailable
        {
            set
            {
                m_COMPortsAvailable = value;
            } 
        }

        /// <summary>
        /// Setting it also shows the command and clears the feedback and status through
        /// ResetForSendCommand.
        /// </summary>
        public string SendData
        {
            get { return m_SendData; }
            set
            {
                m_SendData = value;
                this.richTextBoxCommandData.Text = m_SendData;
                ResetForSendCommand();
            }
        }

        /// <summary>
        /// Null or empty strings fall back to 9600 baud and 8 data bits; non-numeric text makes
        /// int.Parse throw.
        /// </summary>
        public SolecisVarsStruct.StructDisplayDataLibrary DisplayLibraryProps
        {
            set
            {
                m_DisplayLibraryProps = value;
                if ((m_DisplayLibraryProps.BaudRate != null) && (m_DisplayLibraryProps.BaudRate.Length > 0))
                {
                    m_SerialPort.BaudRate = int.Parse(m_DisplayLibraryProps.BaudRate);
                }
                else
                {
                    m_SerialPort.BaudRate = 9600;
                }

                if ((m_DisplayLibraryProps.NumDataBits != null) && (m_DisplayLibraryProps.NumDataBits.Length > 0))
                {
                    m_SerialPort.DataBits = int.Parse(m_DisplayLibraryProps.NumDataBits);
                }
                else
                {
                    m_SerialPort.DataBits = 8;
                }

                m_SerialPort.Parity = m_MiscFunc.ConvertParityString(m_DisplayLibraryProps.Parity);
            }
        }

        /// <summary>
        /// These delegates go through Invoke so that UI updates run on the UI thread even when
        /// called from the serial port's event thread.
        /// </summary>
        private delegate void UpdateDataReceivedCallback(string data);
        private delegate void UpdateStatusCallback(string statusMsg);
        private delegate void UpdateCursorCallback(bool cursorDefault);

        /// <summary>
        /// Send command data out provided port.
        /// </summary>
        public void SendCommandDataThruCOM()
        {
            SendCommandData();
        }

        private void ClosePortIfApplicable()
        {
            if (m_SerialPort.IsOpen)
            {
                m_SerialPort.Close();
            }
        }

        /// <summary>
        /// Called from the UI thread (timer, closing, send errors) and from serial event handlers.
        /// Only with showFeedbackMsg true and nothing received does it report a time-out.
        /// </summary>
        private void StopWaitFeedback(bool showFeedbackMsg)
        {
            UpdateCursorCallback d = new UpdateCursorCallback(UpdateCursor);
            this.Invoke(d, new object[] { true });
            timerWaitFeedback.Enabled = false;
            m_TimerWaitFeedback = 0;
            ClosePortIfApplicable();

            if ((showFeedbackMsg) && (m_FeedbackData.Length == 0))
            {
                UpdateStatusCallback uus = new UpdateStatusCallback(UpdateStatus);
                this.Invoke(uus, new object[] { "Receiving timed-out." });

                UpdateDataReceivedCallback d2 = new UpdateDataReceivedCallback(UpdateContentReceived);
                this.Invoke(d2, new object[] { "No feedback received." });
            }
        }

        private void UpdateStatus(string statusMsg)
        {
            labelStatus.Text = statusMsg;
        }

        /// <summary>
        /// Non-empty data replaces the text: red if it contains "no feedback" in any case, e.g. "No
        /// feedback received.", otherwise green. Empty data appends m_FeedbackData in green
        /// instead.
        /// </summary>
        private void UpdateContentReceived(string data)
        {
            if ((data.Length > 0) && (data.ToLower().Contains("no feedback")))
            {
                this.richTextBoxDataReceived.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.richTextBoxDataReceived.ForeColor = System.Drawing.Color.Green;
            }

            if (data.Length > 0)
            {
                this.richTextBoxDataReceived.Text = data;
            }
            else
            {
                this.richTextBoxDataReceived.Text += m_FeedbackData;
            }
        }

        /// <summary>
        /// While a command waits for feedback, port choice, sending and closing are blocked.
        /// </summary>
        private void LockDownForm(bool lockDown)
        {
            comboBoxCOMPort.Enabled = !lockDown;
            buttonSendCommand.Enabled = !lockDown;
            buttonClose.Enabled = !lockDown;
        }

        private void UpdateCursor(bool cursorDefault)
        {
            if (cursorDefault)
            {
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
            }

            // The wait cursor and the locked controls always change together.
            LockDownForm(!cursorDefault);
        }

        private void SendCommandData()
        {
            try
            {
                UpdateCursorCallback d = new UpdateCursorCallback(UpdateCursor);
                this.Invoke(d, new object[] { false });

                try
                {
                    // An open-then-close probe detects a port held elsewhere before the display is
                    // cleared. On failure the cursor is restored and the method returns with the
                    // old output left in place.
                    if (!m_SerialPort.IsOpen)
                    {
                        m_SerialPort.Open();
                        m_SerialPort.Close();
                    }
                }
                catch 
                {
                    UpdateCursorCallback d2 = new UpdateCursorCallback(UpdateCursor);
                    this.Invoke(d2, new object[] { true });

                    MessageBox.Show("COM/Serial port is in use, DCS is unable to connect, please verify correct port selection.", "COM Port in Use", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                m_FeedbackData = "";
                richTextBoxDataReceived.Text = "";
                // Reads and writes on the port give up after 3000 ms.
                m_SerialPort.ReadTimeout = 3000;
                m_SerialPort.WriteTimeout = 3000;
                if (!m_SerialPort.IsOpen)
                {
                    m_SerialPort.Open();
                }

                // Discards bytes already buffered, so the reply shown belongs only to this
                // command. Only when there are any: Mono's ReadExisting waits for data and
                // times out on an empty buffer.
                if (m_SerialPort.BytesToRead > 0)
                    m_SerialPort.ReadExisting();

                // The hex text is converted twice, once for the bytes and once for their count.
                m_SerialPort.BaseStream.Write(new NumberConversion().ConvertHexToByteArray(m_SendData), 0, (new NumberConversion().ConvertHexToByteArray(m_SendData)).Length);
                // The counter is reset before the timer starts, so a send waits three full 1000 ms
                // ticks, about 3 s.
                m_TimerWaitFeedback = 0;
                timerWaitFeedback.Enabled = true;

                UpdateStatusCallback usc = new UpdateStatusCallback(UpdateStatus);
                this.Invoke(usc, new object[] { "Command sent, waiting for feedback..." });
            }
            catch (Exception ex)
            {
                // False suppresses the time-out text, since the error box explains the failure.
                StopWaitFeedback(false);
                MessageBox.Show("Error opening port and sending command: " + ex.ToString());
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            CloseFake();
        }

        private void buttonSendCommand_Click(object sender, EventArgs e)
        {
            SendCommandData();
        }

        private void FormSendDataThruCOMTest_Shown(object sender, EventArgs e)
        {
            comboBoxCOMPort.Focus();
        }

        private void FormSendDataThruCOMTest_Load(object sender, EventArgs e)
        {
            comboBoxCOMPort.Items.Clear();

            if (m_COMPortsAvailable.Count > 0)
            {
                // Supplied names take precedence; the system list is only a fallback.
                comboBoxCOMPort.Items.AddRange(m_COMPortsAvailable.ToArray());
            }
            else
            {
                comboBoxCOMPort.Items.AddRange(SerialPort.GetPortNames());
            }

            if (comboBoxCOMPort.Items.Count > 0)
            {
                // Sorting happens before selecting index 0, so the first name in sorted order is
                // picked. That selection sets PortName through SelectedIndexChanged.
                comboBoxCOMPort.Sorted = true;
                comboBoxCOMPort.SelectedIndex = 0;
            }

            // Handlers are attached here, once per form instance; the form is hidden rather than
            // closed, so Load runs once.
            m_SerialPort.DataReceived += new SerialDataReceivedEventHandler(m_SerialPort_DataReceived);
            m_SerialPort.ErrorReceived += new SerialErrorReceivedEventHandler(m_SerialPort_ErrorReceived);
        }

        /// <summary>
        /// Everything buffered is read as one reply. An empty read leaves the timer running, so the
        /// wait goes on.
        /// </summary>
        private void m_SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                int numDataToRead = m_SerialPort.BytesToRead;

                m_FeedbackData = m_SerialPort.ReadExisting();

                if (m_FeedbackData.Length > 0)
                {
                    UpdateDataReceivedCallback updater = new UpdateDataReceivedCallback(UpdateContentReceived);
                    // An empty argument tells UpdateContentReceived to append m_FeedbackData.
                    this.Invoke(updater, new object[] { "" });

                    UpdateStatusCallback usc = new UpdateStatusCallback(UpdateStatus);
                    this.Invoke(usc, new object[] { "Feedback received." });

                    // m_FeedbackData is non-empty here, so StopWaitFeedback shows no time-out
                    // text.
                    StopWaitFeedback(true);
                }
            }
            catch (Exception ex)
            {
                string msg = "Error receiving data from device in SendDataThruCOMTest.";
                MessageBox.Show(msg + ":" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                StopWaitFeedback(false);
            }
        }

        /// <summary>
        /// The error event's text is shown as the feedback, and the wait ends without a time-out
        /// message.
        /// </summary>
        private void m_SerialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            UpdateDataReceivedCallback updater = new UpdateDataReceivedCallback(UpdateContentReceived);
            this.Invoke(updater, new object[] { e.ToString() });
            StopWaitFeedback(false);
        }

        /// <summary>
        /// The form is hidden, not disposed, so the same instance and its port settings can be
        /// shown again.
        /// </summary>
        private void CloseFake()
        {
            m_PtrFormDcsMain.FakeCloseAttachedCALLABEXDevicesOnCOM();
            this.Hide();
        }

        private void FormSendDataThruCOMTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the instance alive. If a send is still waiting with nothing
            // received, the status shows a time-out before the form hides.
            e.Cancel = true;
            StopWaitFeedback(true);
            CloseFake();
        }

        private void ResetForSendCommand()
        {
            // Shows the port the next send will use.
            labelFeedbackCOMPort.Text = m_SerialPort.PortName;
            richTextBoxDataReceived.Text = "";
            labelStatus.Text = "Command ready for send...";
        }

        private void comboBoxCOMPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the name changes here; the port is opened at send time.
            m_SerialPort.PortName = this.comboBoxCOMPort.SelectedItem.ToString();
            ResetForSendCommand();
        }

        /// <summary>
        /// With the timer enabled at send, ticks 1, 2 and 3 come at about 1, 2 and 3 s, and the
        /// third one ends the wait. On Mono, a tick that finds buffered bytes reads them through
        /// the DataReceived handler (with null event args) and returns before counting.
        /// </summary>
        private void timerWaitFeedback_Tick(object sender, EventArgs e)
        {
            // Mono never raises SerialPort.DataReceived; there the tick reads what has arrived.
            if (Type.GetType("Mono.Runtime") != null && m_SerialPort.IsOpen && m_SerialPort.BytesToRead > 0)
            {
                m_SerialPort_DataReceived(m_SerialPort, null);
                return;
            }

            m_TimerWaitFeedback++;

            if (m_TimerWaitFeedback == 3)
            {
                StopWaitFeedback(true);
            }
        }

        private void buttonShowAttachedDevices_Click(object sender, EventArgs e)
        {
            // The device list comes from the main form; this form only forwards the request.
            m_PtrFormDcsMain.ShowAttachedCALLABEXDevicesOnCOM();
        }
    }
}
