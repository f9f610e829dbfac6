using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Tool window of the library editor that turns ASCII text into the spaced hex the command
    /// and status data use. Copy puts the hex into the editor's method copy list as a data-only
    /// entry, so the editor's Paste writes it into the selected data cell.
    /// </summary>
    public partial class FormAscToHexTool : Form
    {
        private FormDCSLibraryEditor m_LibraryEditor;
        private List<object[]> m_CopyDataListOfMethods;
        private IDcsIOAccess m_IOAccess;
        private Button m_ButtonPasteMethod;
        private INumberConversion m_NumberConversion = new NumberConversion();

        /// <summary>
        /// The list and the paste button are the editor's own objects; they are kept here and
        /// changed in place. The editor owns the window, so the window closes with it.
        /// </summary>
        public FormAscToHexTool(FormDCSLibraryEditor libraryEditor, ref List<object[]> copyDataListOfMethods, ref IDcsIOAccess ioAccess, ref Button buttonPasteMethod)
        {
            InitializeComponent();

            m_LibraryEditor = libraryEditor;
            m_CopyDataListOfMethods = copyDataListOfMethods;
            m_IOAccess = ioAccess;
            m_ButtonPasteMethod = buttonPasteMethod;

            this.Owner = libraryEditor;
            buttonCopy.Enabled = false;
        }

        private void textBoxAscii_TextChanged(object sender, EventArgs e)
        {
            try
            {
                textBoxHex.Text = m_NumberConversion.ConvertStringToHex(textBoxAscii.Text);
                buttonCopy.Enabled = (textBoxHex.Text.Length > 0);
            }
            catch (Exception ex)
            {
                string strMessage = "Error in FormAscToHexTool_textBoxAscii_TextChanged";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Same form as the editor's Copy Data Only: one element holding the hex data.
                m_CopyDataListOfMethods.Clear();
                m_CopyDataListOfMethods.Add(new object[] { textBoxHex.Text });
                m_LibraryEditor.CopyDataOnly = true;
                m_ButtonPasteMethod.Enabled = true;
            }
            catch (Exception ex)
            {
                string strMessage = "Error in FormAscToHexTool_buttonCopy_Click";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void FormAscToHexTool_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The editor shows this same window again, so a close by the user or the editor only
            // hides it. It is closed for good when the editor, its owner, closes.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
