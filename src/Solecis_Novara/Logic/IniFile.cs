using System.Runtime.InteropServices;
using System.Text;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Class for accessing Ini files using C#
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Full path to the ini file, passed to every API call. It is not checked until a read or
        /// write uses it.
        /// </summary>
        private string m_Path;

        /// <summary>
        /// Write a section line to the ini file
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Read a section line from the ini file
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="def"></param>
        /// <param name="retVal"></param>
        /// <param name="size"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        //======================================
        //BUSINESS PROPERTIES - START
        //======================================

        /// <summary>
        /// Gets or sets the Path
        /// </summary>
        public string Path
        {
            get
            {
                return m_Path;
            }
            set
            {
                m_Path = value;
            }
        }

        //======================================
        //BUSINESS PROPERTIES - FINISH
        //======================================

        //======================================
        //CONSTRUCTION/SETUP - START
        //======================================

        public void Dispose()
        {
        }

        /// <summary>
        /// INIFile Constructor.
        /// </summary>
        /// <param name="INIPath"></param>
        public IniFile(string INIPath)
        {
            m_Path = INIPath;
        }

        //======================================
        //CONSTRUCTION/SETUP - FINISH
        //======================================

        //======================================
        //PUBLIC METHODS - START
        //======================================

        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // The API result is ignored, so a failed write goes unreported.
            WritePrivateProfileString(Section, Key, Value, this.m_Path);
        }

        /// <summary>
        /// Read Data Value From the Ini File
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public string IniReadValue(string Section, string Key, string Default)
        {
            // The buffer is 1024 characters, and the API keeps one for the terminator, so values
            // longer than 1023 characters come back cut short.
            StringBuilder temp = new StringBuilder(1024);
            // The API is given "" as its default so that a missing key can be told apart. A key
            // that is missing and a key that is present but empty both return Default.
            GetPrivateProfileString(Section, Key, "", temp, 1024, this.m_Path);
            if (temp.Length <= 0)
            {
                return Default;
            }
            else
            {
                return temp.ToString();
            }
        }

        //======================================
        //PUBLIC METHODS - FINISH
        //======================================
    }
}
