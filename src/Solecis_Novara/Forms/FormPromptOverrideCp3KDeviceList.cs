using System;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Test tool: asks how many virtual senders replace the device list for programming and how
    /// many virtual receivers (data over IP servers on this computer) are started, and whether the
    /// local IP address is used. The values are read after OK; Cancel changes nothing.
    /// </summary>
    public partial class FormPromptOverrideCp3KDeviceList : Form
    {
        private int m_NumberDeviceSenders = 0;
        private int m_NumberDeviceReceivers = 0;
        private bool m_UseLocalIP = false;

        public int NumberDeviceSenders
        {
            get { return m_NumberDeviceSenders; }
        }

        public int NumberDeviceReceivers
        {
            get { return m_NumberDeviceReceivers; }
        }

        public bool UseLocalIP
        {
            get { return m_UseLocalIP; }
        }

        public FormPromptOverrideCp3KDeviceList()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            m_NumberDeviceSenders = (int)numericUpDownSenders.Value;
            m_NumberDeviceReceivers = (int)numericUpDownReceivers.Value;
            m_UseLocalIP = checkBoxUseLocalIP.Checked;
            this.DialogResult = DialogResult.OK;
        }
    }
}
