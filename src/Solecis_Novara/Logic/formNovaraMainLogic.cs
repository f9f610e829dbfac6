/*
 * Keeps the state behind the main form and fills one project object from legacy binary libraries
 * and text device libraries. The constructor runs InitializeVars, which creates the project
 * object's lists, the IO access object and the number converter that the loaders rely on.
 * GetNovaraLegacyLibrariesList collects the paths of legacy *.prr and *.plr files.
 * OpenLoadRS232LegacyBinaryLibraryFile and OpenLoadIRLegacyBinaryLibraryFile cut those binary
 * files into fixed-width sections and append them to the project's legacy lists.
 * ConvertNativeIRCommandsToHex turns the loaded IR codes into a bit string and then into hex
 * pulse-width text, and LoadDeviceLibraryFile parses a text library into m_DeviceLibrary and
 * appends it to the project. The IO object keeps state, so FileName or the search path and pattern
 * must be set before each read; the loading and conversion methods each catch exceptions, show a
 * message box and log through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.IO_Access;
using Solecis_Novara;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// The formNovaraMainLogic class
    /// </summary>
    class formNovaraMainLogic : IFormNovaraMainFormLogic
    {
        /// <summary>
        /// All setup happens in InitializeVars, and its bool result is not used here.
        /// </summary>
        public formNovaraMainLogic()
        {
            InitializeVars();
        }

        #region Require varibales

        // Project Structure Object
        private NovaraVarsStruct m_ProjectObjectCp1_2K;

        // IO access interface
        private IDcsIOAccess m_IOAccess;

        //number conversion object
        private NumberConversion m_NumConversion;

        //App startup path
        private string m_StartupPath;

        //App file drive
        private string m_AppDrive;

        // array of file binary data
        private byte[] m_BinaryData;

        // list of filenames of legacy device libraaries to be used in config (both serial and ir)
        private List<string> m_LegacyLibrariesFilePath;

        // serial connection port name
        private string m_serialPortName;

        // device library struct var
        private NovaraVarsStruct.StructDeviceLibrary m_DeviceLibrary;

        // novara legacy RS2322 library struct
        private NovaraVarsStruct.StructRS232_LegacyBinary m_Rs232_Legacy;

        // novara legacy IR library struct
        private NovaraVarsStruct.StructInfraRed_LegacyBinary m_IR_Legacy;

        //find if a legacy device library exists during app startup
        private bool m_LegacyLibrariesExists;
        #endregion

        #region Public properties
        /// <summary>
        /// serial port connection name
        /// </summary>
        public string SerialPortName
        {
            get { return m_serialPortName; }
            set { m_serialPortName = value; }
        }

        /// <summary>
        /// return true if legacy deice libraries found
        /// </summary>
        public bool LegacyLibrariesExist
        {
            // Set to true only by GetNovaraLegacyLibrariesList, when at least one *.prr or *.plr
            // file is found; InitializeVars starts it at false.
            get { return m_LegacyLibrariesExists; }
        }

        /// <summary>
        /// The NovaraVarsStruct struct object
        /// </summary>
        public NovaraVarsStruct ProjectObjectCp1_2K
        {
            get { return m_ProjectObjectCp1_2K; }
            // The setter replaces the whole project object. The loaders call Add on its
            // RS232List_Legacy, IRList_Legacy and DeviceLibraryList, so those lists must exist on
            // any object assigned here.
            set { m_ProjectObjectCp1_2K = value; }
        }

        /// <summary>
        /// IO access interface variable
        /// </summary>
        public IDcsIOAccess IOAccess
        {
            // Exposes the same IO object the loaders configure, so the FileName and search
            // settings seen through it are those left by the last call made here.
            get { return m_IOAccess; }
        }

        /// <summary>
        /// last read device library in project
        /// </summary>
        public NovaraVarsStruct.StructDeviceLibrary RecentLoadedDeviceLibrary
        {
            // Returns m_DeviceLibrary as last filled by LoadDeviceLibraryFile or
            // LoadDeviceLibrary_XMLTest. Both loaders clear it before parsing a non-empty file.
            get { return m_DeviceLibrary; }
        }

        /// <summary>
        /// The file paths of 1000 serial and infrared libraries
        /// </summary>
        public List<string> LegacyNovaraLibrariesFilePath
        {
            // Returns the live list instance. GetNovaraLegacyLibrariesList clears and refills this
            // same list, so a caller holding it sees later changes.
            get { return m_LegacyLibrariesFilePath; }
        }
        #endregion

        /// <summary>
        /// check if legacy device libraries exitst
        /// </summary>
        /// <returns>return true if found any serial or infrared legacy libraries</returns>
        public bool GetNovaraLegacyLibrariesList()
        {
            // Looks for the expected executable in a folder under the program files root. If it is
            // there, gathers the names of the *.prr (RS232) and *.plr (IR) files in its Library
            // subfolder into m_LegacyLibrariesFilePath. Returns true only when that list ends up
            // non-empty; a missing executable or an exception returns false.
            bool retOk = false;
            string exePath;
            string exeFile;
            List<List<string>> content;
            string str;

            try
            {
                // The list is emptied first so that repeated calls do not keep paths from an
                // earlier search.
                if (m_LegacyLibrariesFilePath.Count > 0)
                {
                    m_LegacyLibrariesFilePath.Clear();
                }

                // see of Novara1000 is installed...legacy devices libaries are in \library folder
                exePath = m_IOAccess.ProgramFilesRootPath + "\\NovaraDCS";
                // FileExists returns a string, and string.Empty is taken as not found. The search
                // then ends before the Library subfolder is looked at, and the path list just
                // cleared stays empty.
                exeFile = m_IOAccess.FileExists(exePath, "NovaraDCS1000.Exe");
                if (exeFile == string.Empty)
                {
                    return false;
                }

                // get the "library" folder, which contains the _dev/_lib files
                exePath += "\\Library";

                // content of files ignored here...just getting filenames located legacy novara devices .prr and .plr files...
                content = new List<List<string>>();

                // get all the RS232 library files
                m_IOAccess.FilePathToSearch = exePath;
                // The search folder and pattern are passed through these properties rather than as
                // arguments, so they are set before each GetFilesContent call.
                m_IOAccess.FilesToSearch = "*.prr";

                // Both searches pass the same path list by reference, and the outcome is judged
                // only from its Count afterwards.
                m_IOAccess.GetFilesContent(
                                            ref m_LegacyLibrariesFilePath,
                                            ref content,
                                            false
                                          );

                // get all the IR library files
                m_IOAccess.FilesToSearch = "*.plr";
                // Only FilesToSearch changes between the two calls; the Library folder set above
                // stays in effect for the IR search.
                m_IOAccess.GetFilesContent(
                                            ref m_LegacyLibrariesFilePath,
                                            ref content,
                                            false
                                          );

                // The count covers names from both searches together, so one file of either kind
                // is enough for a true result.
                if (m_LegacyLibrariesFilePath.Count > 0)
                {
                    retOk = true;
                    m_LegacyLibrariesExists = true;
                }

            }
            catch (Exception ex)
            {
                // The message box shows only this fixed text; the exception details go to the log
                // through m_IOAccess.
                str = "Error in formNovaraMainFormLogic_NovaraLegacyLibraryExists";

                MessageBox.Show(str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(str + "\r\n" + ex.ToString());
            }

            return retOk;
        }


        /// <summary>
        /// Get the baud rate number from the literal value
        /// </summary>
        /// <param name="baudData"></param>
        /// <returns></returns>
        private int GetLegacyBaudRateValue(int baudData)
        {
            // Maps a legacy baud code to a rate. Codes 1 to 6 double from 1200 up to 38400, code 7
            // gives 57600, code 0 gives 115200 and any other code gives 0. For example, a stored
            // xBaud of 4 maps to 9600.
            int retVal = 0;
            string errStr = string.Empty;

            try
            {
                int x = baudData;

                switch (x)
                {
                    case 1: retVal = 1200; break;
                    case 2: retVal = 2400; break;
                    case 3: retVal = 4800; break;
                    case 4: retVal = 9600; break;
                    case 5: retVal = 19200; break;
                    case 6: retVal = 38400; break;
                    case 7: retVal = 57600; break;
                    // Code 0 maps to the highest rate, so 0 cannot serve as an unset marker; only
                    // codes outside 0 to 7 fall to the default and return 0.
                    case 0: retVal = 115200; break;
                    default: retVal = 0; break;
                }
            }
            catch (Exception ex)
            {
                errStr = "Error in formNovaraMainFormLogic_GetLegacyBaudRateValue";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }

            return retVal;
        }


        /// <summary>
        /// Open an RS232LibraryFile
        /// </summary>
        /// <param name="filename"></param>
        public void OpenLoadRS232LegacyBinaryLibraryFile(string filename)
        {
            // Structure of an RS232 section in binary file
            // 120 bytes for Commands (3 chars wide each)
            // 40 bytes for RS232Make
            // 15 bytes for RS232Function
            // 6 bytes for RS232Number
            // 1 byte for RS232Comm
            // 1 byte for RS232Baud
            // 1 byte for RS232Data
            // 1 byte for RS232Stop
            // 1 byte for RS232LenF_DataLength
            // TOTAL BYTES PER SECTION = 191

            string errStr = string.Empty;
            
            try
            {
                // Reads a whole legacy RS232 binary file and appends one record per 191-byte
                // section to the project's RS232List_Legacy. The section count comes from the
                // six-character number field of the first section, and nothing is added unless the
                // file length is exactly that count times 191. The list is not cleared first, so
                // loading the same file twice stores each section twice.
                byte[] fileData = new byte[0];
                int i;
                int j;
                int k;
                int m;

                m_IOAccess.FileName = filename;
                // GetBinaryDataFromFile reads the file named in FileName, set just above, into
                // fileData through the ref argument.
                m_IOAccess.GetBinaryDataFromFile(ref fileData);

                //get number of sections from reserved data (192 from 1000 data at cp1 data)
                int numberOfSections = m_NumConversion.ConvertStringtoIntegerNull(m_NumConversion.ConvertByteArrayToString(fileData, 175, 6));

                // Example: if the count field reads 3, only a 573-byte file passes; a 572- or
                // 764-byte file is skipped with no error shown. A count of 0 never passes, because
                // the length must also be above zero.
                if (fileData.Length > 0 && fileData.Length == (191 * numberOfSections))
                {
                    for (i = 0; i < numberOfSections; ++i)
                    {
                        string[] xOn = new string[60];
                        // m is the start of section i, and every field below is read at a fixed
                        // offset from it. For example, section 2 starts at byte 382 and its make
                        // text at byte 502.
                        m = 191 * i;                    // RESERVED - Always 191

                        // Pull Commands from xOn section 2 bytes at a time
                        // Doing it this way to retain the 1000's file structure
                        j = 0;
                        // Bytes 0 to 119 of a section hold 60 command codes of two characters
                        // each. k picks the code and j = 2k is its byte offset, so code 59 is read
                        // from bytes 118 and 119.
                        for (k = 0; k < 60; ++k)
                        {
                            // Using 2 bytes from Commands
                            xOn[k] = m_NumConversion.ConvertByteArrayToString(fileData, j + m, 2).Trim();
                            j = j + 2;
                        }

                        // Make, function and number follow the commands at section offsets 120 (40
                        // bytes), 160 (15 bytes) and 175 (6 bytes). In section 0, the number field
                        // is also where the section count above was read from.
                        string xMake = m_NumConversion.ConvertByteArrayToString(fileData, 120 + m, 40).Trim();// 40 bytes from Make
                        string xFunction = m_NumConversion.ConvertByteArrayToString(fileData, 160 + m, 15).Trim();// 15 bytes from Function
                        int xNumber = m_NumConversion.ConvertStringtoIntegerNull(m_NumConversion.ConvertByteArrayToString(fileData, 175 + m, 6));// 6 bytes from CommandNumber
                        // The five settings that follow are each read as two bytes, at offsets
                        // 181, 183, 185, 187 and 189. The last one ends at byte 190, which makes
                        // the section 191 bytes. xBaud is stored as the raw code, not as a rate.
                        int xComm = m_NumConversion.ConvertByteArrayToInt(fileData, 181 + m, 2);
                        int xBaud = m_NumConversion.ConvertByteArrayToInt(fileData, 183 + m, 2);
                        int xData = m_NumConversion.ConvertByteArrayToInt(fileData, 185 + m, 2);
                        int xStop = m_NumConversion.ConvertByteArrayToInt(fileData, 187 + m, 2);
                        int xLenF = m_NumConversion.ConvertByteArrayToInt(fileData, 189 + m, 2);

                        m_Rs232_Legacy.xOn = xOn;
                        m_Rs232_Legacy.xMake = xMake;
                        m_Rs232_Legacy.xFunction = xFunction;
                        m_Rs232_Legacy.xNumber = xNumber;

                        m_Rs232_Legacy.xComm = xComm;
                        m_Rs232_Legacy.xBaud = xBaud;
                        m_Rs232_Legacy.xData = xData;
                        m_Rs232_Legacy.Stop = xStop;
                        // The same m_Rs232_Legacy field is reused for every section; each field
                        // assigned here is set again before every Add.
                        m_Rs232_Legacy.xLenF = xLenF;

                        // Add RS232 to RS232 List
                        //project object
                        m_ProjectObjectCp1_2K.RS232List_Legacy.Add(m_Rs232_Legacy);
                    }
                }
            }
            catch (Exception ex)
            {
                errStr = "Error in formNovaraMainFormLogic_OpenLoadRS232LibraryFile";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// convert string value to int
        /// </summary>
        /// <param name="char1"></param>
        /// <returns></returns>
        private int Convert1stChar(string char1)
        {
            // Gives the high-nibble value of one uppercase hex digit, the digit times 16; for
            // example, "C" gives 192. Lowercase letters, other characters, and empty or longer
            // strings all fall through to 0.
            int value = 0;

            if (char1 == "0")
            {
                value = 0;
            }
            else if (char1 == "1")
            {
                value = (1 * 16);
            }
            else if (char1 == "2")
            {
                value = (2 * 16);
            }
            else if (char1 == "3")
            {
                value = (3 * 16);
            }
            else if (char1 == "4")
            {
                value = (4 * 16);
            }
            else if (char1 == "5")
            {
                value = (5 * 16);
            }
            else if (char1 == "6")
            {
                value = (6 * 16);
            }
            else if (char1 == "7")
            {
                value = (7 * 16);
            }
            else if (char1 == "8")
            {
                value = (8 * 16);
            }
            else if (char1 == "9")
            {
                value = (9 * 16);
            }
            else if (char1 == "A")
            {
                value = (10 * 16);
            }
            else if (char1 == "B")
            {
                value = (11 * 16);
            }
            else if (char1 == "C")
            {
                value = (12 * 16);
            }
            else if (char1 == "D")
            {
                value = (13 * 16);
            }
            else if (char1 == "E")
            {
                value = (14 * 16);
            }
            else if (char1 == "F")
            {
                value = (15 * 16);
            }

            return value;
        }

        /// <summary>
        /// convert string value to int
        /// </summary>
        /// <param name="char2"></param>
        /// <returns></returns>
        private int Convert2ndChar(string char2)
        {
            // Gives the low-nibble value of one uppercase hex digit, 0 to 15. Any other string,
            // including a lowercase letter, gives 0.
            int value = 0;

            if (char2 == "0")
            {
                value = 0;
            }
            else if (char2 == "1")
            {
                value = 1;
            }
            else if (char2 == "2")
            {
                value = 2;
            }
            else if (char2 == "3")
            {
                value = 3;
            }
            else if (char2 == "4")
            {
                value = 4;
            }
            else if (char2 == "5")
            {
                value = 5;
            }
            else if (char2 == "6")
            {
                value = 6;
            }
            else if (char2 == "7")
            {
                value = 7;
            }
            else if (char2 == "8")
            {
                value = 8;
            }
            else if (char2 == "9")
            {
                value = 9;
            }
            else if (char2 == "A")
            {
                value = 10;
            }
            else if (char2 == "B")
            {
                value = 11;
            }
            else if (char2 == "C")
            {
                value = 12;
            }
            else if (char2 == "D")
            {
                value = 13;
            }
            else if (char2 == "E")
            {
                value = 14;
            }
            else if (char2 == "F")
            {
                value = 15;
            }

            return value;
        }

        /// <summary>
        /// IR value conversion
        /// </summary>
        /// <param name="IRStr"></param>
        /// <returns></returns>
        private int IrCalc(string IRStr)
        {
            // Turns a two-character hex code into a value from 0 to 255 by adding the high-nibble
            // value of the first character to the low-nibble value of the second. For example,
            // "A5" gives 160 + 5 = 165 and "FF" gives 255. Characters after the second are
            // ignored; a string shorter than two characters makes Substring throw, which shows the
            // error box and returns 0.
            int retVal = 0;

            string errStr = string.Empty;
            
            try
            {
                string strtemp1 = IRStr.Substring(0, 1);
                string strtemp2 = IRStr.Substring(1, 1);

                int c1 = Convert1stChar(strtemp1);
                int c2 = Convert2ndChar(strtemp2);

                retVal = c1 + c2;
            }
            catch (Exception ex)
            {
                errStr = "Error in formNovaraMainFormLogic_IrCalc";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }

            return retVal;
        }


        /// <summary>
        /// IR light convertion
        /// </summary>
        /// <param name="intZ"></param>
        /// <param name="strA"></param>
        private void Bicon(ref int intZ, ref string strA)
        {
            // Writes the low eight bits of intZ into strA as '0' and '1' characters, least
            // significant bit first. It builds strB most significant bit first by trying to
            // subtract 128, 64 and so on down to 1, then copies strB into strA in reverse.
            // Example: 6 gives strB "00000110" and strA "01100000". intZ is passed by ref and is
            // left holding what remains after the subtractions, which is 0 for any input from 0 to
            // 255.
            string strB = string.Empty;
            int A = 0;
            string errStr = string.Empty;

            try
            {
                if (intZ >= 128)
                {
                    A = 1;
                    intZ = (intZ - 128);
                }
                strB = strB + A.ToString();
                A = 0;

                if (intZ >= 64)
                {
                    A = 1;
                    intZ = (intZ - 64);
                }
                strB = strB + A.ToString();
                A = 0;

                if (intZ >= 32)
                {
                    A = 1;
                    intZ = (intZ - 32);
                }
                strB = strB + A.ToString();
                A = 0;

                if (intZ >= 16)
                {
                    A = 1;
                    intZ = (intZ - 16);
                }
                strB = strB + A.ToString();
                A = 0;

                if (intZ >= 8)
                {
                    A = 1;
                    intZ = (intZ - 8);
                }
                strB = strB + A.ToString();
                A = 0;

                if (intZ >= 4)
                {
                    A = 1;
                    intZ = (intZ - 4);
                }
                strB = strB + A.ToString();
                A = 0;

                if (intZ >= 2)
                {
                    A = 1;
                    intZ = (intZ - 2);
                }
                strB = strB + A.ToString();
                A = 0;

                if (intZ >= 1)
                {
                    A = 1;
                    intZ = (intZ - 1);
                }
                strB = strB + A.ToString();

                // strA is overwritten, not appended to; the caller adds the result to its own
                // accumulating string.
                strA = string.Empty;
                // Reading strB from index 7 down to 0 reverses the bit order, so strB "10000000"
                // (128) becomes "00000001".
                A = int.Parse(strB.Substring(7, 1));
                strA = strA + A.ToString();
                A = int.Parse(strB.Substring(6, 1));
                strA = strA + A.ToString();
                A = int.Parse(strB.Substring(5, 1));
                strA = strA + A.ToString();
                A = int.Parse(strB.Substring(4, 1));
                strA = strA + A.ToString();
                A = int.Parse(strB.Substring(3, 1));
                strA = strA + A.ToString();
                A = int.Parse(strB.Substring(2, 1));
                strA = strA + A.ToString();
                A = int.Parse(strB.Substring(1, 1));
                strA = strA + A.ToString();
                A = int.Parse(strB.Substring(0, 1));
                strA = strA + A.ToString();
            }
            catch (Exception ex)
            {
                errStr = "Error in formNovaraMainFormLogic_Bicon";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Left-pads a hex string with zeros to four characters, so "F0" becomes "00F0". A string
        /// that is empty or already four or more characters long is left as it is, so a value above
        /// FFFF keeps its extra digits and widens the field it is written into.
        /// </summary>
        private void Tidy(ref string strVHex)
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
        /// convert native ir commands to hex value
        /// </summary>
        /// <returns></returns>
        public bool ConvertNativeIRCommandsToHex()
        {
            // For each legacy IR entry with a positive data length, expands its two-character
            // codes into one bit string. It then measures the runs of '1' and '0' bits in units of
            // xPulseCount and builds space-separated four-digit hex words: a header of 0000, xFreq
            // times 6, a lead count and a run count, followed by the run durations.
            bool retOk = false;

            string errStr = string.Empty;
            
            try
            {
                // xT holds the duration of each completed run of ones, starting at index 1 because
                // x is incremented before each store; with 500 slots, at most 499 runs fit.
                int[] xT = new int[500];                     // Max PulseContainer
                int i;
                int j;
                int L;
                int IntValue;                               // Temp value calculated from incorrectly formatted Freq and 3rd-byte data
                string StrX;
                string OnData;
                string StrY;

                for (i = 0; i < m_ProjectObjectCp1_2K.IRList_Legacy.Count; ++i)
                {
                    if (m_ProjectObjectCp1_2K.IRList_Legacy[i].xLenF_DataLength > 0)
                    {
                        // zCarCode comes from xCr_Carrier, which the IR loader reads from section
                        // offset 185; only the value 128 selects the lead-level branch further
                        // down.
                        int zCarCode = m_ProjectObjectCp1_2K.IRList_Legacy[i].xCr_Carrier;

                        StrX = string.Empty;
                        OnData = string.Empty;

                        // At most xLenF_DataLength codes are read. The marker branch below
                        // advances j by two extra codes, so a marker and its two arguments use
                        // three of that length.
                        for (j = 0; j < m_ProjectObjectCp1_2K.IRList_Legacy[i].xLenF_DataLength; ++j)
                        {
                            // A code that is not exactly two characters, such as an empty slot
                            // after trimming, ends the expansion for this entry; the bits gathered
                            // so far are still used.
                            if (m_ProjectObjectCp1_2K.IRList_Legacy[i].xIR[j].Length != 2)
                            {
                                // Make sure the conversion doesn't go past its bounds.
                                break;
                            }

                            // IntValue ranges from 0 to 255, because IrCalc adds a high nibble of
                            // at most 240 to a low nibble of at most 15.
                            IntValue = IrCalc(m_ProjectObjectCp1_2K.IRList_Legacy[i].xIR[j]);

                            // 255, the code "FF", is a marker: the next code gives a count of
                            // whole bytes of ones and the code after it a count of single ones.
                            // Example: FF 03 05 adds 3 × 8 + 5 = 29 ones, and the marker's own
                            // bits are never added.
                            if (IntValue == 255)
                            {
                                // StrX is reset because it still holds the previous code's bits;
                                // without this, those bits would be appended a second time.
                                StrX = string.Empty;
                                
                                ++j;
                                IntValue = IrCalc(m_ProjectObjectCp1_2K.IRList_Legacy[i].xIR[j]);

                                for (L = 1; L <= IntValue; ++L)
                                {
                                    StrX = StrX + "11111111";
                                }

                                ++j;
                                // A zero count of single ones adds nothing, so FF 02 00 gives
                                // exactly 16 ones.
                                IntValue = IrCalc(m_ProjectObjectCp1_2K.IRList_Legacy[i].xIR[j]);
                                
                                if (IntValue != 0)
                                {
                                    for (L = 1; L <= IntValue; ++L)
                                    {
                                        StrX = StrX + "1";
                                    }
                                }
                            }
                            else
                            {
                                // An ordinary code becomes eight bits, least significant first;
                                // for example, code "06" adds "01100000".
                                Bicon(ref IntValue, ref StrX);
                            }

                            OnData = OnData + StrX;
                        }

                        OnData.Trim();

                        // Pulse Container
                        int iT = 0;
                        int OnDataLen = OnData.Length;
                        int x = 0;
                        // RBase is the time each bit is worth: every bit adds xPulseCount to the
                        // running count iT. A run of 5 ones with xPulseCount 26 therefore measures
                        // 130, written as 0082.
                        int RBase = m_ProjectObjectCp1_2K.IRList_Legacy[i].xPulseCount;             // xRSample
                        int y = 0;
                        string Result = string.Empty;

                        // xT is shared across entries, so it is zeroed before each entry's runs
                        // are recorded; otherwise the lead-level scan below could see runs left
                        // from the previous entry.
                        for (L = 0; L < 500; ++L)
                        {
                            xT[L] = 0;
                        }

                        bool X1001;
                        double d = 0;

                        // The outer loop walks OnData with index y. A '0' adds RBase to iT; a '1'
                        // first writes iT as the length of the zero run just ended, then the inner
                        // loop counts the ones. Example with RBase 10 and bits "0110": it writes
                        // 000A, then 0014 for the two ones, then 000A for the trailing zero after
                        // the loop, giving "000A 0014 000A". An empty bit string makes the first
                        // Substring call throw, which the catch at the end reports, and no later
                        // entry is processed.
                        X1001 = true;
                        while (X1001)
                        {
                            if (OnData.Substring(y, 1) == "1")
                            {
                                // When the bits start with '1' this writes 0000, so the durations
                                // begin with a zero-run value and then alternate between ones and
                                // zeros.
                                StrY = iT.ToString("X");
                                Tidy(ref StrY);
                                Result = Result + StrY + " ";
                                
                                iT = 0;

                                bool X1002;             //only used on X1002 loop
                                d = 0;

                                X1002 = true;
                                while (X1002)
                                {
                                    // A '0' closes the ones run: x counts it, xT[x] keeps its
                                    // duration and the value is written out. y is not advanced
                                    // here, so the outer loop next sees this same '0' and starts
                                    // counting the zero run from it.
                                    if (OnData.Substring(y, 1) == "0")
                                    {
                                        // Increment level/count only when a pulse is detected
                                        ++x;

                                        // Assigning value to x so it does not skip this cycle
                                        // If not, value of x is lost and value of iT becomes 0
                                        xT[x] = iT;

                                        StrY = iT.ToString("X");
                                        Tidy(ref StrY);
                                        Result = Result + StrY + " ";

                                        iT = 0;
                                        break;
                                    }
                                    else
                                    {
                                        // Each further '1' adds RBase; for example, RBase 10 and
                                        // three ones give iT 30, written 001E.
                                        iT = iT + RBase;
                                        ++y;

                                        // Reaching the end inside a ones run still counts the run
                                        // in x, but its duration is not stored in xT. It stays in
                                        // iT and is written after the loop, and d = -1 tells the
                                        // outer loop to stop as well.
                                        if (y == OnDataLen)
                                        {
                                            ++x;
                                            d = -1;
                                            break;
                                        }
                                    }
                                }

                                // d is the only way the inner loop can end the outer loop, because
                                // each break leaves just one loop.
                                if (d == -1)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // Ending inside a zero run leaves that run's duration in iT for
                                // the final write below; x is never incremented for zero runs.
                                iT = iT + RBase;
                                ++y;

                                if (y == OnDataLen)
                                {
                                    break;
                                }
                            }
                        }

                        // The last run, ones or zeros, is written without a trailing space, so
                        // Result ends in a four-digit word.
                        StrY = iT.ToString("X");
                        Tidy(ref StrY);
                        Result = Result + StrY;
                        OnData = string.Empty;

                        // From here OnData is reused to build the header; the bit string is no
                        // longer needed once Result is complete.
                        OnData = OnData + "0000 ";

                        //Convert Decimal to HEX
                        StrY = (m_ProjectObjectCp1_2K.IRList_Legacy[i].xFreq * 6).ToString("X");
                        // The second header word is xFreq multiplied by 6, in hex; for example,
                        // xFreq 40 gives 240, written 00F0.
                        Tidy(ref StrY);
                        OnData = OnData + StrY + " ";

                        // Lead Level for Carrier applies to x25, x27 and x29
                        if (zCarCode == 128)
                        {
                            // This branch runs only when zCarCode is 128. It scans the recorded
                            // ones runs from xT[x-1] down to xT[1] for the highest index whose
                            // duration is above 255; that index W2 is raised to at least 1,
                            // written as the lead count, and subtracted from x. Example: x = 5
                            // with xT[1..4] = 300, 20, 20, 20 gives W2 = 1 and x = 4. If no run is
                            // above 255, the scan ends at 0, W2 is raised to 1, and x still drops
                            // by 1. xT[x] itself is not scanned.
                            int W2;

                            W2 = x - 1;
                            
                            for (; W2 > 0; --W2)
                            {
                                if (xT[W2] > 255)
                                {
                                    break;
                                }
                            }

                            if (W2 < 1)
                            {
                                W2 = 1;
                            }

                            StrY = W2.ToString("X");
                            Tidy(ref StrY);
                            OnData = OnData + StrY + " ";

                            x = x - W2;
                        }
                        else
                        {
                            // Without the carrier code 128, the lead word is 0000 and x keeps the
                            // full run count.
                            OnData = OnData + "0000 ";  // No Lead Level
                        }

                        //Calculate and Convert Length
                        StrY = x.ToString("X");
                        // The fourth header word is the run count x, after the lead count has been
                        // taken off in the carrier case; the durations in Result follow it.
                        Tidy(ref StrY);
                        OnData = OnData + StrY + " ";

                        // Add Result to IR
                        OnData = OnData + Result;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception in any entry stops the loop, so no entry after it is converted.
                errStr = "Error in formNovaraMainFormLogic_ConvertNativeIRCommandsToHex";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }

            return retOk;
        }

        /// <summary>
        /// open and load legacy ir binary library
        /// </summary>
        /// <param name="filename"></param>
        public void OpenLoadIRLegacyBinaryLibraryFile(string filename)
        {
            // Structure of an IR section in binary file
            // 120 bytes for Commands (2 chars wide each)
            // 40 bytes for IRMake
            // 15 bytes for IRFunction
            // 6 bytes for IRNumber
            // 2 bytes IRFreq
            // 2 bytes IRUnt1
            // 2 bytes IRUnt2
            // 2 bytes IRLenF

            // TOTAL BYTES PER SECTION = 189
            // approximately 2 page length for data
            string errStr = string.Empty;
            
            try
            {
                // Reads a whole legacy IR binary file and appends one record per 189-byte section
                // to the project's IRList_Legacy. It uses the same scheme as the RS232 loader: the
                // count from the first section's number field, an exact-length check, then fixed
                // offsets within each section. The list is not cleared first.
                byte[] fileData = new byte[0];
                int i;
                int j;
                int k;
                int m;

                m_IOAccess.FileName = filename;
                m_IOAccess.GetBinaryDataFromFile(ref fileData);

                //get number of sections from reserved data (192 from 1000 data at cp1 data)
                int numberOfSections = m_NumConversion.ConvertStringtoIntegerNull(m_NumConversion.ConvertByteArrayToString(fileData, 175, 6));

                // Example: a count of 2 accepts only a 378-byte file; any other length adds
                // nothing and shows no error.
                if (fileData.Length > 0 && fileData.Length == (189 * numberOfSections))
                {
                    for (i = 0; i < numberOfSections; ++i)
                    {
                        string[] IRStr = new string[60];
                        // Sections are 189 bytes here, against 191 in the RS232 file, because only
                        // four two-byte settings follow the number field.
                        m = 189 * i;

                        // Pull Commands from IR section 2 bytes at a time
                        // Doing it this way to retain the 1000's file structure
                        j = 0;
                        // These 60 two-character codes are the ones ConvertNativeIRCommandsToHex
                        // later turns into bits through IrCalc.
                        for (k = 0; k < 60; ++k)
                        {
                            // Using 2 bytes from Commands
                            IRStr[k] = m_NumConversion.ConvertByteArrayToString(fileData, j + m, 2).Trim();
                            j = j + 2;
                        }

                        string IrMake = m_NumConversion.ConvertByteArrayToString(fileData, 120 + m, 40).Trim();// 40 bytes from Make
                        string IrFunction = m_NumConversion.ConvertByteArrayToString(fileData, 160 + m, 15).Trim();// 15 bytes from Function
                        int IrNumber = m_NumConversion.ConvertStringtoIntegerNull(m_NumConversion.ConvertByteArrayToString(fileData, 175 + m, 6));// 6 bytes from CommandNumber
                        // The four settings at offsets 181, 183, 185 and 187 end at byte 188,
                        // which makes the section 189 bytes. ConvertNativeIRCommandsToHex uses
                        // xFreq for the second header word, xPulseCount as the time per bit,
                        // xCr_Carrier for the test against 128, and xLenF_DataLength as the number
                        // of codes to read.
                        int IrFreq = m_NumConversion.ConvertByteArrayToInt(fileData, 181 + m, 2);
                        int IrPulseCount = m_NumConversion.ConvertByteArrayToInt(fileData, 183 + m, 2);
                        int IrCarrier = m_NumConversion.ConvertByteArrayToInt(fileData, 185 + m, 2);
                        int IrDataLength = m_NumConversion.ConvertByteArrayToInt(fileData, 187 + m, 2);

                        // m_IR_Legacy is one field reused for every section; each of the eight
                        // fields assigned here is set again before each Add.
                        m_IR_Legacy.xIR = IRStr;             // section of commands
                        m_IR_Legacy.xMake = IrMake;          // make name
                        m_IR_Legacy.xFunction = IrFunction;  // function name
                        m_IR_Legacy.xNumber = IrNumber;      // command number

                        m_IR_Legacy.xFreq = IrFreq;
                        m_IR_Legacy.xPulseCount = IrPulseCount;
                        m_IR_Legacy.xCr_Carrier = IrCarrier;
                        m_IR_Legacy.xLenF_DataLength = IrDataLength;

                        // Add IR to IR List
                        //project object
                        m_ProjectObjectCp1_2K.IRList_Legacy.Add(m_IR_Legacy);
                    }
                }
            }
            catch (Exception ex)
            {
                errStr = "Error in formNovaraMainFormLogic_OpenLoadIRLibraryFile";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        #region Initialization

        /// <summary>
        /// Initialize multiple strings
        /// </summary>
        /// <param name="strArray"></param>
        /// <param name="strLen"></param>
        private void InitializeStrings(ref string[] strArray, int strLen)
        {
            // Note The length of the string object is not fixed!
            strArray = new string[strLen];

            // The array is replaced rather than resized, which is why it is passed by ref: the
            // caller's field ends up pointing at a new array of strLen empty strings, so strLen 22
            // gives 22 entries of string.Empty.
            for (int i = 0; i < strLen; ++i)
            {
                strArray[i] = string.Empty;
            }
        }

        /// <summary>
        /// Initialize Class Variables and Structures
        /// </summary>
        /// <returns></returns>
        private bool InitializeVars()
        {
            // Local Variables
            int i;
            // Creates the lists, helper objects and string arrays the other methods use, so it
            // must run before any loader; the constructor calls it. Returns true on success and
            // false after reporting an exception.
            string errStr = string.Empty;
            
            try
            {
                m_LegacyLibrariesExists = false;

                // legacy novara device libraries
                m_LegacyLibrariesFilePath = new List<string>();

                // Create the project object
                m_ProjectObjectCp1_2K = new NovaraVarsStruct();
                // DeviceLibraryList, RS232List_Legacy and IRList_Legacy start empty here and are
                // only appended to by the loaders, so they grow across loads unless
                // ProjectObjectCp1_2K is replaced.
                m_ProjectObjectCp1_2K.DeviceLibraryList = new List<NovaraVarsStruct.StructDeviceLibrary>();       // v2.0
                m_DeviceLibrary = new NovaraVarsStruct.StructDeviceLibrary();                                     // v2.0
                m_ProjectObjectCp1_2K.RS232List_Legacy = new List<NovaraVarsStruct.StructRS232_LegacyBinary>();
                m_ProjectObjectCp1_2K.IRList_Legacy = new List<NovaraVarsStruct.StructInfraRed_LegacyBinary>();
                m_ProjectObjectCp1_2K.EventList = new List<NovaraVarsStruct.StructEvent>();
                m_Rs232_Legacy = new NovaraVarsStruct.StructRS232_LegacyBinary();
                m_IR_Legacy = new NovaraVarsStruct.StructInfraRed_LegacyBinary();
                // The single DcsIOAccess instance created here is shared by every method and
                // exposed through IOAccess.
                m_IOAccess = new DcsIOAccess();

                // App paths
                m_StartupPath = Application.StartupPath;

                if (m_StartupPath.Length > 0)
                {
                    // The drive is the first two characters of the startup path, so a path
                    // beginning "C:\" gives "C:"; an empty path leaves the drive empty.
                    m_AppDrive = m_StartupPath.Substring(0, 2);
                }
                else
                {
                    m_AppDrive = string.Empty;
                }

                // Class instantiation
                m_NumConversion = new NumberConversion();

                // create CompileStructure.xCP
                m_ProjectObjectCp1_2K.CompileStructure.xCP = new int[60];

                for (i = 0; i < 60; ++i)
                {
                    m_ProjectObjectCp1_2K.CompileStructure.xCP[i] = 0;
                }

                // Binary structure for Novara 1K
                InitializeStrings(ref m_ProjectObjectCp1_2K.RS232LegacyBinaryStructure.xOn, 22);
                // The newer RS232 structure, the IR structure and the program structure get 60
                // slots each, matching the 60 command codes per section in the binary files; the
                // older RS232 structure and the RS2010 arrays get 22.
                InitializeStrings(ref m_ProjectObjectCp1_2K.RS232LegacyBianryNewStructure.xOn, 60);
                InitializeStrings(ref m_ProjectObjectCp1_2K.IRLegacyBinaryStructure.xIR, 60);
                InitializeStrings(ref m_ProjectObjectCp1_2K.NewProgramStructure.xDt, 60);

                // RS2010 structure, for reference only
                InitializeStrings(ref m_ProjectObjectCp1_2K.RS2010Structure.xCV, 22);
                InitializeStrings(ref m_ProjectObjectCp1_2K.RS2010Structure.xOff, 22);
                InitializeStrings(ref m_ProjectObjectCp1_2K.RS2010Structure.xOn, 22);
                InitializeStrings(ref m_ProjectObjectCp1_2K.RS2010Structure.xRGB, 22);
                InitializeStrings(ref m_ProjectObjectCp1_2K.RS2010Structure.xSV, 22);

                // Initialize Binary Data
                m_BinaryData = new byte[0];

                return true;
            }
            catch (Exception ex)
            {
                errStr = "Error in formNovaraMainFormLogic_InitializeVarsStruct";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }

            return false;
        }


        #endregion


        /// <summary>
        /// Load Structures
        /// </summary>
        /// <returns></returns>
        private bool LoadStructures()
        {
            // Reads cport.dat from the startup folder and, if the data is not empty, stores its
            // first byte as ZComStructure.xCPot; empty data leaves xCPot unchanged. Returns true
            // unless an exception is reported.
            string errStr = string.Empty;
            
            try
            {
                //port
                m_IOAccess.FileName = m_StartupPath + "\\cport.dat";
                // The bytes go into the m_BinaryData field rather than a local variable, so they
                // are still available after this method returns.
                m_IOAccess.GetBinaryDataFromFile(ref m_BinaryData);

                if (m_BinaryData.Length > 0)
                {
                    m_ProjectObjectCp1_2K.ZComStructure.xCPot = m_BinaryData[0];       // 0-7 Value
                }

                // defaults to IR
                m_IOAccess.FileName = m_StartupPath + "\\IRDeft.Txt";

                // defaults to RS
                m_IOAccess.FileName = m_StartupPath + "\\RSDeft.Txt";

                return true;
            }
            catch (Exception ex)
            {
                errStr = "Error in Novara Mainform LoadStructures";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// clear device library struct data
        /// </summary>
        private void ClearDeviceLibrary()
        {
            // Resets the identification, serial settings and path of m_DeviceLibrary before a new
            // parse. FormatType and IrRsType are not touched, so they keep their earlier values
            // until the parser sets them again.
            m_DeviceLibrary.ManID = 0;
            m_DeviceLibrary.DevID = 0;
            m_DeviceLibrary.ManufacturerName = string.Empty;
            m_DeviceLibrary.Models = string.Empty;
            m_DeviceLibrary.DeviceType = string.Empty;
            m_DeviceLibrary.FilePath = string.Empty;
            m_DeviceLibrary.BaudRate = string.Empty;
            m_DeviceLibrary.Ndata = string.Empty;
            m_DeviceLibrary.Nstop = string.Empty;
            m_DeviceLibrary.Parity = string.Empty;
            // A new CommandScripts list is made instead of clearing the old one, so the scripts
            // from this parse go into a list of their own rather than the list used by an earlier
            // parse.
            m_DeviceLibrary.CommandScripts = new List<NovaraVarsStruct.StructCommandScript>();
        }

        /// <summary>
        /// load selected device library file from library file
        /// </summary>
        /// <param name="selectedModel"></param>
        /// <param name="fileName"></param>
        /// <param name="libIrRsType"></param>
        /// <returns></returns>
        public bool LoadDeviceLibraryFile(string selectedModel, string fileName, CommonVars.DeviceFormatType libIrRsType)
        {
            // Reads a text library line by line and skips lines until one contains selectedModel.
            // It then parses the lines after that one into m_DeviceLibrary until a line reading
            // END, and appends the result to DeviceLibraryList. Returns true whenever no exception
            // occurs, including for an empty file, which adds nothing.
            bool retOk = false;

            string errStr = string.Empty;

            try
            {
                List<string> libraryContents;
                string text;
                bool devFound = false;
                int eqPos;
                NovaraVarsStruct.StructCommandScript cmdScript;

                // get the library file
                m_IOAccess.FileName = fileName;
                libraryContents = m_IOAccess.ReadFileToEnd_ListStr();
                // An empty file skips parsing and leaves m_DeviceLibrary as it was after any
                // previous load.
                if (libraryContents.Count > 0)
                {
                    eqPos = -1;

                    // clear device struct
                    ClearDeviceLibrary();

                    // cmdScript is one variable reused for every command pair; Text and CommandVal
                    // are both set again before each Add.
                    cmdScript = new NovaraVarsStruct.StructCommandScript();
                    cmdScript.Text = string.Empty;
                    cmdScript.CommandVal = string.Empty;

                    // loop thru the lib contents
                    for (int x = 0; x < libraryContents.Count; ++x)
                    {
                        // the model identified by the selection pos in the combobox
                        // used to retrieve the specific library to load from the file
                        if (devFound == false)
                        {
                            // IndexOf matches selectedModel anywhere in the line, so the first
                            // line containing it is taken, even if that is inside a longer name.
                            // Once devFound is set, this block is skipped for the rest of the
                            // file.
                            if (libraryContents[x].IndexOf(selectedModel) != -1)
                            {
                                // indicate ir or rs232
                                m_DeviceLibrary.IrRsType = libIrRsType;
                                // The model line itself is never parsed, because x is moved past
                                // it within the same pass and the parsing block below reads the
                                // following line.
                                devFound = true;

                                // position to next line which is Format HEX (ASCII)
                                x += 1;
                            }
                        }

                        if (devFound == true)
                        {
                            // import the contents of the library to the new library struct..
                            // ignore device particuluars and file link making file unique...
                            text = libraryContents[x];
                            // eqPos is the position of the first '-'; for "004 -
                            // AA003F0500090000004E" it is 4.
                            eqPos = text.IndexOf("-");          // command = value pairs indicator
                            // The keyword tests run before the command-pair test, so a keyword
                            // line that also contains a dash is read as the keyword. Values are
                            // taken from a fixed column: index 9 after Format and Parity, and
                            // index 7 after Baud, Data and Stop. A line laid out as "Baud = 9600"
                            // yields "9600".
                            if (text.Length > 9 && text.Substring(0, 6) == "Format")
                            {
                                // Only HEX or ASCII, compared case-insensitively, set FormatType;
                                // any other value leaves it unchanged.
                                if (text.Substring(9).ToUpper() == "HEX")
                                {
                                    m_DeviceLibrary.FormatType = CommonVars.CommandValuesFormatType.HEX;
                                }
                                else if (text.Substring(9).ToUpper() == "ASCII")
                                {
                                    m_DeviceLibrary.FormatType = CommonVars.CommandValuesFormatType.ASCII;
                                }
                            }
                            else if (text.Length > 7 && text.Substring(0, 4) == "Baud")
                            {
                                m_DeviceLibrary.BaudRate = text.Substring(7);
                            }
                            else if (text.Length > 7 && text.Substring(0, 4) == "Data")
                            {
                                m_DeviceLibrary.Ndata = text.Substring(7);       // data bits
                            }
                            else if (text.Length > 7 && text.Substring(0, 4) == "Stop")
                            {
                                m_DeviceLibrary.Nstop = text.Substring(7);        // stop bits
                            }
                            else if (text.Length > 9 && text.Substring(0, 6) == "Parity")
                            {
                                m_DeviceLibrary.Parity = text.Substring(9);
                            }
                            // command name - value pair....004 - AA003F0500090000004E
                            else if (eqPos > 0 && text.Length > eqPos)
                            {
                                // note: logic will ignore command value pairs that have no value...
                                // this allows custom commands to be excluded from the loaded library...
                                cmdScript.Text = text.Substring(0, eqPos - 1).Trim();
                                // The name is the text up to the character before the dash,
                                // trimmed, and the value is everything after the dash, trimmed.
                                // For "004 - AA003F0500090000004E" that gives "004" and
                                // "AA003F0500090000004E".
                                cmdScript.CommandVal = text.Substring(eqPos + 1).Trim();
                                if (cmdScript.Text != string.Empty && cmdScript.CommandVal != string.Empty)
                                {
                                    m_DeviceLibrary.CommandScripts.Add(cmdScript);
                                }
                            }
                            else if (text.ToUpper().Trim() == "END")
                            {
                                // import of target data is complete...exit file
                                break;
                            }
                        }
                    }
                    // save the mole library/config..
                    m_ProjectObjectCp1_2K.DeviceLibraryList.Add(m_DeviceLibrary);
                }

                // retOk is set after the Add, so true means the file was read and parsed without
                // an exception, whether or not selectedModel was found. When it was not found, the
                // appended entry holds only what ClearDeviceLibrary and earlier loads left in it.
                retOk = true;
            }
            catch (Exception ex)
            {
                errStr = "Error in formNovaraMainLogic_LoadDeviceLibraryFile";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }

            return retOk;
        }
    
        /// <summary>
        /// XML test code...not for release
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool LoadDeviceLibrary_XMLTest(string fileName)
        {
            // Runs the same line parser as LoadDeviceLibraryFile, but from the first line of the
            // file with no model search, so every Format, Baud, Data, Stop, Parity and command
            // line up to END is read. The result stays in m_DeviceLibrary, readable through
            // RecentLoadedDeviceLibrary; it is not added to DeviceLibraryList and IrRsType is not
            // set.
            bool retOk = false;

            string errStr = string.Empty;

            try
            {
                List<string> libraryContents;
                string text;
                int eqPos;
                NovaraVarsStruct.StructCommandScript cmdScript;

                // get the library file
                m_IOAccess.FileName = fileName;
                libraryContents = m_IOAccess.ReadFileToEnd_ListStr();
                // As in LoadDeviceLibraryFile, an empty file skips ClearDeviceLibrary and leaves
                // the previous m_DeviceLibrary in place, while still returning true.
                if (libraryContents.Count > 0)
                {
                    eqPos = -1;

                    // clear device struct
                    ClearDeviceLibrary();

                    cmdScript = new NovaraVarsStruct.StructCommandScript();
                    cmdScript.Text = string.Empty;
                    cmdScript.CommandVal = string.Empty;

                    // loop thru the lib contents
                    for (int x = 0; x < libraryContents.Count; ++x)
                    {
                            // import the contents of the library to the new library struct..
                            // ignore device particuluars and file link making file unique...
                            text = libraryContents[x];
                            // With no model search, a heading or device line before the settings
                            // that has text on both sides of a dash is also stored as a command
                            // pair.
                            eqPos = text.IndexOf("-");          // command = value pairs indicator
                            if (text.Length > 9 && text.Substring(0, 6) == "Format")
                            {
                                if (text.Substring(9).ToUpper() == "HEX")
                                {
                                    m_DeviceLibrary.FormatType = CommonVars.CommandValuesFormatType.HEX;
                                }
                                else if (text.Substring(9).ToUpper() == "ASCII")
                                {
                                    m_DeviceLibrary.FormatType = CommonVars.CommandValuesFormatType.ASCII;
                                }
                            }
                            else if (text.Length > 7 && text.Substring(0, 4) == "Baud")
                            {
                                m_DeviceLibrary.BaudRate = text.Substring(7);
                            }
                            else if (text.Length > 7 && text.Substring(0, 4) == "Data")
                            {
                                m_DeviceLibrary.Ndata = text.Substring(7);       // data bits
                            }
                            else if (text.Length > 7 && text.Substring(0, 4) == "Stop")
                            {
                                m_DeviceLibrary.Nstop = text.Substring(7);        // stop bits
                            }
                            else if (text.Length > 9 && text.Substring(0, 6) == "Parity")
                            {
                                m_DeviceLibrary.Parity = text.Substring(9);
                            }
                            // command name - value pair....004 - AA003F0500090000004E
                            else if (eqPos > 0 && text.Length > eqPos)
                            {
                                // note: logic will ignore command value pairs that have no value...
                                // this allows custom commands to be excluded from the loaded library...
                                cmdScript.Text = text.Substring(0, eqPos - 1).Trim();
                                cmdScript.CommandVal = text.Substring(eqPos + 1).Trim();
                                if (cmdScript.Text != string.Empty && cmdScript.CommandVal != string.Empty)
                                {
                                    m_DeviceLibrary.CommandScripts.Add(cmdScript);
                                }
                            }
                            else if (text.ToUpper().Trim() == "END")
                            {
                                // import of target data is complete...exit file
                                break;
                            }
                        }
                    }
                retOk = true;
            }
            catch (Exception ex)
            {
                errStr = "Error in formNovaraMainLogic_LoadDeviceLibraryFile";

                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);

                m_IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }

            return retOk;
        }
    }
}
