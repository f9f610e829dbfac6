using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Ports the legacy Novara and Solecis device libraries into the DCS library. Each family is
    /// shown in its own legacy library grid; the grids are each other's sister, so a device found
    /// in both is merged when imported. Imported devices are written to the user library file,
    /// which the caller reads again after the dialog, and LibrariesPorted tells whether any
    /// device was ported.
    /// </summary>
    public partial class formDCSImportLegacyLibraries : Form
    {
        private IFormSolMainLogic m_SolecisMainLogic;
        private IFormNovaraMainFormLogic m_NovaraMainLogic;
        private IDCSLibrary m_DCSLibrary;
        private IDcsIOAccess m_IOAccess;

        private UserControlLegacyLibraryGrid m_NovaraLibraryGrid;
        private UserControlLegacyLibraryGrid m_SolecisLibraryGrid;

        private List<string> m_NovaraLibraryPaths;
        private List<string> m_SolecisLibraryPaths;

        private bool m_LibrariesPorted;

        public formDCSImportLegacyLibraries(ref IFormSolMainLogic solecisMainLogic, ref IFormNovaraMainFormLogic novaraMainLogic, ref IDCSLibrary dcsLibrary)
        {
            InitializeComponent();

            m_SolecisMainLogic = solecisMainLogic;
            m_NovaraMainLogic = novaraMainLogic;
            m_DCSLibrary = dcsLibrary;
            m_IOAccess = novaraMainLogic.IOAccess;
            m_LibrariesPorted = false;

            // The Novara grid is on the left and the Solecis grid on the right; each opens its
            // rename dialog on its outer side.
            m_NovaraLibraryGrid = new UserControlLegacyLibraryGrid(UserControlLegacyLibraryGrid.LegacyLibraryType.Novara,
                                                                   UserControlLegacyLibraryGrid.RenameLocation.Left_Side, ref dcsLibrary);
            m_NovaraLibraryGrid.Dock = DockStyle.Fill;
            panelNovaraGrid.Controls.Add(m_NovaraLibraryGrid);

            m_SolecisLibraryGrid = new UserControlLegacyLibraryGrid(UserControlLegacyLibraryGrid.LegacyLibraryType.Solecis,
                                                                    UserControlLegacyLibraryGrid.RenameLocation.Right_Side, ref dcsLibrary);
            m_SolecisLibraryGrid.Dock = DockStyle.Fill;
            panelSolecisGrid.Controls.Add(m_SolecisLibraryGrid);

            m_NovaraLibraryGrid.SetSisterLibrariesManager(m_SolecisLibraryGrid.GetLibrariesManager());
            m_SolecisLibraryGrid.SetSisterLibrariesManager(m_NovaraLibraryGrid.GetLibrariesManager());

            m_NovaraLibraryGrid.LegacyLibraryNameChanged += new EventHandler(NovaraLibraryGrid_LegacyLibraryNameChanged);
            m_SolecisLibraryGrid.LegacyLibraryNameChanged += new EventHandler(SolecisLibraryGrid_LegacyLibraryNameChanged);

            // The Novara files are the ones found by the caller's legacy library search; the
            // Solecis files are those the Solecis library was loaded from.
            m_NovaraLibraryPaths = new List<string>(novaraMainLogic.LegacyNovaraLibrariesFilePath);
            m_SolecisLibraryPaths = new List<string>();
            if (solecisMainLogic.VarsStruct != null)
            {
                foreach (SolecisVarsStruct.StructRS232 structRS232 in solecisMainLogic.VarsStruct.RS232List)
                {
                    AddLibraryPath(m_SolecisLibraryPaths, structRS232.FilePath);
                }
                foreach (SolecisVarsStruct.StructIR structIR in solecisMainLogic.VarsStruct.StructIRList)
                {
                    AddLibraryPath(m_SolecisLibraryPaths, structIR.FilePath);
                }
            }
        }

        /// <summary>
        /// True once at least one legacy device has been imported into the DCS library.
        /// </summary>
        public bool LibrariesPorted
        {
            get { return m_LibrariesPorted; }
        }

        private void AddLibraryPath(List<string> libraryPaths, string libraryPath)
        {
            if (!string.IsNullOrEmpty(libraryPath) && !libraryPaths.Contains(libraryPath))
            {
                libraryPaths.Add(libraryPath);
            }
        }

        private void formDCSImportLegacyLibraries_Load(object sender, EventArgs e)
        {
            try
            {
                // Saved renames are read before the files are opened so that they apply.
                m_NovaraLibraryGrid.DeserializeData();
                m_SolecisLibraryGrid.DeserializeData();

                // Both sets are opened before either is shown, so each grid can mark the devices
                // its sister also holds.
                m_NovaraLibraryGrid.OpenLibraries(m_NovaraLibraryPaths);
                m_SolecisLibraryGrid.OpenLibraries(m_SolecisLibraryPaths);

                m_NovaraLibraryGrid.DisplayLibraries(UserControlLegacyLibraryGrid.Const_ColumnIndex_Manufacturer, true);
                m_SolecisLibraryGrid.DisplayLibraries(UserControlLegacyLibraryGrid.Const_ColumnIndex_Manufacturer, true);

                UpdateDeviceCounts();
            }
            catch (Exception ex)
            {
                string strMessage = "Error in formDCSImportLegacyLibraries_Load";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }

        private void UpdateDeviceCounts()
        {
            labelNovaraCount.Text = m_NovaraLibraryGrid.DeviceCount.ToString() + " device(s)";
            labelSolecisCount.Text = m_SolecisLibraryGrid.DeviceCount.ToString() + " device(s)";
        }

        /// <summary>
        /// A rename in one grid changes which keys it holds, so the sister's rows with the old or
        /// the new key are checked again.
        /// </summary>
        private void NovaraLibraryGrid_LegacyLibraryNameChanged(object sender, EventArgs e)
        {
            m_SolecisLibraryGrid.UpdateLibraryRowStateIfKeyExists(((UserControlLegacyLibraryGrid.LibraryRowEventArgs)e).LibraryKey);
        }

        private void SolecisLibraryGrid_LegacyLibraryNameChanged(object sender, EventArgs e)
        {
            m_NovaraLibraryGrid.UpdateLibraryRowStateIfKeyExists(((UserControlLegacyLibraryGrid.LibraryRowEventArgs)e).LibraryKey);
        }

        private void buttonNovaraBrowse_Click(object sender, EventArgs e)
        {
            BrowseLibraries(m_NovaraLibraryGrid, m_SolecisLibraryGrid, m_NovaraLibraryPaths,
                            "Novara Libraries (*.prr; *.plr)|*.prr;*.plr|Novara RS232 Libraries (*.prr)|*.prr|Novara IR Libraries (*.plr)|*.plr");
        }

        private void buttonSolecisBrowse_Click(object sender, EventArgs e)
        {
            BrowseLibraries(m_SolecisLibraryGrid, m_NovaraLibraryGrid, m_SolecisLibraryPaths,
                            "Solecis Libraries (*.txt)|*.txt");
        }

        /// <summary>
        /// Adds library files chosen by the user to a grid's set and opens the whole set again.
        /// </summary>
        private void BrowseLibraries(UserControlLegacyLibraryGrid libraryGrid, UserControlLegacyLibraryGrid sisterLibraryGrid, List<string> libraryPaths, string filter)
        {
            try
            {
                using (OpenFileDialog dlgOpenFile = new OpenFileDialog())
                {
                    dlgOpenFile.Filter = filter;
                    dlgOpenFile.FilterIndex = 1;
                    dlgOpenFile.Multiselect = true;
                    dlgOpenFile.CheckFileExists = true;
                    dlgOpenFile.CheckPathExists = true;

                    if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                    {
                        foreach (string file in dlgOpenFile.FileNames)
                        {
                            AddLibraryPath(libraryPaths, file);
                        }

                        libraryGrid.OpenLibraries(libraryPaths);
                        libraryGrid.DisplayLibraries(UserControlLegacyLibraryGrid.Const_ColumnIndex_Manufacturer, true);
                        sisterLibraryGrid.UpdateAllLibraryRowStates();
                        UpdateDeviceCounts();
                    }
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in formDCSImportLegacyLibraries_BrowseLibraries";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }

        private void buttonNovaraCheckAll_Click(object sender, EventArgs e)
        {
            m_NovaraLibraryGrid.SetCheckAll(true);
        }

        private void buttonNovaraUncheckAll_Click(object sender, EventArgs e)
        {
            m_NovaraLibraryGrid.SetCheckAll(false);
        }

        private void buttonSolecisCheckAll_Click(object sender, EventArgs e)
        {
            m_SolecisLibraryGrid.SetCheckAll(true);
        }

        private void buttonSolecisUncheckAll_Click(object sender, EventArgs e)
        {
            m_SolecisLibraryGrid.SetCheckAll(false);
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            try
            {
                if ((m_NovaraLibraryGrid.SelectedDeviceCount == 0) && (m_SolecisLibraryGrid.SelectedDeviceCount == 0))
                {
                    MessageBox.Show("Please select one or more legacy libraries to import.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A device in both sets is merged into the Novara import; the Solecis rows are
                // checked again before their import, so that device is not imported twice.
                int novaraResult = m_NovaraLibraryGrid.ImportSelectedDevices(false);
                m_SolecisLibraryGrid.UpdateAllLibraryRowStates();
                int solecisResult = m_SolecisLibraryGrid.ImportSelectedDevices(false);
                m_NovaraLibraryGrid.UpdateAllLibraryRowStates();

                if ((novaraResult > 0) || (solecisResult > 0))
                {
                    m_LibrariesPorted = true;

                    // The caller reads the library file again after the dialog, so the imported
                    // devices are saved now.
                    m_DCSLibrary.WriteLibraryXML();

                    MessageBox.Show("Legacy libraries successfully imported.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("No legacy library could be imported.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in formDCSImportLegacyLibraries_buttonImport_Click";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }

        private void formDCSImportLegacyLibraries_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Renames made in either grid are kept for the next import.
            m_NovaraLibraryGrid.SerializeData();
            m_SolecisLibraryGrid.SerializeData();
        }
    }
}
