/*
 * Keeps the data for a CP3000 script project and resets it for a new project. The constructor
 * first allocates every list in the data and then calls NewProjectScriptData; that order matters
 * because the reset calls Clear on those lists. The reset empties the event, script, schedule and
 * button-grouping lists and blanks the configuration strings and flags. It leaves ButtonList, the
 * COM selections and the custom relay and output names as they are.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Interface;

namespace Solecis_Novara.Logic
{
    class formNovaraCp3000MainLogic : IFormNovaraCp3000MainLogic
    {
        public formNovaraCp3000MainLogic()
        {
            InitializeVars();
        }

        #region IFormNovaraCp3000MainLogic Members

        /// <summary>
        /// Each list cleared here must already exist. After the setter below installs data from
        /// elsewhere, a null list in that data makes this throw.
        /// </summary>
        public void NewProjectScriptData()
        {
            m_ProjectScriptData.ScriptEventList.Clear();
            m_ProjectScriptData.ScriptList.Clear();
            m_ProjectScriptData.ScheduleList.Clear();
            m_ProjectScriptData.ConfigureDnsDcsPort = string.Empty;
            m_ProjectScriptData.ConfigureDnsDomainSuffix = string.Empty;
            m_ProjectScriptData.ConfigureDnsPrimary = string.Empty;
            m_ProjectScriptData.ConfigureDnsSecondary = string.Empty;
            m_ProjectScriptData.ConfigureDnsTetiary = string.Empty;
            m_ProjectScriptData.ConfigureEnableDns = false;
            m_ProjectScriptData.ConfigureEnableHttpWebServer = false;
            m_ProjectScriptData.ConfigureEnableMdns = false;
            m_ProjectScriptData.ConfigureEnableNtp = false;
            m_ProjectScriptData.ConfigureEnableZeroConfig = false;
            m_ProjectScriptData.ConfigureKeypadIpPortNo = string.Empty;
            m_ProjectScriptData.ConfigureKeypadMode = string.Empty;
            m_ProjectScriptData.ConfigureKeypadName = string.Empty;
            m_ProjectScriptData.ConfigureKeypadSerialPortNo = string.Empty;
            m_ProjectScriptData.ConfigureKeypadTransport = string.Empty;
            m_ProjectScriptData.ConfigureNtpDaylightSavingsRule = string.Empty;
            m_ProjectScriptData.ConfigureNtpHttpPort = string.Empty;
            m_ProjectScriptData.ConfigureNtpHttpPort = string.Empty;
            m_ProjectScriptData.ConfigureNtpTimerSertver1 = string.Empty;
            m_ProjectScriptData.ConfigureNtpTimerSertver2 = string.Empty;
            m_ProjectScriptData.ConfigureNtpTimerSertver3 = string.Empty;
            m_ProjectScriptData.ConfigurePreferedRmsServerIpAddress = string.Empty;
            m_ProjectScriptData.ConfigureRmsProxy = string.Empty;
            m_ProjectScriptData.ConfigureWebAdminName = string.Empty;
            m_ProjectScriptData.ConfigureWebAdminPassword = string.Empty;
            m_ProjectScriptData.ConfigureWebUsername = string.Empty;
            m_ProjectScriptData.ConfigureWebUserPassword = string.Empty;

            m_ProjectScriptData.ButtonGroupingList.Clear();
            m_ProjectScriptData.ButtonGroupingCustomNames.Clear();
        }

        public NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts StructCp3000ProjectScriptData
        {
            get { return m_ProjectScriptData; }
            // Replaces the whole data set, so later resets act on the lists the caller supplied.
            set { m_ProjectScriptData = value; }
        }

        /// <summary>
        /// Joins baud rate, the first letter of the parity, data bits and stop bits with commas;
        /// 9600, "None", 8, 1 gives "9600,N,8,1". A null library gives an empty string, and an
        /// empty parity string makes Substring throw.
        /// </summary>
        public string GetDeviceProtocol(IDCSLibrary DCSLibrary)
        {
            string deviceProtocol = string.Empty;
            if (DCSLibrary != null)
            {
			   deviceProtocol = DCSLibrary.ActiveRS232Row.RS232BaudRate + "," +
					DCSLibrary.ActiveRS232Row.RS232Parity.Substring(0,1) + "," + 
					DCSLibrary.ActiveRS232Row.RS232DataBits + "," + 
					DCSLibrary.ActiveRS232Row.RS232StopBits;           
            }
            return deviceProtocol;
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Every list field gets a new empty list, including the ones the reset never touches, so
        /// none of them is null after construction.
        /// </summary>
        private void InitProjectSetup()
        {
            m_ProjectScriptData.ScriptEventList = new List<NovaraCp3000VarsStruct.StructScriptEvent>();
            m_ProjectScriptData.ScriptList = new List<NovaraCp3000VarsStruct.StructScript>();
            m_ProjectScriptData.ScheduleList = new List<NovaraCp3000VarsStruct.StructCp3000Scheduling>();
            m_ProjectScriptData.ButtonList = new List<NovaraCp3000VarsStruct.StructButton>();
            m_ProjectScriptData.Rs232DeviceCOMSelection = new List<string>();
            m_ProjectScriptData.CustomNamesRelays = new List<string>();
            m_ProjectScriptData.CustomNamesOutputs = new List<string>();
            m_ProjectScriptData.ButtonGroupingList = new List<string>();
            m_ProjectScriptData.ButtonGroupingCustomNames = new List<string>();
            NewProjectScriptData();
        }

        private void InitializeVars()
        {
            InitProjectSetup();
            m_IOAccess = new Solecis_Novara.IO_Access.DcsIOAccess();
        }

        #endregion

        private NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts m_ProjectScriptData;
        private Solecis_Novara.IO_Access.DcsIOAccess m_IOAccess;
    }
}
