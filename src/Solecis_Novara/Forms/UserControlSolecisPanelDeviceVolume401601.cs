/*
 * Sends the video 6 suffix 0A 0A, the tenth in the sequence that starts at 01 01.
 */
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        private void SetVideo6_401601()
        {
            ButtonClickSendData_401601(" 0A 0A");
        }
    }
}
