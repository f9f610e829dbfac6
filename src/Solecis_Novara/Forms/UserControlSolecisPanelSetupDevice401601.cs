/*
 * Holds two 401/601 setup helpers: one winds down a failed programming run, the other adds hover
 * and leave handlers to the device buttons of whichever switcher groups are loaded.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region Device Setup 401601
        /// <summary>
        /// Stops the programming timer first, clears m_ProgramDeviceInProgress and resets the
        /// countdown, then closes the port, hides progress and tells the user to power-cycle the
        /// device and rescan.
        /// </summary>
        private void Device401602ErrorReboot()
        {
            timerProgramDevice401601.Enabled = false;
            
            m_ProgramDeviceInProgress = false;
            // Resetting the counter lets the next programming run start from the full count.
            m_TimerProgramDevice401601 = (int)Solecis_Novara.Logic.CommonVars.SolecisValues.TimerProgramDeviceSolecis401601;
            
            CloseComPortAndDisableTimers();
            HideProgressDialog();
            
            MessageBox.Show("An error has occured while programming device, please verify\r\n" +
                            "port connection, reset power to device and rescan...", "Program Device Error", 
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
       
        private void AssignDeviceButtonsMouseHoverEnterLeave()
        {
            // Only direct children of the group box are checked, and only Buttons get handlers;
            // buttons inside nested containers are skipped.
            if (m_DeviceLoaded_201301)
            {
                for (int x = 0; x < this.groupBoxDevice_201301.Controls.Count; x++)
                {
                    if (this.groupBoxDevice_201301.Controls[x] is System.Windows.Forms.Button)
                    {
                        System.Windows.Forms.Button ButtonHandle = ((System.Windows.Forms.Button)this.groupBoxDevice_201301.Controls[x]);
                        ButtonHandle.MouseHover += new EventHandler(DeviceButtonsMouseHoverToHand);
                        ButtonHandle.MouseLeave += new EventHandler(DeviceButtonMouseLeave);
                    }
                }
            }

            // This check is separate from the first, so both groups get handlers when both flags
            // are set.
            if (m_DeviceLoaded_401601)
            {
                for (int x = 0; x < this.groupBoxDevice_401601.Controls.Count; x++)
                {
                    if (this.groupBoxDevice_401601.Controls[x] is System.Windows.Forms.Button)
                    {
                        System.Windows.Forms.Button ButtonHandle = ((System.Windows.Forms.Button)this.groupBoxDevice_401601.Controls[x]);
                        ButtonHandle.MouseHover += new EventHandler(DeviceButtonsMouseHoverToHand);
                        ButtonHandle.MouseLeave += new EventHandler(DeviceButtonMouseLeave);
                    }
                }
            }
        }
        #endregion
    }
}
