using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Solecis_Novara.Interface;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Imports devices of one legacy library file into the DCS library. A Solecis .txt file or a
    /// Novara .prr/.plr file is opened in a legacy library grid, where the devices can be renamed
    /// and checked. After Import, m_LastImportedDeviceID holds the ID of the last device added
    /// (0 or less when none was); a file without devices closes the dialog with Abort and -2.
    /// </summary>
    public partial class FormDCSImportLegacyLibrary : Form
    {
        /// <summary>
        /// ID of the last device model imported, or -2 when the file holds no valid device.
        /// </summary>
        public int m_LastImportedDeviceID;

        private string m_LibraryFile;
        private UserControlLegacyLibraryGrid m_LibraryGrid;
        private bool m_LibraryFileEmpty;

        public FormDCSImportLegacyLibrary(string libraryFile, ref IDCSLibrary dcsLibrary)
        {
            InitializeComponent();

            m_LastImportedDeviceID = 0;
            m_LibraryFile = libraryFile;
            m_LibraryFileEmpty = false;

            // Solecis libraries are .txt files; .prr and .plr files are Novara libraries.
            UserControlLegacyLibraryGrid.LegacyLibraryType libraryType = UserControlLegacyLibraryGrid.LegacyLibraryType.Novara;
            if (libraryFile.ToUpper().EndsWith(".TXT"))
            {
                libraryType = UserControlLegacyLibraryGrid.LegacyLibraryType.Solecis;
            }

            m_LibraryGrid = new UserControlLegacyLibraryGrid(libraryType, UserControlLegacyLibraryGrid.RenameLocation.Center, ref dcsLibrary);
            m_LibraryGrid.Dock = DockStyle.Fill;
            panelLibraryGrid.Controls.Add(m_LibraryGrid);

            labelLibraryFile.Text = libraryType.ToString() + " library file: " + Path.GetFileName(libraryFile);
        }

        private void FormDCSImportLegacyLibrary_Load(object sender, EventArgs e)
        {
            // The grid is sited in its panel by now, which OpenLibraries needs. Saved renames are
            // read first so they apply to the devices of the file.
            m_LibraryGrid.DeserializeData();
            m_LibraryGrid.OpenLibraries(new List<string>(new string[] { m_LibraryFile }));
            m_LibraryGrid.DisplayLibraries(UserControlLegacyLibraryGrid.Const_ColumnIndex_Manufacturer, true);

            if (m_LibraryGrid.DeviceCount == 0)
            {
                m_LibraryFileEmpty = true;
                m_LastImportedDeviceID = -2;
            }
        }

        private void FormDCSImportLegacyLibrary_Shown(object sender, EventArgs e)
        {
            // A file with no devices is reported by the caller; the dialog closes right away.
            if (m_LibraryFileEmpty)
            {
                this.DialogResult = DialogResult.Abort;
            }
        }

        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            m_LibraryGrid.SetCheckAll(true);
        }

        private void buttonUncheckAll_Click(object sender, EventArgs e)
        {
            m_LibraryGrid.SetCheckAll(false);
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (m_LibraryGrid.SelectedDeviceCount == 0)
            {
                MessageBox.Show("Please select one or more devices to import.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            m_LastImportedDeviceID = m_LibraryGrid.ImportSelectedDevices(false);
            this.DialogResult = DialogResult.OK;
        }

        private void FormDCSImportLegacyLibrary_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Renames made in the grid are kept for the next import of this file.
            m_LibraryGrid.SerializeData();
        }
    }
}
