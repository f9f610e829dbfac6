/*
 * Forwards 201/301 display type and make changes to their helpers, and handles the display-enable
 * checkbox. Unless suppressed, a change may show a don't-ask-again prompt, and the display
 * selection panel always follows the box.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region LoadDevice 201301

        private void ComboBox2_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayTypeChanged201301();
        }

        private void ComboBox1_make_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayMakeChanged201301();
        }

        #endregion

        // display checkbox controls
        #region checkBoxDisplayEnabled201301
        private void checkBoxDisplayEnabled201301_CheckedChanged(object sender, EventArgs e)
        {
            // m_SuppressDisplayEnabledMsg201301 skips the prompt for one change only.
            if (!m_SuppressDisplayEnabledMsg201301)
            {
                // The setting is compared as uppercase text, so only FALSE in any case shows the
                // prompt.
                if (Properties.Settings.Default.PromptEnableDisplaySolecis201301.ToString().ToUpper() == "FALSE")
                {
                    string title = string.Empty;
                    if (checkBoxEnabledDisplay201301.Checked)
                        title = "Enabling Display";
                    else
                        title = "Disabling Display";

                    string[] msg = new string[1];
                    msg[0] = "Changes will not take effect until device has been programmed.";

                    using (formDontShowAgain DontAskDlg = new formDontShowAgain(title, msg, CommonVars.eDontAskAgainValues.PromptEnableDisplaySolecis201301, false))
                    {
                        DontAskDlg.ShowDialog();
                    }
                }
            }

            // Cleared after every event, even when the prompt ran, so code that wants a silent
            // change must set it again before each Checked assignment.
            m_SuppressDisplayEnabledMsg201301 = false;
            // enable/disable display definitions panel if user has checked box
            panelDisplaySelectionSwitcher301.Enabled = checkBoxEnabledDisplay201301.Checked;
        }
        #endregion
    }
}
