/*
 * Programs the 201/301 switcher on click with false, meaning program only and do not recall the
 * screen.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region ProgramDevice Misc Handlers
        private void buttonProgramDeviceSwitcher301_Click(object sender, EventArgs e)
        {
            ProgramDevice201301(false); // false = just program, don't recal screen
        }
        #endregion
    }
}
