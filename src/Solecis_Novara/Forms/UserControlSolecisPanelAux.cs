using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    // supporting functions for this partial class
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        /// <summary>
        /// byte.Parse throws on empty, non-numeric, negative or over-255 input, and the generic
        /// catch reports it. Parsed values 21 to 255 show the error and queue nothing.
        /// </summary>
        private void label36_UnitAddress_Click(object sender, EventArgs e)
        {
            try
            {
                // get new address for EA which can use addressing to
                // set the numeric rotary switches on the back of the unit
                string msg = "Please enter new address for unit from 1 - 20. " +
                             "An address of 0 will disable the units addressing mode.";

                // new address that should be stored in the unit
                using (Logic.formInputBoxDialog uiDlg = new Logic.formInputBoxDialog(msg, "Enter New Address", "0"))
                {
                    uiDlg.ShowDialog();

                    byte newAddress;

                    newAddress = byte.Parse(uiDlg.InputResponse);

                    if (newAddress < 0 || newAddress > 20)
                    {
                        string msg1 = "Invalid address or unable to update unit at this time, please try again.";
                        MessageBox.Show(msg1, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {

                        // Queued in this order: first the new address after 02 00 90 01, then the
                        // same prefix with 01 in place of 02 and no value.
                        ComQueueAdd201301("9F 15 02 00 90 01 " + m_NumConversion.ConvertDecToHex(newAddress));
                        ComQueueAdd201301("9F 15 01 00 90 01");
                    }
                }
            }

            catch (Exception ex1)
            {
                string err = "Error in UserControlSolecisPanel_label36_AddressUnit_Click";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(err + "\r\n" + ex1.ToString());
            }
        }
    }
}
