/*
 * Three picture-box clicks each queue a fixed command through ComQueueAdd201301; the commands
 * differ only in the last byte, 20, 21 and 22.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        private void pictureBox_AV_Click(object sender, EventArgs e)
        {
            ComQueueAdd201301("9F 15 20");
        }

        private void pictureBox2_Audio_Click(object sender, EventArgs e)
        {
            ComQueueAdd201301("9F 15 21");
        }

        private void pictureBox3_Video_Click(object sender, System.EventArgs e)
        {
            ComQueueAdd201301("9F 15 22");
        }
    }
}
