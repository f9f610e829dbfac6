/*
 * Forwards the center-all button click to CenterAllAudioMicGain_201301.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    // supporting functions for this partial class
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        private void button21_CenterAll_Click(object sender, EventArgs e)
        {
            CenterAllAudioMicGain_201301();
        }
    }
}
