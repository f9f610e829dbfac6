/*
 * Gathers the application's general helpers behind IMiscFunctions: folder and metadata getters
 * forwarded to an IO-access object, lazily cached assembly and registry values, string, byte and
 * struct conversions, reused file dialogs, IP endpoint, MAC and hostname handling, field
 * validators and a formula compiler producing four-byte records. Many methods catch their own
 * exceptions, show a message box, log the text through the IO-access object and return a fallback
 * such as 0, null, false or empty. Validators share static regexes and ShowMessageList, which
 * merges reasons into one dialog. The compiler's pre-checks must run in their written order, since
 * its parse loop assumes the shapes they enforce.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Globalization; 
using System.Management;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Instance state is limited to one IO-access object, three dialogs created once and reused,
    /// and three string caches filled on first use; the rest of the class works only on its
    /// arguments and the static regexes.
    /// </summary>
    class MiscFunctions : Interface.IMiscFunctions
    {
        // Private Variables
        private IO_Access.DcsIOAccess m_IOAccess;
        /// <summary>
        /// Shared by every OpenFileDialog call, so that method resets FileName, directory, filter
        /// and multiselect each time rather than relying on earlier settings.
        /// </summary>
        private OpenFileDialog m_OpenFileDialog;
        /// <summary>
        /// Shared by every SaveFileDialog call; its AddExtension flag is set once in the
        /// constructor and kept for all later calls.
        /// </summary>
        private SaveFileDialog m_SaveFileDialog;
        private FolderBrowserDialog m_FolderBrowseDialog;
        /// <summary>
        /// Null means not read yet; GetAppCopyright fills it from the assembly attribute on the
        /// first call and returns the cached string afterwards.
        /// </summary>
        private string m_AppCopyright;
        /// <summary>
        /// Null means not read yet; GetAppVersion fills it from the assembly file-version attribute
        /// once.
        /// </summary>
        private string m_AppVersion;
        /// <summary>
        /// Null means not read yet; if the registry key is absent the lookup yields null again, so
        /// the read is retried on the next call.
        /// </summary>
        private string m_CALLABEXLibraryVersion;

        //Static Regular Expressions
        private static Regex regxIsNumeric = new Regex(@"^(\-)?\d+$");
        /// <summary>
        /// Letters, commas and whitespace only, with optional surrounding whitespace; "Smith, John"
        /// matches while "A1" or an empty string does not.
        /// </summary>
        private static Regex regxIsAlpha = new Regex(@"^\s*[a-zA-Z,\s]+\s*$");
        /// <summary>
        /// Letters, digits and hyphens, optionally followed by trailing whitespace; a period or an
        /// inner space fails.
        /// </summary>
        private static Regex regxIsAlphanumericWithHyphen = new Regex(@"^[a-zA-Z0-9-]+\s*$");
        /// <summary>
        /// Letters, digits and spaces, at least one character; any punctuation fails.
        /// </summary>
        private static Regex regxIsAlphanumericWithSpace = new Regex(@"^\s*[a-zA-Z0-9\s]+\s*$");
        /// <summary>
        /// As the previous pattern but also allows square brackets, so "Zone [2]" matches.
        /// </summary>
        private static Regex regxIsAlphanumericWithSpaceAndBrackets = new Regex(@"^\s*[a-zA-Z0-9\[\]\s]+\s*$");
        /// <summary>
        /// Strictly letters and digits with no whitespace, used by IsAlphanumericWithNoSpace.
        /// </summary>
        private static Regex regxIsAlphanumericWithNoSpace = new Regex(@"^[a-zA-Z0-9]+$");
        /// <summary>
        /// Letters, digits, periods and hyphens with no whitespace; the hostname and domain
        /// validators build on this and add their own placement rules.
        /// </summary>
        private static Regex regxIsAlphanumericWithHyphenAndPeriodAndNoSpace = new Regex(@"^[a-zA-Z0-9.-]+$");
        /// <summary>
        /// Digits only with no sign, used by IsHttpPortValid so "-80" or "80 " are refused before
        /// the range test.
        /// </summary>
        private static Regex regxIsNumericWithNoSpace = new Regex(@"^[0-9]+$");

        /// <summary>
        /// Characters that DoubleOperatorExist refuses to see twice in a row; '&amp;', '&lt;',
        /// '&gt;' and quotes are absent, so they break a run.
        /// </summary>
        private const string cRestrictedDoubleOperators = "+-/*!@=~|^";

        // Imported methods
        [DllImport("IPHLPAPI.DLL", ExactSpelling = true)]
        public static extern int SendARP(int DestIP, int SrcIP, byte[] pMacAddr, ref UInt32 PhyAddrLen);

        // Constructors
        public MiscFunctions()
        {
            // Everything the instance needs is built once here; the caches start null so the first
            // getter call reads the real values.
            m_IOAccess             = new Solecis_Novara.IO_Access.DcsIOAccess();
            m_OpenFileDialog       = new OpenFileDialog();
            m_SaveFileDialog       = new SaveFileDialog();
            // With AddExtension on, the save dialog appends the DefaultExt passed to
            // SaveFileDialog when the user types a name without an extension.
            m_SaveFileDialog.AddExtension = true;
            m_FolderBrowseDialog = new FolderBrowserDialog();
            m_AppCopyright         = null;
            m_AppVersion           = null;
            m_CALLABEXLibraryVersion    = null;
        }

        // Implemenation methods of the interface IMiscFunctions
        public string GetCommonAppDataFolder()
        {
            // This and the following folder getters forward to the same-named properties of the
            // IO-access object; this class adds no logic of its own.
            return m_IOAccess.CommonAppDataFolder;
        }
        public string GetDCSCommonAppDataFolder()
        {
            return m_IOAccess.DCSCommonAppDataFolder;
        }
        public string GetLibraryCommonAppDataFolder()
        {
            return m_IOAccess.LibraryCommonAppDataFolder;
        }
        public string GetLibraryIRLCommonAppDataFolder()
        {
            return m_IOAccess.LibraryIRLCommonAppDataFolder;
        }
        public string GetEnovaDataCommonAppDataFolder()
        {
            return m_IOAccess.EnovaDataCommonAppDataFolder;
        }
        public string GetEnovaDebugCommonAppDataFolder()
        {
            return m_IOAccess.EnovaDebugCommonAppDataFolder;
        }
        public string GetNovaraDataCommonAppDataFolder()
        {
            return m_IOAccess.NovaraDataCommonAppDataFolder;
        }
        public string GetNovaraDataCommonAppConfigDataFolder()
        {
            return m_IOAccess.NovaraDataCommonAppConfigDataFolder;
        }
        public string GetNovaraDataCommonAppFirmwareDataFolder()
        {
            return m_IOAccess.NovaraDataCommonAppFirmwareDataFolder;
        }
        public string GetNovaraDataCommonAppScriptDataFolder()
        {
            return m_IOAccess.NovaraDataCommonAppScriptDataFolder;
        }
        public string GetNovaraDataCommonAppDebugDataFolder()
        {
            return m_IOAccess.NovaraDataCommonAppDebugDataFolder;
        }
        public string GetSolecisDataCommonAppDataFolder()
        {
            return m_IOAccess.SolecisDataCommonAppDataFolder;
        }
        public string GetResourceDataCommonAppDataFolder()
        {
            return m_IOAccess.ResourceDataCommonAppDataFolder;
        }

        public string GetAppCompany()
        {
            return m_IOAccess.AppCompany;
        }
        public string GetAppTitle()
        {
            return m_IOAccess.AppTitle;
        }
        public string GetAppCopyright()
        {
            // Lazy cache: the attribute is looked up only while the field is still null.
            if (m_AppCopyright == null)
            {
                System.Reflection.Assembly assembyInfo = System.Reflection.Assembly.GetExecutingAssembly();

                System.Reflection.AssemblyCopyrightAttribute assembyCopyrightAttrib = (System.Reflection.AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembyInfo, typeof(System.Reflection.AssemblyCopyrightAttribute));
                m_AppCopyright = assembyCopyrightAttrib.Copyright;
            }
            return m_AppCopyright;
        }
        public string GetAppVersion()
        {
            if (m_AppVersion == null)
            {
                System.Reflection.Assembly assembyInfo = System.Reflection.Assembly.GetExecutingAssembly();

                // This reads the file-version attribute, not the assembly version, so the string
                // shown is whatever the build put into that attribute.
                System.Reflection.AssemblyFileVersionAttribute assembyFileVerAttrib = (System.Reflection.AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(assembyInfo, typeof(System.Reflection.AssemblyFileVersionAttribute));
                m_AppVersion = assembyFileVerAttrib.Version;
            }
            return m_AppVersion;
        }
        public void LaunchWebsite(string url)
        {
            // Unlike OpenLocationURL, there is no catch here, so a failure to start the target
            // reaches the caller.
            System.Diagnostics.Process.Start(url);
        }
        public string GetCALLABEXLibraryVersion()
        {
            if (m_CALLABEXLibraryVersion == null)
            {
                // Registry.GetValue needs a full key name, so the root's name (HKEY_LOCAL_MACHINE)
                // is prefixed to the subkey path.
                string machine = Registry.LocalMachine.ToString();
                string dirPath = machine + "\\Software\\CALLABEX Corp.\\CALLABEX DCS\\CALLABEXMasterLibrary";
                // GetValue returns null when the key is missing, which leaves the cache null; a
                // missing "Version" value instead returns the "" default, which is cached.
                m_CALLABEXLibraryVersion = (string)Registry.GetValue(dirPath, "Version", "");
            }

            return m_CALLABEXLibraryVersion;
        }
        public string SpaceStr(int numberOfSpace)
        {
            string returnSpaceStr = String.Empty;

            // Zero or a negative count skips the loop and gives an empty string; 3 gives three
            // spaces.
            for (int i = 0; i < numberOfSpace; i++)
            {
                returnSpaceStr += " ";
            }

            return returnSpaceStr;
        }
        public void MidStr(ref string originalStr, string replaceStr, int startIdx, int charLen)
        {
            try
            {
                // A start index past the end leaves the string unchanged without an error.
                if (originalStr.Length >= startIdx)
                {
                    string frontStr = String.Empty;
                    string lastStr = String.Empty;
                    if (startIdx > 0)
                    {
                        frontStr = originalStr.Substring(0, startIdx);
                    }
                    // Replaces charLen characters at startIdx: "abcdef" with "XY", 2, 1 gives "ab"
                    // + "XY" + "def" = "abXYdef"; if startIdx + charLen passes the end, Substring
                    // throws and the catch leaves originalStr as it was.
                    lastStr = originalStr.Substring((startIdx + charLen));
                    originalStr = frontStr + replaceStr + lastStr;
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions MidStr";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }
        }
        public int GetLengthOfHexDataBytes(string hexData)
        {
            int returnByteDataLen = 0;

            try
            {
                string strHexData = hexData;
                // Counts tokens split on single spaces: "0A 1B FF" gives 3, an empty string gives
                // 1, and a double space adds an empty token.
                string[] byteData = strHexData.Split(' ');
                returnByteDataLen = byteData.Length;
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions GetLengthOfHexDataBytes";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }
            return returnByteDataLen;
        }
        public Char Chr(Byte srcByte)
        {
            // ISO-8859-1 maps each byte to the code point of the same value, so 0x41 gives 'A' and
            // 0xE9 gives 'é'.
            Encoding erray = Encoding.GetEncoding("iso-8859-1");
            Byte[] srcByteArry = new byte[1];
            srcByteArry[0] = srcByte;
            return erray.GetChars(srcByteArry)[0];
        }
        public int Asc(string strVal)
        {
            int AsciiVal = -999;

            try
            {
                // char.Parse needs exactly one character: "A" gives 65, while "" or "AB" throw and
                // the method returns the -999 sentinel after reporting.
                AsciiVal = Convert.ToInt32(char.Parse(strVal));
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions Asc";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }
            return AsciiVal;
        }
        public void AddTrailingSlashIfNeeded(ref string tempPath)
        {
            // Paths shorter than two characters are left alone, so "" stays "" while "C:" becomes
            // "C:\".
            if (tempPath.Length >= 2 && tempPath.Substring((tempPath.Length - 1), 1) != "\\")
            {
                //Add trailing "\"
                tempPath = tempPath + "\\";
            }
        }
        private void GetTempFile(string extension, ref string tempPath, ref string tempTitle)
        {
            try
            {
                // A missing leading dot is added, so "txt" and ".txt" behave the same; an empty
                // extension makes Substring throw into the catch.
                if (extension.Substring(0, 1) != ".")
                {
                    extension = "." + extension;
                }

                // Get the temp folder
                tempPath = System.Environment.GetEnvironmentVariable("TEMP");

                // Add trailing "\"
                AddTrailingSlashIfNeeded(ref tempPath);

                // Enter file name
                bool tempFileFound = true;
                // Candidates are tried in order tmp0, tmp1, tmp2 and so on with the given
                // extension, and the first name not present in the TEMP folder is returned.
                int i = 0;
                while (tempFileFound == true)
                {
                    tempTitle = "tmp" + Convert.ToString(i) + extension;
                    // Only the name is chosen; no file is created, so the name is free only at the
                    // moment of this check.
                    if (System.IO.File.Exists(tempPath + tempTitle) == false)
                    {
                        break;
                    }
                    i = i + 1;
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions GetTempFile";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }
        }
        public string FindAssociatedProgramExecutable(string fileExtension)
        {
            string returnProgPath = string.Empty;

            try
            {
                string pictureExt   = string.Empty;
                string pictureFileTmp = string.Empty;
                GetTempFile(fileExtension, ref pictureFileTmp, ref pictureExt);

                return returnProgPath;
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions FindAssociatedProgram";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }
            return returnProgPath;
        }
        public bool OpenLocationURL(string URLAddress)
        {
            try
            {
                // UseShellExecute with the "open" verb lets the shell pick the handler for the
                // string, so a web address, document path or folder opens in its associated
                // program.
                ProcessStartInfo sInfo = new ProcessStartInfo(URLAddress);
                sInfo.UseShellExecute = true;
                sInfo.Verb = "open";
                Process.Start(sInfo);

                // True means only that Process.Start returned without throwing.
                return true;
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions OpenLocationURL";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return false;
        }
        public bool OpenFileDialog(string filter, ref string[] fileNames, bool multiSelect, string initialDir)
        {
            bool foundFileSelected = false;

            try
            {
                // Cleared each call because the dialog object is shared, otherwise the previous
                // selection would be preselected.
                m_OpenFileDialog.FileName = "";
                m_OpenFileDialog.InitialDirectory = initialDir;
                m_OpenFileDialog.Filter = filter;
                m_OpenFileDialog.Multiselect = multiSelect;
                // On cancel the method returns at once, leaving the caller's fileNames array
                // untouched.
                if (m_OpenFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                fileNames = m_OpenFileDialog.FileNames;
                // FileNames holds one entry for single selection and every chosen file when
                // multiSelect is on.
                foundFileSelected = fileNames.Length > 0;
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions_OpenAFile";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return foundFileSelected;
        }
        public bool SaveFileDialog(string filter, ref string fileName, string defaultExt, string initialDir, string initialFileName)
        {
            bool fileSaved = false;
            try
            {
                // Seeds the file-name box; directory, extension and filter are reset too because
                // the dialog instance is reused.
                m_SaveFileDialog.FileName = initialFileName;
                m_SaveFileDialog.InitialDirectory = initialDir;
                m_SaveFileDialog.DefaultExt = defaultExt;
                m_SaveFileDialog.Filter = filter;
                // fileName is written only on OK, so on cancel the caller's value is kept and the
                // result is false; nothing is saved here, the flag means a name was chosen.
                if (m_SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = m_SaveFileDialog.FileName;
                    fileSaved = true;
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions_SaveAFile";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return fileSaved;
        }
        public void RemoveStrFromStrArray(ref string[] strArray, string strToRemove)
        {
            try
            {
                // Each element is rewritten in place with every occurrence removed; an empty
                // strToRemove makes String.Replace throw and a null element throws at its index,
                // with earlier elements already changed.
                for (int i = 0; i < strArray.Length; i++)
                {
                    strArray[i] = strArray[i].Replace(strToRemove, "");
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions_RemoveStrFromStrArray";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }
        }
        public byte[] AppendArrays(byte[] existingByteChunk, byte[] newByteChunk)
        {
            byte[] totalByteChunk = null;
            try
            {
                // The result is a new array sized to both inputs; a null input throws and the
                // method returns null after reporting.
                totalByteChunk = new byte[existingByteChunk.Length + newByteChunk.Length];

                // Copy existing byte data and copy in new byte data into byteData
                System.Buffer.BlockCopy(existingByteChunk, 0, totalByteChunk, 0, existingByteChunk.Length);
                // The second chunk is copied at an offset equal to the first chunk's length, so
                // [1,2] and [3] give [1,2,3].
                System.Buffer.BlockCopy(newByteChunk, 0, totalByteChunk, existingByteChunk.Length, newByteChunk.Length);
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions_AppendArrays";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }
            return totalByteChunk;

        }
        public int GetMaxValueofIntArray(int[] array)
        {
            int maxVal = 0;
            int maxIdx = 0;
            // Ties keep the earliest index; an empty array throws when array[0] is read after the
            // loop, since nothing here catches it.
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] > array[maxIdx])
                {
                    maxIdx = i;
                }
            }

            maxVal = array[maxIdx];

            return maxVal;
        }
        public bool CheckForCALLABEXApp(string appName, ref string installPath, ref string exePath)
        {
            bool success = false;
            try
            {
                // An empty appName skips every registry lookup and returns false.
                if (appName != string.Empty)
                {
                    // First probe: the app's own key under the vendor path in HKEY_LOCAL_MACHINE,
                    // reading InstallPath and ExePath.
                    RegistryKey regKey = Registry.LocalMachine.OpenSubKey("Software\\CALLABEX Corp.\\" + appName);
                    if (regKey == null)
                    {
                        success = false;
                    }
                    else
                    {
                        if (regKey.GetValue("InstallPath") != null)
                        {
                            installPath = regKey.GetValue("InstallPath").ToString();
                        }
                        if (regKey.GetValue("ExePath") != null)
                        {
                            exePath = regKey.GetValue("ExePath").ToString();
                        }
                        // The test looks at the ref variables, which still hold the caller's
                        // initial values for any entry not found in the key.
                        if (installPath != string.Empty && exePath != string.Empty)
                        {
                            success = true;
                        }
                    }

                    // Fallback probe: an "Install" subkey whose ProgramLocation fills exePath.
                    if (success == false)
                    {
                        // Try another verification for installation
                        regKey = Registry.LocalMachine.OpenSubKey("Software\\CALLABEX Corp.\\" + appName + "\\Install");
                        if (regKey != null)
                        {
                            if (regKey.GetValue("ProgramLocation") != null)
                            {
                                exePath = regKey.GetValue("ProgramLocation").ToString();
                            }
                            // The fallback needs only one of the two paths to be non-empty, a
                            // looser rule than the first probe's both-required test.
                            if (exePath != string.Empty || installPath != string.Empty)
                            {
                                success = true;
                            }
                        }
                        else
                        {
                            success = false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions_CheckForCALLABEXApp";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return success;
        }
        public int FloatStrDataToInt(string floatValStr)
        {
            int floatIntVal = 0;

            try
            {
                // A dot selects float parsing in the current culture, unlike the doubling variant
                // below, which parses invariantly.
                if (floatValStr.Contains("."))
                {
                    // The cast truncates toward zero: "12.7" gives 12 and "-3.9" gives -3.
                    floatIntVal = (int)Single.Parse(floatValStr);
                }
                else
                {
                    floatIntVal = int.Parse(floatValStr);
                }
            }
            catch (Exception exc)
            {
                // Failures are only logged, with no message box, and the method returns 0.
                string errMsg = "Error in MiscFucntions_FloatStrDataToInt";
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return floatIntVal;
        }
        public int FloatStrDataToInt_DoubleIt(string floatValStr)
        {
            int floatIntVal = 0;

            try
            {
                // Replce , value with . to conform with the Invariant Culture
                if (floatValStr.Contains(","))
                {
                    // A comma decimal such as "1,5" becomes "1.5" before invariant parsing; every
                    // comma is replaced, not just the first.
                    floatValStr = floatValStr.Replace(",", ".");
                }

                if (floatValStr.Contains("."))
                {
                    // The float is doubled before truncation: "1.5" gives 3 and "2.25" gives 4.5,
                    // then 4; a string without a dot such as "7" takes the integer branch and
                    // gives 14.
                    floatIntVal = (int)(Single.Parse(floatValStr, NumberFormatInfo.InvariantInfo)*2);
                }
                else
                {
                    floatIntVal = (int.Parse(floatValStr, NumberFormatInfo.InvariantInfo)*2);
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunctions_DoubleFloatStrDataToInt";
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return floatIntVal;
        }
        public bool IsIpAddressValid(string ipAddress)
        {
            bool success = false;

            try
            {
                string expr = "^((0|1[0-9]{0,2}|2[0-9]{0,1}|2[0-4][0-9]|25[0-5]|[3-9][0-9]{0,1})\\.){3}(0|1[0-9]{0,2}|2[0-9]{0,1}|2[0-4][0-9]|25[0-5]|[3-9][0-9]{0,1})$";
                Regex reg = new Regex(expr);
                if (ipAddress.Length > 0)
                {
                    // An empty string skips the match and returns false.
                    success = reg.IsMatch(ipAddress, 0);
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunction_IsIpAddressValid";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return success;
        }
        public bool ParseIpEndPoints(string ipEndPoint, ref IPAddress ipAddress, ref int portNo)
        {
            bool success = false;

            try
            {
                // Parse the IPEndPoint string value.
                if (ipEndPoint.Length > 0)
                {
                    // Get the IP address string
                    int idx = ipEndPoint.IndexOf(':');
                    ipAddress = IPAddress.Parse(idx > 0 ? ipEndPoint.Substring(0, idx) : ipEndPoint);

                    // Get the port number if any
                    if (idx > 0)
                    {
                        // When no port is present, portNo keeps whatever the caller passed in.
                        portNo = int.Parse(ipEndPoint.Substring(idx + 1));
                    }

                    //Verify all objects are valid
                    if (ipAddress.ToString().Length > 0 && portNo >= 0)
                    {
                        // The port test uses the caller's initial value when there was no port, so
                        // a starting value of -1 makes a port-less endpoint report false even
                        // though ipAddress was set.
                        success = true;
                    }
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error parsing IPEndPoint to IpAddress & port in MiscFunction.";
                MessageBox.Show(errMsg, "Parsing IpEndPoint", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return success;
        }
        public string GetIPAddressFromEndPoint(string endPoint)
        {
            string IPAddressEndPoint = string.Empty;
            try
            {
                // Parse the IPEndPoint string value.
                if (endPoint.Length > 0)
                {
                    IPAddress ipAddress = null;
                    int portNo = 0;

                    // If parsing fails, ParseIpEndPoints reports it and ipAddress stays null, so
                    // the ToString below throws and this catch reports as well before returning an
                    // empty string.
                    ParseIpEndPoints(endPoint, ref ipAddress, ref portNo);

                    IPAddressEndPoint = ipAddress.ToString();
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error parsing IPEndPoint to IpAddress & port in MiscFunction.";
                MessageBox.Show(errMsg, "Parsing IpEndPoint", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return IPAddressEndPoint;
        }
        public int GetPortNumFromEndPoint(string endPoint)
        {
            int retPortNo = 0;
            try
            {
                // Parse the IPEndPoint string value.
                if (endPoint.Length > 0)
                {
                    IPAddress ipAddress = null;
                    int portNo = 0;

                    ParseIpEndPoints(endPoint, ref ipAddress, ref portNo);

                    // A port-less endpoint returns 0, the initial value passed in.
                    retPortNo = portNo;
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error parsing IPEndPoint to port number in MiscFunction.";
                MessageBox.Show(errMsg, "Parsing IpEndPoint", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return retPortNo;
        }
        public string GetMacAddressFromIPEndPoint(string ipEndPoint)
        {
            string macAddress = string.Empty;
            try
            {
                IPAddress ipAddress = null;
                // -1 makes ParseIpEndPoints return false when no port is present, but that result
                // is ignored here because only the address is needed.
                int portNo = -1;

                ParseIpEndPoints(ipEndPoint, ref ipAddress, ref portNo);

                macAddress = GetMacAddressFromIpAddress(ipAddress);
            }
            catch (Exception exc)
            {
                string errMsg = "Error getting MAC address from IP EndPoint.";
                MessageBox.Show(errMsg, "MAC Address", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return macAddress;
        }
        public string GetMacAddressFromIpAddress(IPAddress ipAddress)
        {
            string macAddress = string.Empty;
            try
            {
                Byte[] returnBytes = new Byte[6];
                UInt32 ByteLen = (UInt32)returnBytes.Length;

                // Convert the IPAddress type to integer
                byte[] ipaddr = ipAddress.GetAddressBytes();
                // The four address bytes are read in machine byte order, which is the layout
                // SendARP expects for its address argument.
                long destIpInt = BitConverter.ToInt32(ipaddr, 0);

                // Get MAC Address
                // if IP address given is not a local address error will occur
                try
                {
                    // The return code is not checked; the MAC comes from whatever the call left in
                    // returnBytes, which starts as six zero bytes.
                    SendARP((int)destIpInt, 0, returnBytes, ref ByteLen);
                }
                catch
                {
                    MessageBox.Show("Error SendARP - getting MAC ID/Address from IpAddress using ARP.");
                }

                // Convert bytes to mac address.
                // Store bytes into string array.
                string[] strBytes = new string[ByteLen];
                // The count of octets formatted is ByteLen as it stands after the call, since the
                // length argument is passed by reference.
                for (int i = 0; i < (long)ByteLen; i++)
                {
                    // Each byte becomes two lowercase hex digits, so 00 1a 2b 3c 4d 5e is joined
                    // as "00:1a:2b:3c:4d:5e".
                    strBytes[i] = returnBytes[i].ToString("x2");
                }

                // Convert string array into a delimited string using ":" as the delimiter.
                macAddress = string.Join(":", strBytes);

            }
            catch (Exception exc)
            {
                string errMsg = "Error getting MAC address from IPAddress.";
                MessageBox.Show(errMsg, "MAC Address", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return macAddress;
        }

        public byte[] ConvertStructObjectToByteArray(Object theStructureObject)
        {
            byte[] byteArray = null;
            try
            {
                // The unmanaged size of the struct decides the array length, which can differ from
                // its managed size.
                int structSize = Marshal.SizeOf(theStructureObject);
                byteArray = new byte[structSize];

                IntPtr structPtr = Marshal.AllocHGlobal(structSize);
                // The struct is marshalled into temporary unmanaged memory and then copied byte
                // for byte into the managed array.
                Marshal.StructureToPtr(theStructureObject, structPtr, true);
                Marshal.Copy(structPtr, byteArray, 0, structSize);
                // The unmanaged block is released only on this success path.
                Marshal.FreeHGlobal(structPtr);
            }
            catch (Exception exc)
            {
                string errMsg = "Error converting struct object to byte[].";
                MessageBox.Show(errMsg, "Struct To Byte[]", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return byteArray;
        }
        public object ConvertByteArrayToStructObject(Byte[] byteArray, Object theStructureObject)
        {
            Object structureObj = null;
            try
            {
                // The passed object supplies only the size and type; its field values are not
                // used.
                int structSize = Marshal.SizeOf(theStructureObject);
                IntPtr structPtr = Marshal.AllocHGlobal(structSize);
                // byteArray must hold at least structSize bytes, otherwise Marshal.Copy throws and
                // the method returns null after reporting.
                Marshal.Copy(byteArray, 0, structPtr, structSize);
                structureObj = Marshal.PtrToStructure(structPtr, theStructureObject.GetType());
                Marshal.FreeHGlobal(structPtr);
            }
            catch (Exception exc)
            {
                string errMsg = "Error converting byte[] to struct object.";
                MessageBox.Show(errMsg, "Byte[] To Struct", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return structureObj;
        }
        public byte[][] GetByteChunksFromLargeByteArray(Byte[] originalData, Int32 maxChunkSize)
        {
            // The input is copied into a list, so the caller's array is left unchanged.
            List<Byte> byteList = new List<byte>(originalData);
            List<Byte[]> returnChunks = new List<byte[]>();
            try
            {
                // Full chunks are cut from the front while more than one chunk remains: 10 bytes
                // with a size of 4 give chunks of 4, 4 and 2; an exact multiple gives no empty
                // tail; the loop makes progress only with a positive size.
                while (byteList.Count > maxChunkSize)
                {
                    returnChunks.Add(byteList.GetRange(0, maxChunkSize).ToArray());
                    byteList.RemoveRange(0, maxChunkSize);
                }

                // Add the final chunk if anything is left over after the previous loop...
                if (byteList.Count > 0)
                    returnChunks.Add(byteList.ToArray());
            }
            catch (Exception exc)
            {
                string errMsg = "Error chunking large byte array Novara CP3000 main logic.";
                MessageBox.Show(errMsg, "Chunking Large Byte[]", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }
            return returnChunks.ToArray();
        }

        /// <summary>
        /// Returns this device's IP address.  If there are multiple IP addresses on this machine
        /// this function will only return the first an may not return the one you want.
        /// </summary>
        public IPAddress GetLocalIpAddress()
        {
            // The first IPv4 entry in the DNS host list is used; IPv6 entries are skipped and the
            // result is null if no IPv4 address exists or the lookup fails.
            IPAddress localIpAddress = null;

            try
            {
                IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily.ToString() == AddressFamily.InterNetwork.ToString())
                    {
                        localIpAddress = ip;
                        break;
                    }
                }
            }
            catch(Exception exc)
            {
                string errMsg = "Error getting local host IP Address.";
                MessageBox.Show(errMsg, "Local IP Address", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return localIpAddress;
        }

        public string FormatMinutes(int minutes)
        {
            string strMinutes = minutes.ToString();
            // Single digits are zero-padded to two characters: 5 gives "05" and 12 stays "12".
            if (minutes < 10)
                strMinutes = "0" + minutes.ToString();
            return strMinutes;
        }

        public bool IsNumeric(string value)
        {
            // Optional leading minus then digits only: "-12" and "007" match, "1.5", "" and " 3"
            // do not.
            return regxIsNumeric.Match(value).Success;
        }
        public bool IsAlpha(string value)
        {
            // Uses the letters, commas and whitespace pattern, so names such as "Smith, John"
            // pass.
            return regxIsAlpha.Match(value).Success;
        }

        public bool IsHostNameValid(string value, string fieldName, bool isIP, bool showErrMsg)
        {
            bool valid = true;
            List<string> messageList = new List<string>();

            // Hostname rules: allowed characters, no leading or trailing period or hyphen, not all
            // digits, no "..". Each failing rule adds its own line, so "-1234" reports the edge
            // rule and the all-numeric rule together.
            if (!isIP)
            {
                if (!IsAlphanumericWithHyphenAndPeriodAndNoSpace(value))
                {
                    messageList.Add("Cannot contain space or special characters.");
                }

                if (value.StartsWith("-") || value.StartsWith(".") || value.EndsWith("-") || value.EndsWith("."))
                {
                    messageList.Add("Cannot start or end with a period or a hyphen.");
                }

                if (this.IsNumeric(value))
                {
                    messageList.Add("Must not consist of all numeric values.");
                }
                if (value.Contains(".."))
                {
                    messageList.Add("Two or more consecutive periods are not allowed.");
                }
            }
            else
            {
                // In IP mode only the dotted-quad pattern is checked, and the hostname rules are
                // skipped.
                if (!this.IsIpAddressValid(value))
                {
                    messageList.Add("Invalid IP address, please re-enter IP address.\r\n          ex: 0-255.0-255.0-255.0-255");
                }
            }

            // An empty field name falls back to a generic label used in the dialog title and
            // heading.
            if(fieldName.Length==0)
                fieldName = "Hostname/IP Address";

            
            // Validity is decided by the collected messages alone; showing them does not change
            // the result.
            valid = messageList.Count == 0;
            if (showErrMsg)
            {
                ShowMessageList(fieldName, valid, messageList);
            }

            return valid;
        }

        private static bool ShowMessageList(string fieldName, bool valid, List<string> messageList)
        {
            // Returns the passed-in valid unchanged when there are no messages; any message forces
            // false after showing the dialog.
            if (messageList.Count > 0)
            {
                string strOpen = "Invalid " + fieldName + ":" + "\r\n\r\n";
                string temp = string.Empty;

                for (int i = 0; i < messageList.Count; i++)
                {
                    // Each reason becomes a "-"-prefixed line followed by a line break, under an
                    // "Invalid <field>:" heading and a blank line.
                    temp = temp + "-" + messageList[i].ToString();
                    if (i != messageList.Count)
                        temp += "\r\n";
                }

                MessageBox.Show(strOpen + temp, fieldName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }

            return valid;
        }
        public bool IsServiceNameValid(string value, string fieldName)
        {
            bool valid = true;

            // Only the character set is checked, with no placement rules, so ".svc-" passes; a
            // failure shows its dialog immediately.
            if (!IsAlphanumericWithHyphenAndPeriodAndNoSpace(value))
            {
                MessageBox.Show(fieldName + " cannot contain space or special characters.", fieldName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }

            return valid;
        }

        public bool IsHostNameOrIPValid(string value, string fieldName)
        {
            bool valid = true;
            List<string> messageList = new List<string>();

            bool isIPValue = false;
            bool hasPeriod = value.Contains(".");
            string valueWithoutPeriods = value.Replace(".", "");

            if (IsNumeric(valueWithoutPeriods))
            {
                if (hasPeriod)
                {
                    isIPValue = true;
                }
            }

            if (!isIPValue)
            {
                if (!IsAlphanumericWithHyphenAndPeriodAndNoSpace(value))
                {
                    messageList.Add("Cannot contain space or special characters.");
                }

                if (value.StartsWith("-") || value.StartsWith(".") || value.EndsWith("-") || value.EndsWith("."))
                {
                    messageList.Add("Cannot start or end with a period or a hyphen.");
                }

                if (this.IsNumeric(value))
                {
                    messageList.Add("Must not consist of all numeric values.");
                }
                if (value.Contains(".."))
                {
                    messageList.Add("Two or more consecutive periods are not allowed.");
                }
            }
            else
            {
                if (!this.IsIpAddressValid(value))
                {
                    messageList.Add("Invalid IP address, please re-enter IP address.\r\n          ex: 0-255.0-255.0-255.0-255");
                }
            }

            // Unlike IsHostNameValid there is no flag to suppress the dialog; any failure is
            // shown.
            valid = ShowMessageList(fieldName, valid, messageList);

            return valid;
        }
        public bool IsIPValue(string value)
        {
            bool isIPValue = false;
            bool hasPeriod = value.Contains(".");
            string valueWithoutPeriods = value.Replace(".", "");

            // The same classification as IsHostNameOrIPValid without validation, so "999.1" counts
            // as an IP value; IsNumeric also allows a leading minus.
            if (IsNumeric(valueWithoutPeriods))
            {
                if (hasPeriod)
                {
                    isIPValue = true;
                }
            }
            return isIPValue;
        }
        public bool IsDomainSuffixValid(string value, string fieldName)
        {
            bool valid = true;
            List<string> messageList = new List<string>();
            if (!IsAlphanumericWithHyphenAndPeriodAndNoSpace(value))
            {
                messageList.Add("Cannot contain space or special characters.");
            }

            // A trailing period is allowed here but a leading one is not, so "corp.lan." passes
            // while ".lan" fails.
            if (value.StartsWith("-") || value.StartsWith(".") || value.EndsWith("-"))
            {
                messageList.Add("Cannot start or end with a hyphen or start with a period.");
            }

            // Requires at least one period, so a single label such as "lan" is refused.
            if (!value.Contains("."))
            {
                messageList.Add("Must contain at least one period.");
            }

            if (value.Contains(".."))
            {
                messageList.Add("Two or more consecutive periods are not allowed.");
            }

            valid = ShowMessageList(fieldName, valid, messageList);

            return valid;
        }

        public bool IsAlphanumericWithHyphenAndPeriodAndNoSpace(string value)
        {
            return regxIsAlphanumericWithHyphenAndPeriodAndNoSpace.Match(value).Success;
        }

        public bool IsAlphanumericWithNoSpace(string value, string fieldName, bool showMessage)
        {
            // Failures return false whether or not the dialog is shown.
            bool valid = regxIsAlphanumericWithNoSpace.Match(value).Success;
            bool result = true;
            if (!valid)
            {
                if(showMessage)
                    MessageBox.Show(fieldName + " cannot contain space or special characters.", fieldName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = false;
            }

            return result;
        }

        public bool IsAlphanumericWithSpace(string value)
        {
            // Allows inner and surrounding spaces but no punctuation, and at least one character
            // is needed.
            return regxIsAlphanumericWithSpace.Match(value).Success;
        }

        public bool IsAlphanumericWithSpaceAndBrackets(string value)
        {
            // Square brackets are accepted in addition to letters, digits and spaces.
            return regxIsAlphanumericWithSpaceAndBrackets.Match(value).Success;
        }
        public string StripDotLocalFromHostnameIfNeeded(string oriValue, bool forceStrip)
        {
            // Stripping happens when forced or when the boolean preference in the application's
            // default Settings is off; otherwise the value is returned untouched.
            if (forceStrip || !Solecis_Novara.Properties.Settings.Default.EnableBonjourPreference)
            {
                // Every lowercase ".local" is removed; ".Local" is removed only when no lowercase
                // form was found, and other casings stay.
                if (oriValue.IndexOf(".local") >= 0)
                {
                    oriValue = oriValue.Replace(".local", "");
                }
                else if (oriValue.IndexOf(".Local") >= 0)
                {
                    oriValue = oriValue.Replace(".Local", "");
                }

                // A trailing period left behind is dropped: "printer.local." becomes "printer."
                // and then "printer"; the string must not be empty here because its last character
                // is read.
                if (oriValue.Substring((oriValue.Length - 1), 1) == ".")
                {
                    oriValue = oriValue.Substring(0, (oriValue.Length - 1));
                }
                return oriValue;
            }
            else
                return oriValue;
        }
        public string GetHostnameFromIPAddress(string ipAddress)
        {
            string hostname = string.Empty;
            try
            {
                // Only valid dotted IPv4 strings are looked up, and anything else returns an empty
                // string at once.
                if (ipAddress.Length > 0 && this.IsIpAddressValid(ipAddress))
                {
                    // GetHostEntry on an address string does a reverse lookup; any failure,
                    // including no reverse record, is silently turned into an empty string.
                    IPHostEntry ipHostEntry = Dns.GetHostEntry(ipAddress);
                    hostname = ipHostEntry.HostName;
                }
            }
            catch
            {
            }

            return hostname;
        }

        public byte[] ConvertImageToByteArray(Image imageIn, string imageFormatName)
        {
            ImageFormat imgFormat = null;
            // The name is matched as a lowercase extension with its dot; ".gif" and ".png" select
            // those encoders and anything else, including ".bmp", is encoded as JPEG.
            if (imageFormatName.ToLower() == ".gif")
            {
                imgFormat = ImageFormat.Gif;
            }
            else if (imageFormatName.ToLower() == ".jpg")
            {
                imgFormat = ImageFormat.Jpeg;
            }
            else if (imageFormatName.ToLower() == ".png")
            {
                imgFormat = ImageFormat.Png;
            }
            else
            {
                // Default to jpeg image format
                imgFormat = ImageFormat.Jpeg;
            }
            // The image is encoded into memory and the whole buffer is returned.
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, imgFormat);
            return ms.ToArray();
        }

        public Image ConvertByteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is not disposed because an Image created from a stream keeps reading from
            // it for its lifetime.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
        public bool IsHttpPortValid(string httpPort)
        {
            // Three specific port strings are refused as reserved before any other check; the
            // comparison is on text, so "021" is not caught by this test.
            bool isValid = (httpPort != "49153" && httpPort != "21" && httpPort != "1320") ? true : false;
            int portNum;
            if (!isValid)
            {
                MessageBox.Show(httpPort + " is reserved, please use different port number.", "Port Reserved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (!regxIsNumericWithNoSpace.Match(httpPort).Success || httpPort == "0")
            {
                // Reached only for non-reserved values: anything but plain digits, or exactly "0",
                // is refused.
                MessageBox.Show("HTTP Port must be numeric and cannot contain space or special characters and it cannot be 0.", "Invalid HTTP Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isValid = false;
            }
            else if (IsNumeric(httpPort) && (!int.TryParse(httpPort, out portNum) || portNum > 65535))
            {
                // Digit strings above 65535, or too long for int such as "99999999999", are
                // refused with the limit message; "8080" passes all three tests.
                MessageBox.Show("HTTP Port cannot exceed 65535.", "HTTP Port Limit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isValid = false;
            }

            return isValid;
        }
        public byte[] ConvertDeviceInterrogationFormulaToByteArray(string strFormula, ref bool compileError, ref string errorMsg)
        {
            // Each error return gives an empty array with compileError true and errorMsg set;
            // errorMsg is written only on errors.
            List<Byte> byteList = new List<byte>();
            compileError = false;

            // These literal substrings are refused before any parsing: a zero tag, an empty tag
            // and "/0".
            if (strFormula.IndexOf("<0>") >= 0)
            {
                compileError = true;
                errorMsg = "0byte reference-'<0>'";
                return byteList.ToArray();
            }

            if (strFormula.IndexOf("<>") >= 0)
            {
                compileError = true;
                errorMsg = "Null reference - '<>'";
                return byteList.ToArray();
            }

            if (strFormula.IndexOf("/0") >= 0)
            {
                compileError = true;
                errorMsg = "Div by zero - '/0'";
                return byteList.ToArray();
            }

            // validate for missing open/close tags
            var missingOpenCloseTag = MissingOpenOrClosingTags(strFormula);
            // Examples: "<3+<4>" reports the missing ">" and "3>" reports the missing "<".
            if (missingOpenCloseTag != string.Empty)
            {
                compileError = true;
                errorMsg = "Missing tag - '" + missingOpenCloseTag + "'";
                return byteList.ToArray();
            }

            // get all data value between tags
            var dataValueTags = GetStringInBetween("<", ">", strFormula);
            // Each tag's text is checked, e.g. ["3","4"] for "<3>&<4>+'10'"; the parse loop later
            // relies on every tag being an integer from 1 to 255.
            if (dataValueTags.Count > 0)
            {
                foreach (var value in dataValueTags)
                {
                    // IsNumeric rejects text such as "x" or " 3", but lets "-1" through to the
                    // range test below.
                    if (!IsNumeric(value))
                    {
                        compileError = true;
                        errorMsg = "Data value between <" + value.ToString() + "> must be numeric.";
                        return byteList.ToArray();
                    }

                    try
                    {
                        // Values such as 0, -1 or 300 fail here with the range message.
                        if (Convert.ToInt32(value) < 1 || Convert.ToInt32(value) > 255)
                        {
                            compileError = true;
                            errorMsg = "Data value between <" + value.ToString() + "> must be from 1-255.";
                            return byteList.ToArray();
                        }
                    }
                    catch (OverflowException)
                    {
                        // Convert.ToInt32 overflows for digit strings beyond the int range, e.g.
                        // "9999999999", and these get the same range message.
                        compileError = true;
                        errorMsg = "Data value between <" + value.ToString() + "> must be from 1-255.";
                        return byteList.ToArray();
                    }
                }
            }

            // validate ampersand proper tag
            if (!ValidAmpersandFormula(strFormula))
            {
                // Examples: "<3>&'5'" and "<3>& <4>" fail, because the character right after every
                // & must be "<".
                compileError = true;
                errorMsg = "<#> tags must followed by a &.";
                return byteList.ToArray();
            }

            // check double operator
            compileError = DoubleOperatorExist(strFormula);
            // The result replaces compileError, which is still false here; "<1>+-<2>" stops at
            // this point.
            if (compileError)
            {
                errorMsg = "Contains double operator";
                return byteList.ToArray();
            }

            // Remove any empty spaces.
            strFormula = strFormula.Replace(" ", "");

            //if we got this far after removing the spaces and the string is empty
            //then there were no data_value references in the formula.
            if (strFormula.Length == 0)
            {
                // Only an empty or all-space formula reaches this, because space removal is the
                // only change made so far.
                compileError = true;
                errorMsg = "Compiled formula has no data value, invalid syntax.";
                return byteList.ToArray();
            }

            ////////////////////////////////////////////
            //START LOOP BREAKDOWNS HERE
            ////////////////////////////////////////////

            byte function = 1;
            // chPos marks the last character consumed in the current pass; the end of each pass
            // drops everything up to and including it, so -1 drops nothing.
            int chPos = 0;

            try
            {
                bool breakForInvalidEntry = false;
                // Each pass consumes one token: a <n> tag with any run of &-joined tags folded
                // into it, a quoted number, or one operator character; only the first two emit a
                // record.
                while (strFormula.Length > 0 && !breakForInvalidEntry)
                {
                    // A record is four bytes: the current function code, the tag value, a high
                    // byte and a second byte; these are reset every pass so no record inherits the
                    // previous values.
                    bool addByte = false;
                    short shortVal = 0;
                    byte dataValue = 0;
                    byte highbyte = 0;
                    byte secbyte = 0;

                    if (strFormula.Substring(0, 1) == "<")
                    {
                        // Start loking for specific tags.
                        int endTagIdx = strFormula.IndexOf(">");

                        if (endTagIdx == -1)
                        {
                            break;
                        }

                        // The pre-checks guarantee 1–255 text here, so byte.Parse succeeds:
                        // "<12>+…" gives endTagIdx 3 and dataValue 12.
                        dataValue = byte.Parse(strFormula.Substring(1, endTagIdx - 1));

                        // When the pending operator is & (code 18) the high byte starts at 1,
                        // counting this tag as the first of a run; under other operators it starts
                        // at 0.
                        if (function == 18)
                        {
                            highbyte = 1;
                        }
                        secbyte = 0;
                        chPos = endTagIdx;
                        bool tempBreak = true;

                        while (tempBreak)
                        {
                            tempBreak = false;
                            if (strFormula.Length > (chPos + 1))
                            {
                                if (strFormula.Substring((chPos + 1), 1) == "&")
                                {
                                    var tempFormula = strFormula.Substring(chPos + 2);

                                    endTagIdx = tempFormula.IndexOf(">");

                                    if (endTagIdx == -1)
                                    {
                                        breakForInvalidEntry = true;
                                        break;
                                    }

                                    // tempFormula starts with "<" because ValidAmpersandFormula
                                    // required a "<" after every &, so characters 1 to endTagIdx-1
                                    // are the next tag's value.
                                    byte colHb = byte.Parse(tempFormula.Substring(1, endTagIdx - 1));
                                    // A following &<n> is folded in only when n equals dataValue +
                                    // highbyte, and each fold adds one. With & pending,
                                    // "<4>&<5>&<6>" becomes the single record 18,4,3,0; under +
                                    // the first comparison is with dataValue itself, so "<3>&<4>"
                                    // does not fold.
                                    if (colHb == (dataValue + highbyte))
                                    {
                                        highbyte += 1;
                                        strFormula = tempFormula.Substring(endTagIdx + 1);
                                        // The absorbed tags are cut from strFormula, and chPos -1
                                        // makes both the next & test and the end-of-pass trim
                                        // start at index 0 of the shortened string.
                                        chPos = -1;
                                        tempBreak = true;
                                    }
                                }
                            }
                        }

                        // A tag always emits a record, whether or not anything was folded into it.
                        addByte = true;

                        if (breakForInvalidEntry)
                        {
                            break;
                        }
                    }

                    if (strFormula.Length > 0)
                    {
                        // A quoted value such as '1000' is stored as a 16-bit number split across
                        // the last two bytes of its record.
                        if (strFormula.Substring(0, 1) == "'")
                        {
                            strFormula = strFormula.Substring(1);
                            int endTagIdx = strFormula.IndexOf("'");

                            if (endTagIdx == -1)
                            {
                                breakForInvalidEntry = true;
                                break;
                            }

                            // short.Parse limits quoted values to -32768 to 32767; larger numbers
                            // throw into the catch below and give "Invalid syntax".
                            shortVal = short.Parse(strFormula.Substring(0, endTagIdx));

                            // For 1000: highbyte = 1000 / 256 = 3 and secbyte = 1000 - 768 = 232,
                            // giving the record function,0,3,232 with dataValue forced to 0.
                            highbyte = (byte)(shortVal / 256);
                            secbyte = (byte)(shortVal - (highbyte * 256));
                            dataValue = 0;
                            // endTagIdx indexes the closing quote in the already shortened string,
                            // so trimming at chPos + 1 removes the number and that quote.
                            chPos = endTagIdx;

                            addByte = true;
                        }
                    }

                    // Operators only set the function code for the following records and emit
                    // nothing; the code stays in force until another operator appears, and the
                    // first record uses the initial code 1.
                    if (strFormula.Length > 0 && !addByte)
                    {
                        if (strFormula.Substring(0, 1) == "+")
                        {
                            function = 1;
                            chPos = 0;
                        }
                        else if (strFormula.Substring(0, 1) == "-")
                        {
                            function = 2;
                            chPos = 0;
                        }
                        else if (strFormula.Substring(0, 1) == "*")
                        {
                            function = 3;
                            chPos = 0;
                        }
                        else if (strFormula.Substring(0, 1) == "/")
                        {
                            function = 4;
                            chPos = 0;
                        }
                        else if (strFormula.Substring(0, 1) == "&")
                        {
                            // Code 18 also switches on the run-counting start value used for the
                            // next tag.
                            function = 18;
                            chPos = 0;
                        }
                    }

                    //////////////////////////////
                    // Add the parsed bytes
                    //////////////////////////////
                    if (addByte)
                    {
                        // Examples: "<1>+<2>" yields 1,1,0,0 then 1,2,0,0; "<3>&<4>&<5>" yields
                        // 1,3,0,0, then the & sets 18 and the folded run gives 18,4,2,0.
                        byteList.Add(function);
                        byteList.Add(dataValue);
                        byteList.Add(highbyte);
                        byteList.Add(secbyte);
                    }

                    if (strFormula.Length > 0)
                    {
                        // Drops the consumed token so the next pass starts at the following
                        // character.
                        strFormula = strFormula.Substring(chPos + 1);
                    }
                }
            }
            catch (Exception)
            {
                // Any parse failure in the loop clears the partial output, so the caller never
                // receives half-compiled bytes with an error.
                errorMsg = "Invalid syntax.";
                compileError = true;
                byteList.Clear();
                return byteList.ToArray();
            }

            //make sure some data was converted otherwise the syntax is wrong...
            if (byteList.Count == 0)
            {
                // A formula made only of an operator, such as "+", passes every pre-check but
                // produces no records and ends here.
                compileError = true;
                errorMsg = "Compiled data has no value, invalid syntax.";
                return byteList.ToArray();
            }

            //now that the formula has been converted, make sure it does not exceed 255 bytes.
            if (byteList.Count > 255)
            {
                // Records are four bytes, so 63 records (252 bytes) is the largest accepted result
                // and a 64th record (256 bytes) is refused with the output cleared.
                compileError = true;
                errorMsg = "Compiled formula length exceeded 255 bytes.";
                byteList.Clear();
                return byteList.ToArray();
            }

            return byteList.ToArray();
        }
        public bool DuplicateIPAddressOrNTPServer(string value1, string value2, string value3, string fieldName)
        {
            bool valid = true;
            if ((value1 == value2) && (value1 != string.Empty && value2 != string.Empty) ||
               (value1 == value3) && (value1 != string.Empty && value3 != string.Empty) ||
               (value2 == value3) && (value2 != string.Empty && value3 != string.Empty))
            {
                MessageBox.Show("There are duplicate " + fieldName + ". Please re-enter.", "Duplicate " + fieldName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }

            return valid;
        }
        public bool VerifyFormula256Valid(string formula)
        {
            bool success = false;
            try
            {
                // Every 256 in the formula must be a quoted '256' value.
                string expr1 = "'256'";
                string expr2 = "256";
                var regx256Quote = new Regex(expr1);
                var regx256 = new Regex(expr2);
                // Both counts come from plain substring matches: "'256'+<3>" gives 1 and 1,
                // "<256>" gives 0 and 1, and "'2560'" also gives 0 and 1.
                var total256Quote = regx256Quote.Matches(formula).Count;
                var total256 = regx256.Matches(formula).Count;

                // A formula with no 256 at all has both counts at 0 and passes.
                success = (total256Quote == total256) ? true : false;
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunc_VerifyFormula256Valid";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return success;
        }

        public bool DoubleOperatorExist(string formula)
        {
            bool hasDoubleOperator = false;
            bool operatorFound = false;

            try
            {
                foreach (var chr in formula)
                {
                    // Two characters from cRestrictedDoubleOperators in direct succession set the
                    // result; any other character resets the flag, so "<1>+<2>" passes and
                    // "<1>*-<2>" fails.
                    if (cRestrictedDoubleOperators.Contains(chr.ToString()))
                    {
                        if (operatorFound)
                        {
                            hasDoubleOperator = true;
                            break;
                        }
                        else
                        {
                            operatorFound = true;
                        }
                    }
                    else
                        operatorFound = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Double Operator Check" + ": " + ex.Message);
            }

            return hasDoubleOperator;
        }

        private bool ValidAmpersandFormula(string formula)
        {
            bool isValid = true;
            bool foundAmpersand = false;

            // After an & the very next character must be "<"; any other character, including a
            // space, ends the scan with false.
            foreach (var chr in formula)
            {
                if (!foundAmpersand)
                {
                    if (chr.ToString() == "&")
                    {
                        foundAmpersand = true;
                    }
                }
                else
                {
                    // A correct "<" clears the flag so later & characters are checked the same
                    // way.
                    if (chr.ToString() != "<")
                    {
                        isValid = false;
                        break;
                    }
                    else
                        foundAmpersand = false;
                }
            }

            return isValid;
        }
        private string MissingOpenOrClosingTags(string formula)
        {
            // Quote pairs with itself and "<" with ">", so a quote is both a key and a value in
            // this map.
            Dictionary<string, string> symbolsMap = new Dictionary<string, string>();
            symbolsMap.Add(@"'", "'");
            symbolsMap.Add(@"<", @">");

            string startDetected = string.Empty;
            string missingTag = string.Empty;

            try
            {
                // Only quote, "<" and ">" change state; startDetected holds the symbol currently
                // open, or is empty.
                foreach (var chr in formula)
                {
                    if (symbolsMap.ContainsKey(chr.ToString()) || symbolsMap.ContainsValue(chr.ToString()))
                    {
                        // While a symbol is open the next symbol must be its closer, otherwise the
                        // scan stops with the opener still recorded, e.g. "<'" reports ">"; tags
                        // and quotes therefore cannot nest.
                        if (startDetected != string.Empty)
                        {
                            if (symbolsMap.ContainsKey(startDetected))
                            {
                                if (chr.ToString() == symbolsMap[startDetected])
                                {
                                    startDetected = string.Empty;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With nothing open any symbol becomes the opener, and a ">" means a
                            // closer with no opener and stops the scan.
                            startDetected = chr.ToString();

                            //missing open tag(opening tag)
                            if (startDetected == ">")
                            {
                                break;
                            }
                        }
                    }
                }

                //missing close tag
                if (startDetected != string.Empty)
                {
                    // An unclosed opener reports its closer; a lone ">" is mapped back through the
                    // values to report "<".
                    if (symbolsMap.ContainsKey(startDetected))
                        missingTag = symbolsMap[startDetected];
                    else if (symbolsMap.ContainsValue(startDetected))
                        missingTag = GetValueByKey(symbolsMap, startDetected);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Validate Open and Closing Tags" + ": " + ex.Message);
            }

            return missingTag;
        }
        public string GetValueByKey(Dictionary<string, string> dictionary, string val)
        {
            try
            {
                // A reverse lookup: returns the first key whose value equals val, or an empty
                // string when none does.
                foreach (string key in dictionary.Keys)
                {
                    if (dictionary[key] == val)
                        return key;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Get Value By Key" + ": " + ex.Message);
            }

            return string.Empty;
        }
        private List<string> GetStringInBetween(string openTag, string closeTag, string fullString)
        {
            var returnString = new List<string>();

            bool startlookingForString = false;
            var words = string.Empty;

            try
            {
                // Text after an opener is gathered up to the next closer; a further opener inside
                // is kept as text and an unclosed last tag is dropped, so "<12>x<3" gives ["12"].
                foreach (var chr in fullString)
                {
                    if (!startlookingForString)
                    {
                        if (openTag == chr.ToString())
                        {
                            startlookingForString = true;
                        }
                    }
                    else
                    {
                        if (closeTag == chr.ToString())
                        {
                            returnString.Add(words);
                            startlookingForString = false;
                            words = string.Empty;
                        }
                        else
                        {
                            words += chr.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(("Error in Get String in Between Data Tags") + ": " + ex.Message);
            }

            return returnString;
        }

        public int ValidateMinMaxRangeRBG(int value, int min, int max)
        {
            int returnVal = value;
            try
            {
                // Clamps into the range: 300 with min 0 and max 255 gives 255, and -5 gives 0.
                if (returnVal > max)
                {
                    returnVal = max;
                }
                else if (returnVal < min)
                {
                    returnVal = min;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(("Error in ValidateMinMaxRangeRBG" + ": " + ex.Message));
            }
            return returnVal;
        }
        public int StartLightLevel(NovaraCp3000VarsStruct.StructColorRGB colorRgb)
        {
            int startLightLevel = 0;
            try
            {
                int[] arrRGB = { colorRgb.RgbRed, colorRgb.RgbGreen, colorRgb.RgbBlue };
                // The brightest channel is the starting level: (10, 200, 30) gives 200, and
                // all-zero gives 1 because the level is raised to a minimum of 1.
                startLightLevel = GetMaxValueofIntArray(arrRGB);
                if (startLightLevel <= 0)
                    startLightLevel = 1;
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunc_StartLightLevel";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return startLightLevel;
        }
        public int GetBankInfo(string selectedBank, bool isBankType)
        {
            int bankInfo = 0;
            try
            {
                if (isBankType)
                {
                    //get bank type here.
                    selectedBank = selectedBank.Substring(0, 1);

                    // The first character is looked up by enum member name, case-sensitively; an
                    // undefined letter leaves the result at 0.
                    if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.BankType), selectedBank))
                    {
                        bankInfo = (int)Enum.Parse(typeof(NovaraCp3000VarsStruct.BankType), selectedBank);
                    }
                }
                else
                {
                    //get virtual bank here.
                    selectedBank = selectedBank.Substring(1, 1);
                    // The second character must be a digit, so "X3" gives 3; a selection shorter
                    // than two characters makes Substring throw and the method returns 0 after
                    // reporting.
                    if (selectedBank.Length > 0 && IsNumeric(selectedBank))
                    {
                        bankInfo = Convert.ToInt32(selectedBank);
                    }
                }
            }
            catch (Exception exc)
            {
                string errMsg = "Error in MiscFunc_GetBankInfo";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + exc.ToString());
            }

            return bankInfo;
        }

        /// <summary>
        /// When both script types are "none", numberStr1 and numberStr2 are compared as integers and must
        /// parse. Otherwise the full strings are compared, and a "none" side sorts before the
        /// other. Only the sign of a string comparison is meaningful.
        /// </summary>
        public int CompareScriptButtonsStringAsInteger(string numberStr1, string numberStr2, string scriptType1, string scriptType2, string fullStr1, string fullStr2)
        {
            int retComparisionType = 0;
            // Script types are compared case-insensitively, so "None" and "NONE" count as "none".
            if (scriptType1.ToLower() != "none" || scriptType2.ToLower() != "none")
            {
                // In the mixed case the full strings are replaced, so (none, other) becomes
                // Compare("a", "b"), a negative result, whatever the full strings held.
                if (scriptType1.ToLower() == "none" || scriptType2.ToLower() == "none")
                {
                    //check if object1 is "none"
                    if (scriptType1.ToLower() == "none")
                        fullStr1 = "a";
                    else
                        fullStr1 = "b";

                    //check if object2 is "none"
                    if (scriptType2.ToLower() == "none")
                        fullStr2 = "a";
                    else
                        fullStr2 = "b";
                }

                // When neither side is "none", the full strings are compared with the
                // culture-sensitive string.Compare.
                retComparisionType = string.Compare(fullStr1, fullStr2);
            }
            else
            {
                // Parse failures are not caught here, so a non-numeric string throws to the
                // caller.
                int number1 = int.Parse(numberStr1);
                int number2 = int.Parse(numberStr2);

                if (number1 == number2)
                    retComparisionType = 0;
                if (number1 < number2)
                    retComparisionType = -1;
                else if (number1 > number2)
                    retComparisionType = 1;
                else
                    retComparisionType = 0;
            }

            return retComparisionType;
        }

        public int CompareStringAsInteger(string numberStr1, string numberStr2)
        {
            int retComparisionType = 0;

            // Comparing as numbers makes "10" greater than "9", unlike a string comparison;
            // non-numeric or out-of-range input throws FormatException or OverflowException to the
            // caller.
            int number1 = int.Parse(numberStr1);
            int number2 = int.Parse(numberStr2);

            if (number1 == number2)
                retComparisionType = 0;
            if (number1 < number2)
                retComparisionType = -1;
            else if (number1 > number2)
                retComparisionType = 1;
            else
                retComparisionType = 0;

            return retComparisionType;
        }

        public int GetMaximum(int x, int y)
        {
            // Equal inputs return x.
            if (x < y)
                return y;
            else if (x > y)
                return x;
            else
                return x;
        }
        public int GetMinimum(int x, int y)
        {
            // Equal inputs return x.
            if (x < y)
                return x;
            else if (x > y)
                return y;
            else
                return x;
        }
        public OperatingSystem GetOsSystem()
        {
            return Environment.OSVersion;
        }

        public System.IO.Ports.Parity ConvertParityString(string parityStr)
        {
            System.IO.Ports.Parity returnParity = System.IO.Ports.Parity.None;
            if (parityStr.Length == 0)
            {
                // If an empty string is passed in then return the default parity setting.
                return returnParity;
            }

            // Matching ignores case, so "Even" and "EVEN" both map to Even; any name not listed
            // falls back to None.
            parityStr = parityStr.ToLower();
            if (parityStr == "none")
            {
                returnParity = System.IO.Ports.Parity.None;
            }
            else if (parityStr == "even")
            {
                returnParity = System.IO.Ports.Parity.Even;
            }
            else if (parityStr == "mark")
            {
                returnParity = System.IO.Ports.Parity.Mark;
            }
            else if (parityStr == "odd")
            {
                returnParity = System.IO.Ports.Parity.Odd;
            }
            else if (parityStr == "space")
            {
                returnParity = System.IO.Ports.Parity.Space;
            }
            return returnParity;
        }
    }
}
