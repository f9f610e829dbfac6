using System;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Asks for a new custom button assigned name. The name follows the rule of the assigned name
    /// box on the panel: alphanumeric, with spaces and brackets allowed. UniqueIDDesc holds the
    /// trimmed name after OK.
    /// </summary>
    public partial class FormNovaraCP3000AddCustomAssignedName : Form
    {
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();
        private string m_UniqueIDDesc = string.Empty;

        public string UniqueIDDesc
        {
            get { return m_UniqueIDDesc; }
        }

        public FormNovaraCP3000AddCustomAssignedName()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = textBoxCustomName.Text.Trim();

            if (name == string.Empty)
            {
                MessageBox.Show("Please enter a name.", "Button Assigned Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxCustomName.Focus();
                return;
            }

            if (!m_MiscFunctions.IsAlphanumericWithSpaceAndBrackets(name))
            {
                MessageBox.Show("Button Assigned Name must be alphanumeric and cannot contain any special characters except for brackets.", "Button Assigned Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxCustomName.Focus();
                return;
            }

            m_UniqueIDDesc = name;
            this.DialogResult = DialogResult.OK;
        }
    }
}
