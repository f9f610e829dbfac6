/*
 * Button handlers for the 401/601 switcher. Two forward to the front-panel enable and disable
 * helpers, and one opens the library selection dialog on the shared m_SolecisMainLogic, updating
 * the stop bit only when that dialog ends with OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region Misc Device Button Handlers
        private void button16_EnableControl_Click(object sender, EventArgs e)
        {
            EnableDeviceFrontPanel401601();
        }

        private void button17_DisableControl_Click(object sender, EventArgs e)
        {
            DisableDeviceFrontPanel401601();
        }

        private void button19_Change_Click(object sender, EventArgs e)
        {
            try
            {
                // m_SolecisMainLogic is passed by ref, so the dialog can replace the instance this
                // control holds.
                using (formSolveraLibrarySelect SolecisChangeDevice = new formSolveraLibrarySelect(ref m_SolecisMainLogic))
                {
                    SolecisChangeDevice.ShowDialog();

                    // returned from library view
                    if (SolecisChangeDevice.DialogResult == System.Windows.Forms.DialogResult.OK)
                        // if the user did pick a display to select, then we need to 
                        // update the stopbit setting on the Solecis device
                        UpdateSelectionStopBit401601();
                }
            }

            catch (Exception ex1)
            {
                // Errors show a fixed message and are logged in full.
                string err = "Error in UserControlSolecisPanel_Button19_Change";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(err + "\r\n" + ex1.ToString());
            }
        }
        #endregion
    }
}
