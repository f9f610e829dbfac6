/*
 * Moves 401-501/401-601 display settings between the saved struct, the panel and the device
 * library. SetStructToSerialize401601ToGui restores the display checkbox, the m_Display* names and
 * the timer and protocol override controls from m_StructSol401601Serializable.
 * LoadDisplayDataIntoMem401601 looks up the selected make, type and model in the library and loads
 * its RS-232 data into m_StructDisplayLibrarySolecis. It records the outcome in
 * m_DisplayDataLoaded.
 */
using System;

using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel
    {
        #region SOLECIS 401-501, 401-601

        private void SetStructToSerialize401601ToGui()
        {
            try
            {
                checkBoxEnabledDisplay401601.Checked = m_StructSol401601Serializable.DisplayControlEnabled;
                // Names are copied into the fields before SetDisplayToDeviceData401601 runs. An
                // unchecked display clears them instead, as the save path does.
                if (checkBoxEnabledDisplay401601.Checked)
                {
                    m_DisplayManufacturerName = m_StructSol401601Serializable.DisplayMake;
                    m_DisplayTypeDesc = m_StructSol401601Serializable.DisplayType;
                    m_DisplayModel = m_StructSol401601Serializable.DisplayModel;

                    SetDisplayToDeviceData401601();
                }
                else
                {
                    m_DisplayManufacturerName = string.Empty;
                    m_DisplayTypeDesc = string.Empty;
                    m_DisplayModel = string.Empty;
                }

                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored value
                // lies outside the control's Minimum to Maximum range. The catch then reports it,
                // and the later controls keep their old values.
                NumericUpDownDisplayPowerOnTimer401601.Value = m_StructSol401601Serializable.DisplayPowerOnTimer;
                NumericUpDownDisplayPowerOffTimer401601.Value = m_StructSol401601Serializable.DisplayPowerOffTimer;
                NumericUpDown3_ProtocolOverrideCount401601.Value = m_StructSol401601Serializable.DisplayProtocolOverrideCount;
                NumericUpDown4_ProtocolOverrideInterval401601.Value = m_StructSol401601Serializable.DisplayProtocolOverrideInterval;
                TextBox9_ProtocolOverrideStop401601.Text = m_StructSol401601Serializable.DisplayProtocolOverrideStop.ToString();
            }
            catch (Exception ex)
            {
                string message = "Error in UserControlSolecisPanel_SaveGuiDataToStructToSerialize401601";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        private bool LoadDisplayDataIntoMem401601()
        {
            bool success = false;
            string message;

            try
            {
                // A make or type left at cNoDisplay is rejected before any lookup, and the display
                // data is marked as not loaded.
                if (comboBoxDisplayMake401601.Text == cNoDisplay || comboBoxDisplayType401601.Text == cNoDisplay)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid entry, please select device and try again.");
                    m_DisplayDataLoaded = false;
                    return false;
                }

                if (comboBoxDisplayMake401601.Text != cNoDisplay && listBoxDisplayModel401601.SelectedIndex != -1)
                {
                    // m_DisplayModelID is reset to -1 and then passed twice, once by value as a
                    // search input and once by ref so the call can overwrite it. The resulting ID
                    // selects the library entry that is loaded below.
                    m_DisplayModelID = -1;
                    if (m_DcsMainLogic.FindDisplayDeviceInLibrary(m_SystemType, m_DisplayFormatType, false, m_DisplayModelID,
                        m_DisplayManufacturerName, m_DisplayTypeDesc, m_DisplayModel, ref m_DCSLibrary, 
                        ref m_RS232Manufacturers, ref m_RS232DeviceTypes, ref m_RS232DeviceModels, ref m_DisplayModelID))
                    {
                        // The library data is loaded into m_StructDisplayLibrarySolecis.
                        // ProgramDevice401601 later reads it for baud rate, parity, data bits,
                        // stop bits and the five command strings.
                        success = m_DcsMainLogic.LoadRs232DataFromDcsXmlLibraryFile(CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher, ref m_DCSLibrary,
                            ref m_StructDisplayLibrarySolecis, CommonVars.DcsSystemTypes.Solecis, m_DisplayModelID, false, true);
                    }
                    else
                    {
                        success = false;
                        System.Windows.Forms.MessageBox.Show("Unable to find display in library...", "Missing Library Data");
                    }
                }
                else
                {//no display was selected
                    // Without a selected model the IDs are zeroed and the load counts as failed.
                    m_DisplayManIDFromDevice_201301 = 0;
                    m_DisplayTypeIDFromDevice_201301 = 0;
                    m_DisplayModelID = 0;
                    success = false;
                }

                // Only a successful load fills the protocol override stop box, from the library's
                // NumStopBits. An exception skips this line, so m_DisplayDataLoaded keeps its
                // earlier value.
                m_DisplayDataLoaded = success;
                if (success) TextBox9_ProtocolOverrideStop401601.Text = m_StructDisplayLibrarySolecis.NumStopBits;
            }
            catch (Exception ex)
            {
                message = "Error in UserControlSolecisPanel_Button19_ChangeDisplay";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }

            return success;
        }

        #endregion

    }
}
