using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Small chooser opened from the toolbar New, Open and Save buttons while the CP3000 panel is
    /// active. SelectedIndex is 0 for the project device configuration, 1 for the device script,
    /// 2 for all, and -1 when the chooser is closed without a choice. The caller places the
    /// window through Location and reuses it.
    /// </summary>
    public partial class formNovaraCp3000SelectOperation : Form
    {
        private CommonVars.FileOperationType m_FileOpType = CommonVars.FileOperationType.New;
        private int m_SelectedIndex = -1;

        public formNovaraCp3000SelectOperation()
        {
            InitializeComponent();
        }

        public CommonVars.FileOperationType FileOpType
        {
            get { return m_FileOpType; }
            set
            {
                m_FileOpType = value;
                // The title names the operation, e.g. "Open".
                this.Text = Enum.GetName(typeof(CommonVars.FileOperationType), value);
            }
        }

        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
        }

        private void listBoxOperation_MouseClick(object sender, MouseEventArgs e)
        {
            // A single click on an entry chooses it.
            if (listBoxOperation.IndexFromPoint(e.Location) >= 0)
            {
                AcceptSelection();
            }
        }

        private void listBoxOperation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AcceptSelection();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                m_SelectedIndex = -1;
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void AcceptSelection()
        {
            if (listBoxOperation.SelectedIndex >= 0)
            {
                m_SelectedIndex = listBoxOperation.SelectedIndex;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void formNovaraCp3000SelectOperation_VisibleChanged(object sender, EventArgs e)
        {
            // Each showing starts with no choice made.
            if (this.Visible)
            {
                m_SelectedIndex = -1;
                listBoxOperation.ClearSelected();
                listBoxOperation.Focus();
            }
        }
    }
}
