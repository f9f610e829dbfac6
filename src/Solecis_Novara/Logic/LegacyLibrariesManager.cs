/*
 * Keeps an in-memory dictionary of legacy device libraries keyed by a string library key, and
 * merges libraries read from files into it. Callers can query, add, remove, clear or replace the
 * whole dictionary. The two file-loading methods open a file through OpenLegacyLibraryFile, expand
 * or rename each entry, then insert it into the same dictionary that GetLegacyLibraries hands out.
 * AddSolveraLibrary merges into an entry whose key already exists, while AddGalridexLibrary
 * renames the manufacturer until the key is free. Errors inside each operation are caught, shown
 * in a message box and logged, and the method returns its failure value.
 */
using System;
using System.Collections.Generic;
using Solecis_Novara.Interface;
using System.Windows.Forms;
using Solecis_Novara.Library.DCS;

namespace Solecis_Novara.Logic
{
    public class LegacyLibrariesManager
    {
        /// <summary>
        /// Used here only to log caught exceptions.
        /// </summary>
        private IDcsIOAccess m_IOAccess;
        private IMiscFunctions m_MiscFunctions;
        /// <summary>
        /// Maps each library key to one library. Keys must be unique, so every add path checks or
        /// resolves a collision before inserting.
        /// </summary>
        private Dictionary<string, OpenLegacyLibraryFile> m_LegacyLibraries;

        public LegacyLibrariesManager()
        {
            m_IOAccess = new Solecis_Novara.IO_Access.DcsIOAccess();
            m_MiscFunctions = new MiscFunctions();
            m_LegacyLibraries = new Dictionary<string, OpenLegacyLibraryFile>();
        
        }

        public bool IsEmpty { get { 
            return (m_LegacyLibraries.Count == 0 ? true : false);
            }
        }
        
        public int GetLibraryCount()
        {
            return m_LegacyLibraries.Count;
        }

        public void Clear()
        {
            m_LegacyLibraries.Clear();
        }

        /// <summary>
        /// Returns the live dictionary, not a copy. AddSolveraLibrary and AddGalridexLibrary add to
        /// it directly.
        /// </summary>
        public Dictionary<string, OpenLegacyLibraryFile> GetLegacyLibraries()
        {
            return m_LegacyLibraries;
        }

        /// <summary>
        /// An empty dictionary is ignored and the current contents stay. Otherwise the old
        /// dictionary, unless it is the same object, is emptied and then replaced by the caller's own object, so any earlier
        /// reference from GetLegacyLibraries sees it empty.
        /// </summary>
        public void SetLegacyLibraries(Dictionary<string, OpenLegacyLibraryFile> legacyLibraries)
        {
            if (legacyLibraries.Count > 0)
            {
                if (!ReferenceEquals(m_LegacyLibraries, legacyLibraries))
                {
                    m_LegacyLibraries.Clear();
                }
                m_LegacyLibraries = legacyLibraries;
            }
        }

        public OpenLegacyLibraryFile GetLegacyLibrary(string libraryKey)
        {
            // Returns null both for an unknown key and after a caught error. A null key makes
            // ContainsKey throw, which lands in the catch below.
            OpenLegacyLibraryFile legacyLibrary = null;
            
            try
            {
                if (m_LegacyLibraries.ContainsKey(libraryKey))
                {
                    legacyLibrary = m_LegacyLibraries[libraryKey];
                }
            }
            catch (Exception E)
            {
                string strException = "Error in GetLegacyLibrary";

                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
            }
            return legacyLibrary;
        }

        public bool RemoveLegacyLibrary(string libraryKey)
        {
            bool bSuccess = false;

            try
            {
                // Remove returns false when the key is absent, so a missing key is reported as
                // failure, not as an error.
                bSuccess = m_LegacyLibraries.Remove(libraryKey);
            }
            catch (Exception E)
            {
                string strException = "Error in RemoveLegacyLibrary";

                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
            }
            return bSuccess;
        }

        public OpenLegacyLibraryFile AddLegacyLibrary(OpenLegacyLibraryFile legacyLibrary)
        {
            OpenLegacyLibraryFile newLegacyLibrary = null;
            
            try
            {
                if (legacyLibrary != null)
                {
                    // The key is a plain concatenation with no separator. For example,
                    // manufacturer "M", type "T" and model "X1" give "MTX1".
                    string strLibraryKey = legacyLibrary.DeviceManufacturer + legacyLibrary.DeviceType + legacyLibrary.DeviceModel;

                    // An existing key leaves the dictionary unchanged. So a null result means a
                    // null argument, a duplicate key or a caught error.
                    if (!m_LegacyLibraries.ContainsKey(strLibraryKey))
                    {
                        m_LegacyLibraries.Add(strLibraryKey, legacyLibrary);
                        newLegacyLibrary = legacyLibrary;
                    }
                }
            }
            catch (Exception E)
            {
                string strException = "Error in AddLegacyLibrary";

                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
            }
            return newLegacyLibrary;
        }

