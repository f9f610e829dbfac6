using System;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Picks the kind of item to add to the project device layout tree: a building, a house, a
    /// classroom or room, or a device. The texts match the tags of formNovaraCP3000TreeViews. The
    /// caller places the window through Left and Top and reuses it, so FormDialogResult and
    /// SelectedItem are set again each time the dialog closes.
    /// </summary>
    public partial class formNovaraCp3000AddItem : Form
    {
        private DialogResult m_FormDialogResult = DialogResult.Cancel;
        private string m_SelectedItem = string.Empty;

        public formNovaraCp3000AddItem()
        {
            InitializeComponent();
        }

        public DialogResult FormDialogResult
        {
            get { return m_FormDialogResult; }
        }

        public string SelectedItem
        {
            get { return m_SelectedItem; }
        }

        private void AcceptSelection()
        {
            if (listBoxItems.SelectedItem == null)
            {
                MessageBox.Show("Please select an item to add.", "Add Item", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            m_SelectedItem = listBoxItems.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private void listBoxItems_DoubleClick(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private void formNovaraCp3000AddItem_VisibleChanged(object sender, EventArgs e)
        {
            // Each showing starts as cancelled with no item, and the list has focus.
            if (this.Visible)
            {
                m_FormDialogResult = DialogResult.Cancel;
                m_SelectedItem = string.Empty;
                listBoxItems.Focus();
            }
        }

        private void formNovaraCp3000AddItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_FormDialogResult = this.DialogResult;
        }
    }
}
