/*
 * Lists legacy device library files of one kind (Novara or Solecis) in a grid, checks each row's
 * manufacturer, type and model names, and imports the checked rows into a DCS library.
 * OpenLibraries loads the files into m_LibrariesMgr and reapplies names saved in the rename
 * history, DisplayLibraries builds one row per loaded library, and UpdateRowState gives each row a
 * state (Ok, Invalid, Duplicate, or a Link variant when the sister manager holds the same key).
 * Each row's Tag holds its library key, and the image cell's Tag holds the state index that every
 * later check reads back. ImportSelectedDevices and the rename menu handler both act through those
 * two tags, so OpenLibraries must run before DisplayLibraries, and the sister manager should be
 * set before rows are evaluated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Solecis_Novara;
using Solecis_Novara.Logic;
using Solecis_Novara.Interface;
using Solecis_Novara.IO_Access;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Forms;

namespace Solecis_Novara.Forms
{
    public partial class UserControlLegacyLibraryGrid : UserControl
    {
        /// <summary>
        /// Picks the legacy format: it decides which add method OpenLibraries calls, which history
        /// file the constructor uses, and the merge flag passed in ImportSelectedDevices. Its
        /// ToString text also appears in the import messages, for example "Novara legacy libraries
        /// successfully imported."
        /// </summary>
        public enum LegacyLibraryType
        {
            Novara = 1,
            Solecis = 2
        };

        /// <summary>
        /// Where renameDevicesToolStripMenuItem_Click places the rename dialog: just right of the
        /// grid, just left of it, or centred on the parent form.
        /// </summary>
        public enum RenameLocation
        {
            Right_Side = 0,
            Left_Side = 1,
            Center = 2
        }; 
        
        #region Constants
        
        /// <summary>
        /// Column positions must match the order of Columns.AddRange in InitializeComponent:
        /// checkbox, image, manufacturer, type, model, communication, library file. Reordering the
        /// designer columns without changing these breaks every cell access in this class.
        /// </summary>
        public const int Const_ColumnIndex_Checkbox = 0;
        public const int Const_ColumnIndex_Image = 1;
        public const int Const_ColumnIndex_Manufacturer = 2;
        public const int Const_ColumnIndex_DeviceType = 3;
        public const int Const_ColumnIndex_DeviceModel = 4;
        public const int Const_ColumnIndex_Communication = 5;
        public const int Const_ColumnIndex_LegacyLibraryFile = 6;
        /// <summary>
        /// Positions in imageListLibrary, matching the key names set in the designer. Each value
        /// also serves as the row's state, stored in the image cell's Tag. Only Ok and Link_Ok
        /// leave the checkbox editable and count as importable.
        /// </summary>
        public const int Const_ImageIndex_Ok = 0;
        public const int Const_ImageIndex_Invalid = 1;
        public const int Const_ImageIndex_Duplicate = 2;
        public const int Const_ImageIndex_Link_Ok = 3;
        public const int Const_ImageIndex_Link_Duplicate = 4;  
              
        #endregion
        /// <summary>
        /// Libraries opened in this grid, keyed by library key; every row's Tag is one of these
        /// keys, and renaming re-keys entries here.
        /// </summary>
        private LegacyLibrariesManager m_LibrariesMgr;
        /// <summary>
        /// The other table's manager, or null until SetSisterLibrariesManager is called. A row
        /// whose key is also found here gets a Link state, and its library is merged with the
        /// sister entry before import.
        /// </summary>
        private LegacyLibrariesManager m_SisterLibrariesMgr;
        /// <summary>
        /// Saved renames, looked up by each file's LegacyLibraryTag. OpenLibraries reapplies them,
        /// and the rename dialog both shows and writes them.
        /// </summary>
        private LegacyAndDCSLibraryHistory m_LibraryHistory;

        /// <summary>
        /// Used only to log exceptions and load failures.
        /// </summary>
        private IDcsIOAccess m_IOAccess;
        private LegacyLibraryType m_LibraryType; 
        private RenameLocation m_RenameLocation;
        /// <summary>
        /// Target library: GetDeviceModel is used to detect names that already exist there, and
        /// ImportLegacyDeviceLibrary receives each checked file.
        /// </summary>
        private IDCSLibrary m_DCSLibrary; 
        private IMiscFunctions m_MiscFunctions;

        /// <summary>
        /// Carries one library key. The rename handler raises LegacyLibraryNameChanged once with
        /// the old key and once with the new key.
        /// </summary>
        public class LibraryRowEventArgs : EventArgs
        {
            public string LibraryKey;

            public LibraryRowEventArgs(string libraryKey)
            {
                this.LibraryKey = libraryKey;
            }
        }
        /// <summary>
        /// Backing delegate for the event. The explicit add/remove lets the rename code null-check
        /// it and invoke it directly.
        /// </summary>
        private EventHandler _LegacyLibraryNameChangedHandler = null;
        [Description("Fires when a Library has been Renamed"),
         Category("Event"),
         DisplayName("LegacyLibraryNameChanged")]
        public event EventHandler LegacyLibraryNameChanged
        {
            add { _LegacyLibraryNameChangedHandler += value; }
            remove { _LegacyLibraryNameChangedHandler -= value; }
        }

        /// <summary>
        /// The ref argument is read once and its current value stored, so the caller's variable is
        /// never written back and later reassignments of it are not seen here. The sister manager
        /// starts null and the history file is chosen by library type but not read; call
        /// DeserializeData to load it.
        /// </summary>
        public UserControlLegacyLibraryGrid(LegacyLibraryType libraryType, RenameLocation renameLoc, ref IDCSLibrary dcsLibrary)
        {
            InitializeComponent();

            m_LibraryType = libraryType;
            m_RenameLocation = renameLoc;
            m_DCSLibrary = dcsLibrary;
            m_IOAccess = new DcsIOAccess();
            m_MiscFunctions = new MiscFunctions();

            m_LibrariesMgr = new LegacyLibrariesManager();
            m_SisterLibrariesMgr = null;

            // Novara and Solecis keep separate history files in the common application-data
            // library folder, so renames in one table are never reapplied in the other.
            if (libraryType == LegacyLibraryType.Novara)
            {
                m_LibraryHistory = new LegacyAndDCSLibraryHistory(m_MiscFunctions.GetLibraryCommonAppDataFolder()
                    + @"\NovaraLibraryHistory.dat");
            }
            else
            {
                m_LibraryHistory = new LegacyAndDCSLibraryHistory(m_MiscFunctions.GetLibraryCommonAppDataFolder()
                          + @"\SolecisLibraryHistory.dat");
            }
            
        }

        /// <summary>
        /// Loads the rename history from its file; OpenLibraries and the rename dialog read
        /// whatever this has loaded.
        /// </summary>
        public void DeserializeData()
        {
           
            this.m_LibraryHistory.Deserialize();
        }

        /// <summary>
        /// Writes the rename history, including definitions added by the rename handler, back to
        /// its file.
        /// </summary>
        public void SerializeData()
        {
            this.m_LibraryHistory.Serialize();
        }

        /// <summary>
        /// Returns the live manager object, not a copy. Passing it to the other grid's
        /// SetSisterLibrariesManager links the two tables.
        /// </summary>
        public LegacyLibrariesManager GetLibrariesManager()
        {
            return m_LibrariesMgr; 
        }

        /// <summary>
        /// Rows already shown keep their state until UpdateRowState runs again, for example through
        /// UpdateAllLibraryRowStates.
        /// </summary>
        public void SetSisterLibrariesManager(LegacyLibrariesManager sisterLibrariesMgr)
        {
            m_SisterLibrariesMgr = sisterLibrariesMgr;
        }   

        /// <summary>
        /// Displays the specific library set in the available grid.
        /// </summary>
        public void DisplayLibraries(int sortColumn, bool checkImportable)
        {
            string manufacturer, devicetype, devicemodel;
            string communicationType = string.Empty;
            string key;
            OpenLegacyLibraryFile libraryFile;
            int rowIndex;

            try
            {
                // The grid is rebuilt from the manager on each call, so rows left from an earlier
                // display are removed first.
                if (dataGridViewLibrary.RowCount > 0)
                {
                    this.dataGridViewLibrary.Rows.Clear();
                }

                foreach (KeyValuePair<string,OpenLegacyLibraryFile> pair in m_LibrariesMgr.GetLegacyLibraries())
                {
                    key = pair.Key;
                    libraryFile = pair.Value;
                    manufacturer = libraryFile.DeviceManufacturer;
                    devicetype = libraryFile.DeviceType;
                    devicemodel = libraryFile.DeviceModel;

                    // One row per manager entry. The Tag stores the dictionary key so later
                    // handlers can fetch the library back from m_LibrariesMgr.
                    rowIndex = dataGridViewLibrary.Rows.Add();
                    
                    dataGridViewLibrary.Rows[rowIndex].Tag = key;
                    // The checkbox value and the Ok image are set before UpdateRowState because it
                    // casts the checkbox value to bool and reads the image Tag. The three name
                    // cells are also filled first, since UpdateRowState calls ToString on each of
                    // them.
                    dataGridViewLibrary.Rows[rowIndex].Cells[Const_ColumnIndex_Checkbox].Value = false; 
                    SetRowImageIndex(dataGridViewLibrary.Rows[rowIndex], Const_ImageIndex_Ok); 
                    dataGridViewLibrary.Rows[rowIndex].Cells[Const_ColumnIndex_Manufacturer].Value = manufacturer;
                    dataGridViewLibrary.Rows[rowIndex].Cells[Const_ColumnIndex_DeviceType].Value = devicetype;
                    dataGridViewLibrary.Rows[rowIndex].Cells[Const_ColumnIndex_DeviceModel].Value = devicemodel;
                    UpdateRowState(dataGridViewLibrary.Rows[rowIndex]);

                    // When checkImportable is set, rows whose validated state is Ok or Link_Ok are
                    // pre-checked and all others are unchecked. Otherwise the checkbox keeps
                    // whatever UpdateRowState left, which is false.
                    if (checkImportable)
                    {
                        if ((GetRowImageIndex(dataGridViewLibrary.Rows[rowIndex]) == Const_ImageIndex_Ok)
                            || (GetRowImageIndex(dataGridViewLibrary.Rows[rowIndex]) == Const_ImageIndex_Link_Ok))
                        {
                            dataGridViewLibrary.Rows[rowIndex].Cells[Const_ColumnIndex_Checkbox].Value = true;
                        }
                        else
                        {
                            dataGridViewLibrary.Rows[rowIndex].Cells[Const_ColumnIndex_Checkbox].Value = false;
                        }
                    }
                    
                    // Builds the communication text from the two flags. For example, RS232 and IR
                    // give "RS232 & IR", only IR gives "IR", and neither gives an empty string.
                    communicationType = string.Format("{0}{1}{2}",
                                        libraryFile.HasRS232 ? "RS232" : "",
                                        (libraryFile.HasRS232 && libraryFile.HasIR) ? " & " : "",
                                        libraryFile.HasIR ? "IR" : "");
                    dataGridViewLibrary.Rows[rowIndex].Cells[Const_ColumnIndex_Communication].Value = communicationType;
                    dataGridViewLibrary.Rows[rowIndex].Cells[Const_ColumnIndex_LegacyLibraryFile].Value = libraryFile.LegacyLibraryFile;
                    
                    // The selection is reset to the first row on every pass. With no libraries the
                    // loop body never runs, so Rows[0] is never touched on an empty grid.
                    dataGridViewLibrary.ClearSelection();
                    dataGridViewLibrary.CurrentCell = dataGridViewLibrary.Rows[0].Cells[0];
                    dataGridViewLibrary.Rows[0].Selected = true; 

                }

                // Sorting happens after all rows are filled. sortColumn must be a valid column
                // index; otherwise the exception goes to the catch below.
                dataGridViewLibrary.Sort(dataGridViewLibrary.Columns[sortColumn], ListSortDirection.Ascending);
               
            }
            catch (Exception exc)
            {
               // Any failure while filling shows a generic message box and logs the full
               // exception; rows added before the failure stay in the grid.
               string errorString = "Error in GridViewLoadLegacyLibraries";//should never happen, don't internationalize.
               MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString()); 
            }
        }

        /// <summary>
        /// Re-evaluates only the first row whose Tag equals the key. If no row matches, nothing
        /// happens. Used after a library with that key changes elsewhere.
        /// </summary>
        public void UpdateLibraryRowStateIfKeyExists(string libraryKey)
        {
            foreach (DataGridViewRow libraryRow in dataGridViewLibrary.Rows)
            {
                if (libraryRow.Tag.ToString() == libraryKey)
                {
                    UpdateRowState(libraryRow);
                    break;
                }
            }
            
        }

        /// <summary>
        /// Opens and loads the libraries specified in the library path list.
        /// </summary>
        public void OpenLibraries(List<string> listLibraryPaths)
        {
            // The hourglass is attached to the parent's handle, so the control must already be
            // parented. The finally block disposes it.
            HourGlass hourGlass = new HourGlass(this.Parent.Handle);

            try
            {

                // Libraries from any earlier call are dropped, so the manager holds only the paths
                // given in this call.
                if (m_LibrariesMgr.GetLibraryCount() > 0)
                {
                    m_LibrariesMgr.Clear();
                }

                foreach (string libraryPath in listLibraryPaths)
                {
                    // Each path goes to the add method for this grid's format. A file that fails
                    // to load is logged and skipped, no message is shown, and the remaining paths
                    // are still processed.
                    if (m_LibraryType == LegacyLibraryType.Novara)
                    {
                        if (false == m_LibrariesMgr.AddGalridexLibrary(libraryPath, false))
                        {
                            string errorString = string.Format("Could not import Novara Library File: \n{0}", libraryPath);
                            m_IOAccess.LogExceptionError(errorString + "\r\n" + errorString.ToString()); 
                        }
                    }
                    else
                    {
                        if (false == m_LibrariesMgr.AddSolveraLibrary(libraryPath, false))
                        {
                            string errorString = string.Format("Could not import Solecis Library File: \n{0}", libraryPath);
                            m_IOAccess.LogExceptionError(errorString + "\r\n" + errorString.ToString()); 
                        }        
                    }

                }


                //Check for links
                Dictionary<string, OpenLegacyLibraryFile> linkedLibraries = new Dictionary<string, OpenLegacyLibraryFile>();
                OpenLegacyLibraryFile libraryFile;
                LegacyAndDCSLibraryDefinition linkDefinition;
                // Second pass: saved renames are reapplied and the dictionary is rebuilt under
                // each file's current key. A library renamed earlier therefore comes back under
                // its renamed key.
                foreach (KeyValuePair<string, OpenLegacyLibraryFile> pair in m_LibrariesMgr.GetLegacyLibraries())
                {
                    libraryFile = pair.Value;
                    

                    // A history hit replaces the file's three names with the saved DCS-side names
                    // before the key is taken, so the key check below compares the renamed values.
                    linkDefinition = m_LibraryHistory.GetDefinition(libraryFile.LegacyLibraryTag);
                    if (linkDefinition != null)
                    {
                        libraryFile.DeviceManufacturer = linkDefinition.DCSLibraryDefinition.Manufacturer;
                        libraryFile.DeviceType = linkDefinition.DCSLibraryDefinition.DeviceType;
                        libraryFile.DeviceModel = linkDefinition.DCSLibraryDefinition.DeviceModel;

                        // If two files end up with the same key after renaming, only the first one
                        // met is kept.
                        if (false == linkedLibraries.ContainsKey(libraryFile.GetLibraryKey()))
                        {
                            linkedLibraries.Add(libraryFile.GetLibraryKey(), libraryFile);
                        }
                    }
                    else
                    {
                        // Entries without saved history are added only when their key is not
                        // already present. The first one kept wins and later ones are dropped.
                        if (false == linkedLibraries.ContainsKey(libraryFile.GetLibraryKey()))
                        {
                            linkedLibraries.Add(libraryFile.GetLibraryKey(), libraryFile);
                        }
                    }
                }
                // The manager's contents are replaced wholesale by the rebuilt dictionary, which
                // leaves out any dropped duplicates.
                m_LibrariesMgr.Clear();
                m_LibrariesMgr.SetLegacyLibraries(linkedLibraries);
            }
            catch (Exception exc)
            {
                // Load errors outside the per-file checks show a generic message and are logged.
                // The finally block still releases the hourglass.
                string errorString = "Error in LoadLibraries";//should never happen, don't internationalize.
                MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString()); 
            }
            finally
            {
                if (hourGlass != null) hourGlass.Dispose();
            }
            
        }

        /// <summary>
        /// Every row is a library, since the designer turns off the user's new-row line.
        /// </summary>
        public int DeviceCount
        {
            get { return dataGridViewLibrary.Rows.Count; }
        }

        /// <summary>
        /// Counts rows whose checkbox holds true. The cast needs a bool in every checkbox cell,
        /// which DisplayLibraries sets on each row it adds.
        /// </summary>
        public int SelectedDeviceCount
        {
            get 
            {
                int numberOfSelectedDevices = 0;
                bool isModelSelected = false;
                foreach (DataGridViewRow libraryRow in dataGridViewLibrary.Rows)
                {
                    isModelSelected = (bool)libraryRow.Cells[Const_ColumnIndex_Checkbox].Value;

                    if (isModelSelected)
                    {
                        numberOfSelectedDevices++;
                    }
                }

                return numberOfSelectedDevices;
            }
        }

        /// <summary>
        /// Checking all only ticks rows in the Ok or Link_Ok state and leaves other rows as they
        /// were. Unchecking clears every row, including read-only ones, since the code writes the
        /// value directly.
        /// </summary>
        public void SetCheckAll(bool boolVal)
        {
       
            try
            {
                for (int i = 0; i < dataGridViewLibrary.Rows.Count; i++)
                {
                    if (boolVal)
                    {
                        if ((GetRowImageIndex(dataGridViewLibrary.Rows[i]) == Const_ImageIndex_Ok)
                               || (GetRowImageIndex(dataGridViewLibrary.Rows[i]) == Const_ImageIndex_Link_Ok))
                        {
                            dataGridViewLibrary.Rows[i].Cells[Const_ColumnIndex_Checkbox].Value = true;
                        }
                    }
                    else
                    {
                        dataGridViewLibrary.Rows[i].Cells[Const_ColumnIndex_Checkbox].Value = boolVal;
                    }
                }
            }
            catch (Exception exc)
            {
                string errorString = "Error in SetCheckAll";
                MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString());
            }
        }


        public int ImportSelectedDevices(bool verbose)
        {
            int numImports = 0; 

            int numberOfSelectedDevices;
            bool isSelected;
            OpenLegacyLibraryFile libraryFile;
            OpenLegacyLibraryFile sisterLibraryFile;
            int numImportedDevices;

            
            HourGlass hourGlass = new HourGlass(this.Parent.Handle);
            try
            {
                // Counted up front so the progress bar's maximum equals the number of checked
                // rows; with none, a prompt is shown instead (only when verbose).
                numberOfSelectedDevices = SelectedDeviceCount;
                if (numberOfSelectedDevices > 0)
                {
                    progressBarImport.Minimum = 0;
                    progressBarImport.Maximum = numberOfSelectedDevices;
                    progressBarImport.Visible = true;

                    foreach (DataGridViewRow libraryRow in dataGridViewLibrary.Rows)
                    {
                        isSelected = (bool)libraryRow.Cells[Const_ColumnIndex_Checkbox].Value; 
                        if (isSelected)
                        {
                            // The row's Tag key fetches the library from this grid's manager. The
                            // same key is then looked up in the sister manager.
                            libraryFile = m_LibrariesMgr.GetLegacyLibrary(libraryRow.Tag.ToString());
                            if (m_SisterLibrariesMgr != null)
                            {
                                sisterLibraryFile = m_SisterLibrariesMgr.GetLegacyLibrary(libraryRow.Tag.ToString());
                                if (sisterLibraryFile != null)
                                {
                                    // When the sister table has a library under the same key, its
                                    // data is merged into this file before import. Solecis passes
                                    // false and Novara passes true as the second argument.
                                    if (m_LibraryType == LegacyLibraryType.Solecis)
                                    {
                                        libraryFile.MergeLibraryData(sisterLibraryFile, false);
                                    }
                                    else
                                    {
                                        libraryFile.MergeLibraryData(sisterLibraryFile, true);
                                   }
                                }
                            }
                            if (libraryFile != null)
                            {
                                // The bar moves one step for each checked row that maps to a
                                // library, so it reaches its maximum when every checked row is
                                // found.
                                progressBarImport.Increment(1);
                                //add the library to the DCS library.
                                numImportedDevices = 0;
                                numImportedDevices = m_DCSLibrary.ImportLegacyDeviceLibrary(libraryFile);
                                // After a successful import the row is unchecked and re-evaluated
                                // against the DCS library, which may now hold that model and so
                                // mark the row as a duplicate.
                                if (numImportedDevices > 0)
                                {
                                    numImports = numImportedDevices;
                                    libraryRow.Cells[Const_ColumnIndex_Checkbox].Value = false;
                                    UpdateRowState(libraryRow);
                                }
                            }
                            
                        }


                    }

                    progressBarImport.Visible = false;
                    // verbose controls both message boxes: the success notice here and the prompt
                    // when nothing is checked.
                    if (verbose)
                    {
                        string importString = string.Format("{0} legacy libraries successfully imported.",m_LibraryType.ToString()); 
                        MessageBox.Show(importString, "Libraries Imported", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    if (verbose)
                    {
                        string error = string.Format("Please select one or more {0} libraries to import.", m_LibraryType.ToString());
                        MessageBox.Show(error);
                    }
                }
            }
            catch (Exception exc)
            {
                // The catch resets the cursor, shows a generic message and logs the error. The
                // method then returns whatever count was set before the failure.
                this.Cursor = Cursors.Arrow;
                string errorString = "Error in ImportSelectedDevices";
                MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString()); 
            }
            finally
            {
                if (hourGlass != null) hourGlass.Dispose();
            }

            return numImports;
        }

        /// <summary>
        /// Re-evaluates every row, for use after the DCS library or the sister manager has changed,
        /// since rows do not update on their own.
        /// </summary>
        public void UpdateAllLibraryRowStates()
        {
            HourGlass hourGlass = new HourGlass(this.Parent.Handle);
            try
            {
                foreach (DataGridViewRow libraryRow in dataGridViewLibrary.Rows)
                {
                    UpdateRowState(libraryRow);
                }
            }
            finally
            {
                if (hourGlass != null) hourGlass.Dispose();
            }
        }

        /// <summary>
        /// Stores the bitmap as the image cell's value and the index in its Tag; GetRowImageIndex
        /// reads the Tag, not the picture. The checkbox is left editable for Ok and Link_Ok and
        /// made read-only for Invalid and both duplicate states. An index outside 0 to 4 fails at
        /// the image-list lookup and is reported by the catch.
        /// </summary>
        private void SetRowImageIndex(DataGridViewRow gridRow, int imageIndex)
        {
            try
            {
                
                gridRow.Cells[Const_ColumnIndex_Image].Value = imageListLibrary.Images[imageIndex];
                gridRow.Cells[Const_ColumnIndex_Image].Tag = imageIndex; 
                
                switch(imageIndex)
                {
                    case Const_ImageIndex_Ok:
                        gridRow.Cells[Const_ColumnIndex_Checkbox].ReadOnly = false; 
                        // The format strings without a placeholder simply ignore the menu text
                        // argument. Only the Invalid tooltip inserts the menu item's text.
                        string toolTipText = string.Format(@"Check the box to import.", renameDevicesToolStripMenuItem.Text);
                        gridRow.Cells[Const_ColumnIndex_Image].ToolTipText = toolTipText;
                        break;

                    case Const_ImageIndex_Link_Ok:
                        gridRow.Cells[Const_ColumnIndex_Checkbox].ReadOnly = false;
                        string toolTipTextLinkFileOK = string.Format(@"Check the box to import.  Item will be merged with a matching item in the opposite table.", renameDevicesToolStripMenuItem.Text);
                        gridRow.Cells[Const_ColumnIndex_Image].ToolTipText = toolTipTextLinkFileOK;
                        break;

                    case Const_ImageIndex_Invalid:
                        gridRow.Cells[Const_ColumnIndex_Checkbox].ReadOnly = true;
                        string toolTipTextInvalid = string.Format(@"To correct, Right-Click and choose {0}", renameDevicesToolStripMenuItem.Text);
                        gridRow.Cells[Const_ColumnIndex_Image].ToolTipText = toolTipTextInvalid;
                        break;

                    case Const_ImageIndex_Duplicate:
                        gridRow.Cells[Const_ColumnIndex_Checkbox].ReadOnly = true;
                        string toolTipTextDup = string.Format(@"Device already exists in the application library.", renameDevicesToolStripMenuItem.Text);
                        gridRow.Cells[Const_ColumnIndex_Image].ToolTipText = toolTipTextDup;
                        break;
                    case Const_ImageIndex_Link_Duplicate:
                        gridRow.Cells[Const_ColumnIndex_Checkbox].ReadOnly = true;
                        string toolTipTextLinkDup = string.Format(@"Device already exists in the application library.", renameDevicesToolStripMenuItem.Text);
                        gridRow.Cells[Const_ColumnIndex_Image].ToolTipText = toolTipTextLinkDup;
                        break;
                    
                }                
                
            }
            catch (Exception exc)
            {
                string errorString = "Error in SetRowImageIndex";
                MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString()); 
            }
        }

        /// <summary>
        /// Reads the state index from the image cell's Tag. If the Tag is missing or not an int,
        /// the cast throws, a message box appears, and Invalid is returned, so such a row is
        /// treated as not importable.
        /// </summary>
        private int GetRowImageIndex(DataGridViewRow dataRow)
        {   
            int imageIndex = Const_ImageIndex_Invalid;

            try
            {
                imageIndex = (int)dataRow.Cells[Const_ColumnIndex_Image].Tag;
            }
            catch (Exception exc)
            {
                string errorString = "Error in GetRowImageIndex";
                MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString()); 
            }

            return imageIndex;
        }

        /// <summary>
        /// Checks each of the three names on its own, so every faulty cell turns red with its own
        /// tooltip. Manufacturer and model must not be "(undefined)" and may have at most 20
        /// characters; device type may have at most 40. For example, a 21-character manufacturer
        /// makes the row Invalid. A valid row is then looked up in the DCS library, and the sister
        /// manager decides whether the Link variant of the state applies.
        /// </summary>
        private void UpdateRowState(DataGridViewRow gridRow)
        {
            try
            {
                // The three name cells and the checkbox must hold non-null values here; ToString
                // or the bool cast on a null throws and lands in the catch, leaving the row's
                // state unchanged.
                bool isModelSelected = (bool)gridRow.Cells[Const_ColumnIndex_Checkbox].Value;
                int imageIndex = GetRowImageIndex(gridRow);
                bool isModelInvalid = false;
                string toolTipText;

                if (gridRow.Cells[Const_ColumnIndex_Manufacturer].Value.ToString().Equals("(undefined)"))
                {
                    gridRow.Cells[Const_ColumnIndex_Manufacturer].Style.ForeColor = Color.Red;
                    toolTipText = string.Format(@"Manufacturer cannot be undefined.", renameDevicesToolStripMenuItem.Text);
                    gridRow.Cells[Const_ColumnIndex_Manufacturer].ToolTipText = toolTipText;
                    isModelInvalid = true;
                }
                else
                {
                    if (gridRow.Cells[Const_ColumnIndex_Manufacturer].Value.ToString().Length > 20)
                    {
                        gridRow.Cells[Const_ColumnIndex_Manufacturer].Style.ForeColor = Color.Red;
                        toolTipText = string.Format(@"Manufacturer too long.  Must be {0} characters or less.", 20);
                        gridRow.Cells[Const_ColumnIndex_Manufacturer].ToolTipText = toolTipText;
                        isModelInvalid = true;
                    }
                    else
                    {
                        gridRow.Cells[Const_ColumnIndex_Manufacturer].Style.ForeColor = Color.Black;
                        gridRow.Cells[Const_ColumnIndex_Manufacturer].ToolTipText = gridRow.Cells[Const_ColumnIndex_Manufacturer].Value.ToString();
                    }
                   
                }
        
                if (gridRow.Cells[Const_ColumnIndex_DeviceType].Value.ToString().Equals("(undefined)"))
                {
                    gridRow.Cells[Const_ColumnIndex_DeviceType].Style.ForeColor = Color.Red;

                    toolTipText = string.Format(@"Device Type cannot be undefined.", renameDevicesToolStripMenuItem.Text);
                    gridRow.Cells[Const_ColumnIndex_DeviceType].ToolTipText = toolTipText;
                    isModelInvalid = true;
                }
                else
                {
                    if (gridRow.Cells[Const_ColumnIndex_DeviceType].Value.ToString().Length > 40)
                    {
                        gridRow.Cells[Const_ColumnIndex_DeviceType].Style.ForeColor = Color.Red;

                        toolTipText = string.Format(@"Device Type too long.  Must be {0} characters or less.", 40);
                        gridRow.Cells[Const_ColumnIndex_DeviceType].ToolTipText = toolTipText;

                        isModelInvalid = true;
                    }
                    else
                    {
                        gridRow.Cells[Const_ColumnIndex_DeviceType].Style.ForeColor = Color.Black;
                        gridRow.Cells[Const_ColumnIndex_DeviceType].ToolTipText = gridRow.Cells[Const_ColumnIndex_DeviceType].Value.ToString();
                    } 
                }


                if (gridRow.Cells[Const_ColumnIndex_DeviceModel].Value.ToString().Equals("(undefined)"))
                {
                    gridRow.Cells[Const_ColumnIndex_DeviceModel].Style.ForeColor = Color.Red;
                    toolTipText = string.Format(@"Device Model cannot be undefined.", renameDevicesToolStripMenuItem.Text);
                    gridRow.Cells[Const_ColumnIndex_DeviceModel].ToolTipText = toolTipText;
                    isModelInvalid = true;
                }
                else
                {
                    if (gridRow.Cells[Const_ColumnIndex_DeviceModel].Value.ToString().Length > 20)
                    {
                        gridRow.Cells[Const_ColumnIndex_DeviceModel].Style.ForeColor = Color.Red;
                        toolTipText = string.Format(@"Device Model too long.  Must be {0} characters or less.", 20);
                        gridRow.Cells[Const_ColumnIndex_DeviceModel].ToolTipText = toolTipText;
                        isModelInvalid = true;
                    }
                    else
                    {
                        gridRow.Cells[Const_ColumnIndex_DeviceModel].Style.ForeColor = Color.Black;
                        gridRow.Cells[Const_ColumnIndex_DeviceModel].ToolTipText = gridRow.Cells[Const_ColumnIndex_DeviceModel].Value.ToString();
                    }
                }

                // Any invalid field unchecks the row and marks it Invalid, which also makes the
                // checkbox read-only.
                if (isModelInvalid)
                {


                    gridRow.Cells[Const_ColumnIndex_Checkbox].Value = false;
                    SetRowImageIndex(gridRow, Const_ImageIndex_Invalid);
                }
                else
                {
                    // The DCS lookup uses the three cell texts exactly as shown in the grid.
                    LibraryDataSet.dtDeviceModelRow modelRow = this.m_DCSLibrary.GetDeviceModel(
                        gridRow.Cells[Const_ColumnIndex_Manufacturer].Value.ToString(),
                        gridRow.Cells[Const_ColumnIndex_DeviceType].Value.ToString(),
                        gridRow.Cells[Const_ColumnIndex_DeviceModel].Value.ToString());

                    // A model already in the DCS library becomes Duplicate, or Link_Duplicate if
                    // the sister table has the same key. The row is unchecked in both cases.
                    if (modelRow != null)
                    {
                        int imageIndexType = Const_ImageIndex_Duplicate;
                        if (m_SisterLibrariesMgr != null)
                        {
                            OpenLegacyLibraryFile sisterLibraryFile = m_SisterLibrariesMgr.GetLegacyLibrary(gridRow.Tag.ToString());
                            if (sisterLibraryFile != null)
                            {
                                imageIndexType = Const_ImageIndex_Link_Duplicate;
                            }
                        }
                        gridRow.Cells[Const_ColumnIndex_Checkbox].Value = false;
                        SetRowImageIndex(gridRow, imageIndexType);
                    }
                    else
                    {
                        // A new model becomes Ok, or Link_Ok when the sister table has the same
                        // key. The checkbox keeps its current value, so a checked row stays
                        // checked.
                        int imageIndexType = Const_ImageIndex_Ok;
                        if (m_SisterLibrariesMgr != null)
                        {
                            OpenLegacyLibraryFile sisterLibraryFile = m_SisterLibrariesMgr.GetLegacyLibrary(gridRow.Tag.ToString());
                            if (sisterLibraryFile != null)
                            {
                                imageIndexType = Const_ImageIndex_Link_Ok;
                            }
                        }
                        SetRowImageIndex(gridRow, imageIndexType);

                    }
                    
                }
               
            }
            catch (Exception exc)
            {
                string errorString = "Error in UpdateRowState";
                MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString()); 
            }
        }  
        #region Event Handlers
        /// <summary>
        /// Fills the parent's client area when the control loads; the designer anchors then keep
        /// the grid and progress bar sized to it.
        /// </summary>
        private void UserControlLegacyLibraryGrid_Load(object sender, EventArgs e)
        {
            this.Width = this.Parent.Width;       
            this.Height = this.Parent.Height;
        }
        
        /// <summary>
        /// A right-click on a data cell selects that whole row and makes it current before showing
        /// the menu, because the rename handler works on CurrentRow. Clicks on headers or empty
        /// space show no menu.
        /// </summary>
        private void dataGridViewLibrary_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {

                if (e.Button == MouseButtons.Right)
                {
                    DataGridView.HitTestInfo hti = dataGridViewLibrary.HitTest(e.X, e.Y);

                    if (hti.Type == DataGridViewHitTestType.Cell)
                    {

                        dataGridViewLibrary.ClearSelection();
                        dataGridViewLibrary.CurrentCell = dataGridViewLibrary.Rows[hti.RowIndex].Cells[0];
                        dataGridViewLibrary.Rows[hti.RowIndex].Selected = true;
                        // e.Location is relative to the grid but is converted with the control's
                        // PointToScreen. The two match only because the designer places the grid
                        // at (0,0) inside this control.
                        contextMenuStripForDataGrid.Show(this.PointToScreen(e.Location));
                    }
                }

            }
            catch (Exception exc)
            {
                string errorString = "Error in dataGridViewLibrary_MouseDown";
                MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString()); 
            }
        }

        /// <summary>
        /// Explains why a left-click on a read-only checkbox had no effect; Ok and Link_Ok rows get
        /// no message. RowIndex must be at least 0 so that clicks on the column header are ignored.
        /// </summary>
        private void dataGridViewLibrary_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if ((e.Button == MouseButtons.Left) && (e.ColumnIndex == Const_ColumnIndex_Checkbox) && (e.RowIndex >= 0))
                {
                    string toolTipText; 
                    switch(GetRowImageIndex(dataGridViewLibrary.Rows[e.RowIndex]))
                    {
                        case Const_ImageIndex_Invalid:
                            toolTipText = string.Format("Undefined fields must be corrected before importing.\nTo correct Right-Click and choose {0}.", renameDevicesToolStripMenuItem.Text);
                            MessageBox.Show(toolTipText);
                            break;
                        case Const_ImageIndex_Link_Duplicate:
                            toolTipText = string.Format(@"Device already exists in the application library and cannot be imported.", renameDevicesToolStripMenuItem.Text);
                            MessageBox.Show(toolTipText);
                            break;
                        case Const_ImageIndex_Duplicate:
                            toolTipText = string.Format(@"Device already exists in the application library and cannot be imported.", renameDevicesToolStripMenuItem.Text);
                            MessageBox.Show(toolTipText);
                            break;
                    }                   
                }            
            }
            catch (Exception exc)
            {
                string errorString = "Error in dataGridViewLibrary_MouseUp";
                MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString()); 
            }
        }

        /// <summary>
        /// Renames the current row's library through a modal dialog. A Retry result saves the
        /// change and moves to the next row, or to the next Invalid row, with the same dialog
        /// reopened. OK saves the change and ends, and any other result leaves everything
        /// unchanged. Each saved rename writes a history definition, re-keys the manager entry,
        /// updates the row, and raises the event with the old key and then the new key.
        /// </summary>
        private void renameDevicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow libraryRow = null; 
                libraryRow = dataGridViewLibrary.CurrentRow; 
             
                
                OpenLegacyLibraryFile libraryFile;
                LegacyAndDCSLibraryDefinition namingDefinition;
                Point pointLocation;

                if (libraryRow != null)
                {
                    // Nothing happens when there is no current row or its key is no longer in the
                    // manager.
                    libraryFile = m_LibrariesMgr.GetLegacyLibrary(libraryRow.Tag.ToString());
                    if (libraryFile != null)
                    {
                        formDCSLegacyLibraryRename dcsLegacyLibraryRename = new formDCSLegacyLibraryRename();
                        dcsLegacyLibraryRename.Manufacturer = libraryFile.DeviceManufacturer;
                        dcsLegacyLibraryRename.DeviceType = libraryFile.DeviceType;
                        dcsLegacyLibraryRename.DeviceModel = libraryFile.DeviceModel;


                        // For the right side, the dialog's top-left corner is placed at the grid's
                        // top-right corner in screen coordinates. For the left side, it is shifted
                        // left by the dialog's own width so that it ends at the grid's left edge.
                        if (m_RenameLocation == RenameLocation.Right_Side)   //Show Form to Right
                        {
                            Point loc = new Point(dataGridViewLibrary.Location.X + dataGridViewLibrary.Size.Width, dataGridViewLibrary.Location.Y); 
                            pointLocation = dataGridViewLibrary.PointToScreen(loc); 

                            dcsLegacyLibraryRename.Location = pointLocation;
                        }
                        else if (m_RenameLocation == RenameLocation.Left_Side)    //Show Form to Left
                        {
                            Point loc = new Point(dataGridViewLibrary.Location.X, dataGridViewLibrary.Location.Y);
                            pointLocation = dataGridViewLibrary.PointToScreen(loc);
                            pointLocation.X = pointLocation.X + (-1 * dcsLegacyLibraryRename.Size.Width);

                            dcsLegacyLibraryRename.Location = pointLocation;


                        }
                        else   //Otherwise center over the parent.
                        {
                            dcsLegacyLibraryRename.StartPosition = FormStartPosition.CenterParent;
                        }


                        // When a history entry exists, the dialog also shows the names the legacy
                        // file had before any rename.
                        namingDefinition = m_LibraryHistory.GetDefinition(libraryFile.LegacyLibraryTag);
                        if (namingDefinition != null)
                        {
                            dcsLegacyLibraryRename.LegacyManufacturer = namingDefinition.LegacyLibraryDefinition.Manufacturer;
                            dcsLegacyLibraryRename.LegacyDeviceType = namingDefinition.LegacyLibraryDefinition.DeviceType;
                            dcsLegacyLibraryRename.LegacyDeviceModel = namingDefinition.LegacyLibraryDefinition.DeviceModel;
                        }

                        // With a single row there is nowhere to advance, so both next-row buttons
                        // are disabled.
                        if (dataGridViewLibrary.Rows.Count == 1)
                        {
                            dcsLegacyLibraryRename.buttonRenameGotoNextUndefined.Enabled = false; 
                            dcsLegacyLibraryRename.buttonRenameGotoNext.Enabled = false; 
                        }
                        DialogResult res = dcsLegacyLibraryRename.ShowDialog();

                        // Each pass handles one Retry result: it checks for clashes, saves the
                        // rename, and then either reopens the dialog for the next row or ends the
                        // loop with Cancel, which skips the OK block below.
                        while (res == DialogResult.Retry)
                        {
                            OpenLegacyLibraryFile libraryFileChecker = null;
                            // The table clash check runs only when the names changed. The lookup
                            // key is the new manufacturer, type and model joined together with no
                            // separator.
                            if (false == dcsLegacyLibraryRename.IsNamingUnchanged())
                            {
                                libraryFileChecker = m_LibrariesMgr.GetLegacyLibrary(dcsLegacyLibraryRename.Manufacturer
                                  + dcsLegacyLibraryRename.DeviceType
                                  + dcsLegacyLibraryRename.DeviceModel);
                            }

                            if (libraryFileChecker == null)
                            {
                                // The dialog's current position is kept so that it reopens in the
                                // same place for the next row.
                                pointLocation = dcsLegacyLibraryRename.Location;

                                if (false == dcsLegacyLibraryRename.IsNamingUnchanged())
                                {
                                    // A name that already exists in the DCS library is refused,
                                    // and the dialog reopens on the same row with the user's
                                    // entry.
                                    LibraryDataSet.dtDeviceModelRow deviceModelRow = this.m_DCSLibrary.GetDeviceModel(
                                        dcsLegacyLibraryRename.Manufacturer, 
                                        dcsLegacyLibraryRename.DeviceType, 
                                        dcsLegacyLibraryRename.DeviceModel);
                                    if (deviceModelRow == null)
                                    {
                                        string previousKey = string.Empty;
                                        string newKey = string.Empty;

                                        LibraryNamingDefinition originalNaming, updatedNaming;
                                        originalNaming = new LibraryNamingDefinition(libraryFile.DeviceManufacturer, libraryFile.DeviceType, libraryFile.DeviceModel);
                                        updatedNaming = new LibraryNamingDefinition(dcsLegacyLibraryRename.Manufacturer, dcsLegacyLibraryRename.DeviceType, dcsLegacyLibraryRename.DeviceModel);
                                        // The history links the file's LegacyLibraryTag to both
                                        // its current names and its new names; OpenLibraries
                                        // reapplies the new names on the next load.
                                        m_LibraryHistory.SaveDefinition(libraryFile.LegacyLibraryTag, originalNaming, updatedNaming);  

                                        // The entry is removed under its old key before the names
                                        // change and then added again. This keeps the manager's
                                        // key matching GetLibraryKey after the rename.
                                        previousKey = libraryFile.GetLibraryKey(); 
                                        m_LibrariesMgr.RemoveLegacyLibrary(libraryFile.GetLibraryKey());

                                        libraryFile.DeviceManufacturer = dcsLegacyLibraryRename.Manufacturer;
                                        libraryFile.DeviceType = dcsLegacyLibraryRename.DeviceType;
                                        libraryFile.DeviceModel = dcsLegacyLibraryRename.DeviceModel;

                                        m_LibrariesMgr.AddLegacyLibrary(libraryFile);

                                        libraryRow.Cells[Const_ColumnIndex_Manufacturer].Value = dcsLegacyLibraryRename.Manufacturer;
                                        libraryRow.Cells[Const_ColumnIndex_DeviceType].Value = dcsLegacyLibraryRename.DeviceType;
                                        libraryRow.Cells[Const_ColumnIndex_DeviceModel].Value = dcsLegacyLibraryRename.DeviceModel;
                                        // The row's Tag is updated to the new key; otherwise later
                                        // lookups by Tag would miss the renamed entry.
                                        libraryRow.Tag = libraryFile.GetLibraryKey();


                                        newKey = libraryFile.GetLibraryKey();
                                        
                                        UpdateRowState(libraryRow);
                                        // Listeners get two events, first with the old key and
                                        // then with the new key, for example so the other grid can
                                        // refresh the rows under both keys.
                                        if (_LegacyLibraryNameChangedHandler != null)
                                        {
                                            _LegacyLibraryNameChangedHandler(this, new LibraryRowEventArgs(previousKey)); 
                                            _LegacyLibraryNameChangedHandler(this, new LibraryRowEventArgs(newKey)); 
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"A device with this Manufacturer/Type/Model already exists in the Device Library.", "Cannot Rename Definition");
                                        res = dcsLegacyLibraryRename.ShowDialog();
                                        continue;
                                    }

                                }

                                // Plain Next moves to the row directly below. With
                                // GotoNextUndefined, the search moves down to the first row in the
                                // Invalid state. For example, from row 3, with row 4 Ok and row 5
                                // Invalid, it stops at 5; with no Invalid row below, the index
                                // reaches Rows.Count.
                                int nextIndex = libraryRow.Index + 1;
                                if (dcsLegacyLibraryRename.GotoNextUndefined)
                                {
                                    while (nextIndex < dataGridViewLibrary.Rows.Count)
                                    {
                                        if (GetRowImageIndex(dataGridViewLibrary.Rows[nextIndex]) == Const_ImageIndex_Invalid)
                                        {
                                            break;
                                        }
                                        nextIndex++;
                                    }
                                }

                                if (nextIndex < dataGridViewLibrary.Rows.Count)
                                {
                                    dataGridViewLibrary.ClearSelection();
                                    // Makes the target row current and selected, so that
                                    // CurrentRow gives the row for the next pass.
                                    dataGridViewLibrary.CurrentCell = dataGridViewLibrary.Rows[nextIndex].Cells[2];
                                    dataGridViewLibrary.Rows[nextIndex].Selected = true;


                                    libraryRow = dataGridViewLibrary.CurrentRow;
                                    if (libraryRow != null)
                                    {
                                        libraryFile = m_LibrariesMgr.GetLegacyLibrary(libraryRow.Tag.ToString());
                                        if (libraryFile != null)
                                        {
                                            dcsLegacyLibraryRename.Manufacturer = libraryFile.DeviceManufacturer;
                                            dcsLegacyLibraryRename.DeviceType = libraryFile.DeviceType;
                                            dcsLegacyLibraryRename.DeviceModel = libraryFile.DeviceModel;
                                            // The dialog is reopened at the saved position, even
                                            // when it first opened centred, and the legacy names
                                            // are cleared when the new row has no history.
                                            dcsLegacyLibraryRename.StartPosition = FormStartPosition.Manual;
                                            dcsLegacyLibraryRename.Location = pointLocation;

                                            namingDefinition = m_LibraryHistory.GetDefinition(libraryFile.LegacyLibraryTag);
                                            if (namingDefinition != null)
                                            {
                                                dcsLegacyLibraryRename.LegacyManufacturer = namingDefinition.LegacyLibraryDefinition.Manufacturer;
                                                dcsLegacyLibraryRename.LegacyDeviceType = namingDefinition.LegacyLibraryDefinition.DeviceType;
                                                dcsLegacyLibraryRename.LegacyDeviceModel = namingDefinition.LegacyLibraryDefinition.DeviceModel;
                                            }
                                            else
                                            {
                                                dcsLegacyLibraryRename.LegacyManufacturer = String.Empty;
                                                dcsLegacyLibraryRename.LegacyDeviceType = String.Empty;
                                                dcsLegacyLibraryRename.LegacyDeviceModel = String.Empty;
                                            }

                                            res = dcsLegacyLibraryRename.ShowDialog();

                                            continue;

                                        }
                                        
                                    }
                                    //break out
                                    res = DialogResult.Cancel;
                                    // Reached only when the next row has no matching library; the
                                    // loop ends as if the dialog had been cancelled.
                                    break; 
                                }
                                else
                                {
                                    // Past the last row the loop ends with a notice; the rename
                                    // just saved is kept.
                                    MessageBox.Show(@"End of library reached.");
                                    res = DialogResult.Cancel;
                                    break;
                                }

                            }
                            else //duplicate found
                            {
                                // Another entry in this table already uses the new names, so the
                                // dialog reopens for the same row without saving anything.
                                MessageBox.Show(@"A device with this Manufacturer/Type/Model already exists in the table.", "Cannot Rename Definition");
                                res = dcsLegacyLibraryRename.ShowDialog();
                                continue;
                            }
                        }

                        // OK saves the rename for the current row only, using the same clash
                        // checks as the Retry path but without advancing to another row.
                        if (res == DialogResult.OK)
                        {
                            OpenLegacyLibraryFile libraryFileChecker = null;
                            if (false == dcsLegacyLibraryRename.IsNamingUnchanged())
                            {
                                libraryFileChecker = m_LibrariesMgr.GetLegacyLibrary(dcsLegacyLibraryRename.Manufacturer
                                  + dcsLegacyLibraryRename.DeviceType
                                  + dcsLegacyLibraryRename.DeviceModel);
                            }
                            if (libraryFileChecker == null)
                            {
                                if (false == dcsLegacyLibraryRename.IsNamingUnchanged())
                                {
                                    LibraryDataSet.dtDeviceModelRow deviceModelRow = this.m_DCSLibrary.GetDeviceModel(
                                        dcsLegacyLibraryRename.Manufacturer,
                                        dcsLegacyLibraryRename.DeviceType,
                                        dcsLegacyLibraryRename.DeviceModel);
                                    if (deviceModelRow == null)
                                    {
                                        string previousKey = string.Empty;
                                        string newKey = string.Empty;

                                        LibraryNamingDefinition originalNaming, updatedNaming;
                                        originalNaming = new LibraryNamingDefinition(libraryFile.DeviceManufacturer, libraryFile.DeviceType, libraryFile.DeviceModel);
                                        updatedNaming = new LibraryNamingDefinition(dcsLegacyLibraryRename.Manufacturer, dcsLegacyLibraryRename.DeviceType, dcsLegacyLibraryRename.DeviceModel);
                                        m_LibraryHistory.SaveDefinition(libraryFile.LegacyLibraryTag, originalNaming, updatedNaming);  

                                        
                                        previousKey = libraryFile.GetLibraryKey();
                                        m_LibrariesMgr.RemoveLegacyLibrary(libraryFile.GetLibraryKey());

                                        libraryFile.DeviceManufacturer = dcsLegacyLibraryRename.Manufacturer;
                                        libraryFile.DeviceType = dcsLegacyLibraryRename.DeviceType;
                                        libraryFile.DeviceModel = dcsLegacyLibraryRename.DeviceModel;

                                        m_LibrariesMgr.AddLegacyLibrary(libraryFile);

                                        libraryRow.Cells[Const_ColumnIndex_Manufacturer].Value = dcsLegacyLibraryRename.Manufacturer;
                                        libraryRow.Cells[Const_ColumnIndex_DeviceType].Value = dcsLegacyLibraryRename.DeviceType;
                                        libraryRow.Cells[Const_ColumnIndex_DeviceModel].Value = dcsLegacyLibraryRename.DeviceModel;
                                        libraryRow.Tag = libraryFile.GetLibraryKey();
                             
                                        newKey = libraryFile.GetLibraryKey();


                                        // The selection is cleared before re-evaluation, and the
                                        // renamed row is then made current and selected again.
                                        dataGridViewLibrary.ClearSelection();
                                        UpdateRowState(libraryRow);

                                        if (_LegacyLibraryNameChangedHandler != null)
                                        {
                                            _LegacyLibraryNameChangedHandler(this, new LibraryRowEventArgs(previousKey));
                                            _LegacyLibraryNameChangedHandler(this, new LibraryRowEventArgs(newKey));
                                        }

                                        dataGridViewLibrary.CurrentCell = libraryRow.Cells[2];
                                        libraryRow.Selected = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"A device with this Manufacturer/Type/Model already exists in the Device Library.", "Cannot Rename Definition");
                                    }
                                }
       
                            }
                            else
                            {
                                MessageBox.Show(@"A device with this Manufacturer/Type/Model already exists in the table.", "Cannot Rename Definition");
                            }
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                // Any failure during renaming shows a generic message and is logged. Steps already
                // done, such as the saved history definition or the re-keyed manager entry, are
                // kept.
                string errorString = "Error in renameDevicesToolStripMenuItem_Click";
                MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorString + "\r\n" + exc.ToString());
            }

         
        }    
        #endregion
        
    }
}
