/*
 * Turns the 401/601 front-panel controls on or off by sending suffix 41 or 40, then confirms it in
 * a message box.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region Enable/Disable Device Hanlders

        private void EnableDeviceFrontPanel401601()
        {
            ButtonClickSendData_401601(" 41");
            // The confirmation always follows the send; no result is read back from the device.
            MessageBox.Show("Device front panel controls have been enabled.", "Device Front Panel", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

        }

        private void DisableDeviceFrontPanel401601()
        {
            ButtonClickSendData_401601(" 40");
            MessageBox.Show("Device front panel controls have been disabled.", "Device Front Panel", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
        }
        #endregion
    }
}
