/*
 * Gives the application one object for its file, folder, config-file and serial-port input/output,
 * and reports each failure with a message box plus an entry in an error log instead of throwing.
 * Folder paths are built lazily from the common application-data folder plus the assembly's
 * company and title, and are cached once built. Several readers take their input from fields set
 * beforehand through write-only properties (FileName, FilePathToSearch, FilesToSearch), so those
 * must be assigned before the call. LogExceptionError writes the shared log, and when trimming it,
 * it reuses the same file-name field. The other members read or write device library files,
 * app.config keys, embedded XML resources and request/reply exchanges on one shared serial port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Xml;
using System.Threading;
using System.Reflection;  // Required to open the assembly manifest, Assembly.GetExecutingAssembly
using System.Windows.Forms;

using Solecis_Novara.Logic;
using Solecis_Novara.Interface;

namespace Solecis_Novara.IO_Access
{
    /// <summary>
    /// Most public methods catch their own exceptions, show a message box and log the details, then
    /// return false, an empty string, an empty list or a partial result. Callers therefore need to
    /// check return values rather than rely on exceptions.
    /// </summary>
    public class DcsIOAccess : IDcsIOAccess
    {
        /// <summary>
        /// Prefix for the message that ShowFileNotFound shows; the file name is appended to it.
        /// </summary>
        private const string cFileNotFound      = "Unable to find file ";

        /// <summary>
        /// The search folder and wildcard pattern read by GetFilesContent; both stay null until
        /// their setters run.
        /// </summary>
        private string m_FilePathToSearch       = null;
        private string m_FilesToSearch          = null;
        /// <summary>
        /// The file read by ReadFileToEnd, ReadFileToEnd_ListStr, ReadFirtsLineAndToEOF and
        /// GetBinaryDataFromFile. LogExceptionError also overwrites it when it trims the log.
        /// </summary>
        private string m_FileName               = null;

        private string m_AppDrive               = null;
        private string m_ProgramFilesPath       = null;

        /// <summary>
        /// The port used by GetDataFromSerialPortSolecis; it can be replaced through
        /// SerialPortMain.
        /// </summary>
        private SerialPort        m_SerialPort  = null;

        // Path folder to Windows Logged In User All App local folder
        private string m_CommonAppDataFolder    = null;

        /// <summary>
        /// Each folder field stays null until its property getter first builds it; after that the
        /// cached string is returned.
        /// </summary>
        private string m_DCSCommonAppDataFolder = null;
        private string m_LibraryCommonAppDataFolder = null;
        private string m_LibraryIRLCommonAppDataFolder = null;  // IRL = Infrared Library folder   
        private string m_EnovaDataCommonAppDataFolder = null;
        private string m_EnovaDebugCommonAppDataFolder = null;    
        private string m_NovaraDataCommonAppDataFolder = null;
        private string m_NovaraDataCommonAppConfigDataFolder = null;
        private string m_NovaraDataCommonAppFirmwareDataFolder = null;
        private string m_NovaraDataCommonAppScriptDataFolder = null;
        private string m_NovaraDataCommonAppDebugDataFolder = null;
        private string m_SolecisDataCommonAppDataFolder = null;
        private string m_ResourceDataCommonAppDataFolder = null;

        private string m_AppCompany         = null;
        private string m_AppTitle           = null;

        /// <summary>
        /// Captured once when the object is created, and used for the drive, firmware and
        /// old-library paths.
        /// </summary>
        private string m_AppStartupPath     = Application.StartupPath;

        public DcsIOAccess()
        {
            // Created with default settings and not opened; callers configure and open it, or swap
            // it for another port, through SerialPortMain.
            m_SerialPort                = new SerialPort();
            // Drive letter and colon of the startup path: "C:\Tools\Designer" has root "C:\",
            // giving "C:" and a Program Files path of "C:\Program Files"; a root with no drive
            // ("/") gives "".
            m_AppDrive                  = Path.GetPathRoot(m_AppStartupPath).TrimEnd('\\', '/');
            m_ProgramFilesPath          = m_AppDrive + "\\Program Files";

            m_CommonAppDataFolder       = null;

            m_DCSCommonAppDataFolder    = null;
            m_LibraryCommonAppDataFolder = null;
            m_LibraryIRLCommonAppDataFolder = null;
            m_SolecisDataCommonAppDataFolder = null;
            m_NovaraDataCommonAppDataFolder = null;
            m_EnovaDataCommonAppDataFolder = null;
            m_EnovaDebugCommonAppDataFolder = null;
            m_ResourceDataCommonAppDataFolder = null;

            m_NovaraDataCommonAppConfigDataFolder = null;
            m_NovaraDataCommonAppFirmwareDataFolder = null;
            m_NovaraDataCommonAppScriptDataFolder = null;
            m_NovaraDataCommonAppDebugDataFolder = null;

            m_AppCompany                = null;
            m_AppTitle                  = null;
        }

        public string CommonAppDataFolder
        {
            get
            {
                // Null means not yet looked up; after the first call the cached value is returned
                // without asking the environment again.
                if (m_CommonAppDataFolder == null)
                {
                    m_CommonAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                }
                return m_CommonAppDataFolder;
            }
        }
        public string DCSCommonAppDataFolder
        {
            get
            {
                if (m_DCSCommonAppDataFolder == null)
                {
                    // With a common data folder of C:\ProgramData this gives
                    // C:\ProgramData\<Company>\<Title>. All the subfolder properties below build
                    // on this value, and none of them creates the folder on disk.
                    m_DCSCommonAppDataFolder = CommonAppDataFolder + "\\" + AppCompany + "\\" + AppTitle;
                }
                return m_DCSCommonAppDataFolder;
            }
        }
        public string LibraryCommonAppDataFolder
        {
            get
            {
                if (m_LibraryCommonAppDataFolder == null)
                {
                    m_LibraryCommonAppDataFolder =  DCSCommonAppDataFolder + "\\Library";
                }
                return m_LibraryCommonAppDataFolder;
            }
        }
        public string LibraryIRLCommonAppDataFolder
        {
            get
            {
                if (m_LibraryIRLCommonAppDataFolder == null)
                {
                    // Builds the same string as LibraryCommonAppDataFolder with \IRL appended, but
                    // without reading that property's cache.
                    m_LibraryIRLCommonAppDataFolder = DCSCommonAppDataFolder + "\\Library\\IRL";
                }
                return m_LibraryIRLCommonAppDataFolder;
            }
        }
        public string EnovaDataCommonAppDataFolder
        {
            get
            {
                if (m_EnovaDataCommonAppDataFolder == null)
                {
                    m_EnovaDataCommonAppDataFolder = DCSCommonAppDataFolder + "\\enova Data";
                }
                return m_EnovaDataCommonAppDataFolder;
            }
        }
        public string EnovaDebugCommonAppDataFolder
        {
            get
            {
                if (m_EnovaDebugCommonAppDataFolder == null)
                {
                    m_EnovaDebugCommonAppDataFolder = DCSCommonAppDataFolder + "\\enova Data\\Debug";
                }
                return m_EnovaDebugCommonAppDataFolder;
            }
        }
        public string NovaraDataCommonAppDataFolder
        {
            get
            {
                if (m_NovaraDataCommonAppDataFolder == null)
                {
                    m_NovaraDataCommonAppDataFolder = DCSCommonAppDataFolder + "\\Novara Data";
                }
                return m_NovaraDataCommonAppDataFolder;
            }
        }
        public string NovaraDataCommonAppScriptDataFolder
        {
            get
            {
                if (m_NovaraDataCommonAppScriptDataFolder == null)
                {
                    m_NovaraDataCommonAppScriptDataFolder = DCSCommonAppDataFolder + "\\Novara Data\\Script";
                }
                return m_NovaraDataCommonAppScriptDataFolder;
            }
        }
        public string NovaraDataCommonAppDebugDataFolder
        {
            get
            {
                if (m_NovaraDataCommonAppDebugDataFolder == null)
                {
                    m_NovaraDataCommonAppDebugDataFolder = DCSCommonAppDataFolder + "\\Novara Data\\Debug";
                }
                return m_NovaraDataCommonAppDebugDataFolder;
            }
        }
        public string NovaraDataCommonAppConfigDataFolder
        {
            get
            {
                if (m_NovaraDataCommonAppConfigDataFolder == null)
                {
                    m_NovaraDataCommonAppConfigDataFolder = DCSCommonAppDataFolder + "\\Novara Data\\Config";
                }                
                return m_NovaraDataCommonAppConfigDataFolder;
            }
        }
        public string NovaraDataCommonAppFirmwareDataFolder
        {
            get
            {
                if (m_NovaraDataCommonAppFirmwareDataFolder == null)
                {
                    m_NovaraDataCommonAppFirmwareDataFolder = DCSCommonAppDataFolder + "\\Novara Data\\Firmware";
                }
                return m_NovaraDataCommonAppFirmwareDataFolder;
            }
        }
        public string SolecisDataCommonAppDataFolder
        {
            get
            {
                if (m_SolecisDataCommonAppDataFolder == null)
                {
                    m_SolecisDataCommonAppDataFolder = DCSCommonAppDataFolder + "\\Solecis Data";
                }
                return m_SolecisDataCommonAppDataFolder;
            }
        }
        public string ResourceDataCommonAppDataFolder
        {
            get
            {
                if (m_ResourceDataCommonAppDataFolder == null)
                {
                    // Produces, for example, C:\ProgramData\<Company>\<Title>\Resource Data.
                    m_ResourceDataCommonAppDataFolder = DCSCommonAppDataFolder + "\\Resource Data"; ;
                }
                return m_ResourceDataCommonAppDataFolder;
            }
        }
        public string AppCompany
        {
            get
            {
                if (m_AppCompany == null)
                {
	                // Reads the company attribute of this assembly. If the attribute is absent,
	                // GetCustomAttribute returns null and reading Company throws, so the assembly
	                // must carry it.
	                Assembly executingAssemblies = Assembly.GetExecutingAssembly();
	                AssemblyCompanyAttribute assemblyCompany = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(executingAssemblies, typeof(AssemblyCompanyAttribute));
	                m_AppCompany = assemblyCompany.Company;
                }
                return m_AppCompany;
            }
        }
        public string AppTitle
        {
            get
            {
                if (m_AppTitle == null)
                {
	                // Same lookup as AppCompany but for the title attribute, with the same need
	                // for the attribute to be present.
	                Assembly executingAssemblies = Assembly.GetExecutingAssembly();
	                AssemblyTitleAttribute assemblyCompany = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(executingAssemblies, typeof(AssemblyTitleAttribute));
	                m_AppTitle = assemblyCompany.Title;
                }
                return m_AppTitle;
            }
        }
        public string ProgramFilesRootPath
        {
            get
            {
                // Fixed in the constructor from the startup drive, for example "C:\Program Files".
                return m_ProgramFilesPath;
            }
        }
        /// <summary>
        /// The port is shared, so code that replaces it affects every later serial exchange made
        /// through this object.
        /// </summary>
        public SerialPort SerialPortMain
        {
            get
            {
                return m_SerialPort;        
            }
            set
            {
                m_SerialPort = value;
            }
        }
        /// <summary>
        /// Write-only inputs that take effect for the reader methods called afterwards.
        /// </summary>
        public string FileName
        {
            set
            {
                m_FileName = value;
            }
        }
        public string FilePathToSearch
        {
            set 
            {
                m_FilePathToSearch = value;
            }
        }
        public string FilesToSearch
        {
            set
            {
                m_FilesToSearch = value;
            }
        }

        /// <summary>
        /// Adds a timestamped entry to ErrorLogFile.txt in the common data folder. This method does
        /// not create that folder, so it must already exist or the write fails and only the
        /// fallback message box appears.
        /// </summary>
        public void LogExceptionError(string errorStr)
        {
            string filePath = DCSCommonAppDataFolder + "\\ErrorLogFile.txt";
            DateTime localTime;

            // Need to dump to the File Log.
            try
            {
                DateTime tempDateTime   = System.DateTime.Now;
                localTime               = tempDateTime.ToLocalTime();
                // The date and short time, then seconds and milliseconds appended after a colon;
                // the exact text depends on the current culture.
                string currDateTime     = localTime.ToShortDateString() + " " + localTime.ToShortTimeString() + ":" + localTime.Second + ":" + localTime.Millisecond;
                errorStr                = currDateTime + "\r\n" + errorStr;             

                // A missing log is created holding just this entry.
                if (File.Exists(filePath) == false)
                {                    
                    using (StreamWriter streamWriter = new StreamWriter(filePath))
                    {
                        streamWriter.Write(errorStr);
                    }
                }
                else
                {
                    FileInfo fileInfo   = new FileInfo(filePath);
                    long fileSize       = fileInfo.Length;
    
                    // Trim the file Log once it reaches 300 kB
                    if (fileSize >= 300000)
                    {
                        // Points the shared file-name field at the log so ReadFileToEnd_ListStr
                        // reads it. The field is not restored, so a later file read without a new
                        // FileName reads the log.
                        m_FileName      = filePath;
                        string newLine  = "\r\n";
                        List<string>   rawErrorList = ReadFileToEnd_ListStr();
                        List<string>   newErrorList = new List<string>();

                        int middleOffset = rawErrorList.Count/2;

                        for (int i = middleOffset; i < rawErrorList.Count; i++)
                        {
                            newErrorList.Add(rawErrorList[i] + newLine);
                        }
                        newErrorList.Add(newLine);

                        newErrorList.Add(errorStr);
     
                        // Without the append flag, StreamWriter replaces the old log with the
                        // trimmed content.
                        using (StreamWriter streamWriter = new StreamWriter(filePath))
                        {
                            for (int i = 0; i < newErrorList.Count; i++)
                            {
                                streamWriter.Write(newErrorList[i]);
                            }
                        }
                    }
                    else  //Normal Writing
                    {
                        using (StreamWriter streamWriter = new StreamWriter(filePath, true))
                        {
                            // WriteLine of "\r\n" writes two line breaks, leaving a blank line
                            // between the previous entry and this one.
                            streamWriter.WriteLine("\r\n");
                            streamWriter.Write(errorStr);
                        }
                    }
                }
            }
            catch (Exception)
            {                
                // The log itself cannot be written, so only a message box is shown and the
                // exception is dropped.
                string errorStr2 = "Error in IOAccess LogExceptionError";

                MessageBox.Show(errorStr2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }                
        }

        /// <summary>
        /// Returns the whole text of the file named by FileName, or an empty string when the file
        /// is missing or the read fails.
        /// </summary>
        public string ReadFileToEnd()
        {    
            string returnStr;    
            
            try
            {
                if (File.Exists(m_FileName))
                {
                    using (StreamReader sr = new StreamReader(m_FileName))
	                {
                        return (sr.ReadToEnd());
	                }
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                returnStr = "Error in IOAccess ReadFileToEnd";

                MessageBox.Show(returnStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(returnStr + "\r\n" + ex.ToString());

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the lines of the file named by FileName. There is no existence check, so a
        /// missing file shows the error box, is logged, and yields an empty list.
        /// </summary>
        public List<string> ReadFileToEnd_ListStr()
        {
            List<string> fileData = new List<string>();
            string theLine = string.Empty;

            try
            {
                using (StreamReader sr = new StreamReader(m_FileName))
                {
                    while ((theLine = sr.ReadLine()) != null)
                        fileData.Add(theLine);
                }
            }
            catch (Exception ex)
            {
                string returnStr = "Error in IOAccess ReadFileToEnd_ListStr";

                MessageBox.Show(returnStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(returnStr + "\r\n" + ex.ToString());
            }
            return fileData;
        }   

        /// <summary>
        /// Splits the file named by FileName into its first line and everything after it. On an
        /// empty file firstLine becomes null and restOfFile becomes an empty string, and on failure
        /// both keep their incoming values.
        /// </summary>
        public void ReadFirtsLineAndToEOF(ref string firstLine, ref string restOfFile)
        {            
            try
            {
                using (StreamReader sr = new StreamReader(m_FileName))
	            {
                    firstLine = sr.ReadLine();

                    restOfFile = sr.ReadToEnd();
	            }                
            }
            catch (Exception ex)
            {                        
                string returnStr = "Error in IOAccess ReadLineAndEOF";

                MessageBox.Show(returnStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(returnStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Searches dirStr and all its subfolders for the wildcard pattern and returns the full
        /// path of the first match. It returns an empty string when the folder or a match is
        /// missing.
        /// </summary>
        public string FileExists(string dirStr, string fileToFind)
        {
            string returnStr = string.Empty;

            try
            {
                if (Directory.Exists(dirStr))
                {
                    string[] files = Directory.GetFiles(dirStr, fileToFind,
                    SearchOption.AllDirectories);
                    if (files.Length > 0)
                    {
                        returnStr = files[0];
                    }                    
                }
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess FilesExists";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }
            return returnStr;
        }

        /// <summary>
        /// Appends to the caller's lists rather than replacing them. fileList gets every matching
        /// path, and with getContent set, listOfFile gets one line list per file in the same order.
        /// </summary>
        public bool GetFilesContent(ref List<string> fileList, ref List<List<string>> listOfFile, bool getContent)
        {           
            bool ret = false;
            string line;
            try
            {
                // Returns false with no message when the search folder is missing or unset.
                if (!Directory.Exists(m_FilePathToSearch))
                    return false;

                // Get file list to process ////////////////////////////////           
                string[] files = Directory.GetFiles(m_FilePathToSearch, m_FilesToSearch, SearchOption.AllDirectories);
                // Add file names to list
                for (int i = 0; i < files.Length; i++)
                {
                    fileList.Add(files[i]);
                }
                ////////////////////////////////////////////////////////////////

                // Get file(s) content
                if (getContent)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        List<string> fileContent = new List<string>();
                        fileContent.Clear();
                        using (StreamReader sr = new StreamReader(files[i]))
                        {
                            while ((line = sr.ReadLine()) != null)
                            {
                                fileContent.Add(line);
                            }
                        }
                        listOfFile.Add(fileContent);
                    }
                }
                // A failure part-way leaves the lists partly filled while the method returns
                // false.
                ret = true;
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess GetFilesContent";
                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }

            return ret;
        }

        /// <summary>
        /// Looks under &lt;startup&gt;\Firmware\&lt;model&gt; for .pff files and returns a
        /// four-character revision cut from a file name, or an empty string when there are none.
        /// </summary>
        public string GetLatestFirmwareSolecis(string model)
        {
            string returnStr;
            try
            {
                string dirPath = m_AppStartupPath + "\\Firmware\\" + model + "\\";

                if (FileExists(dirPath, "*.pff") != string.Empty)
                {
                    string cRevision = "";
                    string nRevision = "";
                    foreach (string file in System.IO.Directory.GetFiles(dirPath, "*.pff", System.IO.SearchOption.AllDirectories))
                    {
                        // Takes the four characters before ".pff". A name ending in "1.23.pff"
                        // gives "1.23".
                        nRevision = file.Substring(file.Length - 8, 4);
                        // No numeric comparison is made: the value kept is from the last file
                        // enumerated whose four characters differ from the revision currently
                        // held.
                        if (nRevision != cRevision)  //to avoid same firmware save in different web releases
                        {
                            cRevision = nRevision;
                            if (cRevision.IndexOf(".") == 0)
                            {
                                cRevision = cRevision.Substring(0, 1) + "." + cRevision.Substring(1, 2);
                            }
                        }
                    }
                    returnStr = cRevision;
                }
                else
                {
                    returnStr = string.Empty;
                }
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess GetLatestFirmware";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());

                returnStr = string.Empty;
            }

            return returnStr;            
        }

        /// <summary>
        /// Reads "Old library.txt" beside the executable. Each line is tab-separated: a
        /// manufacturer ID followed by three integers that are turned into the characters of a
        /// three-character code.
        /// </summary>
        public string GetNewCodeSolecis(int manIDVal, int prodIDVal)
        {
            string newCode = string.Empty;

            string path = m_AppStartupPath + "\\Old library.txt";

            // A missing file returns an empty string without any message.
            if (File.Exists(path) == false)
                return string.Empty;

            try
            {
                string theLine = string.Empty;

                using (StreamReader sr = new StreamReader(path))
                {
                    while ((theLine = sr.ReadLine()) != null)
                    {
                        // Compares the first field as text, so "12" matches manIDVal 12. A line
                        // with no tab makes IndexOf return -1 and Substring throw, which ends the
                        // scan through the catch block.
                        if (theLine.Substring(0, theLine.IndexOf('\t')) == manIDVal.ToString())
                        {
                            theLine = theLine.Substring(theLine.IndexOf('\t') + 1);
                            // Each numeric field is cast to a character. The line "12\t65\t66\t67"
                            // gives "ABC" for manIDVal 12.
                            newCode = ((char)int.Parse(theLine.Substring(0, theLine.IndexOf('\t')), System.Globalization.NumberStyles.Integer)).ToString();

                            theLine = theLine.Substring(theLine.IndexOf('\t') + 1);
                            newCode += ((char)int.Parse(theLine.Substring(0, theLine.IndexOf('\t')), System.Globalization.NumberStyles.Integer)).ToString();

                            theLine = theLine.Substring(theLine.IndexOf('\t') + 1);
                            // The reading continues after a match, so if several lines match, the
                            // last one decides the code.
                            newCode += (char)int.Parse(theLine);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess GetNewCodeSolecis";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }
            
            return newCode;
        }

        /// <summary>
        /// Creates a new library entry for a manufacturer and device type, or appends one to an
        /// existing file. It allocates manufacturer and device IDs, writes a template, and records
        /// the entry in the in-memory RS232 or IR list.
        /// </summary>
        public bool CreateWriteLibraryFileSolecisLegacy(bool rs232Checked, ref IFormSolMainLogic mainFormLogic, ref TreeView mainLibTreeviewDevices, string manufacturer, string deviceType, ref string aNewMID)
        {
            bool returnStr = false;
            StreamWriter sw;

            // The target is Program Files\ProCon\Library\RS232\ or \IR\, based on the real Program
            // Files folder rather than the startup-drive path held in m_ProgramFilesPath.
            string progDir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            string libDir = progDir + @"\ProCon\Library";
            if (rs232Checked)
                libDir += @"\RS232\";
            else
                libDir += @"\IR\";

            string newFile = string.Empty;
            int manID = 0;
            int devID = 0;

            if (rs232Checked)
            {
                // Any entry with a matching manufacturer supplies its ManID. Only an entry
                // matching both manufacturer and device type supplies an existing file path and
                // stops the loop.
                for (int i = 0; i < mainFormLogic.VarsStruct.RS232List.Count; i++)
                {
                    if (mainFormLogic.VarsStruct.RS232List[i].ManufacturerName == manufacturer)
                    {
                        manID = mainFormLogic.VarsStruct.RS232List[i].ManID;
                        if (mainFormLogic.VarsStruct.RS232List[i].DeviceTypeDesc == deviceType)
                        {
                            newFile = mainFormLogic.VarsStruct.RS232List[i].FilePath;
                            break;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < mainFormLogic.VarsStruct.StructIRList.Count; i++)
                {
                    if (mainFormLogic.VarsStruct.StructIRList[i].ManName == manufacturer)
                    {
                        manID = mainFormLogic.VarsStruct.StructIRList[i].ManID;
                        if (mainFormLogic.VarsStruct.StructIRList[i].DevType == deviceType)
                        {
                            newFile = mainFormLogic.VarsStruct.StructIRList[i].FilePath;
                            break;
                        }
                    }
                }
            }

            // With no existing file, the manufacturer folder is created if needed and
            // <deviceType>.txt is opened without append, which overwrites any file already there.
            if (newFile == string.Empty)
            {
                libDir += manufacturer;
                if (!Directory.Exists(libDir))
                    Directory.CreateDirectory(libDir);

                libDir = libDir + @"\" + deviceType + ".txt";
                // Both writers are opened outside the try block, so a bad path or name throws to
                // the caller instead of showing the library error message.
                sw = new StreamWriter(libDir, false);
            }
            else
            {
                // An existing file is appended to, with a blank line separating the new block from
                // the earlier content.
                sw = new StreamWriter(newFile, true);
                libDir = newFile;
                sw.WriteLine("");
            }

            try
            {
                if (rs232Checked == false)
                    sw.WriteLine("IR");

                // ManID 0 means the manufacturer was not found. The new ID is one more than the
                // highest ManID in the chosen list: with IDs 3 and 7 present, the new manufacturer
                // gets 8.
                if (manID == 0)
                {
                    if (rs232Checked)
                    {
                        for (int i = 0; i < mainFormLogic.VarsStruct.RS232List.Count; i++)
                        {
                            if (mainFormLogic.VarsStruct.RS232List[i].ManID > manID)
                                manID = mainFormLogic.VarsStruct.RS232List[i].ManID;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < mainFormLogic.VarsStruct.StructIRList.Count; i++)
                        {
                            if (mainFormLogic.VarsStruct.StructIRList[i].ManID > manID)
                                manID = mainFormLogic.VarsStruct.StructIRList[i].ManID;
                        }
                    }
                    manID += 1;
                }

                // The device ID is one more than the highest DevID already used by this
                // manufacturer, so a new manufacturer's first device gets 1.
                if (rs232Checked)
                {
                    for (int i = 0; i < mainFormLogic.VarsStruct.RS232List.Count; i++)
                    {
                        if ((mainFormLogic.VarsStruct.RS232List[i].ManID == manID) && (mainFormLogic.VarsStruct.RS232List[i].DevID > devID))
                            devID = mainFormLogic.VarsStruct.RS232List[i].DevID;
                    }
                }
                else
                {
                    for (int i = 0; i < mainFormLogic.VarsStruct.StructIRList.Count; i++)
                    {
                        if ((mainFormLogic.VarsStruct.StructIRList[i].ManID == manID) && (mainFormLogic.VarsStruct.StructIRList[i].DevID > devID))
                            devID = mainFormLogic.VarsStruct.StructIRList[i].DevID;
                    }
                }
                devID += 1;

                // Writes an ID line such as "M8P1" for manufacturer 8, device 1.
                sw.WriteLine("M" + manID + "P" + devID);

                sw.WriteLine("Manufacturer - " + manufacturer);
                sw.WriteLine("Device Type - " + deviceType);
                sw.WriteLine("");

                // Only RS232 entries get communication defaults (9600 baud, 8 data bits, 1 stop
                // bit, no parity, HEX format) and empty command slots for the user to fill in.
                if (rs232Checked)
                {
                    sw.WriteLine("'Communication Settings'");
                    sw.WriteLine("Baud - 9600");
                    sw.WriteLine("Data - 8");
                    sw.WriteLine("Stop - 1");
                    sw.WriteLine("Parity - None");
                    sw.WriteLine("Format - HEX");
                    sw.WriteLine("");

                    sw.WriteLine("'Commands'");
                    sw.WriteLine("");

                    sw.WriteLine("'Power'");
                    sw.WriteLine("Power On - ");
                    sw.WriteLine("Power Off - ");
                    sw.WriteLine("Power Status Request - ");
                    sw.WriteLine("Power Status On - ");
                    sw.WriteLine("Power Status Off - ");
                    sw.WriteLine("Power Status Warming - ");
                    sw.WriteLine("Power Status Cooling - ");

                    sw.WriteLine("'Input'");
                    sw.WriteLine("Input PC1 - ");
                    sw.WriteLine("Input PC2 - ");
                    sw.WriteLine("Input PC3 - ");
                    sw.WriteLine("Input Video 1 - ");
                    sw.WriteLine("Input Video 2 - ");
                    sw.WriteLine("Input DVI - ");
                    sw.WriteLine("Input Component - ");
                    sw.WriteLine("Input S-Video - ");
                    sw.WriteLine("Input Status Request - ");
                    sw.WriteLine("Input Status PC1 - ");
                    sw.WriteLine("Input Status PC2 - ");
                    sw.WriteLine("Input Status PC3 - ");
                    sw.WriteLine("Input Status Video 1 - ");
                    sw.WriteLine("Input Status Video 2 - ");
                    sw.WriteLine("Input Status DVI - ");
                    sw.WriteLine("Input Status Component - ");
                    sw.WriteLine("Input Status S-Video - ");
                    sw.WriteLine("Auto Image - ");

                    sw.WriteLine("Video Mute On - ");
                    sw.WriteLine("Video Mute Off - ");
                    sw.WriteLine("Video Mute Toggle - ");

                    sw.WriteLine("'Audio'");
                    sw.WriteLine("Volume Up - ");
                    sw.WriteLine("Volume Down - ");
                    sw.WriteLine("Volume Absolute - ");
                    sw.WriteLine("Audio Mute On - ");
                    sw.WriteLine("Audio Mute Off - ");
                    sw.WriteLine("Audio Mute Toggle - ");
                    
                    sw.WriteLine("'Lamp'");
                    sw.WriteLine("Lamp Status Request - ");
                    sw.WriteLine("Lamp Time Formula - ");
                    
                    sw.WriteLine("'Filter'");
                    sw.WriteLine("Filter Status Request - ");
                    sw.WriteLine("Filter Time Formula - ");
                    
                    sw.WriteLine("'Temperature'");
                    sw.WriteLine("Temperature Status Request - ");
                    sw.WriteLine("Temperature Formula - ");
                }

                sw.WriteLine("");
                sw.WriteLine("END");

                // Adding the new entry to the shared list lets the next call see these IDs and
                // allocate past them.
                if (rs232Checked)
                {
                    SolecisVarsStruct.StructRS232 sCOM = new SolecisVarsStruct.StructRS232();
                    sCOM.DevID = devID;
                    sCOM.ManID = manID;
                    sCOM.ManufacturerName = manufacturer;
                    sCOM.DeviceTypeDesc = deviceType;
                    sCOM.FilePath = libDir;
                    mainFormLogic.VarsStruct.RS232List.Add(sCOM);
                }
                else
                {
                    SolecisVarsStruct.StructIR sIR = new SolecisVarsStruct.StructIR();
                    sIR.DevID = devID;
                    sIR.ManID = manID;
                    sIR.ManName = manufacturer;
                    sIR.DevType = deviceType;
                    sIR.FilePath = libDir;
                    mainFormLogic.VarsStruct.StructIRList.Add(sIR);
                }

                // Returns the manufacturer ID as text through aNewMID, and only on success.
                aNewMID = manID.ToString();
                returnStr = true;
            }
            catch (Exception ex)
            {
                string cNotName = "(,.?/\\#'@~)";
                MessageBox.Show("There was an error creating the new library file, make sure the details are correct and\r\nthe name do not contain special characters " + cNotName + ".",
                                "Library File Creation",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);

                string errorStr = "Error in IOAccess CreateWriteLibraryFile";

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }
            finally
            {
                // The writer is always closed here, so text buffered in the writer is flushed to
                // the file even when writing failed part-way.
                sw.Close();
                sw.Dispose();
            }
            return returnStr;
        }

        /// <summary>
        /// Writes each list entry as its own line, either appending or replacing the file. The body
        /// matches WriteToFile_ListStr.
        /// </summary>
        public bool SaveDeviceFile(string fileName, List<string> aFileData, bool appendToFile)
        {
            int i;

            try
            {
                using (StreamWriter sw = new StreamWriter(fileName, appendToFile))
                {
                    for (i = 0; i < aFileData.Count; i++)
                    {
                        sw.WriteLine(aFileData[i]);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess SaveDeviceFile";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }

            return false;
        }

        public bool WriteToFile_ListStr(string fileName, List<string> aFileData, bool appendToFile)
        {
            int i;

            try
            {
                using (StreamWriter sw = new StreamWriter(fileName, appendToFile))
                {
                    for (i = 0; i < aFileData.Count; i++)
                    {
                        sw.WriteLine(aFileData[i]);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess WriteToFile_ListStr";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Appends the file's lines to the caller's list. A missing file returns false with no
        /// message.
        /// </summary>
        public bool GetFileData_ListStr(string fileName, ref List<string> fileData)
        {
            string theLine = string.Empty;

            try
            {
                if (File.Exists(fileName))
                {
                    using (StreamReader sr = new StreamReader(fileName))
                    {
                        while (!sr.EndOfStream)
                        {
                            theLine = sr.ReadLine();
                            fileData.Add(theLine);
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess GetFileData_ListStr";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Sends a hex request string and waits for a reply on the shared port, trying up to tries
        /// times. It returns the reply bytes or, if none arrives, whatever was pending before the
        /// request (often an empty array).
        /// </summary>
        public byte[] GetDataFromSerialPortSolecis(string reqStr, int tries, int timeOut, int expLength)
        {
            INumberConversion numConversion = new NumberConversion();

            byte[] retAr = new byte[0];

            try
            {
                // Drains stale input first so an earlier reply is not taken as the answer to this
                // request.
                if (m_SerialPort.BytesToRead > 0)
                {
                    retAr = new byte[m_SerialPort.BytesToRead];

                    m_SerialPort.Read(retAr, 0, m_SerialPort.BytesToRead);
                }

                for (int i = 0; i < tries; i++)
                {
                    // Converts the hex string to bytes once for the data and again for the length;
                    // both conversions must give the same bytes.
                    m_SerialPort.Write(numConversion.ConvertHexToByteArray(reqStr), 0, numConversion.ConvertHexToByteArray(reqStr).Length);

                    // Wait up to timeOut seconds
                    for (int x = 0; x < (timeOut * 100); x++)
                    {
                        if (m_SerialPort.BytesToRead > 0)
                        {
                            // With expLength above 0, only a buffer of exactly that many bytes is
                            // accepted. Fewer or more bytes keep the loop waiting until the
                            // timeout.
                            if ((expLength > 0))
                            {
                                if (m_SerialPort.BytesToRead != expLength)
                                {                                    
                                    Thread.Sleep(10);
                                    continue;
                                }                                
                            }
                            retAr = new byte[m_SerialPort.BytesToRead];
                            m_SerialPort.Read(retAr, 0, m_SerialPort.BytesToRead);
                            return retAr;
                        }
                        else
                        {
                            Thread.Sleep(10);                            
                        }                        
                    } 
                }
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess GetDataFromSerialPort";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }
            return retAr;
        }

        /// <summary>
        /// Reads the whole file named by FileName into a new array. It returns false for an empty
        /// file, and for a missing file it also shows the not-found message.
        /// </summary>
        public bool GetBinaryDataFromFile(ref byte[] binaryData)
        {
            FileStream fileStream;
            
            try
            {
                if (File.Exists(m_FileName))
                {
                    fileStream = new FileStream(m_FileName, FileMode.Open, FileAccess.Read);

                    if (fileStream.Length > 0)
                    {
                        binaryData = new Byte[fileStream.Length];
                        // Convert.ToInt32 throws for a file longer than int.MaxValue bytes, and
                        // that exception is reported through the catch block.
                        fileStream.Read(binaryData, 0, Convert.ToInt32(fileStream.Length));
                        fileStream.Close();

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    ShowFileNotFound(m_FileName);
                    return false;
                }
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess GetBinaryDataFromFile";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Only checks that fileName exists. Section and key are not read, and value is left as it
        /// was.
        /// </summary>
        public bool GetINIFile(string fileName, string Section, string key, ref string value)
        {
            // 16-10-17 No longer using .INI files for ease of use between languages

            string        errorStr;
            
            try
            {
                if (File.Exists(fileName))
                {
                    return true;
                }
                else
                {
                    ShowFileNotFound(m_FileName);
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorStr = "Error in IOAccess GetINIFile";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }
            return false;
        } 

        /// <summary>
        /// Returns the value of an appSettings key from the application's configuration file, or an
        /// empty string when the key or file is absent.
        /// </summary>
        public string GetApplicationConfigKeyValue(string keyStr)
        {
            string valueStr = string.Empty;
            try
            {
                ///Load the application configuration file
                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver stops XmlDocument from fetching external resources, such as
                // DTDs, while loading.
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                ///Get the AppSetting node
                XmlNode appSettingsNode = xmlDoc.SelectSingleNode("configuration/appSettings");
                ///search the key        
                KeyExistsXML(keyStr, ref xmlDoc, ref appSettingsNode, ref valueStr);
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess_GetApplicationConfigKeyValue";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }
            return valueStr;
        }

        /// <summary>
        /// Loads the embedded resource Solecis_Novara.Resources.&lt;resourceCode&gt;.xml. It
        /// returns null when the resource is missing or cannot be parsed, so callers must check for
        /// null.
        /// </summary>
        public XmlDocument GetResource(string resourceCode)
        {
            XmlDocument xmlDoc = null;

            try
            {
                string resourcePath = "Solecis_Novara.Resources." + resourceCode + ".xml";
                Stream xmlStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourcePath);

                if (xmlStream != null)
                {
                    // Load the XML document from the embedded resource using Assembly.GetManifestResourceStream.
                    xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;

                    // Load the XML document from the stream.
                    xmlDoc.Load(xmlStream);
                }
            }
            catch
            {
                // Something went wrong with getting the XML resource
            }
            
            return xmlDoc;
        }


        /// <summary>
        /// Sets an appSettings key in the configuration file on disk, updating every entry with
        /// that key or adding a new one. The load happens before the try block, so an unreadable
        /// file throws to the caller.
        /// </summary>
        public bool AddUpdateApplicationConfigKeyValue(string keyStr, string valueStr)
        {
            bool retVal = false;
            // Load the application configuration file

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // Get the AppSetting node
            XmlNode appSettingsNode = xmlDoc.SelectSingleNode("configuration/appSettings");

            try
            {
                string valueStr2 = string.Empty;

                if (KeyExistsXML(keyStr, ref xmlDoc, ref appSettingsNode, ref valueStr2) == true)
                {
                    //Search the key
                    foreach (XmlNode childNode in appSettingsNode)
                    {
                        // Every child with this key is updated, not only the first one.
                        if (childNode.Attributes["key"].Value == keyStr)
                        {
                            childNode.Attributes["value"].Value = valueStr;
                        }
                    }

                    xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                    retVal = true;
                }
                else
                {
                    //Create the new elemnt <add key="" value="" />
                    XmlNode node_element = appSettingsNode.FirstChild.Clone();

                    node_element.Attributes["key"].Value = keyStr;
                    node_element.Attributes["value"].Value = valueStr;
                    // append the node to appSettings section
                    appSettingsNode.AppendChild(node_element);
                    // save the configuration file                
                    xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess_AddUpdateAppConfigKey";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }

            return retVal;
        }

        // Document and Settings
        public string GetCommonAppDataFolder()
        {
            return CommonAppDataFolder;
        }

        public string GetDCSCommonAppDataFolder()
        {
            return DCSCommonAppDataFolder;
        }

        public string GetLibraryCommonAppDataFolder()
        {
            return LibraryCommonAppDataFolder;
        }

        public string GetEnovaDataCommonAppDataFolder()
        {
            return EnovaDataCommonAppDataFolder;
        }

        public string GetNovaraDataCommonAppDataFolder()
        {
            return NovaraDataCommonAppDataFolder;
        }
        public string GetSolecisDataCommonAppDataFolder()
        {
            return SolecisDataCommonAppDataFolder;
        }
        public string GetResourceDataCommonAppDataFolder()
        {
            return ResourceDataCommonAppDataFolder;
        }

        #region Private Methods

        /// <summary>
        /// Returns the value of the first appSettings child whose key matches. A child without
        /// attributes, such as a comment node, makes Attributes null; the exception is then caught
        /// and reported, and false is returned.
        /// </summary>
        private bool KeyExistsXML(string strKey, ref XmlDocument xmlDoc, ref XmlNode appSettingsNode, ref string valueStr)
        {
            bool retVal = false;  //no key found

            try
            {
                //search the key
                foreach (XmlNode childNode in appSettingsNode)
                {
                    if (childNode.Attributes["key"].Value == strKey)
                    {
                        valueStr = childNode.Attributes["value"].Value.ToString();
                        retVal = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string errorStr = "Error in IOAccess_KeyExistsXML";

                MessageBox.Show(errorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LogExceptionError(errorStr + "\r\n" + ex.ToString());
            }
            return retVal;
        }

        /// <summary>
        /// Shows the missing-file message without logging it.
        /// </summary>
        private void ShowFileNotFound(string fileName)
        {
            MessageBox.Show(cFileNotFound + fileName,
                            "File not Found",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        #endregion Private Methods   
    }
}
