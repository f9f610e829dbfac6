/*
 * Sends changes on the three composite input radio buttons to UpdateInputTypeSwitcher301, and
 * changes on the composite source display option and the power-interrupt checkbox to
 * UpdateIntBitSwitcher301.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region Composite CheckBox CheckedChanged Handlers

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so moving the selection within a
        /// radio group can call the update twice.
        /// </summary>
        private void radioButtonVideo1Composite_CheckedChanged(object sender, EventArgs e)
        {
            UpdateInputTypeSwitcher301();
        }

        private void radioButtonVideo2Composite_CheckedChanged(object sender, EventArgs e)
        {
            UpdateInputTypeSwitcher301();
        }

        private void radioButtonVideo3Composite_CheckedChanged(object sender, EventArgs e)
        {
            UpdateInputTypeSwitcher301();
        }

        private void radioButtonCompositeSourceDisplay301_CheckedChanged(object sender, EventArgs e)
        {
            UpdateIntBitSwitcher301();
        }

        #endregion

        #region Power Interrupt CheckBox Handler
        private void CheckBox9_DCS_EnablePowerInter_CheckedChanged(object sender, EventArgs e)
        {
            UpdateIntBitSwitcher301();
        }
        #endregion
    }
}
