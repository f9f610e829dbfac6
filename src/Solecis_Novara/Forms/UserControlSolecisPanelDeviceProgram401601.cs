/*
 * Programs the 401/601 switcher on click, passing false so the screen is not recalled afterward.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        private void button24_ProgramDevice_Click(object sender, EventArgs e)
        {
            ProgramDevice401601(false); // false = just program, don't recal screen
        }
    }
}
