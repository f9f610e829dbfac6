using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace Solecis_Novara.Logic {
  /// <summary>
  /// GetObjectData writes a single value, so only the project script setup is saved and restored.
  /// </summary>
  [Serializable]
  public class NovaraCp3000VarsStruct : ISerializable {
    private StructCp3000ProjectDeviceScripts m_ProjectScriptSetup;
    /// <summary>
    /// A new project script setup for the given DCS version, with its script, schedule, button
    /// and name lists created empty.
    /// </summary>
    public static StructCp3000ProjectDeviceScripts StructCp3000ProjectDeviceInitScriptData(string dcsSoftwareVersion) {
      StructCp3000ProjectDeviceScripts scripts = new StructCp3000ProjectDeviceScripts();
      scripts.DCS_SoftwareVersion = dcsSoftwareVersion;
      scripts.ScriptEventList = new List<StructScriptEvent>();
      scripts.ScriptList = new List<StructScript>();
      scripts.ScheduleList = new List<StructCp3000Scheduling>();
      scripts.ButtonList = new List<StructButton>();
      scripts.Rs232DeviceCOMSelection = new List<string>();
      scripts.CustomNamesRelays = new List<string>();
      scripts.CustomNamesOutputs = new List<string>();
      scripts.ButtonGroupingList = new List<string>();
      scripts.ButtonGroupingCustomNames = new List<string>();
      return scripts;
    }
    public enum BankToggleType {
      None = 0,
      BankAssign = 1,
      Toggle = 2,
    }
    /// <summary>
    /// Starts at 1 (W = 1 to Z = 4), so a default value of 0 names no bank.
    /// </summary>
    public enum BankType {
      W = 1,	// display "W"
      X,	// display "X"
      Y,	// display "Y"
      Z,	// display "Z"
    }
    /// <summary>
    /// Values are implicit (Press = 0 to None = 11). Inserting a member shifts every later value
    /// and changes what saved values mean.
    /// </summary>
    public enum ButtonActions {
      Press = 0,
      Release,
      Toggle,
      BankAssign,
      AncillaryStartUp,
      AncillaryTimeOut_TimePeriod1,
      AncillaryTimeOut_TimePeriod2,
      AncillaryTimeOut_TimePeriod3,
      InputPortHiLow,
      InputPortLowHi,
      Hold,
      None,
    }
    /// <summary>
    /// Sun = 0 to Sat = 6 matches the numbering of System.DayOfWeek.
    /// </summary>
    public enum DaysOfWeek {
      Sun = 0,
      Mon,
      Tues,
      Wed,
      Thurs,
      Fri,
      Sat,
    }
    public struct FsfFileInfo {
      public byte[] FileName;
      public byte[] FileData;
    }
    /// <summary>
    /// Jan = 1 to Dec = 12, one more than the NTP daylight month fields, which count from Jan = 0.
    /// </summary>
    public enum MonthOfYear {
      Jan = 1,
      Feb,
      Mar,
      Apr,
      May,
      Jun,
      Jul,
      Aug,
      Sep,
      Oct,
      Nov,
      Dec,
    }
    public enum ScheduleMode {
      Once = 0,
      Repeat = 1,
      DisableUntil = 2,
    }
    /// <summary>
    /// Values are explicit, so keep each number when reordering or adding members.
    /// </summary>
    public enum ScriptEventType {
      Rs232 = 0,
      IR = 1,
      IP = 2,
      Feedback = 3,
      Relay = 4,
      Output = 5,
      Delay = 6,
      AdvanceToggle = 7,
      BankEnable = 8,
      Lockout = 9,
      ButtonSetup = 10,
      VolumeControl = 11,
      Scheduling = 12,
      MonitorAlarms = 13,
      TimeOut = 14,
      DisableSchedule = 15,
      VolumeLED = 16,
      FeedbackGrouping = 17,
    }
    public enum InterrogCmds : byte {
      INTERROG_REQUEST_STATUS_SC = 0,
    }
    public enum InterrogSubCmds : byte {
      INTERROG_DEVICE_INFO_SND = 0,
      INTERROG_DEVICE_TYPE_SND,
      INTERROG_DEVICE_TYPE2_SND,
      INTERROG_DEVICE_LOCATION_SND,
      INTERROG_DEVICE_NAME_SND,
      INTERROG_DEVICE_ACTION_SND,
      INTERROG_DEVICE_ASK_STAUTS_SND,
    }
    public enum ScriptType {
      None = 0,
      Boot_Up = 1,
      Schedule = 2,
      Timeout = 3,
    }
    [Serializable]
    public struct StructButton {
      public string Name;
      public string Text;
      public string AssignedName;
      public BankToggleType BankOrToggle;
      public string WhichBank;
      public int ToggleNum;
      public Color ColorBacklight;
      public Color ColorFeedback;
      public string ColorBacklightName;
      public string ColorFeedbackName;
      public int BacklightLevel;
      public StructColorRGB ColorRGB;

      /// <summary>
      /// Copying a StructButton copies this reference, so both copies share one list.
      /// </summary>
      public List<string> GroupingAssignment;  // connected buttons to apply the "feedback grouping"
      public bool CustomSavedRGB;              // user applied custom defined RBG color
    }
    [Serializable]
    public struct StructColorRGB {
      public string ColorName;
      public int RgbRed;
      public int RgbGreen;
      public int RgbBlue;
    }
    [Serializable]
    public struct StructCp3000DeviceGlobalTag {
      public string WebUsername;
      public string WebUserPassword;
      public string WebAdminName;
      public string WebAdminPassword;
    }
    [Serializable]
    public struct StructCp3000DeviceProperties {
      public string DateTimeDataRetrievedFromDevice;
      public bool DataModifiedButNotProgrammed;
      public bool PingedSuccess;
      public bool ProgrammedSuccess;
      public bool ProgrammedAttempted;
      public bool DataReceivedFromPing;

      // display details
      public string LayoutName;
      public string LayoutIPAddress;
      public string LayoutHostname;
      public string LayoutPingValue;
      public bool AllowOverrideFromNetworkCPData;

      // Settings tab -> Device Networking Settings partial page -> "Use Global Settings" checkbox(s)
      public bool UseGlobalSettingsNetwork;
      public bool UseGlobalSettingsDns;
      public bool UseGlobalSettingsNtp;
      public bool UseGlobalSettingsWeb;
      public bool UseGlobalSettingsConnections; // COM port settings for external keypad access

      // Settings tab -> Device Networking Settings partial page
      public bool EnableRms;
      public bool EnableDhcp;
      public bool EnableDns;
      public bool EnableMdns;
      public bool EnableHttpWebServer;
      public bool EnableZeroConfig;
      public bool EnableDcs;
      public bool EnableNtp;

      public string Model;
      public string ScriptFilename;
      public string MdnsHostname; // on first programming when IPAddress == NULL, the hostname text field needs to be populated
      public string MdnsHostNameChange;
      public string MdnsDefaultName;
      public string MdnsServicePort;
      public string MdnsServiceName;
      public string MdnsServiceDomain;
      public string IpCfgNewIpAddress;
      public string IpCfgDefaultIpAddress;
      public string IpCfgDefaultPort;
      public string IpCfgDefaultGateway;
      public string IpCfgDefaultNetmask;
      /// <summary>
      /// Kept as text here, while StructDeviceConfigSettings.IpcfgSource is an int, so the value
      /// must be parsed when copying between them.
      /// </summary>
      public string IpCfgSource; // 0 - Fixed IP, 1 - DHCP, 2 - Auto-IP, 3 - Default
      public string IpCfgDomain;
      public string MacAddress;
      public string KeypadName; // hostname
      public string KeyPadNameChange; // hostname
      public string PreferedRmsServerIpAddress;
      public string KeypadMode; // "Indep" or "Passt"
      public string KeypadTransport;
      public string KeypadIpPortNo;
      public string KeypadSerialPortNo;
      public string DnsDomainSuffix;
      public string DnsPrimaryIpAddress;
      public string DnsSecondaryIpAddress;
      public string DnsTetiary;
      public string DcsPort; // default to 49180
      public string LocationDcsLayout;
      public int NtpTimerServer1Idx;
      public int NtpTimerServer2Idx;
      public int NtpTimerServer3Idx;
      public string NtpTimerServer1;
      public string NtpTimerServer2;
      public string NtpTimerServer3;
      public string NtpDaylightSavingsRule;
      public StructCp3000TimeZone NtpTimeZoneLocation;
      public int NtpUpdateFrequency;
      public bool NtpEnableDaylightSavings;
      public int NtpOffsetHours;
      public int NtpOffsetMinutes;
      public int NtpDaylightStartWeekOfMonth;
      /// <summary>
      /// Unlike MonthOfYear, where Jan = 1: March is 2 here but MonthOfYear.Mar is 3.
      /// </summary>
      public int NtpDaylightStartMonth;    // Jan = 0, Feb, Mar, Apr, May, June, July, Aug, Sep, Oct, Nov, Dec
      public int NtpDaylightStartDay;      // Sun = 0, Mon, Tue, Wed, Thu, Fri, Sat
      public int NtpDaylightStartHourToAdjustClock;   // 0 - 23 (used to adjust time of day)
      public int NtpDaylightStartMinutesToAdjustClock; // 0 - 59
      public int NtpDaylightEndWeekOfMonth;
      public int NtpDaylightEndMonth;    // Jan = 0, Feb, Mar, Apr, May, June, July, Aug, Sep, Oct, Nov, Dec
      public int NtpDaylightEndDay;      // Sun = 0, Mon, Tue, Wed, Thu, Fri, Sat
      public int NtpDaylightEndHourToAdjustClock;   // 0 - 23 (used to adjust time of day)
      public int NtpDaylightEndMinutesToAdjustClock; // 0 - 59
      public string RmsProxyPeerGroup;
      public string RmsProxyPort;
      public string RmsProxy;
      public string WebAdminName;
      public string WebUserName;
      public string WebsUserPassword;
      public string WebsAdminPassword;
      public string WebLogoFilename;
      public byte[] WebLogoBytes;
      public string HttpPort;
      public bool WebLogoDownloadToDevice;
      public bool WebUseCallabexDefaultLogo;
      public string Owner;
      public string OwnerChange;
      public string SerialNumber;
      public string Location;
      public string LocationChange;
      public string SoftwareVersion;

      public string TimeZone;
    }
    /// <summary>
    /// Saved field by field through GetObjectData, so renaming or retyping a field here or in a
    /// nested struct breaks loading earlier data. In a default or new value every list and array is
    /// null and must be created before use.
    /// </summary>
    [Serializable]
    public struct StructCp3000ProjectDeviceScripts {
      public string DCS_SoftwareVersion;
      public bool[] ButtonsUsedPress; // boolean for each device button for a press event
      public bool[] ButtonsUsedRelease; // boolean for each device button for a release event
      public bool[] ButtonsUsedHold; // boolean for each device button for a hold event
      public string Rs232DeviceManufacturer;
      public string Rs232DeviceType;
      public string IrFilepathPort1;
      public string IrDeviceManufacturerPort1;
      public string IrDeviceTypePort1;
      public string IrFilepathPort2;
      public string IrDeviceManufacturerPort2;
      public string IrDeviceTypePort2;
      public string IpDeviceManufacturer;
      public string IpDeviceType;
      public string Rs232InterrogationDeviceManufacturerPort1;
      public string Rs232InterrogationDeviceManufacturerPort2;
      public string Rs232InterrogationDeviceManufacturerPort3;
      public string Rs232InterrogationDeviceTypePort1;
      public string Rs232InterrogationDeviceTypePort2;
      public string Rs232InterrogationDeviceTypePort3;
      public string Rs232InterrogationDeviceModelPort1;
      public string Rs232InterrogationDeviceModelPort2;
      public string Rs232InterrogationDeviceModelPort3;
      public long TotalEventCt;
      public List<string> CustomAssignedButtonNameList;
      /// <summary>
      /// List&lt;T&gt; returns struct elements by value, so list[i].Field = x does not compile.
      /// Replace the whole element instead.
      /// </summary>
      public List<StructScriptEvent> ScriptEventList;
      public List<StructScript> ScriptList;
      public List<StructCp3000Scheduling> ScheduleList;
      public List<StructButton> ButtonList;
      public List<StructSimpleButton> SimpleButtonList;
      public List<StructColorRGB> ColorRgbList;
      public List<StructInterrogationDeviceData> InterrogationDeviceDataList;
      public StructLockoutButtons LockoutButtons;
      public string IP_IpAddress;
      public string IP_IpPort;
      public string ConfigureKeypadName;
      public string ConfigurePreferedRmsServerIpAddress;
      public int VolumeControlMin;
      public int VolumeControlMax;
      public bool ButtonSetupApplyAllButtons;
      public string ButtonSetupBacklightColor;
      public int ButtonSetupBacklightLevel;
      public List<StructCp3000Timeout> TimeoutList;
      // Config
      public string ConfigureKeypadMode;
      public string ConfigureKeypadTransport;
      public string ConfigureKeypadIpPortNo;
      public string ConfigureKeypadSerialPortNo;
      public string ConfigureDnsDomainSuffix;
      public string ConfigureDnsPrimary;    // Dns Settings tab in NovaraV3 config
      public string ConfigureDnsSecondary;  // Dns Settings tab in NovaraV3 config
      public string ConfigureDnsTetiary;    // Dns Settings tab in NovaraV3 config
      public string ConfigureDnsDcsPort;    // Dns Settings tab in NovaraV3 config
      public bool ConfigureEnableDns;      // Dns Settings tab in NovaraV3 config
      public bool ConfigureEnableMdns;     // Dns Settings tab in NovaraV3 config
      public bool ConfigureEnableHttpWebServer;
      public bool ConfigureEnableZeroConfig;  // Dns Settings tab in NovaraV3 config
      public bool ConfigureEnableNtp;
      public string ConfigureNtpTimerSertver1;
      public string ConfigureNtpTimerSertver2;
      public string ConfigureNtpTimerSertver3;
      public string ConfigureNtpDaylightSavingsRule; // in .dat = WebInitHostName
      public string ConfigureNtpHttpPort;
      public DateTime ConfigureNtpTimeZone;
      public string ConfigureRmsProxy;
      public string ConfigureWebUsername;
      public string ConfigureWebUserPassword;
      public string ConfigureWebAdminName;
      public string ConfigureWebAdminPassword;
      public List<string> Rs232DeviceCOMSelection;
      public List<string> CustomNamesRelays;
      public List<string> CustomNamesOutputs;

      // Virtual button implementation to replace the feedback grouping approach.
      public List<string> ButtonGroupingList;  // the actual button grouping list with all the pressed button numbers
      public List<string> ButtonGroupingCustomNames;  // custom names start with "unused" keyword until end user defines
    }
    [Serializable]
    public struct StructCp3000Scheduling {
      public int Index; // for the Device Scheduling page only
      public string Name;
      public ScheduleMode Mode;
      public DateTime Date;
      public int Month;
      public int Day;
      public int Hours;
      public int Minutes;
      public List<string> Days;
      public bool TimerAM;
      public bool EventExists;
    }
    [Serializable]
    public struct StructCp3000Time {
      public int Hours;
      public int Minutes;
    }
    [Serializable]
    public struct StructCp3000TimeZone {
      public string ID;
      public int Code;
      public string DisplayName;
      public int Bias;
      public int TimeZone;
    }
    [Serializable]
    public struct StructCp3000Timeout {
      public bool EventExists;
      public TimeoutType TimeoutType;
      public StructCp3000Time Time;
    }
    [Serializable]
    public struct StructDisableSchedule {
      public int RestartMonth;
      public int RestartDay;
      public int RestartHour;
      public int RestartMinute;
    }
    /// <summary>
    /// Copies share the LockoutPress and IrWavePattern arrays, so copy them as well when a new
    /// event must be independent.
    /// </summary>
    [Serializable]
    public struct StructEvent {
      public int ButtonFeedbackNumber;
      public string Command;
      public string CommandHexData;
      public int EventNumber;
      public int ButtonLevel;
      public ScriptEventType EventType;
      public int PortNum;
      public int NumOfTransmission;
      public int Interval;
      public long CommandReference;

      // Specific command details available for programming; displayed on screen from combo-boxes
      public int RelayNum;
      public int Action;
      public float DelayInSecs;
      public string CommandProtocol;

      // RS232 details
      public string Rs232Manufacturer;
      public string Rs232DeviceModel;
      public string Rs232Function;

      // IR details
      public string IrManufacturer;
      public string IrDeviceModel;
      public string IrFunction;
      public byte[] IrWavePattern;

      // IP details
      public string IpManufacturer;
      public string IpDeviceModel;
      public string IpFunction;

      // when using the "cat" event (ability to add local variables into 1 event)
      // the first command sets it, the successive commands will inherit the value set for "carrier"
      public string Carrier;

      public int LockoutMode;
      public int[] LockoutPress;  // up to 4 buttons we can define per event
      public StructDisableSchedule DisableSchedule;
      public StructColorRGB ColorRGB;
      public int BrightnessLevel;
      public int ToggleAdvanceButton;
      public int ToggleAdvancePress;
      public int BankType; // e.g. W, X, Y, Z
      public int BankLevel; // 0 is off, 1 is on

      public int VolumeAction; // on, flash, off
      public int VolumeBrightnessLevel;
      public string DeviceTypeDesc;
      public bool DelayCancellable;
      public string DelayCancelActivator;
      public string ButtonGroupingFeedback;
    }
    [Serializable]
    public struct StructInterrogationDeviceData {
      public int PortNumber;
      public int LibraryId;
      public string Manufacturer;
      public string Model;
      public string DeviceType;
      public string Protocol;
      public string Location;
      /// <summary>
      /// A short caps this at 32767 ms, about 32.8 seconds.
      /// </summary>
      public short TimeOutResponseTime; // units are milliseconds

      public List<string> RequestNameList;
      public List<string> RequestCommandsDataList;
      public List<byte[]> RequestCommandsByteArrayList;
      public List<string> StatusNameList;
      public List<string> StatusCommandsDataList;
      public List<byte[]> StatusCommandByteArrayList;
      public List<string> FormulaNameList;
      public List<string> FormulaCommandsList;
      public List<string> OriginalRequestNames;
      public List<string> CustomRequestNames;
      public List<string> OriginalStatusNames;
      public List<string> CustomStatusNames;
      public List<string> RequestNamesSelectedForProgramming;
    }
    [Serializable]
    public struct StructIrlFunctionCodeData {
      public int FunctionCodeNumber;
      public byte[] WavePattern;
    }
    [Serializable]
    public struct StructLockoutButtons {
      public string Mode;
      // 4 possible combinations (up to 4 buttons can used at once)
      public List<string> Combination;
    }
    [Serializable]
    public struct StructScript {
      public string ControlPanelName;
      public string ButtonName;
      public List<string> ScriptTextList;
    }
    [Serializable]
    public struct StructScriptEvent {
      public bool IsBootup;
      public ScriptType ButtonActiveType; // type is button! e.g. 1-16 ( Which button?) press , hold or release
      public ScriptType ScriptType; // type is defined by user e.g. Boot_up, Schedule, Timeout, etc.
      public string TimeoutType; // timeout_1, timeout_2 or timeout_3
      public string ScheduleName; // when user selected Schedule as the ScTtype
      public CommonVars.DeviceFormatType IrRsType;
      public string ControlPanelName;
      public string ButtonName;
      public string ButtonAssignedName;
      public BankToggleType BankOrToggle; // what the button will do (similar to ButtonType enum)
      public Color ColorBacklight;
      public Color ColorFeedback;
      public int RgbRed;
      public int RgbGreen;
      public int RgbBlue;

      public ButtonActions ButtonAction;
      public List<StructEvent> EventList;
    }
    [Serializable]
    public struct StructSimpleButton {
      public string Name;
      public string Text;
      public string AssignedName;
    }
    /// <summary>
    /// Numbered from 1, so a default TimeoutType of 0 is none of the three.
    /// </summary>
    public enum TimeoutType {
      Timeout_1 = 1,
      Timeout_2 = 2,
      Timeout_3 = 3,
    }
    /// <summary>
    /// Values count 15-minute periods: 1 is 15 minutes, 4 is one hour, and 96 is 96 x 15 = 1440
    /// minutes, one day.
    /// </summary>
    public enum UpdateFrequency {
      Frequency_15_minutes = 1,
      Frequency_30_minutes = 2,      // 30 mins * 60 secs = 1800 secs
      Frequency_1_hour = 4,
      Frequency_2_hours = 8,
      Frequency_4_hours = 16,
      Frequency_24_hours = 96,
    }
    public enum VolumeLedAction {
      /// <summary>
      /// The values 1, 3 and 4 leave gaps, so do not step through them arithmetically.
      /// </summary>
      On = 1,
      Flash = 3,
      Full_Off = 4,
    }
    public NovaraCp3000VarsStruct() {

    }
    /// <summary>
    /// Deserialization constructor. The key must match the one in GetObjectData, and changing it
    /// stops saved data from loading.
    /// </summary>
    public NovaraCp3000VarsStruct(SerializationInfo info, StreamingContext ctxt) {
      m_ProjectScriptSetup = (StructCp3000ProjectDeviceScripts)info.GetValue("NovaraCp3000ProjectScriptSetup", typeof(StructCp3000ProjectDeviceScripts));

    }
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt) {
      info.AddValue("NovaraCp3000ProjectScriptSetup", m_ProjectScriptSetup);

    }
    /// <summary>
    /// The setup is a struct, so the getter returns a copy. To change a field, edit a local copy
    /// and assign it back. Its lists are shared references, so adding to them through the copy does
    /// change the stored data.
    /// </summary>
    public NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts NovaraCp3000ProjectScriptSetup {
      get {
        return m_ProjectScriptSetup;
      }
      set {
        m_ProjectScriptSetup = value;
      }
    }
    /// <summary>
    /// This field is outside the data GetObjectData writes, so it is neither saved nor restored.
    /// </summary>
    public StructScriptEvent ScriptEventStructure;
  }
}
