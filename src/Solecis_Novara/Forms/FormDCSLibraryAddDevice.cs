using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Asks for the manufacturer, device type and model of a new library device. The manufacturer
    /// and type can be picked from the library's lists or typed new; the caller reads the three
    /// controls after OK.
    /// </summary>
    public partial class FormDCSLibraryAddDevice : Form
    {
        public FormDCSLibraryAddDevice(List<string> manufacturers, List<string> deviceTypes, string manufacturer, string deviceType, string deviceModel)
        {
            InitializeComponent();

            foreach (string name in manufacturers)
            {
                comboBoxManufacturer.Items.Add(name);
            }
            foreach (string name in deviceTypes)
            {
                comboBoxDeviceType.Items.Add(name);
            }

            // The names of the node selected in the library tree are the starting values.
            comboBoxManufacturer.Text = manufacturer;
            comboBoxDeviceType.Text = deviceType;
            textBoxDeviceModel.Text = deviceModel;

            UpdateButtonOK();
        }

        /// <summary>
        /// OK is offered only once all three names are filled in.
        /// </summary>
        private void UpdateButtonOK()
        {
            buttonOK.Enabled = (comboBoxManufacturer.Text.Trim().Length > 0) &&
                               (comboBoxDeviceType.Text.Trim().Length > 0) &&
                               (textBoxDeviceModel.Text.Trim().Length > 0);
        }

        private void Names_TextChanged(object sender, EventArgs e)
        {
            UpdateButtonOK();
        }
    }
}
