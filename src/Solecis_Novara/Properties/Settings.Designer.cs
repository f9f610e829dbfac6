namespace Solecis_Novara.Properties
{
    /// <summary>
    /// The program's user-scoped settings. Each Prompt* setting is named after its
    /// CommonVars.eDontAskAgainValues key and turns true once the user asks not to be shown that
    /// prompt again.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ApplicationVersion
        {
            get { return ((string)(this["ApplicationVersion"])); }
            set { this["ApplicationVersion"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LaunchDefaultSystem
        {
            get { return ((string)(this["LaunchDefaultSystem"])); }
            set { this["LaunchDefaultSystem"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Avx400FirmwarePath
        {
            get { return ((string)(this["Avx400FirmwarePath"])); }
            set { this["Avx400FirmwarePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Avx400ProjectFilePath
        {
            get { return ((string)(this["Avx400ProjectFilePath"])); }
            set { this["Avx400ProjectFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Cp3000FirmwareFilePath
        {
            get { return ((string)(this["Cp3000FirmwareFilePath"])); }
            set { this["Cp3000FirmwareFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Cp3000ProjectFilePath
        {
            get { return ((string)(this["Cp3000ProjectFilePath"])); }
            set { this["Cp3000ProjectFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Cp3000ScriptFilePath
        {
            get { return ((string)(this["Cp3000ScriptFilePath"])); }
            set { this["Cp3000ScriptFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DCSLibraryCommuncationType
        {
            get { return ((int)(this["DCSLibraryCommuncationType"])); }
            set { this["DCSLibraryCommuncationType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableBonjourPreference
        {
            get { return ((bool)(this["EnableBonjourPreference"])); }
            set { this["EnableBonjourPreference"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LegacyLibrariesPorted
        {
            get { return ((bool)(this["LegacyLibrariesPorted"])); }
            set { this["LegacyLibrariesPorted"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PingAllFieldsToConnect
        {
            get { return ((bool)(this["PingAllFieldsToConnect"])); }
            set { this["PingAllFieldsToConnect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptDeviceSetupSelection
        {
            get { return ((bool)(this["PromptDeviceSetupSelection"])); }
            set { this["PromptDeviceSetupSelection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptImportLegacyLibraries
        {
            get { return ((bool)(this["PromptImportLegacyLibraries"])); }
            set { this["PromptImportLegacyLibraries"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptDisableWallplateButtonsEnova
        {
            get { return ((bool)(this["PromptDisableWallplateButtonsEnova"])); }
            set { this["PromptDisableWallplateButtonsEnova"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptEnableDisplaySolecis201301
        {
            get { return ((bool)(this["PromptEnableDisplaySolecis201301"])); }
            set { this["PromptEnableDisplaySolecis201301"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptEnableDisplaySolecis401601
        {
            get { return ((bool)(this["PromptEnableDisplaySolecis401601"])); }
            set { this["PromptEnableDisplaySolecis401601"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptEnableDisplayEnovaAVX400SP
        {
            get { return ((bool)(this["PromptEnableDisplayEnovaAVX400SP"])); }
            set { this["PromptEnableDisplayEnovaAVX400SP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptEnableBonjourPreferenceUsage
        {
            get { return ((bool)(this["PromptEnableBonjourPreferenceUsage"])); }
            set { this["PromptEnableBonjourPreferenceUsage"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptProgramDeviceOrFirmwareUpgrade
        {
            get { return ((bool)(this["PromptProgramDeviceOrFirmwareUpgrade"])); }
            set { this["PromptProgramDeviceOrFirmwareUpgrade"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptCp3000SelectRs232Device
        {
            get { return ((bool)(this["PromptCp3000SelectRs232Device"])); }
            set { this["PromptCp3000SelectRs232Device"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptCp3000LoadIrlFile
        {
            get { return ((bool)(this["PromptCp3000LoadIrlFile"])); }
            set { this["PromptCp3000LoadIrlFile"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PromptCp3000SelectRs232DeviceInterrogation
        {
            get { return ((bool)(this["PromptCp3000SelectRs232DeviceInterrogation"])); }
            set { this["PromptCp3000SelectRs232DeviceInterrogation"] = value; }
        }
    }
}
