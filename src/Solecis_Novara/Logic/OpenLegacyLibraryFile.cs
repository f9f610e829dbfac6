/*
 * Loads legacy device command libraries from line-based .TXT files or from fixed-record .PRR and
 * .PLR binary files. Each library holds a device's identity, its serial settings, its RS232
 * command and status strings and its IR command definitions. OpenSolecisLibrary uses the calling
 * instance as a working record: it fills it line by line and takes a snapshot with CreateCopy at
 * each END. OpenNovaraLibrary instead builds one fresh instance per device name found in the
 * records. Both loaders pass entries through the Add methods, which number duplicate names.
 * Failures are shown and logged rather than thrown, so callers may receive partial lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Each instance is both a library record and a loader. The Open methods return new instances,
    /// and OpenSolecisLibrary also leaves the last parsed block's data in the instance it was
    /// called on.
    /// </summary>
    public class OpenLegacyLibraryFile
    {
        /// <summary>
        /// Marks an identity field that has not been read. OpenSolecisLibrary will not emit a
        /// device whose manufacturer or type still equals it, and empty header values in .TXT files
        /// are replaced by it.
        /// </summary>
        public const string Const_Value_Undefined = "(undefined)";

        /// <summary>
        /// These are the keys of the serial settings in m_DeviceInfo. The constructor seeds Baud,
        /// Data, Stop and Parity, and the RS232 properties read and write those four keys.
        /// </summary>
        public const string Const_DictionaryKeyRS232_BaudRate = "Baud";
        public const string Const_DictionaryKeyRS232_DataBits = "Data";
        public const string Const_DictionaryKeyRS232_StopBits = "Stop";
        public const string Const_DictionaryKeyRS232_Parity = "Parity";
        public const string Const_DictionaryKeyRS232_Format = "Format";

        /// <summary>
        /// IR keys, which the constructor seeds with "NA". The .PLR loader stores frequency and
        /// pulse values in each IRCommandDefinition, not under these keys.
        /// </summary>
        public const string Const_DictionaryKeyIR_Frequency = "Frequency";
        public const string Const_DictionaryKeyIR_PulsesBit = "Pulses/Bit";
        public const string Const_DictionaryKeyIR_Carrier = "Carrier";

        /// <summary>
        /// Identity keys. The matching properties index m_DeviceInfo directly, so these keys must
        /// stay present or the getters throw KeyNotFoundException.
        /// </summary>
        public const string Const_DictionaryKey_DeviceManufacturer = "Manufacturer";
        public const string Const_DictionaryKey_DeviceType = "Device Type";
        public const string Const_DictionaryKey_DeviceModel = "Models";
        public const string Const_DictionaryKey_LegacyDeviceID = "Legacy Device ID";
        public const string Const_DictionaryKey_LibraryFile = "Legacy Library File";

        /// <summary>
        /// Created per instance. Each catch block in this class logs through it, and for binary
        /// files it also reads the whole file after FileName is set.
        /// </summary>
        private Solecis_Novara.Interface.IDcsIOAccess m_IOAccess;

        /// <summary>
        /// Backs every scalar property except LegacyLibraryTag. The constructor fills all twelve
        /// keys so property getters never miss, and CreateCopy clears and refills the copy's map
        /// with the same keys.
        /// </summary>
        private Dictionary<string, string> m_DeviceInfo;
        /// <summary>
        /// Maps an IR command name to its definition. Duplicate detection in AddIRCommand compares
        /// only the definition's Data.
        /// </summary>
        private Dictionary<string, IRCommandDefinition> m_IRCommands;
        /// <summary>
        /// Maps an RS232 command name to its data text. In .TXT files the data is the text after
        /// the separator; in .PRR files it is a space-separated list of two-character slots.
        /// </summary>
        private Dictionary<string, string> m_RS232Commands;
        //
        // Dictionary containing the RS232
        // If the dictionary is empty, device has no RS232 interface
        //
        private Dictionary<string, string> m_RS232Status;
        /// <summary>
        /// Kept outside m_DeviceInfo, so CreateCopy does not carry it over. The loaders set it from
        /// GetLibraryKey on each library they emit.
        /// </summary>
        private string m_LegacyLibraryTag;

        /// <summary>
        /// Seeds m_DeviceInfo so every property can be read right away. The three dictionaries
        /// start empty, which makes HasRS232 and HasIR false.
        /// </summary>
        public OpenLegacyLibraryFile()
        {
            // Each instance, including every copy and every library a loader creates, gets its own
            // DcsIOAccess.
            m_IOAccess = new Solecis_Novara.IO_Access.DcsIOAccess();
            m_DeviceInfo = new Dictionary<string, string>();
            m_RS232Commands = new Dictionary<string, string>();
            m_RS232Status = new Dictionary<string, string>();
            m_IRCommands = new Dictionary<string, IRCommandDefinition>();

            // Create entries for all keys with placeholder value
            // to simplify detection of changed/not changed during user edit
            m_DeviceInfo.Add(Const_DictionaryKey_DeviceManufacturer, Const_Value_Undefined);
            m_DeviceInfo.Add(Const_DictionaryKey_DeviceType, Const_Value_Undefined);
            m_DeviceInfo.Add(Const_DictionaryKey_DeviceModel,Const_Value_Undefined);
            m_DeviceInfo.Add(Const_DictionaryKey_LegacyDeviceID, Const_Value_Undefined);
            m_DeviceInfo.Add(Const_DictionaryKey_LibraryFile, Const_Value_Undefined);
            // Serial defaults. The working instance keeps them until a Baud, Data, Stop or Parity
            // line replaces them, and .PLR libraries keep them unchanged.
            m_DeviceInfo.Add(Const_DictionaryKeyRS232_BaudRate, "9600");
            m_DeviceInfo.Add(Const_DictionaryKeyRS232_DataBits, "8");
            m_DeviceInfo.Add(Const_DictionaryKeyRS232_StopBits, "1");
            m_DeviceInfo.Add(Const_DictionaryKeyRS232_Parity, "None");
            m_DeviceInfo.Add(Const_DictionaryKeyIR_Frequency, "NA");
            m_DeviceInfo.Add(Const_DictionaryKeyIR_PulsesBit, "NA");
            m_DeviceInfo.Add(Const_DictionaryKeyIR_Carrier, "NA");

            // The tag stays the placeholder until a loader or caller assigns it.
            m_LegacyLibraryTag = Const_Value_Undefined;
        }

        public string LegacyLibraryTag
        {
            get { return m_LegacyLibraryTag; }
            set { m_LegacyLibraryTag = value; }
        }

        /// <summary>
        /// Like the other identity and serial properties, this reads and writes m_DeviceInfo
        /// without checks. Any string, including an empty one, is stored as given.
        /// </summary>
        public string DeviceManufacturer
        {
            get { return m_DeviceInfo[Const_DictionaryKey_DeviceManufacturer]; }
            set { m_DeviceInfo[Const_DictionaryKey_DeviceManufacturer] = value; }
        }

        public string DeviceType
        {
            get { return m_DeviceInfo[Const_DictionaryKey_DeviceType]; }
            set { m_DeviceInfo[Const_DictionaryKey_DeviceType] = value; }
        }

        public string DeviceModel
        {
            get { return m_DeviceInfo[Const_DictionaryKey_DeviceModel]; }
            set { m_DeviceInfo[Const_DictionaryKey_DeviceModel] = value; }
        }

        public string LegacyDeviceID
        {
            get { return m_DeviceInfo[Const_DictionaryKey_LegacyDeviceID]; }
            set { m_DeviceInfo[Const_DictionaryKey_LegacyDeviceID] = value; }
        }

        public string LegacyLibraryFile
        {
            get { return m_DeviceInfo[Const_DictionaryKey_LibraryFile]; }
            set { m_DeviceInfo[Const_DictionaryKey_LibraryFile] = value; }
        }

        /// <summary>
        /// True when either the command or the status dictionary has an entry. The serial settings
        /// alone never make it true, so a device with only Baud or Parity values counts as having
        /// no RS232.
        /// </summary>
        public bool HasRS232
        {
            get { return ((GetRS232Commands().Count > 0) || (GetRS232Status().Count > 0)); }
        }

        /// <summary>
        /// Counts only IR command entries; the "NA" IR fields in m_DeviceInfo play no part.
        /// </summary>
        public bool HasIR
        {
            get { return (GetIRCommands().Count > 0); }
        }

        /// <summary>
        /// Stored as text without parsing. The .PRR loader writes a record field's value here as a
        /// decimal string.
        /// </summary>
        public string RS232BaudRate
        {
            get { return m_DeviceInfo[Const_DictionaryKeyRS232_BaudRate]; }
            set { m_DeviceInfo[Const_DictionaryKeyRS232_BaudRate] = value; }
        }

        public string RS232DataBits
        {
            get { return m_DeviceInfo[Const_DictionaryKeyRS232_DataBits]; }
            set { m_DeviceInfo[Const_DictionaryKeyRS232_DataBits] = value; }
        }

        public string RS232StopBits
        {
            get { return m_DeviceInfo[Const_DictionaryKeyRS232_StopBits]; }
            set { m_DeviceInfo[Const_DictionaryKeyRS232_StopBits] = value; }
        }

        public string RS232Parity
        {
            get { return m_DeviceInfo[Const_DictionaryKeyRS232_Parity]; } 
            set { m_DeviceInfo[Const_DictionaryKeyRS232_Parity] = value; }
        }

        /// <summary>
        /// Builds a separate instance with the same device info and dictionary entries. The copy
        /// gets its own IO access object and a placeholder LegacyLibraryTag, so callers set the tag
        /// afterwards, as OpenSolecisLibrary does.
        /// </summary>
        public OpenLegacyLibraryFile CreateCopy()
        {
            OpenLegacyLibraryFile CopyLibrary = new OpenLegacyLibraryFile();

            // The new instance already holds the seeded keys. Without clearing, the first Add
            // would throw ArgumentException for a duplicate key.
            CopyLibrary.m_DeviceInfo.Clear();
            foreach (KeyValuePair<string, string> kpV_D in m_DeviceInfo)
            {
                CopyLibrary.m_DeviceInfo.Add(kpV_D.Key, kpV_D.Value);
            }

            // The copy's dictionaries are new and empty, so these Adds cannot collide.
            foreach (KeyValuePair<string, string> kpV_DC in m_RS232Commands)
            {
                CopyLibrary.m_RS232Commands.Add(kpV_DC.Key, kpV_DC.Value);
            }

            foreach (KeyValuePair<string, string> kpV_DS in m_RS232Status)
            {
                CopyLibrary.m_RS232Status.Add(kpV_DS.Key, kpV_DS.Value);
            }

            foreach (KeyValuePair<string, IRCommandDefinition> kpV_IR in m_IRCommands)
            {
                CopyLibrary.m_IRCommands.Add(kpV_IR.Key, kpV_IR.Value);
            }

            return CopyLibrary;
        }

         #region Dictionary handling

        /// <summary>
        /// Returns the live dictionary, not a snapshot. Callers that add or remove entries change
        /// this instance and its HasRS232 result.
        /// </summary>
        public Dictionary<string, string> GetRS232Commands()
        {
            return m_RS232Commands;
        }

        /// <summary>
        /// Also the live dictionary. OpenSolecisLibrary clears it, together with the other two, at
        /// each block header.
        /// </summary>
        public Dictionary<string, string> GetRS232Status()
        {
            return m_RS232Status;
        }

        public Dictionary<string,IRCommandDefinition> GetIRCommands()
        {
            return m_IRCommands;
        }

        /// <summary>
        /// Adds one RS232 command. With makeUnique, a taken name gets 1, 2, and so on appended
        /// until a free key is found, but the walk stops without adding as soon as a key on the way
        /// holds the same data. Example: with Power=01 and Power1=02, adding (Power, 03) stores
        /// Power2, while adding (Power, 02) adds nothing. Without makeUnique, an existing name
        /// keeps its old data.
        /// </summary>
        public void AddRS232Command(string name, string data, bool makeUnique)
        {
            // makeUnique = TRUE  - name with integer at end is used to generate unique dictionary key name
            //                      ignore duplication of device name and hex if in another dictionary
            // makeUnique = FALSE - do not duplicate name and device name
            if (makeUnique == true)
            {
                // An empty name becomes "name", so unnamed entries collect as name, name1, name2.
                // A null name throws here.
                if (name.Equals("") == true)
                {
                    name = "name";
                }

                // The suffix is appended to the original name, so a name already ending in a digit
                // grows: Ch1, then Ch11, then Ch12.
                int index = 0;
                string dictionaryKey = name;

                bool bEntryAdded = false;
                // The loop ends because each pass either stops or moves to a new suffix, and the
                // dictionary holds finitely many keys.
                while(bEntryAdded == false)
                {
                    if (m_RS232Commands.ContainsKey(dictionaryKey) == true)
                    {
                        // Equal data under the candidate key means the entry is already present,
                        // so the loop ends with bEntryAdded still false.
                        if (data == m_RS232Commands[dictionaryKey])
                        {
                            //Ignore device names that are already in the list
                            break;
                        }
                        else
                        {
                            index++;
                            dictionaryKey = name + index.ToString();
                        }
                    }
                    else
                    {
                        //We found a name (dictionary key) that was unique, done, quit while loop
                        bEntryAdded = true;
                        break;
                    }
                }

                // True only when the loop found an unused key, so this Add cannot meet a
                // duplicate.
                if (bEntryAdded == true)
                {
                    m_RS232Commands.Add(dictionaryKey, data);
                }
            }
            else if (m_RS232Commands.ContainsKey(name) == false)
            {
                m_RS232Commands.Add(name, data);
            }
        }

        /// <summary>
        /// Same numbering and skip rules as AddRS232Command, checked against m_RS232Status. For
        /// example, with Status=3F present, adding (Status, 40) stores Status1.
        /// </summary>
        public void AddRS232Status(string name, string data, bool makeUnique)
        {
            // makeUnique = TRUE  - name with integer at end is used to generate unique dictionary key name
            //                      ignore duplication of device name and hex if in another dictionary
            // makeUnique = FALSE - do not duplicate name and device name
            if (makeUnique == true)
            {
                if (name.Equals("") == true)
                {
                    name = "name";
                }

                int index = 0;
                string dictionaryKey = name;

                bool bEntryAdded = false;
                while(bEntryAdded == false)
                {
                    if (m_RS232Status.ContainsKey(dictionaryKey) == true)
                    {
                        if (data == m_RS232Status[dictionaryKey])
                        {
                            //Ignore device names that are already in the list
                            break;
                        }
                        else
                        {
                            index++;
                            dictionaryKey = name + index.ToString();
                        }
                    }
                    else
                    {
                        //We found a name (dictionary key) that was unique, done, quit while loop
                        bEntryAdded = true;
                        break;
                    }
                }

                if (bEntryAdded == true)
                {
                    m_RS232Status.Add(dictionaryKey, data);
                }
            }
            else if (m_RS232Status.ContainsKey(name) == false)
            {
                m_RS232Status.Add(name, data);
            }
        }

        /// <summary>
        /// Same rules as AddRS232Command, but two definitions count as equal by Data alone. A
        /// definition with equal Data and different other values is skipped, while one with
        /// different Data gets a numbered key.
        /// </summary>
        public void AddIRCommand(string name, IRCommandDefinition irCmdDef, bool makeUnique)
        {
            // makeUnique = TRUE  - name with integer at end is used to generate unique dictionary key name
            //                      ignore duplication of device name and hex if in another dictionary
            // makeUnique = FALSE - do not duplicate name and device name
            if (makeUnique == true)
            {
                if (name.Equals("") == true)
                {
                    name = "name";
                }

                int index = 0;
                string dictionaryKey = name;

                bool bEntryAdded = false;
                while(bEntryAdded == false)
                {
                    if (m_IRCommands.ContainsKey(dictionaryKey) == true)
                    {
                        // Only Data is compared. irCmdDef must not be null once a key matches, or
                        // this line throws.
                        if (irCmdDef.Data == m_IRCommands[dictionaryKey].Data)
                        {
                            //Ignore device names that are already in the list
                            break;
                        }
                        else
                        {
                            index++;
                            dictionaryKey = name + index.ToString();
                        }
                    }
                    else
                    {
                        //We found a name (dictionary key) that was unique, done, quit while loop
                        bEntryAdded = true;
                        break;
                    }
                }

                if (bEntryAdded == true)
                {
                    m_IRCommands.Add(dictionaryKey, irCmdDef);
                }
            }
            else if (m_IRCommands.ContainsKey(name) == false)
            {
                m_IRCommands.Add(name, irCmdDef);
            }
        }
        #endregion

        /// <summary>
        /// Joins manufacturer, type and model with no separator, placeholders included. A .PRR or
        /// .PLR device named Tuner therefore gives Tuner(undefined)(undefined).
        /// </summary>
        public string GetLibraryKey()
        {
            string libKey = "";

            libKey += DeviceManufacturer;
            libKey += DeviceType;
            libKey += DeviceModel;

            return libKey;
        }

        /// <summary>
        /// Brings another library's RS232 and IR data into this one; identity fields and the tag
        /// stay unchanged. Each part is handled only when the source has it. If this instance lacks
        /// the part, everything is taken. If both have it, new keys are added, and existing keys
        /// and serial settings are replaced only when OverwriteData is true. A failure part-way
        /// leaves the entries merged so far in place.
        /// </summary>
        public void MergeLibraryData(OpenLegacyLibraryFile legacyLibrary, bool OverwriteData)
        {
            string err;
            try
            {

                // Checked first so that a source with only serial values, and no entries, never
                // changes this instance's settings.
                if (legacyLibrary.HasRS232 == true)
                {
                    if (HasRS232 == true)
                    {
                        if (OverwriteData == true)
                        {
                            RS232BaudRate = legacyLibrary.RS232BaudRate;
                            RS232DataBits = legacyLibrary.RS232DataBits;
                            RS232Parity = legacyLibrary.RS232Parity;
                            RS232StopBits = legacyLibrary.RS232StopBits;
                        }

                        // Keys are matched exactly. Numbered keys from the Add methods, such as
                        // Power and Power1, are distinct here, so the merge does not renumber.
                        foreach (KeyValuePair<string, string> KeyValue in legacyLibrary.GetRS232Commands())
                        {
                            if (m_RS232Commands.ContainsKey(KeyValue.Key) == true)
                            {
                                if (OverwriteData == true)
                                {
                                    m_RS232Commands[KeyValue.Key] = KeyValue.Value;
                                }
                            }
                            else
                            {
                                m_RS232Commands.Add(KeyValue.Key, KeyValue.Value);
                            }
                        }

                        foreach (KeyValuePair<string, string> KeyValue in legacyLibrary.GetRS232Status())
                        {
                            if (m_RS232Status.ContainsKey(KeyValue.Key) == true)
                            {
                                if (OverwriteData == true)
                                {
                                    m_RS232Status[KeyValue.Key] = KeyValue.Value;
                                }
                            }
                            else
                            {
                                m_RS232Status.Add(KeyValue.Key, KeyValue.Value);
                            }
                        }

                    }
                    else
                    {
                        // HasRS232 being false means both dictionaries are empty, so the Adds
                        // below cannot meet an existing key. The source's settings are taken even
                        // when OverwriteData is false.
                        RS232BaudRate = legacyLibrary.RS232BaudRate;
                        RS232DataBits = legacyLibrary.RS232DataBits;
                        RS232Parity = legacyLibrary.RS232Parity;
                        RS232StopBits = legacyLibrary.RS232StopBits;
                        foreach (KeyValuePair<string, string> KeyValue in legacyLibrary.GetRS232Commands())
                        {
                            m_RS232Commands.Add(KeyValue.Key, KeyValue.Value);
                        }

                        foreach (KeyValuePair<string, string> KeyValue in legacyLibrary.GetRS232Status())
                        {
                            m_RS232Status.Add(KeyValue.Key, KeyValue.Value);
                        }
                    }
                }

                // IR is handled independently of RS232, so a source with both contributes both.
                if (legacyLibrary.HasIR == true)
                {
                    // Same rule for IR: existing keys change only with OverwriteData, and missing
                    // ones are added.
                    if (HasIR == true)
                    {
                        foreach (KeyValuePair<string, IRCommandDefinition> KeyValue in legacyLibrary.GetIRCommands())
                        {
                            if (m_IRCommands.ContainsKey(KeyValue.Key) == true)
                            {
                                if (OverwriteData == true)
                                {
                                    m_IRCommands[KeyValue.Key] = KeyValue.Value;
                                }
                            }
                            else
                            {
                                m_IRCommands.Add(KeyValue.Key, KeyValue.Value);
                            }
                        }
                    }
                    else
                    {
                        // This instance has no IR commands, so each source entry is added without
                        // checks.
                        foreach (KeyValuePair<string, IRCommandDefinition> KeyValue in legacyLibrary.GetIRCommands())
                        {
                            m_IRCommands.Add(KeyValue.Key, KeyValue.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and logged and the method returns normally. Callers cannot
                // tell from the call that the merge stopped early.
                err = "Error in MergeLibraryData";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(err + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Copies manufacturer, type, model, serial settings and all entries from legacyLibrary.
        /// LegacyDeviceID, LegacyLibraryFile and the tag are left as they were. Entries go in with
        /// plain Add, so this instance's dictionaries must not already hold the source's keys. The
        /// first shared key throws ArgumentException, which is caught and reported, and the entries
        /// added before it remain.
        /// </summary>
        public void SetLibraryData(OpenLegacyLibraryFile legacyLibrary)
        {
            string err;
            try
            {

                DeviceManufacturer = legacyLibrary.DeviceManufacturer;
                DeviceType = legacyLibrary.DeviceType;
                DeviceModel = legacyLibrary.DeviceModel;

                RS232BaudRate = legacyLibrary.RS232BaudRate;
                RS232DataBits = legacyLibrary.RS232DataBits;
                RS232Parity = legacyLibrary.RS232Parity;
                RS232StopBits = legacyLibrary.RS232StopBits;

                foreach (KeyValuePair<string, string> KeyValue in legacyLibrary.GetRS232Commands())
                {
                    m_RS232Commands.Add(KeyValue.Key, KeyValue.Value);
                }

                foreach (KeyValuePair<string, string> KeyValue in legacyLibrary.GetRS232Status())
                {
                    m_RS232Status.Add(KeyValue.Key, KeyValue.Value);
                }

                foreach (KeyValuePair<string, IRCommandDefinition> KeyValue in legacyLibrary.GetIRCommands())
                {
                    m_IRCommands.Add(KeyValue.Key, KeyValue.Value);
                }
            }
            catch (Exception ex)
            {
                err = "Error in MergeLibraryData";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(err + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Parses a line-based library of one or more device blocks and returns one copy per
        /// complete block. The calling instance serves as the working record: a header clears its
        /// dictionaries, later lines set its properties and add entries, and END emits a copy.
        /// Identity and serial fields are not reset between blocks, so a block without a
        /// Manufacturer line inherits the previous block's value. The file must exist and end in
        /// .TXT (any case); otherwise a message is shown and an empty list is returned.
        /// </summary>
        public List<OpenLegacyLibraryFile> OpenSolecisLibrary(string filename)
        {
            // Receives only copies made at END or at end of file, never this instance itself.
            List<OpenLegacyLibraryFile> NewLibraryFiles = new List<OpenLegacyLibraryFile>();
            try
            {
                string coulonFile;

                int pos = -1;
                int pos2 = -1;

                // True for RS232 entries. A bare IR line between blocks switches it to false for
                // the rest of the file, and nothing sets it back.
                bool bIR_Flag = true;

                if ((File.Exists(filename)) && (filename.ToUpper().EndsWith(".TXT")))
                {
                    // endFlg true means the parser expects a header; false means it is inside a
                    // block. bEndFound records whether the latest block was closed by END.
                    bool endFlg = true;
                    bool bEndFound = false;

                    using (StreamReader sr = new StreamReader(filename))
                    {
                        while ((coulonFile = sr.ReadLine()) != null)
                        {
                            // Only leading spaces are removed. Keyword tests trim the end
                            // separately, while prefix tests keep trailing spaces as part of the
                            // value.
                            coulonFile = coulonFile.TrimStart();
                            // Blank lines are skipped in both states, so Substring(0, 1) below
                            // always has a character to read.
                            if (coulonFile != string.Empty)
                            {
                                if (endFlg == true)
                                {
                                    // Matched case-insensitively with trailing spaces ignored, so
                                    // "ir  " also counts. The line itself opens no block.
                                    if (coulonFile.ToUpper().TrimEnd().Equals("IR"))
                                    {
                                        bIR_Flag = false;
                                        continue;
                                    }

                                    // Reset at each header attempt so that the check after the
                                    // loop reflects only the latest block.
                                    bEndFound = false;
                                    pos2 = -1;
                                    // A header must start with an upper-case M and contain an
                                    // upper-case P further on, as in M12P3. The whole line becomes
                                    // LegacyDeviceID.
                                    if (coulonFile.Substring(0, 1) == "M")
                                    {
                                        int n = coulonFile.IndexOf("P");
                                        if (n != -1)
                                        {
                                            // Entries from the previous block are dropped here.
                                            // They already live in the copy emitted at that
                                            // block's END.
                                            m_RS232Commands.Clear();
                                            m_RS232Status.Clear();
                                            m_IRCommands.Clear();

                                            LegacyDeviceID = coulonFile;
                                            // Every block of the file records the full path as
                                            // given.
                                            LegacyLibraryFile = filename;

                                            endFlg = false;
                                            continue;
                                        }

                                        string err = "Error in OpenSolecisLibrary";
                                        string msg = string.Format("Missing legacy Manufacturer/Type IDs:\n{0}", filename);
                                        MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        m_IOAccess.LogExceptionError(err + "\r\n" + msg);

                                        // A line starting with M but without P is reported and
                                        // ends reading. The check after the loop still runs.
                                        break;
                                    }
                                    else
                                    {
                                        string err = "Error in OpenSolecisLibrary";
                                        string msg = string.Format("Missing legacy Manufacturer/Type IDs:\n{0}", filename);
                                        MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        m_IOAccess.LogExceptionError(err + "\r\n" + msg);
                                        // Any other non-blank line where a header is expected is
                                        // reported and ends reading in the same way.
                                        break;
                                    }
                                }
                                else
                                {
                                    // Inside a block, prefixes are tested in order and must match
                                    // exactly, including case and the single spaces around the
                                    // dash. A matched line never reaches the entry parsing below.
                                    string test = "Manufacturer - ";
                                    if (coulonFile.StartsWith(test))
                                    {
                                        // Only a value of zero length becomes the placeholder, so
                                        // the END check treats "Manufacturer - " as missing. A
                                        // trailing space after the prefix is kept as the value.
                                        DeviceManufacturer = coulonFile.Substring(test.Length);
                                        if (DeviceManufacturer.Equals("") == true)
                                        {
                                            DeviceManufacturer = Const_Value_Undefined;
                                        }
                                        continue;
                                    }

                                    test = "Device Type - ";
                                    if (coulonFile.StartsWith(test))
                                    {
                                        DeviceType = coulonFile.Substring(test.Length);
                                        if (DeviceType.Equals("") == true)
                                        {
                                            DeviceType = Const_Value_Undefined;
                                        }
                                        continue;
                                    }

                                    test = "Models - ";
                                    if (coulonFile.StartsWith(test))
                                    {
                                        DeviceModel = coulonFile.Substring(test.Length);
                                        if (DeviceModel.Equals("") == true)
                                        {
                                            DeviceModel = Const_Value_Undefined;
                                        }
                                        continue;
                                    }

                                    test = "Format - ";
                                    if (coulonFile.StartsWith(test))
                                    {
                                        // Format lines are consumed and ignored, so they never
                                        // become commands.
                                        continue;
                                    }

                                    test = "Baud - ";
                                    if (coulonFile.StartsWith(test))
                                    {
                                        // Serial values are stored as written, with no check, and
                                        // may be empty.
                                        RS232BaudRate = coulonFile.Substring(test.Length);
                                        continue;
                                    }

                                    test = "Data - ";
                                    if (coulonFile.StartsWith(test))
                                    {
                                        RS232DataBits = coulonFile.Substring(test.Length);
                                        continue;
                                    }

                                    test = "Stop - ";
                                    if (coulonFile.StartsWith(test))
                                    {
                                        RS232StopBits = coulonFile.Substring(test.Length);
                                        continue;
                                    }

                                    test = "Parity - ";
                                    if (coulonFile.StartsWith(test))
                                    {
                                        RS232Parity = coulonFile.Substring(test.Length);
                                        continue;
                                    }
                                   

                                    //previous version removed, done to provide better detection of double spaces
                                    //text, need to do best guess 
                                    pos = coulonFile.IndexOf(" - - ");
                                    // A double dash marks a name that itself ends with a dash. For
                                    // "Vol - - 2B", pos is 3 and pos2 is 5, giving the name "Vol
                                    // -" and the data "2B".
                                    if (pos != -1)
                                    {
                                        pos2 = pos + 2;
                                    }
                                    else
                                    {
                                        // Otherwise the first " - " splits name and data. "Power
                                        // On - 0D 0A" gives pos2 8, the name "Power On" and the
                                        // data "0D 0A".
                                        pos2 = coulonFile.IndexOf(" - ");
                                    }


                                    // Requires a name before the separator and at least one
                                    // character after it. Other lines, such as END, fall to the
                                    // else branch.
                                    if ((pos2 > 0) && (coulonFile.Length > (pos2 + 3)))
                                    {
                                        // Reads as (RS232 and neither FORMULA nor STATUS) or IR.
                                        // The words are searched in the whole upper-cased line,
                                        // data included, so data containing "status" also produces
                                        // a status entry. In IR mode every entry becomes an IR
                                        // command.
                                        if ((bIR_Flag == true) && !(coulonFile.ToUpper().Contains("FORMULA") || (coulonFile.ToUpper().Contains("STATUS"))) ||
                                            (bIR_Flag == false))
                                        {
                                            // Name and data are trimmed on both sides, so spacing
                                            // around the separator does not reach the keys.
                                            string entryName = coulonFile.Substring(0, pos2).Trim();
                                            string entryData = coulonFile.Substring(pos2 + 3).Trim();

                                            entryName = entryName.Trim();
                                            entryData = entryData.Trim();

                                            // ----------------------- Legacy Commands like "POn"  "activate/close positive"

                                            if (bIR_Flag == true) // RS232?
                                            {
                                                // makeUnique is true, so repeated names within a
                                                // block get numbered keys and identical name and
                                                // data lines are dropped.
                                                AddRS232Command(entryName, entryData, true);
                                            }
                                            else
                                            {
                                                // A .TXT file gives only the data text; the other
                                                // definition fields are left empty.
                                                IRCommandDefinition irCmdDef = new IRCommandDefinition(entryData, "", "", "");
                                                AddIRCommand(entryName, irCmdDef, true);
                                            }
                                        }
                                        else if ((bIR_Flag == true) && ((coulonFile.ToUpper().Contains("FORMULA") || (coulonFile.ToUpper().Contains("STATUS")))))
                                        {
                                            // Reached only in RS232 mode for lines containing
                                            // FORMULA or STATUS; these go to the status
                                            // dictionary.
                                            string entryName = coulonFile.Substring(0, pos2).Trim();
                                            string entryData = coulonFile.Substring(pos2 + 3).Trim();

                                            entryName = entryName.Trim();
                                            entryData = entryData.Trim();

                                            // ----------------------- Legacy commands of Status Response Type

                                            if (bIR_Flag == true) // RS232?
                                            {
                                                AddRS232Status(entryName, entryData, true);
                                            }
                                            else
                                            {
                                                IRCommandDefinition irCmdDef = new IRCommandDefinition(entryData, "", "", "");
                                                AddIRCommand(entryName, irCmdDef, true);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // END closes a block whatever its case or surrounding
                                        // spaces. Any other line without a usable separator is
                                        // ignored.
                                        if (coulonFile.ToUpper().Trim() == "END")
                                        {
                                            // Incomplete blocks are only logged, without a message
                                            // box, and the parser still returns to expecting a
                                            // header.
                                            if ((DeviceManufacturer.Equals(Const_Value_Undefined)) ||
                                                (DeviceType.Equals(Const_Value_Undefined)))
                                            {
                                                string err = "Error in OpenSolecisLibrary";
                                                string msg = string.Format("Missing device definition(s):\nManufactuer = {0}\nType = {1}",
                                                                            DeviceManufacturer, DeviceType);
                                                m_IOAccess.LogExceptionError(err + "\r\n" + msg);
                                            }
                                            else
                                            {
                                                // The copy lets the next header clear the working
                                                // dictionaries without touching the emitted library.
                                                // The tag is computed from the copy's identity.
                                                OpenLegacyLibraryFile LegacyLibrary = CreateCopy();
                                                LegacyLibrary.LegacyLibraryTag = LegacyLibrary.GetLibraryKey();
                                                NewLibraryFiles.Add(LegacyLibrary);
                                            }
                                            bEndFound = true;
                                            endFlg = true;
                                        }
                                    }
                                    
                                }

                            }
                        }

                        // A final block without END is still emitted by the same rule. This also
                        // runs when reading stopped at a bad header or when the file held no
                        // block; the outcome then depends on whatever identity this instance
                        // already holds.
                        if (bEndFound == false)
                        {
                            if ((DeviceManufacturer.Equals(Const_Value_Undefined)) ||
                                (DeviceType.Equals(Const_Value_Undefined)))
                            {
                                string err = "Error in OpenSolecisLibrary";
                                string msg = string.Format("Missing device definition(s):\nManufactuer = {0}\nType = {1}",
                                                            DeviceManufacturer, DeviceType);
                                m_IOAccess.LogExceptionError(err + "\r\n" + msg);
                            }
                            else
                            {
                                OpenLegacyLibraryFile LegacyLibrary = CreateCopy();
                                LegacyLibrary.LegacyLibraryTag = LegacyLibrary.GetLibraryKey();
                                NewLibraryFiles.Add(LegacyLibrary);
                            }
                        }
                    }

                }
                else
                {
                    // Missing files and other extensions both end up here.
                    string err = "Error in OpenSolecisLibrary";
                    string msg = string.Format("Unknown file type: {0}",filename);
                    MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_IOAccess.LogExceptionError(err + "\r\n" + msg);
                }
            }
            catch (Exception ex)
            {
                // Read or parse exceptions are reported, and the libraries collected so far are
                // still returned.
                string err = "Error in OpenSolecisLibrary";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(err + "\r\n" + ex.ToString());
            }
            return NewLibraryFiles;
        }
        
        /// <summary>
        /// Reads a binary library and groups its fixed-size records into one library per device
        /// name. .PRR records of 191 bytes become RS232 commands or status entries; .PLR records of
        /// 189 bytes become IR commands converted to hex words. The first record's six-byte field
        /// at offset 175 gives the record count, and the file length must equal count times record
        /// size. A library is created when a new device name appears and reused when a name
        /// returns, so records need not be sorted.
        /// </summary>
        public List<OpenLegacyLibraryFile> OpenNovaraLibrary(string filename)
        {
            //The primary difference between the Novara files and the Solecis libaries, other than the file format, is that the
            //Novara manufacture is specified per command definition instead of per device.
            List<OpenLegacyLibraryFile> NewLibraryFiles = new List<OpenLegacyLibraryFile>();

            // Used for every byte-to-text and byte-to-number read of the record fields.
            NumberConversion ConversionMethods = new NumberConversion();

            try
            {
                if (File.Exists(filename))
                {
                    // Holds the library of the previous record. It stays null until the first
                    // library is created.
                    OpenLegacyLibraryFile CurrentLegacyLibrary = null;
                    // .PRR record layout as read below: 60 two-character slots at bytes 0–119, the
                    // device name at 120 (40 bytes), the command name at 160 (15 bytes), a count
                    // at 175 (6 bytes), then five two-byte numbers from 181 to 189.
                    if (filename.ToUpper().EndsWith(".PRR"))
                    {
                        byte[] binaryData = new Byte[0];
                        // GetBinaryDataFromFile takes no path argument, so the name is set on the
                        // reader first.
                        m_IOAccess.FileName = filename;
                        // When the read returns false, nothing is reported here and an empty list
                        // is returned.
                        if (m_IOAccess.GetBinaryDataFromFile(ref binaryData) == true)
                        {
                            // Only the first record's count field sets how many records are read.
                            int iNumberOfCommands = ConversionMethods.ConvertStringtoIntegerNull(ConversionMethods.ConvertByteArrayToString(binaryData, 175, 6));

                            // A zero count, an empty file or any leftover bytes fail this test and
                            // produce the warning below instead of a partial read.
                            if ((binaryData.Length > 0) && (binaryData.Length == (191 * iNumberOfCommands)))
                            {
                                for (int commandIndex = 0; commandIndex < iNumberOfCommands; commandIndex++)
                                {
                                    // Record n starts at n × 191; for example, the third record
                                    // (index 2) starts at byte 382.
                                    int byteOffset = commandIndex * 191;

                                    string devName = ConversionMethods.ConvertByteArrayToString(binaryData, 120 + byteOffset, 40).Trim();
                                    string devCmdName = ConversionMethods.ConvertByteArrayToString(binaryData, 160 + byteOffset, 15).Trim();
                                    int strCount = ConversionMethods.ConvertStringtoIntegerNull(ConversionMethods.ConvertByteArrayToString(binaryData, 175 + byteOffset, 6));
                                    int strFreq = ConversionMethods.ConvertByteArrayToInt(binaryData, 181 + byteOffset, 2);
                                    int strPhases = ConversionMethods.ConvertByteArrayToInt(binaryData, 183 + byteOffset, 2);
                                    int strLastBit = ConversionMethods.ConvertByteArrayToInt(binaryData, 185 + byteOffset, 2);
                                    int strZTimes = ConversionMethods.ConvertByteArrayToInt(binaryData, 187 + byteOffset, 2);
                                    int strZCountAt = ConversionMethods.ConvertByteArrayToInt(binaryData, 189 + byteOffset, 2);
                                    // baseString walks the 60 slots two bytes at a time from the
                                    // record start.
                                    int baseString = 0;
                                    string strT = "";
                                    string strFinal = "";
                                    string strLowHigh = "";
                                    int intHexCount = 0;

                                    // Builds the data text from the two-character slots. Reading
                                    // stops at "--", at an empty slot, or after strZCountAt + 1
                                    // slots, and single characters are padded with 0. With slots
                                    // "1B", "5", "--" and strZCountAt 2, the result is "1B 05".
                                    for (int i = 0; i < 60; i++)
                                    {
                                        strLowHigh = ConversionMethods.ConvertByteArrayToString(binaryData, baseString + byteOffset, 2).Trim();
                                        if ((strLowHigh.Equals("--")) || (strLowHigh.Equals("")))
                                        {
                                            break;
                                        }

                                        if (strLowHigh.Length == 1)
                                        {
                                            strT = "0";
                                        }
                                        else
                                        {
                                            strT = "";
                                        }

                                        strFinal = strFinal + strT + strLowHigh + " ";
                                        intHexCount = intHexCount + 1;
                                        // With strZCountAt 0 or below, only the first slot is
                                        // kept.
                                        if (intHexCount > strZCountAt)
                                        {
                                            break;
                                        }

                                        baseString = baseString + 2;
                                    }

                                    // Backslashes in device names become dashes, so A\B becomes
                                    // A-B.
                                    if (devName.Contains("\\"))
                                    {
                                        devName = devName.Replace('\\', '-');                                        
                                    }

                                    // In .PRR files, records with a blank device name are skipped
                                    // entirely.
                                    if (!(devName == string.Empty))
                                    {
                                        if (CurrentLegacyLibrary != null)
                                        {
                                            // Switches libraries only when the device name
                                            // changes. The list is searched first, so a name seen
                                            // earlier reuses its library; records for A, A, B, A
                                            // give two libraries, A and B.
                                            if (CurrentLegacyLibrary.DeviceManufacturer != devName && (!string.IsNullOrEmpty(devName) || string.IsNullOrEmpty(CurrentLegacyLibrary.DeviceManufacturer)))
                                            {
                                                foreach (OpenLegacyLibraryFile NewLibraryFile in NewLibraryFiles)
                                                {
                                                    if (NewLibraryFile.DeviceManufacturer == devName)
                                                    {
                                                        CurrentLegacyLibrary = NewLibraryFile;
                                                        break;
                                                    }
                                                }

                                                // No library in the list matched, because
                                                // CurrentLegacyLibrary still holds a different name,
                                                // so a new library is started.
                                                if (CurrentLegacyLibrary.DeviceManufacturer != devName)
                                                {
                                                    CurrentLegacyLibrary = new OpenLegacyLibraryFile();
                                                    NewLibraryFiles.Add(CurrentLegacyLibrary);
                                                    CurrentLegacyLibrary.DeviceManufacturer = devName;
                                                    CurrentLegacyLibrary.DeviceType = Const_Value_Undefined;
                                                    CurrentLegacyLibrary.DeviceModel = Const_Value_Undefined;

                                                    CurrentLegacyLibrary.LegacyLibraryTag = CurrentLegacyLibrary.GetLibraryKey();
                                                    CurrentLegacyLibrary.LegacyLibraryFile = filename;
                                                    // Serial settings come only from the first record of
                                                    // each device. The two-byte fields at 183, 185 and
                                                    // 187 become baud, data bits and stop bits as
                                                    // decimal text, and later records of that device do
                                                    // not change them.
                                                    CurrentLegacyLibrary.RS232BaudRate = strPhases.ToString();
                                                    CurrentLegacyLibrary.RS232DataBits = strLastBit.ToString();
                                                    CurrentLegacyLibrary.RS232StopBits = strZTimes.ToString();
                                                    CurrentLegacyLibrary.RS232Parity = "None";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Create new library entry if first command added
                                            CurrentLegacyLibrary = new OpenLegacyLibraryFile();
                                            NewLibraryFiles.Add(CurrentLegacyLibrary);
                                            if (string.IsNullOrEmpty(devName))
                                            {
                                                CurrentLegacyLibrary.DeviceManufacturer = filename;
                                            }
                                            CurrentLegacyLibrary.DeviceManufacturer = devName;
                                            CurrentLegacyLibrary.DeviceType = Const_Value_Undefined;
                                            CurrentLegacyLibrary.DeviceModel = Const_Value_Undefined;

                                            CurrentLegacyLibrary.LegacyLibraryTag = CurrentLegacyLibrary.GetLibraryKey();
                                            CurrentLegacyLibrary.LegacyLibraryFile = filename;
                                            CurrentLegacyLibrary.RS232BaudRate = strPhases.ToString();
                                            CurrentLegacyLibrary.RS232DataBits = strLastBit.ToString();
                                            CurrentLegacyLibrary.RS232StopBits = strZTimes.ToString();
                                            CurrentLegacyLibrary.RS232Parity = "None";
                                        }


                                        devCmdName = devCmdName.Trim();

                                        // Trimming removes the trailing space left after the last
                                        // slot.
                                        strFinal = strFinal.Trim();
                                        // Here only the command name decides the dictionary,
                                        // whereas the .TXT parser searches the whole line. FORMULA
                                        // or STATUS in any case makes a status entry.
                                        if ((devCmdName.ToUpper().Contains("FORMULA") || (devCmdName.ToUpper().Contains("STATUS"))))
                                        {
                                            if (!string.IsNullOrEmpty(devCmdName))
                                            {
                                                CurrentLegacyLibrary.AddRS232Status(devCmdName, strFinal, true);
                                            }
                                        }
                                        else
                                        {                                            
                                            if (!string.IsNullOrEmpty(devCmdName))
                                            {
                                                // Numbered keys keep commands whose names repeat
                                                // with different data; exact repeats are dropped.
                                                CurrentLegacyLibrary.AddRS232Command(devCmdName, strFinal, true);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The length test failed, so nothing from the file is added.
                                string err = "Error in OpenSolecisLibrary";
                                string msg = string.Format("Invalid RS232 binary format: \n{0}", filename);
                                MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                m_IOAccess.LogExceptionError(err + "\r\n" + msg);
                            }
                        }
                    }
                    else if (filename.ToUpper().EndsWith(".PLR"))
                    {
                        // .PLR records are 189 bytes: the .PRR layout without its last two-byte
                        // field, with the 60 slots holding IR byte pairs. strData is reused for
                        // each record, but all 60 slots are rewritten every time, so nothing
                        // carries over.
                        string[] strData = new string[60];
                        byte[] binaryData = new Byte[0];
                        m_IOAccess.FileName = filename;
                        if (m_IOAccess.GetBinaryDataFromFile(ref binaryData) == true)
                        {
                            // Here too the first record's field at 175 is the record count,
                            // checked against the file length as in the .PRR branch.
                            int intHexCount = ConversionMethods.ConvertStringtoIntegerNull(ConversionMethods.ConvertByteArrayToString(binaryData, 175, 6));
                            if ((binaryData.Length > 0) && (binaryData.Length == (189 * intHexCount)))
                            {

                                for (int index = 0; index < intHexCount; index++)
                                {
                                    // Record n starts at n × 189.
                                    int byteOffset = 189 * index;

                                    int baseString = 0;
                                    for (int i = 0; i < 60; i++)
                                    {
                                        // Each slot is trimmed, so blank slots become empty
                                        // strings, which end the IR conversion.
                                        strData[i] = ConversionMethods.ConvertByteArrayToString(binaryData, baseString + byteOffset, 2).Trim();
                                        baseString += 2;
                                    }

                                    string devName = ConversionMethods.ConvertByteArrayToString(binaryData, 120 + byteOffset, 40).Trim();
                                    string devCmdName = ConversionMethods.ConvertByteArrayToString(binaryData, 160 + byteOffset, 15).Trim();
                                    int intBcount = ConversionMethods.ConvertStringtoIntegerNull(ConversionMethods.ConvertByteArrayToString(binaryData, 175 + byteOffset, 6));
                                    int intFreq = ConversionMethods.ConvertByteArrayToInt(binaryData, 181 + byteOffset, 2);
                                    int intPhases = ConversionMethods.ConvertByteArrayToInt(binaryData, 183 + byteOffset, 2);
                                    int intLast = ConversionMethods.ConvertByteArrayToInt(binaryData, 185 + byteOffset, 2);
                                    int intOnce = ConversionMethods.ConvertByteArrayToInt(binaryData, 187 + byteOffset, 2);

                                    if (devName.Contains("\\"))
                                    {
                                        devName = devName.Replace('\\', '-');                                        
                                    }

                                    if (CurrentLegacyLibrary != null)
                                    {
                                        // Unlike .PRR, blank device names are not skipped. A blank
                                        // name keeps the current library, so such records join the
                                        // previous device; only a blank first record starts a
                                        // library whose manufacturer is empty.
                                        if (CurrentLegacyLibrary.DeviceManufacturer != devName && (!string.IsNullOrEmpty(devName) || string.IsNullOrEmpty(CurrentLegacyLibrary.DeviceManufacturer)))
                                        {
                                            foreach (OpenLegacyLibraryFile NewLibraryFile in NewLibraryFiles)
                                            {
                                                if (NewLibraryFile.DeviceManufacturer == devName)
                                                {
                                                    CurrentLegacyLibrary = NewLibraryFile;
                                                    break;
                                                }
                                            }

                                            if (CurrentLegacyLibrary.DeviceManufacturer != devName)
                                            {
                                                // .PLR libraries get no serial settings, so they
                                                // keep the constructor defaults.
                                                CurrentLegacyLibrary = new OpenLegacyLibraryFile();
                                                NewLibraryFiles.Add(CurrentLegacyLibrary);
                                                CurrentLegacyLibrary.DeviceManufacturer = devName;
                                                CurrentLegacyLibrary.DeviceType = Const_Value_Undefined;
                                                CurrentLegacyLibrary.DeviceModel = Const_Value_Undefined;

                                                CurrentLegacyLibrary.LegacyLibraryTag = CurrentLegacyLibrary.GetLibraryKey();
                                                CurrentLegacyLibrary.LegacyLibraryFile = filename;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Create new library entry if first command added
                                        CurrentLegacyLibrary = new OpenLegacyLibraryFile();
                                        NewLibraryFiles.Add(CurrentLegacyLibrary);
                                        CurrentLegacyLibrary.DeviceManufacturer = devName;
                                        CurrentLegacyLibrary.DeviceType = Const_Value_Undefined;
                                        CurrentLegacyLibrary.DeviceModel =  Const_Value_Undefined;

                                        CurrentLegacyLibrary.LegacyLibraryTag = CurrentLegacyLibrary.GetLibraryKey();
                                        CurrentLegacyLibrary.LegacyLibraryFile = filename;
                                    }


                                    devCmdName = devCmdName.Trim();
                                    // Records with a blank command name still decide the current
                                    // library but add no command.
                                    if (!string.IsNullOrEmpty(devCmdName))
                                    {
                                        string irHexData = "";
                                        // intPhases is passed as pulsesCount, intLast as carrier
                                        // and intOnce as the number of slots to read. A failed
                                        // conversion returns an empty string, and the command is
                                        // still added with it.
                                        irHexData = ConvertNativeIRCommandsToHex(strData, intFreq, intPhases, intLast, intOnce);
                                        // The definition keeps the hex text plus the frequency,
                                        // phases and last values as decimal strings.
                                        IRCommandDefinition irCmdDef = new IRCommandDefinition(irHexData, intFreq.ToString(), intPhases.ToString(), intLast.ToString());
                                        CurrentLegacyLibrary.AddIRCommand(devCmdName, irCmdDef, true);
                                    }

                                }
                            }
                            else
                            {
                                string err = "Error in OpenSolecisLibrary";
                                string msg = string.Format("Invalid IR binary format: \n{0}", filename);
                                MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                m_IOAccess.LogExceptionError(err + "\r\n" + msg);
                            }

                        }
                    }
                    else
                    {
                        // Existing files with any other extension are reported as unknown and give
                        // an empty list.
                        string err = "Error in OpenSolecisLibrary";
                        string msg = string.Format("Unknown binary format (RS232/IR): \n{0}", filename);
                        MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        m_IOAccess.LogExceptionError(err + "\r\n" + msg);
                    }
                }
                else
                {
                    string err = "Error in OpenSolecisLibrary";
                    string msg = string.Format("Unknown file type: \n{0}", filename);
                    MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_IOAccess.LogExceptionError(err + "\r\n" + msg);
                }
            }
            catch (Exception ex)
            {
                // Exceptions leave the libraries built so far in the returned list.
                string err = "Error in OpenNovaraLibrary";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(err + "\r\n" + ex.ToString());
            }
            return NewLibraryFiles;
        }

        #region "Conversions"

        /// <summary>
        /// Maps one upper-case hex digit to its value times 16, so "B" gives 176. Lower-case
        /// letters and any other text give 0 without an error.
        /// </summary>
        int Convert1stChar(string char1)
        {
            int outChar = 0;

            if (char1 == "0")
            {
                outChar = 0;
            }
            else if (char1 == "1")
            {
                outChar = 16;
            }
            else if (char1 == "2")
            {
                outChar = 32;
            }
            else if (char1 == "3")
            {
                outChar = 48;
            }
            else if (char1 == "4")
            {
                outChar = 64;
            }
            else if (char1 == "5")
            {
                outChar = 80;
            }
            else if (char1 == "6")
            {
                outChar = 96;
            }
            else if (char1 == "7")
            {
                outChar = 112;
            }
            else if (char1 == "8")
            {
                outChar = 128;
            }
            else if (char1 == "9")
            {
                outChar = 144;
            }
            else if (char1 == "A")
            {
                outChar = 160;
            }
            else if (char1 == "B")
            {
                outChar = 176;
            }
            else if (char1 == "C")
            {
                outChar = 192;
            }
            else if (char1 == "D")
            {
                outChar = 208;
            }
            else if (char1 == "E")
            {
                outChar = 224;
            }
            else if (char1 == "F")
            {
                outChar = 240;
            }

            return outChar;
        }

        /// <summary>
        /// Maps one upper-case hex digit to its value, so "B" gives 11. Anything else gives 0.
        /// </summary>
        int Convert2ndChar(string char2)
        {
            int outChar = 0;
            if (char2 == "0")
            {
                outChar = 0;
            }
            else if (char2 == "1")
            {
                outChar = 1;
            }
            else if (char2 == "2")
            {
                outChar = 2;
            }
            else if (char2 == "3")
            {
                outChar = 3;
            }
            else if (char2 == "4")
            {
                outChar = 4;
            }
            else if (char2 == "5")
            {
                outChar = 5;
            }
            else if (char2 == "6")
            {
                outChar = 6;
            }
            else if (char2 == "7")
            {
                outChar = 7;
            }
            else if (char2 == "8")
            {
                outChar = 8;
            }
            else if (char2 == "9")
            {
                outChar = 9;
            }
            else if (char2 == "A")
            {
                outChar = 10;
            }
            else if (char2 == "B")
            {
                outChar = 11;
            }
            else if (char2 == "C")
            {
                outChar = 12;
            }
            else if (char2 == "D")
            {
                outChar = 13;
            }
            else if (char2 == "E")
            {
                outChar = 14;
            }
            else if (char2 == "F")
            {
                outChar = 15;
            }

            return outChar;
        }

        /// <summary>
        /// Turns the first two characters of a slot into a byte value: "1B" gives 16 + 11 = 27.
        /// Extra characters are ignored. A string shorter than two characters throws in Substring,
        /// which is reported, and 0 is returned.
        /// </summary>
        int IrCalc(string IRStr)
        {
            int outInt = 0;
            try
            {
                string Char1 = IRStr.Substring(0, 1);
                string Char2 = IRStr.Substring(1, 1);
                int A = Convert1stChar(Char1);
                int B = Convert2ndChar(Char2);
                outInt = A + B;
            }
            catch (Exception ex)
            {
                string err = "Error in formNovaraMainFormLogic_IrCalc";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(err + "\r\n" + ex.ToString());
            }
            return outInt;
        }

        /// <summary>
        /// Writes the eight bits of intZ into strA, least significant bit first. For 27, strB is
        /// built as 00011011 and then read backwards, so strA becomes 11011000. strA's old content
        /// is replaced, and intZ is reduced to what remains after the subtractions, which is 0 for
        /// values from IrCalc.
        /// </summary>
        void Bicon(ref int intZ, ref string strA)
        {
            try
            {
                string strB = string.Empty;
                int intZ1 = 0;
                // Each step tests and subtracts one power of two, from 128 down to 1, and appends
                // 1 or 0 to strB in most-significant-first order.
                if (intZ >= 128)
                {
                    intZ1 = 1;
                    intZ = intZ - 128;
                }
                strB = strB + intZ1.ToString();
                intZ1 = 0;
                if (intZ >= 64)
                {
                    intZ1 = 1;
                    intZ = intZ - 64;
                }
                strB = strB + intZ1.ToString();
                intZ1 = 0;
                if (intZ >= 32)
                {
                    intZ1 = 1;
                    intZ = intZ - 32;
                }
                strB = strB + intZ1.ToString();
                intZ1 = 0;
                if (intZ >= 16)
                {
                    intZ1 = 1;
                    intZ = intZ - 16;
                }
                strB = strB + intZ1.ToString();
                intZ1 = 0;
                if (intZ >= 8)
                {
                    intZ1 = 1;
                    intZ = intZ - 8;
                }
                strB = strB + intZ1.ToString();
                intZ1 = 0;
                if (intZ >= 4)
                {
                    intZ1 = 1;
                    intZ = intZ - 4;
                }
                strB = strB + intZ1.ToString();
                intZ1 = 0;
                if (intZ >= 2)
                {
                    intZ1 = 1;
                    intZ = intZ - 2;
                }
                strB = strB + intZ1.ToString();
                intZ1 = 0;
                if (intZ >= 1)
                {
                    intZ1 = 1;
                    intZ = intZ - 1;
                }
                strB = strB + intZ1.ToString();
                // Reading strB from index 7 down to 0 reverses the bit order.
                strA = string.Empty;
                intZ1 = int.Parse(strB.Substring(7, 1));
                strA = strA + intZ1.ToString();
                intZ1 = int.Parse(strB.Substring(6, 1));
                strA = strA + intZ1.ToString();
                intZ1 = int.Parse(strB.Substring(5, 1));
                strA = strA + intZ1.ToString();
                intZ1 = int.Parse(strB.Substring(4, 1));
                strA = strA + intZ1.ToString();
                intZ1 = int.Parse(strB.Substring(3, 1));
                strA = strA + intZ1.ToString();
                intZ1 = int.Parse(strB.Substring(2, 1));
                strA = strA + intZ1.ToString();
                intZ1 = int.Parse(strB.Substring(1, 1));
                strA = strA + intZ1.ToString();
                intZ1 = int.Parse(strB.Substring(0, 1));
                strA = strA + intZ1.ToString();
            }
            catch (Exception ex)
            {
                string err = "Error in formNovaraMainFormLogic_Bicon";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(err + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Left-pads a hex word to four characters: "A" becomes "000A" and "E4" becomes "00E4".
        /// Longer or empty strings are left unchanged.
        /// </summary>
        void Tidy(ref string strVHex)
        {
            if (strVHex.Length == 1)
            {
                strVHex = "000" + strVHex;
            }
            else if (strVHex.Length == 2)
            {
                strVHex = "00" + strVHex;
            }
            else if (strVHex.Length == 3)
            {
                strVHex = "0" + strVHex;
            }
        }

        /// <summary>
        /// Converts up to xLenF IR slots into a text of four-digit hex words. The slots first
        /// become one bit string, then each run of equal bits becomes a word holding its length
        /// times pulsesCount. A four-word header goes in front: 0000, frequency × 6, a split count
        /// that depends on carrier, and the 1-run count. Returns an empty string when xLenF is not
        /// positive, when the array is too short, or when any step throws.
        /// </summary>
        string ConvertNativeIRCommandsToHex(string[] irCommandBytes, int frequency, int pulsesCount, int carrier, int xLenF)
        {
            string bitConvert = string.Empty;

            try
            {
                // Holds finished 1-run totals from index 1 upward; the scan never writes index 0.
                int[] oneRunTotals = new int[500];
                
                int decimalValue;

                string entryBitsThenRunWords = string.Empty;
                string bitStringThenHeader = string.Empty;
                string hexWord = string.Empty;
                // A request for no slots gives an empty result without a message.
                if (xLenF > 0)
                {
                    entryBitsThenRunWords = string.Empty;
                    bitStringThenHeader = string.Empty;

                    // The .PLR caller passes 60 slots, so an xLenF above 60 also gives an empty
                    // result.
                    if (irCommandBytes.Length >= xLenF)
                    {
                        for (int index = 0; index < xLenF; index++)
                        {
                            // A slot that is not exactly two characters ends the bit string, so
                            // trimmed blank slots mark the end of the data.
                            if (irCommandBytes[index].Length != 2)
                            {
                                break;
                            }
                            decimalValue = IrCalc(irCommandBytes[index]);
                            // 255 starts a three-slot run entry: the next slot N adds 8N ones and
                            // the one after adds M more ones, so FF 02 03 gives 19 ones. The
                            // loop's own increment then moves past the third slot.
                            if (decimalValue == 255)
                            {
                                // Cleared because the run entry builds its bits in the same string
                                // that Bicon otherwise replaces.
                                entryBitsThenRunWords = string.Empty;
                                index++;

                                decimalValue = IrCalc(irCommandBytes[index]);
                                for (int i = 1; i <= decimalValue; i++)
                                {
                                    entryBitsThenRunWords += "11111111";
                                }

                                index++;

                                decimalValue = IrCalc(irCommandBytes[index]);
                                if (decimalValue != 0)
                                {
                                    for (int i = 1; i <= decimalValue; i++)
                                    {
                                        entryBitsThenRunWords += "1";
                                    }
                                }
                            }
                            else
                            {
                                // An ordinary slot adds its eight bits least significant first, so
                                // 06 adds 01100000.
                                Bicon(ref decimalValue, ref entryBitsThenRunWords);
                            }
                            bitStringThenHeader += entryBitsThenRunWords;
                        }

                        bitStringThenHeader.Trim();
                        int runTotal = 0;
                        // An empty bit string makes the first Substring below throw, which is
                        // reported and leaves the result empty.
                        int length = bitStringThenHeader.Length;
                        int oneRunCount = 0;
                        // From here on decimalValue holds pulsesCount, so every bit adds
                        // pulsesCount to the current run total in runTotal.
                        decimalValue = pulsesCount;

                        int numBitStart = 0;
                        entryBitsThenRunWords = string.Empty;
                        for (int index =  0; index < 500; index++)
                        {
                            oneRunTotals[index] = 0;
                        }

                        // The scan alternates between 0-runs and 1-runs. Each 1-run is preceded by
                        // the total of the 0-run before it, so a bit string that starts with "1"
                        // writes "0000" first. With bits "0110" and pulsesCount 10, the output is
                        // "000A 0014 000A" and oneRunCount is 1.
                        while (true)
                        {
                            if (bitStringThenHeader.Substring(numBitStart, 1) == "1")
                            {
                                hexWord = runTotal.ToString("X");
                                Tidy(ref hexWord);
                                entryBitsThenRunWords = entryBitsThenRunWords + hexWord + " ";

                                runTotal = 0;
                                
                                bool bitsEndedInOneRun = false;
                                // Counts the 1-run. numBitStart is left on the first 0, so the
                                // outer loop counts that bit as part of the next 0-run.
                                while (true)
                                {
                                    if (bitStringThenHeader.Substring(numBitStart, 1) == "0")
                                    {
                                        oneRunCount++;
                                        // oneRunTotals keeps each finished 1-run total at indexes 1..oneRunCount.
                                        // More than 499 such runs would index past oneRunTotals and end in
                                        // the catch.
                                        oneRunTotals[oneRunCount] = runTotal;
                                        hexWord = runTotal.ToString("X");
                                        Tidy(ref hexWord);
                                        entryBitsThenRunWords = entryBitsThenRunWords + hexWord + " ";

                                        runTotal = 0;
                                        break;
                                    }

                                    runTotal += decimalValue;
                                    numBitStart++;
                                    if (numBitStart == length)
                                    {
                                        // When the bits end inside a 1-run, that run is counted in
                                        // oneRunCount but not stored in oneRunTotals. Its total is written as the
                                        // final word below.
                                        oneRunCount++;
                                        bitsEndedInOneRun = true;
                                        break;
                                    }
                                }
                                // A 1-run that ended on a 0 returns to the outer loop without
                                // advancing, so the 0 that stopped it is added to the next 0-run.
                                if (!bitsEndedInOneRun)
                                {
                                    continue;
                                }
                                break;
                            }

                            // Each 0 adds pulsesCount to the open 0-run.
                            runTotal += decimalValue;
                            numBitStart++;
                            if (numBitStart == length)
                            {
                                break;
                            }
                        }

                        // The run still open at the end, either a 0-run or the last 1-run, is
                        // written last with no trailing space. Full example with slot 06,
                        // pulsesCount 10 and frequency 38: bits 01100000 give the run words 000A
                        // 0014 0032, and the result is 0000 00E4 0000 0001 000A 0014 0032.
                        hexWord = runTotal.ToString("X");
                        Tidy(ref hexWord);
                        entryBitsThenRunWords = entryBitsThenRunWords + hexWord;

                        bitStringThenHeader = string.Empty;
                        bitStringThenHeader = bitStringThenHeader + "0000 ";

                        // Frequency times 6 in hex, so 38 gives 228, written 00E4. Results above
                        // 0xFFFF give more than four digits.
                        hexWord = (frequency * 6).ToString("X");
                        Tidy(ref hexWord);
                        bitStringThenHeader = bitStringThenHeader + hexWord + " ";

                        // With carrier 128, the 1-runs are split in two. splitIndex is the highest
                        // index below oneRunCount whose run exceeds 0xFF, with a minimum of 1. For
                        // example, oneRunTotals[1..4] = 20, 300, 20, 20 gives splitIndex = 2, so both counts are
                        // written as "0002".
                        if (carrier == 128)
                        {
                            int splitIndex = 0;
                            splitIndex = oneRunCount - 1;
                            while (splitIndex > 0)
                            {
                                if (oneRunTotals[splitIndex] > 0xff)
                                {
                                    break;
                                }
                                splitIndex--;
                            }
                            if (splitIndex < 1)
                            {
                                splitIndex = 1;
                            }

                            hexWord = splitIndex.ToString("X");
                            Tidy(ref hexWord);
                            bitStringThenHeader = bitStringThenHeader + hexWord + " ";

                            // After the split, the last header word holds the 1-runs that remain.
                            oneRunCount -= splitIndex;

                        }
                        else
                        {
                            // Any other carrier value writes 0000 as the split count and keeps the
                            // full 1-run count.
                            bitStringThenHeader = bitStringThenHeader + "0000 ";
                        }

                        hexWord = oneRunCount.ToString("X");
                        Tidy(ref hexWord);
                        bitStringThenHeader = bitStringThenHeader + hexWord + " ";

                        // The header words come before the run words, separated by single spaces.
                        bitConvert = bitStringThenHeader + entryBitsThenRunWords;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the result stays empty; the .PLR caller still stores a definition
                // with that empty text.
                string err = "Error in formNovaraMainFormLogic_ConvertNativeIRCommandsToHex";
                MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(err + "\r\n" + ex.ToString());
            }
            return bitConvert;
        }

        #endregion
    }
}
