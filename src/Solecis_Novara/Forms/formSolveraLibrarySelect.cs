/*
 * A device-selection dialog backed by the shared logic object. Load sets SelType to "RS232_Dev".
 * Choosing a device type fills the model list from each RS232 entry whose manufacturer and type
 * match the combo texts. Choosing a model stores its position in that device's model list as
 * SelMIdx. The Select and Cancel buttons close the dialog with OK or Cancel through their
 * DialogResult.
 */
#pragma warning disable
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Interface;

namespace Solecis_Novara.Forms
{
    public partial class formSolveraLibrarySelect : System.Windows.Forms.Form
    {
        private Solecis_Novara.Interface.IFormSolMainLogic m_MainFormLogic;
        /// <summary>
        /// Holds the RS232 list entry being examined during a device-type scan.
        /// </summary>
        private Solecis_Novara.Logic.SolecisVarsStruct.StructRS232 m_StructRS232;

        #region Constructor
        public formSolveraLibrarySelect(ref Solecis_Novara.Interface.IFormSolMainLogic mainFormLogic)
        {
            this.InitializeComponent();
            this.m_MainFormLogic = mainFormLogic;
            this.m_StructRS232 = new Solecis_Novara.Logic.SolecisVarsStruct.StructRS232();
        }
        #endregion

        #region Extra Methods

        /// <summary>
        /// Maps the radio choice onto the shared SelType value, "RS232_Dev" or "IR_Dev".
        /// </summary>
        private void ShowLibrary()
        {
            if (this.radioButtonRS232.Checked)
            {
                this.m_MainFormLogic.SelType = "RS232_Dev";
            }
            else
            {
                this.m_MainFormLogic.SelType = "IR_Dev";
            }
        }
        #endregion

        #region Event Handlers



        private void formSolveraLibrarySelect_Load(System.Object sender, System.EventArgs e)
        {
            string errorMsg;

            try
            {
                this.m_MainFormLogic.SelType = "RS232_Dev";
            }
            catch (Exception ex)
            {
                errorMsg = "Error in loading main library form";
                System.Windows.Forms.MessageBox.Show(errorMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Gets the device index from the three combo texts and loads that device's models into
        /// ModelList. SelMIdx is set to the first position whose text equals the chosen model and
        /// is left unchanged if none matches.
        /// </summary>
        private void ComboBox3_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            int devIdx;
            string errorMsg;

            try
            {
                devIdx = this.m_MainFormLogic.GetDeviceIndex(this.ComboBox1_Manufacturer.Text, this.ComboBox2_DeviceType.Text, this.ComboBox3_Model.Text);
                this.m_MainFormLogic.GetModelList(devIdx);
                if (this.m_MainFormLogic.ModelList.Count > 0)
                {
                    for (int i = 0; i < this.m_MainFormLogic.ModelList.Count; i++)
                    {
                        if (this.m_MainFormLogic.ModelList[i] == this.ComboBox3_Model.Text)
                        {
                            this.m_MainFormLogic.SelMIdx = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorMsg = "Error in model selection";
                System.Windows.Forms.MessageBox.Show(errorMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Clears the models and shows "Select..." as a prompt. Every RS232 entry matching both
        /// texts adds all of its models, so several matching entries can add repeated names.
        /// </summary>
        private void ComboBox2_DeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string errorMsg;

            try
            {
                this.ComboBox3_Model.Items.Clear();
                this.ComboBox3_Model.Text = "Select...";

                for (int i1 = 0; i1 < this.m_MainFormLogic.VarsStruct.RS232List.Count; i1++)
                {
                    this.m_StructRS232 = this.m_MainFormLogic.VarsStruct.RS232List[i1];

                    if (this.m_StructRS232.ManufacturerName == this.ComboBox1_Manufacturer.Text && this.m_StructRS232.DeviceTypeDesc == this.ComboBox2_DeviceType.Text)
                    {
                        this.m_MainFormLogic.GetModelList(i1);
                        for (int i2 = 0; i2 < this.m_MainFormLogic.ModelList.Count; i2++)
                        {
                            this.ComboBox3_Model.Items.Add(this.m_MainFormLogic.ModelList[i2]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorMsg = "Error in device type selection";
                System.Windows.Forms.MessageBox.Show(errorMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }
    }
}
