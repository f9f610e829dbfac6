using System;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Asked before programming an AVX-400-SP whose firmware needs an upgrade. DoTask is
    /// "DoProgram" or "FwUpgrade" for the chosen task, and empty when the box is closed without a
    /// choice.
    /// </summary>
    public partial class FormAvxProgramOrFwUpgrade : Form
    {
        private string m_DoTask;

        public FormAvxProgramOrFwUpgrade()
        {
            InitializeComponent();

            m_DoTask = string.Empty;
        }

        public string DoTask
        {
            get { return m_DoTask; }
        }

        private void buttonProgramDevice_Click(object sender, EventArgs e)
        {
            m_DoTask = "DoProgram";
            SaveDontAskAgain();
            this.DialogResult = DialogResult.OK;
        }

        private void buttonFirmwareUpgrade_Click(object sender, EventArgs e)
        {
            m_DoTask = "FwUpgrade";
            SaveDontAskAgain();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// With the box checked the question is no longer asked, and the device is programmed
        /// directly from then on.
        /// </summary>
        private void SaveDontAskAgain()
        {
            if (checkBoxDontAskAgain.Checked)
            {
                Properties.Settings.Default.PromptProgramDeviceOrFirmwareUpgrade = true;
                Properties.Settings.Default.Save();
            }
        }
    }
}
