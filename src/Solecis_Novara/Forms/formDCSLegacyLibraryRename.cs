using System;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Renames one legacy library device before it is imported. The grid sets the current names
    /// and, from its rename history, the names the legacy file gave. OK applies the rename to
    /// this device; the two next buttons return Retry, so the grid applies it and reopens the
    /// dialog on the next device, or with GotoNextUndefined on the next device that still has
    /// an undefined name.
    /// </summary>
    public partial class formDCSLegacyLibraryRename : Form
    {
        private string m_OriginalManufacturer;
        private string m_OriginalDeviceType;
        private string m_OriginalDeviceModel;
        private bool m_GotoNextUndefined;

        public formDCSLegacyLibraryRename()
        {
            InitializeComponent();

            m_OriginalManufacturer = string.Empty;
            m_OriginalDeviceType = string.Empty;
            m_OriginalDeviceModel = string.Empty;
            m_GotoNextUndefined = false;
        }

        /// <summary>
        /// Setting a name also keeps it as the name the device had when the dialog opened, which
        /// IsNamingUnchanged compares against.
        /// </summary>
        public string Manufacturer
        {
            get { return textBoxManufacturer.Text.Trim(); }
            set
            {
                m_OriginalManufacturer = value;
                textBoxManufacturer.Text = value;
            }
        }

        public string DeviceType
        {
            get { return textBoxDeviceType.Text.Trim(); }
            set
            {
                m_OriginalDeviceType = value;
                textBoxDeviceType.Text = value;
            }
        }

        public string DeviceModel
        {
            get { return textBoxDeviceModel.Text.Trim(); }
            set
            {
                m_OriginalDeviceModel = value;
                textBoxDeviceModel.Text = value;
            }
        }

        public string LegacyManufacturer
        {
            get { return labelLegacyManufacturerValue.Text; }
            set { labelLegacyManufacturerValue.Text = value; }
        }

        public string LegacyDeviceType
        {
            get { return labelLegacyDeviceTypeValue.Text; }
            set { labelLegacyDeviceTypeValue.Text = value; }
        }

        public string LegacyDeviceModel
        {
            get { return labelLegacyDeviceModelValue.Text; }
            set { labelLegacyDeviceModelValue.Text = value; }
        }

        /// <summary>
        /// True when the dialog was left with Next Undefined, false after Next.
        /// </summary>
        public bool GotoNextUndefined
        {
            get { return m_GotoNextUndefined; }
        }

        /// <summary>
        /// True when none of the three names differs from the names set before the dialog was
        /// shown.
        /// </summary>
        public bool IsNamingUnchanged()
        {
            return (this.Manufacturer == m_OriginalManufacturer) &&
                   (this.DeviceType == m_OriginalDeviceType) &&
                   (this.DeviceModel == m_OriginalDeviceModel);
        }

        private void buttonRenameGotoNext_Click(object sender, EventArgs e)
        {
            m_GotoNextUndefined = false;
            this.DialogResult = DialogResult.Retry;
        }

        private void buttonRenameGotoNextUndefined_Click(object sender, EventArgs e)
        {
            m_GotoNextUndefined = true;
            this.DialogResult = DialogResult.Retry;
        }

        private void formDCSLegacyLibraryRename_Shown(object sender, EventArgs e)
        {
            textBoxManufacturer.Focus();
            textBoxManufacturer.SelectAll();
        }
    }
}
