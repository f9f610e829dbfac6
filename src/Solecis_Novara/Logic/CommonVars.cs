using System;
using System.IO;
using System.Diagnostics;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Shared constants and enums for all device families. Enum members here take implicit numbers
    /// from 0 in declaration order, so inserting a member anywhere but the end renumbers every
    /// member after it.
    /// </summary>
    public class CommonVars
    {
        #region Declarations

        //*****************Version Number of CURRENT Setup********************
        public const string DcsAppVersion = "1.000";                       // current ver in string

        public const string cWebUpdate = "WebUpdate";
        public const string cAppleBonjourDownloads = "http://support.apple.com/kb/DL999";

        // Apple Bonjour Services
        public const string cAppleBonjourService = "Bonjour Service";

        public const string CrLf = "\r\n";
        public const string LineFeed = "\n";

        /// <summary>
        /// ASCII encoding yields one byte per character, so the string length is the key length in
        /// bytes. TripleDES accepts only 16- or 24-byte keys, so any replacement must be 16 or 24
        /// ASCII characters.
        /// </summary>
        public static byte[] TripleDesKey = System.Text.Encoding.ASCII.GetBytes("REPLACE_WITH_24_BYTE_KEY");
        /// <summary>
        /// The TripleDES IV must be exactly 8 bytes, so this stays 8 ASCII characters.
        /// </summary>
        public static byte[] TripleDesIV = System.Text.Encoding.ASCII.GetBytes("8BYTE_IV");
        
        public const string cIPType = "IP_Dev";
        public const string cIrType = "IR_Dev";
        public const string cRs232Type = "RS232_Dev";

        //Flags for Auto-Creating event code
        public enum AutoCreateEventsType { Null=0, AllButtonsOff, GroupOff, AllButtonsBacklight, GroupBacklight}
        
        // Device format type  enum for Command.DeviceFormatType
        public enum DeviceFormatType { IR = 0, Rs232, IP, NullType /* for invalid setting */ }
     
        // identify the Command Type used for CALLABEX devices
        public enum CommandValuesFormatType { HEX = 0, ASCII }

        /// <summary>
        /// Numbering differs from DcsSystemTypes: Solecis is 4 here but 1 there, and NovaraCP3000
        /// is 6 here but 3 there. Convert between the two by name, not by casting the number.
        /// </summary>
        public enum DCSSystemModuleType
        {
            NovaraCP1000 = 0,
            NovaraCP2000,
            RP2000,
            SP2000,
            Solecis,
            Enova,
            NovaraCP3000
        };

        /// <summary>
        /// Real devices run from CP1008US = 0 to NovaraCP3017TrUs = 23. NullDevice, the invalid
        /// marker, is 24, and its number moves if a device is inserted before it.
        /// </summary>
        public enum DcsSystemDevices
        {
            CP1008US = 0,
            CP1008EU,
            CP1016,
            CP2004,
            CP2006,
            CP2008,
            CP2012,
            CP2016_TR,
            RP2016,
            CP2024_TR,
            CP2024_2TR,
            SP2004_9to16,
            SP2006_9to16,
            SP2008_9to16,
            SP2004_17to24,
            SP2006_17to24,
            SP2008_17to24,
            Solecis_AVS_SL_PR_0201_0301_Switcher,
            Solecis_AVS_SL_PR_0401_0601_Switcher,
            enova_AVX_400_SP_Switcher,
            NovaraCP3006,
            NovaraCP3008,
            NovaraCP3017Na,
            NovaraCP3017TrUs,
            NullDevice        // invalid device
        };

        /// <summary>
        /// Shares member names with DCSSystemModuleType but not their numbers.
        /// </summary>
        public enum DcsSystemTypes
        {
            Novara = 0,
            Solecis,
            Enova,
            NovaraCP3000
        };

        /// <summary>
        /// A separate enum, not a range of DcsSystemDevices. CP2004 is 0 here and 3 there, so
        /// convert through the name.
        /// </summary>
        public enum DevicesAllowedPiggyBack
        {
            CP2004 = 0,
            CP2006,
            CP2008,
            CP2012,
            CP2016_TR,
            RP2016
        }

        /// <summary>
        /// A value type: reading one out of a list or array gives a copy, so field changes must be
        /// stored back to take effect.
        /// </summary>
        public struct StructRecentDeviceLibrary
        {
            public DcsSystemTypes DcsSystemType;          // novara or solecis device
            public DeviceFormatType IrRs232;            // device Ir232 or Rs232 type
            public string DeviceManTypeModelName;         // make, type, model of device
        }

        public enum FileOperationType
        { 
            New = 0,
            Open,
            Save
        }
        
        public const string cNoCALLABEXDeviceFound = "Available/No CALLABEX device found";
        public const string cPortInUseSolecis = "COM Port in use";

        public const string cSolecisDevice201301 = "Solecis AVS-SL-PR-0201-0301";
        public const string cSolecisDevice401601 = "Solecis AVS-SL-PR-0401-0601";
        public const string cEnovaDeviceAvx400SP = "enova AVX-400-SP";
        public const string cEnovaModelAVX400SP = "AVX-400-SP";
        public const string cSolecisModel201301 = "AVS-SL-PR-0201-0301";
        public const string cSolecisModel401601 = "AVS-SL-PR-0401-0601";
        public const string cNovaraControlPanel = "Novara Control Panel";
        public const string cEnova = "enova";

        // Solecis/Novara Common
        public const string cSolecisDCSLibraryPath = @"\CALLABEX Solecis DCS\Library"; 
        /// <summary>
        /// Directory pieces that begin with a backslash are built for plain string concatenation
        /// onto a base folder. Passed to Path.Combine as the second part, they count as rooted and
        /// the base folder is dropped.
        /// </summary>
        public const string cSolecisProconLibraryPath = @"\ProCon\Library";
        public const string cErrorLogFile = "\\ErrorLogFile.txt";
        public const string cProgrammedDeviceHistoryFile = "\\ProgrammedDeviceHistory.txt";
        /// <summary>
        /// Bit text, one character per bit: 8 characters describe one byte.
        /// </summary>
        public const string cResetByteBinary_201301 = "00000000";
        /// <summary>
        /// 16 characters of bit text, so two bytes.
        /// </summary>
        public const string cDisableAllButtonsBytes_201301 = "1111111111111100";

        /// <summary>
        /// Values of the Solecis 0401/0601 protocol. The attenuation and volume levels travel as
        /// the distance from their maximum (30 and 90).
        /// </summary>
        public enum SolecisValues
        {
            TimerProgramDeviceSolecis401601 = 0,
            StartCharFromDevice,
            StartCharFromDeviceAlt,
            AttenuationValue2ndWord = 30,
            VolumeValue2ndWordOffset = 90
        }

        // RS232 action of a Novara 1000/2000 button, in the order of comboBoxRSAction's items.
        public enum NovaraRs232Action { NONE = 0, MULTI, VALUE }

        // Product IDs passed to the web update application.
        public enum AMXProductIDs { AMXSolecisApp = 0 }

        /// <summary>
        /// Append new prompts at the end so the numbers of existing prompts stay the same.
        /// </summary>
        public enum eDontAskAgainValues
        {
            PromptDeviceSetupSelection=0,          // Prompt user On_Screen Menu Device Setup Selection
            PromptImportLegacyLibraries,               // Prompt user to Import Legacy Libraries
            PromptDisableWallplateButtonsEnova,    // Prompt user to Disable Enova Wallplate Buttons
            PromptEnableDisplaySolecis201301,      // Prompt user to Enable AVS-SL-PR-0201-0301 Display
            PromptEnableDisplaySolecis401601,      // Prompt user to Enable AVS-SL-PR-0401-0601 Display
            PromptEnableDisplayEnovaAVX400SP,     // Prompt user to Enable enova AVX-400-SP Display
            PromptEnableBonjourPreferenceUsage,    // Prompt user to Enable Bonjour ethernet preference definition
            PromptProgramDeviceOrFirmwareUpgrade, // Prompt user to Program Device or Firmware Uprage message box
            PromptCp3000SelectRs232Device,         // Prompt user to select RS232 device via IP Port
            PromptCp3000LoadIrlFile,               // Prompt user to Load IRL File via Upgrade Firmware 
            PromptCp3000SelectRs232DeviceInterrogation // Prompt user to select RS232 device via IP Port for device interrogation
        }

        /// <summary>
        /// Bare file names with no leading separator, unlike the directory pieces, so Path.Combine
        /// keeps the base folder with them.
        /// </summary>
        public const string cSolSettingsFile = "SolSettings.inf";
        public const string cPasswordProconOverride = "<override-password>";
        public const string cDefaultAdminName = "admin";
        public const string cDefaultAdminPassword = "1988";
        public const string cPasswordSolecis = "password";
        public const string cPasswordSolecisUpper = "PASSWORD";

        public const string cDCSUserLibraryFilename = "DCSUserLibrary.xml";
        public const string cDCSMasterLibraryFilename = "DCSMasterLibrary.xml";
        public const string cDCSLibrarySchemaFilename = "DCSMasterLibrarySchema.xml";
        public const string cNovaraLibraryHistoryFile = "NovaraLibraryHistory.dat";
        public const string cSolecisLibraryHistoryFile = "SolecisLibraryHistory.dat";
        public const string cCPortFilename = "cport.dat";
        public const string cIRDeftFile = "IRDeft.Txt";
        public const string cRSDeftFile = "RSDeft.Txt";
        public const string cDontAskAgain = "DontAskAgain.Ini";
        public const string cLegacyLibrariesPorted = "LegacyLibrariesPorted";

        public const int cEnovaMaxCustomAvxDisplayCommands = 16;

        // enova Stuff
        public const string cEnovaAvx400StartCommand = "4C46570D";      // start command for AVX-400-SP
        public const string cEnovaAvx400FwHeader = "00002000001400000100000000000000";  // Firmware file identifier for AVX-400-SP
        public const string cEnovaAvx400DataFileExt = ".edf";           // AVX-400-SP data file extension
        public const string cEnovaAvx400FirmwareFileExt = ".bin";       // AVX-400-SP firmware file extension
        public const string cLibraryCommonAppDataDir = "\\Library";                // AVX-400-SP library common data directory
        public const string cLibraryIRLCommonAppDataDir = "\\Library\\IRL";            // AVX-400-SP library IRL common data directory


        public const string cEnovaDataCommonAppDataDir = "\\enova Data";           // Enova common data directory
        public const string cEnovaDebugCommonAppDataDir = "\\enova Data\\Debug";
        public const string cNovaraDataCommonAppDataDir = "\\Novara Data";         // Novara common data directory
        public const string cNovaraDataCommonAppScriptDataDir = "\\Novara Data\\Script";    // Novara Script common data directory
        public const string cNovaraDataCommonAppDebugDataDir = "\\Novara Data\\Debug";
        public const string cNovaraDataCommonAppConfigDataDir = "\\Novara Data\\Config";
        public const string cNovaraDataCommonAppFirmwareDataDir = "\\Novara Data\\Firmware";    // Novara Firmware common data directory
        public const string cSolecisDataCommonAppDataDir = "\\Solecis Data";            // Solecis common data directory
        public const string cResourceDataCommonAppDataDir = "\\Resource Data";          // Resource common data directory
        /// <summary>
        /// The verbatim @ form and the escaped "\\" form used elsewhere both produce one backslash.
        /// </summary>
        public const string cDirProgramFiles = @"\Program Files";                       // common directory under Program Files common folder
        public const string cLegacyNovaraDefaultAppDir = "\\NovaraDCS";                 // Default folder directory of Novara
        public const string cLegacySolecisDefaultAppDir = "\\CALLABEX Solecis DCS";          // Default folder directory of Solecis
        public const string cLegacySolecisExe = "CALLABEX Solecis DCS.Exe";                  // Solecis Application executable
        public const string cLegacyNovaraExe = "NovaraDCS1000.Exe";                     // Novara Application executable
        public const string cGallaLinHelpFile = "callabex_dcs.chm";                            // DCS Compiled Html Help File

        // Novara CP3000 Series
        public const string cNovaraWebPageFile = "webpage.fsf";
        public const string cNovaraScriptFile = "Script.bin";
        public const string cNovaraIrl1File = "IrlFile1.bin";
        public const string cNovaraIrl2File = "IrlFile2.bin";

        public const int cNovaraCp3KRmsProxyPort = 1320;
        public const int cNovaraCp3KDcsPort = 21;   // Novara DCS Port
        public const int cNovaraCp3KDcsDebugPort = 49153;   // Novara DCS Debug Port

        #region CP3000 WebUpdate Defines

        // for CP3000 Web Browser based Firmware upgrades (WebUpdate)
        public const int cNovaraCp3KDcsHttpDefaultPort = 80;   // Novara DCS Default HTTP port
        public const int cWebUpdateAppIDForDCS = 57;  // AppName of WebUpdate desired

        #endregion

        // Driver Init Defaults
        public const int cEnovaInputVideoGainDefault = 140;
        public const int cEnovaInputVideoEQDefault = 30;
        public const string cRmsLampHoursRequestDefault = "LAMP HOURS";
        #endregion
    }
}
