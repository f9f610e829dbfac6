/*
 * Maps nine of the ten 401/601 input buttons to ButtonClickSendData_401601. Each Set method sends
 * a suffix made of one byte repeated twice: VGA 1 to 4 use 01 to 04 and video 1 to 5 use 05 to 09.
 * The Set methods can be called without a click event, and the button-10 handler calls
 * SetVideo6_401601, defined with the volume handlers.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region Audio/Video Hanlders

        /// <summary>
        /// The leading space is part of the suffix; every suffix sent through
        /// ButtonClickSendData_401601 in these files starts with one.
        /// </summary>
        private void SetVga1_401601()
        {
            ButtonClickSendData_401601(" 01 01");
        }
        private void button1_vga1_Click(object sender, EventArgs e)
        {
            SetVga1_401601();
        }

        private void SetVga2_401601()
        {
            ButtonClickSendData_401601(" 02 02");
        }
        private void button2_vga2_Click(object sender, EventArgs e)
        {
            SetVga2_401601();
        }

        private void SetVga3_401601()
        {
            ButtonClickSendData_401601(" 03 03");
        }
        private void button3_vga3_Click(object sender, EventArgs e)
        {
            SetVga3_401601();
        }

        private void SetVga4_401601()
        {
            ButtonClickSendData_401601(" 04 04");
        }
        private void button4_vga4_Click(object sender, EventArgs e)
        {
            SetVga4_401601();
        }

        private void SetVideo1_401601()
        {
            ButtonClickSendData_401601(" 05 05");
        }
        private void button5_vid1_Click(object sender, EventArgs e)
        {
            SetVideo1_401601();
        }

        private void SetVideo2_401601()
        {
            ButtonClickSendData_401601(" 06 06");
        }
        private void button6_vid2_Click(object sender, EventArgs e)
        {
            SetVideo2_401601();
        }

        private void SetVideo3_401601()
        {
            ButtonClickSendData_401601(" 07 07");
        }
        private void button7_vid3_Click(object sender, EventArgs e)
        {
            SetVideo3_401601();
        }

        private void SetVideo4_401601()
        {
            ButtonClickSendData_401601(" 08 08");
        }
        private void button8_vid4_Click(object sender, EventArgs e)
        {
            SetVideo4_401601();
        }

        private void SetVideo5_401601()
        {
            ButtonClickSendData_401601(" 09 09");
        }
        private void button9_vid5_Click(object sender, EventArgs e)
        {
            SetVideo5_401601();
        }

        /// <summary>
        /// Video 6 has no Set method here; SetVideo6_401601 sends 0A 0A.
        /// </summary>
        private void button10_vid6_Click(object sender, EventArgs e)
        {
            SetVideo6_401601();
        }

        #endregion
    }
}
