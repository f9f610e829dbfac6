/*
 * Copies the current control values of the 401-501/401-601 panel into
 * m_StructSol401601Serializable. On the restore side, SetStructToSerialize401601ToGui reads the
 * display and timer fields of that struct back into the controls. Display make, type and model
 * come from the m_Display* fields rather than from controls, and they are kept only while display
 * control is checked. Errors are shown in a message box and logged, not rethrown.
 */
using System;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel
    {
        #region SOLECIS 401-501, 401-601

        private void SaveGuiDataToStructToSerialize401601()
        {
            try
            {
                m_StructSol401601Serializable.FirmwareVersion = m_FirmwareVersion;
                // ProconDevicePhaseNumber is written as the fixed value -999 here, whatever the
                // panel shows.
                m_StructSol401601Serializable.ProconDevicePhaseNumber = -999;
                
                m_StructSol401601Serializable.DisplayControlEnabled = checkBoxEnabledDisplay401601.Checked;
                // When display control is unchecked, the names are cleared to empty strings, so a
                // saved struct never keeps a stale make, type or model from an earlier selection.
                if(checkBoxEnabledDisplay401601.Checked)
                {
                    m_StructSol401601Serializable.DisplayMake = m_DisplayManufacturerName;
                    m_StructSol401601Serializable.DisplayType = m_DisplayTypeDesc;
                    m_StructSol401601Serializable.DisplayModel = m_DisplayModel;
                }
                else
                {
                    m_StructSol401601Serializable.DisplayMake = string.Empty;
                    m_StructSol401601Serializable.DisplayType = string.Empty;
                    m_StructSol401601Serializable.DisplayModel = string.Empty;
                }
                m_StructSol401601Serializable.DisplayPowerOnTimer = NumericUpDownDisplayPowerOnTimer401601.Value;
                m_StructSol401601Serializable.DisplayPowerOffTimer = NumericUpDownDisplayPowerOffTimer401601.Value;
                m_StructSol401601Serializable.DisplayProtocolOverrideCount = NumericUpDown3_ProtocolOverrideCount401601.Value; ;
                m_StructSol401601Serializable.DisplayProtocolOverrideInterval = NumericUpDown4_ProtocolOverrideInterval401601.Value;
                // int.Parse throws on empty or non-numeric text, and the catch then reports the
                // error. The fields above are already updated at that point, but the attenuation
                // and volume fields below keep their previous values.
                m_StructSol401601Serializable.DisplayProtocolOverrideStop = int.Parse(TextBox9_ProtocolOverrideStop401601.Text);
             
                // Trackbar positions are stored as raw integers: four VGA inputs, six video inputs
                // and the volume.
                m_StructSol401601Serializable.AttenVga1 = trackBar401Vga1.Value;
                m_StructSol401601Serializable.AttenVga2 = trackBar401Vga2.Value;
                m_StructSol401601Serializable.AttenVga3 = trackBar401Vga3.Value;
                m_StructSol401601Serializable.AttenVga4 = trackBar401Vga4.Value;
                m_StructSol401601Serializable.AttenVideo1 = trackBar401Video1.Value;
                m_StructSol401601Serializable.AttenVideo2 = trackBar401Video2.Value;
                m_StructSol401601Serializable.AttenVideo3 = trackBar401Video3.Value;
                m_StructSol401601Serializable.AttenVideo4 = trackBar401Video4.Value;
                m_StructSol401601Serializable.AttenVideo5 = trackBar401Video5.Value;
                m_StructSol401601Serializable.AttenVideo6 = trackBar401Video6.Value;
                m_StructSol401601Serializable.Volume = trackBar401Volume.Value;
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_SaveGuiDataToStructToSerialize401601";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }
        #endregion
    }
}
