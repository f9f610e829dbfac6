using System;
using System.Windows.Forms;

using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Note or question with a "Do not show this message again" box. The box's answer is stored
    /// in the settings bool named like the eDontAskAgainValues key, which the callers read before
    /// showing the prompt again.
    /// </summary>
    public partial class formDontShowAgain : Form
    {
        private CommonVars.eDontAskAgainValues m_DontAskAgainKey;

        /// <summary>
        /// Each message line is shown on its own line. askYesNo shows Yes and No, so ShowDialog
        /// returns Yes or No; otherwise a single OK button is shown.
        /// </summary>
        public formDontShowAgain(string title, string[] message, CommonVars.eDontAskAgainValues dontAskAgainKey, bool askYesNo)
        {
            InitializeComponent();

            m_DontAskAgainKey = dontAskAgainKey;

            this.Text = title;
            labelMessage.Text = string.Join(Environment.NewLine, message);

            buttonYes.Visible = askYesNo;
            buttonNo.Visible = askYesNo;
            buttonOK.Visible = !askYesNo;

            if (askYesNo)
            {
                this.AcceptButton = buttonYes;
                this.CancelButton = buttonNo;
            }
            else
            {
                this.AcceptButton = buttonOK;
                this.CancelButton = buttonOK;
            }
        }

        private void formDontShowAgain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The answer is kept however the box is closed.
            Properties.Settings.Default[m_DontAskAgainKey.ToString()] = checkBoxDontShowAgain.Checked;
            Properties.Settings.Default.Save();
        }
    }
}
