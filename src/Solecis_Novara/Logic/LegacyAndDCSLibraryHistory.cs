/*
 * Keeps a keyed history that pairs a legacy library naming definition with a DCS one, and saves
 * and restores it as one binary file. SaveDefinition and GetDefinition work on an in-memory
 * dictionary. Serialize writes the whole dictionary to the file named at construction, and
 * Deserialize replaces the dictionary with the file's contents when that file exists. Restoring
 * goes through a nested binder that refuses types outside this program's assembly, the generic
 * collections namespace and string. Errors in either direction are logged through the DCS IO
 * access object, and errors other than serialization failures also show a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Solecis_Novara.Interface;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// The class is marked serializable, but Serialize writes only the dictionary field, so the
    /// file holds the dictionary and not this object.
    /// </summary>
    [Serializable]
    class LegacyAndDCSLibraryHistory
    {
        /// <summary>
        /// Maps a caller-chosen key to its legacy/DCS pair, and is the single object written to and
        /// read from the history file.
        /// </summary>
        private Dictionary<string, LegacyAndDCSLibraryDefinition> m_LibraryDictionary;

        private IDcsIOAccess m_IOAccess;
        /// <summary>
        /// Path of the history file: Serialize overwrites it, and Deserialize reads it only when it
        /// exists.
        /// </summary>
        private string m_SerializationFilename;

        /// <summary>
        /// Starts with an empty dictionary, so GetDefinition works before any Deserialize call.
        /// </summary>
        public LegacyAndDCSLibraryHistory(string serializationFilename)
        {
            m_SerializationFilename = serializationFilename;
            m_IOAccess = new IO_Access.DcsIOAccess();
            m_LibraryDictionary = new Dictionary<string, LegacyAndDCSLibraryDefinition>();
        }

        /// <summary>
        /// For a new key, stores both definitions; for an existing key, replaces only the DCS side
        /// and keeps the legacy definition saved first. Example: saving key "A" with (L1, D1) and
        /// then (L2, D2) leaves L1 paired with D2.
        /// </summary>
        public void SaveDefinition(string definitionKey,
            LibraryNamingDefinition legacyDefinition,
            LibraryNamingDefinition dcsDefinition)
        {
            // Recreates the dictionary if it was left null, so a save always has a dictionary to
            // write into.
            if (m_LibraryDictionary == null)
            {
                m_LibraryDictionary = new Dictionary<string, LegacyAndDCSLibraryDefinition>();
            }

            if (m_LibraryDictionary.ContainsKey(definitionKey))
            {
                LegacyAndDCSLibraryDefinition tmpDef = m_LibraryDictionary[definitionKey];
                tmpDef.SetDCSLibraryDefinition(dcsDefinition);

                m_LibraryDictionary[definitionKey] = tmpDef;
            }
            else
            {
                LegacyAndDCSLibraryDefinition tmpDef = new LegacyAndDCSLibraryDefinition(legacyDefinition, dcsDefinition);
                m_LibraryDictionary[definitionKey] = tmpDef;
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the key was never saved or restored.
        /// </summary>
        public LegacyAndDCSLibraryDefinition GetDefinition(string definitionKey)
        {
            LegacyAndDCSLibraryDefinition tmpDef = null;
            if (m_LibraryDictionary.ContainsKey(definitionKey))
              tmpDef = m_LibraryDictionary[definitionKey];

            return tmpDef;
        }

        public void Serialize()
        {
            try
            {
                // FileMode.Create replaces any existing history file, so each save writes the full
                // dictionary and never appends.
                FileStream fs = new FileStream(m_SerializationFilename, FileMode.Create);
                try
                {
                    // Construct a BinaryFormatter and use it
                    // to serialize the data to the stream.
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(fs, m_LibraryDictionary);
                }
                catch (System.Runtime.Serialization.SerializationException se)
                {
                    // Only serialization failures are handled here, and they are logged without a
                    // message box; other exceptions pass through finally to the outer handler.
                    string message = string.Format("Failed to serialize to {0}.\nReason: ", m_SerializationFilename);

                    m_IOAccess.LogExceptionError(message + se.Message + "\r\n");
                }
                finally
                {
                    // Closing in finally releases the file even when formatting throws.
                    fs.Close();
                }
            }
            catch (Exception exc)
            {
                string message = "Error in Serialize";

                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(message + "\r\n" + exc.ToString());
            }
        }

        public void Deserialize()
        {
            try
            {
                // With no file present, the dictionary keeps its current contents, which are empty
                // right after construction.
                if (File.Exists(m_SerializationFilename))
                {
                    FileStream fs = new FileStream(m_SerializationFilename, FileMode.Open);
                    try
                    {
                        // Construct a BinaryFormatter and use it to deserialize the data to the stream.
                        if (fs != null)
                        {
                            BinaryFormatter formatter = new BinaryFormatter();
                            // The binder is set before Deserialize runs, so each type named in the
                            // stream is checked before it is loaded.
                            formatter.Binder = new LibraryHistoryBinder();
                            // Replaces the whole dictionary, so entries saved in memory but not
                            // yet serialized are dropped.
                            m_LibraryDictionary = (Dictionary<string, LegacyAndDCSLibraryDefinition>)formatter.Deserialize(fs);
                        }
                        else
                            m_LibraryDictionary = null;
                    }
                    catch (System.Runtime.Serialization.SerializationException se)
                    {
                        string message = string.Format("Failed to deserialize from {0}.\nReason: ", m_SerializationFilename);
                        m_IOAccess.LogExceptionError(message + se.Message + "\r\n");
                    }
                    finally
                    {
                        fs.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                string message = "Error in Deserialize";

                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(message + "\r\n" + exc.ToString());
            }
        }

        // Only lets the history file restore this program's own types and generic collections.
        private sealed class LibraryHistoryBinder : SerializationBinder
        {
            /// <summary>
            /// Compares only the simple assembly name, so any version of this program's assembly
            /// passes. Names under System.Collections.Generic. pass by prefix, including generic
            /// types whose names carry their arguments, and System.String must match exactly. Any
            /// other type throws, and the exception lands in Deserialize's handlers.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                string ownAssembly = typeof(LegacyAndDCSLibraryHistory).Assembly.GetName().Name;
                string requestedAssembly = new AssemblyName(assemblyName).Name;

                bool allowed = requestedAssembly == ownAssembly
                    || typeName.StartsWith("System.Collections.Generic.", StringComparison.Ordinal)
                    || typeName == "System.String";

                if (!allowed)
                    throw new SerializationException("Type not allowed in library history: " + typeName);

                // Returning null leaves type loading to the formatter's default resolution once
                // the name has passed the check.
                return null;
            }
        }
    }

    [Serializable]
    class LibraryNamingDefinition
    {
        string m_Manufacturer;
        string m_DeviceType;
        string m_DeviceModel;

        public LibraryNamingDefinition(string manufacturer, string deviceType, string deviceModel)
        {
            m_Manufacturer = manufacturer;
            m_DeviceType = deviceType;
            m_DeviceModel = deviceModel;
        }

        /// <summary>
        /// Copies the three values from the argument instead of keeping a reference to it, so the
        /// argument must not be null.
        /// </summary>
        public void SetDefinition(LibraryNamingDefinition libraryDefinition)
        {
            m_Manufacturer = libraryDefinition.Manufacturer;
            m_DeviceType = libraryDefinition.DeviceType;
            m_DeviceModel = libraryDefinition.DeviceModel;
        }

        public string Manufacturer
        {
            get
            {
                return m_Manufacturer;
            }
        }

        public string DeviceType
        {
            get
            {
                return m_DeviceType;
            }
        }

        public string DeviceModel
        {
            get
            {
                return m_DeviceModel;
            }
        }

    }
}
