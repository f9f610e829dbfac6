/*
 * Forwards the 201/301 model list selection to DisplayModelChanged201301 and the set-password
 * button to SetPasswordSwitcher301, with no logic of its own.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region Switcher 201301 Button Handler, Password Handler

        private void ListBoxModel201301_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayModelChanged201301();
        }

        private void buttonSetPasswordSwitcher301_Click(object sender, EventArgs e)
        {
            SetPasswordSwitcher301();
        }

        #endregion
    }
}
