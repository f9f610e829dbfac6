/*
 * Lets each 201/301 input be selected from either of two buttons. Each Set method calls
 * UpdateButtonColor_201301 twice: first for the tab button with that input's command, then for the
 * second button with an empty command string. The commands run from 07 to 0C in the last byte for
 * PC1, PC2, video 1 to 3 and aux.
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
        private void SetPC1Active_201301() 
        {
            // The tab button goes first with the command; both buttons are passed by ref.
            UpdateButtonColor_201301(ref buttonPC1_201301tab, "9F 15 07");
            UpdateButtonColor_201301(ref button4_PC1_201301, string.Empty);
        }
        private void button4_DC_PC1_Click(object sender, EventArgs e)
        {
            SetPC1Active_201301();
        }


        private void SetPC2Active_201301()
        {
            UpdateButtonColor_201301(ref buttonPC2_201301tab, "9F 15 08");
            UpdateButtonColor_201301(ref button6_PC2_201301, string.Empty);
        }
        private void button6_DC_PC2_Click(object sender, EventArgs e)
        {
            SetPC2Active_201301();
        }

        private void SetVideo1Active_201301()
        {
            UpdateButtonColor_201301(ref buttonVideo1_201301tab, "9F 15 09");
            UpdateButtonColor_201301(ref button3_Video1_201301, string.Empty);
        }
        private void button3_DC_Vid1_Click(object sender, EventArgs e)
        {
            SetVideo1Active_201301();
        }

        private void SetVideo2Active_201301()
        {
            UpdateButtonColor_201301(ref buttonVideo2_201301tab, "9F 15 0A");
            UpdateButtonColor_201301(ref button5_Video2_201301, string.Empty);
        }
        private void button5_DC_Vid2_Click(object sender, EventArgs e)
        {
            SetVideo2Active_201301();
        }

        private void SetVideo3Active_201301()
        {
            UpdateButtonColor_201301(ref buttonVideo3_201301tab, "9F 15 0B");
            UpdateButtonColor_201301(ref button7_Video3_201301, string.Empty);
        }
        private void button7_DC_Vid3_Click(object sender, EventArgs e)
        {
            SetVideo3Active_201301();
        }

        /// <summary>
        /// Aux follows the same two-call pattern with the last command, ending 0C.
        /// </summary>
        private void SetAuxActive_201301()
        {
            UpdateButtonColor_201301(ref buttonAux_201301tab, "9F 15 0C");
            UpdateButtonColor_201301(ref button8_Aux_201301, string.Empty);
        }
        private void button8_DC_Aux_Click(object sender, EventArgs e)
        {
            SetAuxActive_201301();
        }

        #endregion
    }
}
