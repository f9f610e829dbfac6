using System;
using System.Windows.Forms;

using Solecis_Novara.Interface;
using Solecis_Novara.IO_Access;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Pings the host name or IP address the user types, through Pinger, and lists the reply
    /// lines of each ping.
    /// </summary>
    public partial class FormPinger : Form
    {
        private IDcsIOAccess m_IOAccess = new DcsIOAccess();
        private Pinger m_Pinger = new Pinger();

        public FormPinger()
        {
            InitializeComponent();
        }

        private void buttonPing_Click(object sender, EventArgs e)
        {
            string host = textBoxHost.Text.Trim();

            if (host.Length == 0)
            {
                MessageBox.Show("Please enter a host name or IP address to ping.", "Pinger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxHost.Focus();
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            buttonPing.Enabled = false;
            try
            {
                listBoxReply.Items.Add("Pinging " + host + " ...");
                listBoxReply.Refresh();

                // PingSync blocks for up to its 5-second timeout and fills ReplyData.
                m_Pinger.PingSync(host);

                foreach (string line in m_Pinger.ReplyData)
                {
                    listBoxReply.Items.Add("   " + line);
                }

                if (m_Pinger.PingSuccess)
                {
                    listBoxReply.Items.Add("Ping to " + host + " succeeded.");
                }
                else
                {
                    listBoxReply.Items.Add("Ping to " + host + " failed.");
                }
                listBoxReply.Items.Add(string.Empty);
                listBoxReply.TopIndex = listBoxReply.Items.Count - 1;
            }
            catch (Exception ex)
            {
                // Pinger reports a failed ping as an exception carrying the cause; it is listed
                // with the replies and logged.
                listBoxReply.Items.Add("Ping to " + host + " failed: " + ex.Message);
                listBoxReply.Items.Add(string.Empty);
                listBoxReply.TopIndex = listBoxReply.Items.Count - 1;
                m_IOAccess.LogExceptionError("Error in FormPinger_buttonPing_Click" + "\r\n" + ex.ToString());
            }
            finally
            {
                buttonPing.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            listBoxReply.Items.Clear();
        }
    }
}
