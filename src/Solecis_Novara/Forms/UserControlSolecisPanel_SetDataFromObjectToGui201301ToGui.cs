/*
 * Loads a saved 201-301 configuration from m_StructSol201301Serializable into the panel's controls
 * and display fields, the reverse of saving the GUI into the struct. Display names go into the
 * m_Display* fields before SetDisplayToDeviceData201301 is called. Audio and microphone levels go
 * into the trackbars, and then each trackbar's SetTrackbar..._201301 helper is called with false.
 * Any exception stops the remaining assignments and is shown and logged.
 */
using System;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel
    {
        #region SOLECIS 201-301

        private void SetStructToSerialize201301ToGui()
        {
            try
            {
                // The checkbox is set from the struct first, and its new state then picks the
                // branch, so an unchecked display leaves all three name fields empty.
                checkBoxEnabledDisplay201301.Checked = m_StructSol201301Serializable.DisplayControlEnabled;
                if (checkBoxEnabledDisplay201301.Checked)
                {
                    m_DisplayManufacturerName = m_StructSol201301Serializable.DisplayMake;
                    m_DisplayTypeDesc = m_StructSol201301Serializable.DisplayType;
                    m_DisplayModel = m_StructSol201301Serializable.DisplayModel;
                    
                    // Called only after the three name fields hold the values from the struct.
                    SetDisplayToDeviceData201301();
                }
                else
                {
                    m_DisplayManufacturerName = string.Empty;
                    m_DisplayTypeDesc = string.Empty;
                    m_DisplayModel = string.Empty;
                }

                checkBoxEnabledDisplay201301.Checked = m_StructSol201301Serializable.DisplayControlEnabled;
                if (checkBoxEnabledDisplay201301.Checked)
                {
                    m_DisplayManufacturerName = m_StructSol201301Serializable.DisplayMake;
                    m_DisplayTypeDesc = m_StructSol201301Serializable.DisplayType;
                    m_DisplayModel = m_StructSol201301Serializable.DisplayModel;
                }
                else
                {
                    m_DisplayManufacturerName = string.Empty;
                    m_DisplayTypeDesc = string.Empty;
                    m_DisplayModel = string.Empty;
                }

                // Both radio buttons are driven from one flag: DisplayComposite true selects
                // composite and false selects S-Video, so exactly one ends up checked.
                radioButtonCompositeSourceDisplay301.Checked = m_StructSol201301Serializable.DisplayComposite;
                radioButtonSVideoSourceDisplay301.Checked = !m_StructSol201301Serializable.DisplayComposite;
                CheckBox9_EnablePowerInter.Checked = m_StructSol201301Serializable.DisplayPowerInterrogation;

                // Setting TrackBar.Value outside the control's Minimum to Maximum range throws
                // ArgumentOutOfRangeException. That ends the load at that trackbar and skips every
                // helper call below.
                TrackBarPc1_2010301.Value = m_StructSol201301Serializable.AudioAttenPc1;
                TrackBarPc2_2010301.Value = m_StructSol201301Serializable.AudioAttenPc2;
                TrackBarVideo1_2010301.Value = m_StructSol201301Serializable.AudioAttenVideo1;
                TrackBarVideo2_2010301.Value = m_StructSol201301Serializable.AudioAttenVideo2;
                TrackBarVideo3_2010301.Value = m_StructSol201301Serializable.AudioAttenVideo3;
                TrackBarAux_2010301.Value = m_StructSol201301Serializable.AudioAttenAux;
                TrackBarMicVol_2010301.Value = m_StructSol201301Serializable.MicVolume;
                TrackBarMicGain_2010301.Value = m_StructSol201301Serializable.MicGain;
                TrackBarMicBass_2010301.Value = m_StructSol201301Serializable.MicBass;
                TrackBarMicMid_2010301.Value = m_StructSol201301Serializable.MicMid;
                TrackBarMicTreble_2010301.Value = m_StructSol201301Serializable.MicTreble;

                // These helpers run only after all eleven trackbars hold their loaded values, and
                // each is passed false.
                SetTrackbarPc1_201301(false);
                SetTrackbarPc2_201301(false);
                SetTrackbarAux_201301(false);
                SetTrackbarVideo1_201301(false);
                SetTrackbarVideo2_201301(false);
                SetTrackbarVideo3_201301(false);

                SetTrackbarMicVol_201301(false);
                SetTrackbarMicGain_201301(false);
                SetTrackbarBass_201301(false);
                SetTrackbarMid_201301(false);
                SetTrackbarTreble_201301(false);
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_SaveGuiDataToStructToSerialize201301";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }
        #endregion
    }
}
