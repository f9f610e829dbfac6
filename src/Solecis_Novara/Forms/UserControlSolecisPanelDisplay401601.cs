/*
 * Sends the minus and plus attenuation buttons to helpers that lower or raise attenuation on the
 * active 401/601 input.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region Button Event Handlers
        private void Button15_MinusAttenuation_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601();
        }

        private void Button14_PlusAttenuation_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601();
        }

        #endregion
    }
}