        /// <summary>
        /// Returns false when the file yields no libraries or an error is caught. Entries added
        /// before an error stay in the dictionary, because each one is inserted as soon as it is
        /// built.
        /// </summary>
        public bool AddSolveraLibrary(string filename, bool overwriteDuplicate)
        {
            bool bSuccess = true;

            try
            {
                OpenLegacyLibraryFile openFile;
                List<OpenLegacyLibraryFile> legacyLibraries;
                
                openFile = new OpenLegacyLibraryFile();
                legacyLibraries = openFile.OpenSolecisLibrary(filename);

                if (legacyLibraries.Count > 0)
                {
                    foreach (OpenLegacyLibraryFile newLibrary in legacyLibraries)
                    {
                        string strDeviceModel, strLibraryKey;
                        string[] strDeviceModelStringList;
                        int nCount;

                        strDeviceModel = newLibrary.DeviceModel;
                        // DeviceModel may list several models separated by commas. Each one
                        // becomes its own copy of the library, handled in list order.
                        strDeviceModelStringList = strDeviceModel.Split(',');
                        nCount = 1;
                        foreach (string str in strDeviceModelStringList)
                        {
                            String strTry = str.Trim();

                            OpenLegacyLibraryFile openFileModel = newLibrary.CreateCopy();
                            openFileModel.DeviceModel = strTry;
                            // The marker "(undefined)" skips the AMX handling below and, further
                            // down, the ID suffix.
                            if (openFileModel.DeviceModel != "(undefined)")
                            {
                                // A trailing "(AMX)" is stripped and the rest trimmed, so "B
                                // (AMX)" becomes "B". If nothing remains, the model becomes
                                // "(undefined)".
                                if (openFileModel.DeviceModel.EndsWith("(AMX)"))
                                {
                                    openFileModel.DeviceModel = openFileModel.DeviceModel.Substring(0, openFileModel.DeviceModel.Length - "(AMX)".Length);
                                    openFileModel.DeviceModel = openFileModel.DeviceModel.Trim(' ');
                                    if (openFileModel.DeviceModel == String.Empty)
                                    {
                                        openFileModel.DeviceModel = "(undefined)";
                                    }
                                }
                                // The " (AMX)" suffix is put back only while
                                // Program.AMXAdminRights is set. Without those rights "B (AMX)" is
                                // stored as "B"; with them it is stored as "B (AMX)" again.
                                if (openFileModel.DeviceModel != "(undefined)" && (Program.AMXAdminRights == true) && (openFileModel.DeviceModel.Length > 0))
                                {
                                    openFileModel.DeviceModel += " (AMX)";
                                }
                            }
                            // The tag is taken before LegacyDeviceID receives its suffix below.
                            openFileModel.LegacyLibraryTag = openFileModel.GetLibraryKey();
                            if (openFileModel.DeviceModel != "(undefined)")
                            {
                                // A defined model gets "I" plus its 1-based position in the comma
                                // list; for example, the second entry of "A, B" gets "I2".
                                // Undefined entries still advance nCount, so positions count them
                                // too.
                                openFileModel.LegacyDeviceID = openFileModel.LegacyDeviceID + "I" + nCount.ToString();
                            }
                            strLibraryKey = openFileModel.GetLibraryKey();
                            // If the key is already present, the new copy is merged into the
                            // existing library with overwriteDuplicate passed through. Otherwise
                            // the copy is added as a new entry.
                            OpenLegacyLibraryFile existingModel = this.GetLegacyLibrary(strLibraryKey);
                            if (existingModel != null)
                            {
                                existingModel.MergeLibraryData(openFileModel, overwriteDuplicate);
                            }
                            else
                            {
                                // Adds straight into m_LegacyLibraries, since GetLegacyLibraries
                                // returns the live dictionary.
                                this.GetLegacyLibraries().Add(strLibraryKey, openFileModel);
                            }
                            nCount++;
                        }
                    }
                }
                else
                {
                    // An empty result from the file counts as failure even though no exception
                    // occurred.
                    bSuccess = false;
                }
            }
            catch (Exception E)
            {
                string strException = "Error in AddSolveraLibrary";

                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
                bSuccess = false;
            }
            return bSuccess;
        }


        /// <summary>
        /// Loads libraries with OpenNovaraLibrary. Unlike AddSolveraLibrary it never merges; a
        /// colliding key is resolved by renaming the new library's manufacturer. Returns false on
        /// an empty result or a caught error, keeping any entries already added.
        /// </summary>
        public bool AddGalridexLibrary(string filename, bool overwriteDuplicate)
        {
            bool bSuccess = true;

            try
            {
                OpenLegacyLibraryFile openFile;
                List<OpenLegacyLibraryFile> legacyLibraries;
                
                openFile = new OpenLegacyLibraryFile();
                legacyLibraries = openFile.OpenNovaraLibrary(filename);

                if (legacyLibraries.Count > 0)
                {
                    foreach (OpenLegacyLibraryFile newLibrary in legacyLibraries)
                    {
                        string strLibraryKey = newLibrary.GetLibraryKey();
                        OpenLegacyLibraryFile existingLibrary = this.GetLegacyLibrary(strLibraryKey);

                        if (existingLibrary != null)
                        {
                            int nCount = 0;
                            String strManufacturer = newLibrary.DeviceManufacturer;

                            while (existingLibrary != null)
                            {
                                // Builds each candidate from the original manufacturer, not the
                                // previous attempt. The first pass gives "M (copy)", then "M
                                // (copy1)", "M (copy2)" and so on, until GetLibraryKey yields a
                                // key not in the dictionary.
                                newLibrary.DeviceManufacturer = String.Format("{0} (copy{1})", strManufacturer, (nCount > 0 ? nCount.ToString() : ""));
                                strLibraryKey = newLibrary.GetLibraryKey();
                                existingLibrary = this.GetLegacyLibrary(strLibraryKey);
                                nCount++;
                            }
                        }
                        // At this point strLibraryKey is unused: either it was free from the start
                        // or the loop above ran until it was.
                        this.GetLegacyLibraries().Add(strLibraryKey, newLibrary);
                    }
                }
                else
                {
                    bSuccess = false;
                }
            }
            catch (Exception E)
            {
                string strException = "Error in OpenNovaraLibrary";

                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
                bSuccess = false;
            }
            return bSuccess;
        }
    }
}
