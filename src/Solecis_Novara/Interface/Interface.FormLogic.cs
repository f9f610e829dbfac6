/*
 * Declares the contracts between the Windows Forms screens and the logic behind them: saving and
 * loading project objects for each device family, file, config and serial-port access, device
 * library loading, and form logic for each device model. The IO contract is shared: both the
 * Novara and Solecis main logic contracts expose it through their IOAccess property. Forms can
 * therefore reach files and the serial port through the logic object they already hold. Many
 * members take ref parameters, so callers must pass assigned variables and should expect the call
 * to overwrite them.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using Solecis_Novara.Library.DCS;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using Solecis_Novara.Serializer;
using Solecis_Novara.Logic;
using Solecis_Novara.Forms;

namespace Solecis_Novara.Interface
{
    //====================Serializer================
    public interface IDcsObjectSerializer
    {
        /// <summary>
        /// Save and load come in pairs for each device family. Each DeSerialize method returns the
        /// type its matching Serialize method accepts, so a file written by one pair should be read
        /// back by the same pair.
        /// </summary>
        void SerializeEnovaObject(string filename, DcsEnovaObjectToSerialize objectToSerialize);
        DcsEnovaObjectToSerialize DeSerializeEnovaObject(string filename);
        void SerializeNovara1K2KObject(string filename, DcsNovaraObjectToSerialize objectToSerialize);
        DcsNovaraObjectToSerialize DeSerializeNovaraObject1K2K(string filename);
        /// <summary>
        /// This is the only file writer in this contract that reports its outcome as a bool. The
        /// others return void.
        /// </summary>
        bool SerializeSolecisObject401601(string filename, DcsSolecisObjectToSerialize401601 objectToSerialize);
        DcsSolecisObjectToSerialize401601 DeSerializeSolObject401601(string filename);
        void SerializeEncryptNovaraCp3000ProjectDeviceScript(string filename, DcsNovaraCp3000ObjectToSerialize objectToSerialize);
        DcsNovaraCp3000ObjectToSerialize DeSerializeDecryptNovaraCp3000Object(string filename);
        /// <summary>
        /// The stream is passed by ref, so the implementation may replace the caller's MemoryStream
        /// and not only write into it. DeSerializeCp3000ScriptFromMemStream reads the same object
        /// type back from a stream.
        /// </summary>
        void SerializeCp3000ScriptToStream(DcsNovaraCp3000ObjectToSerialize objectToSerialize, ref System.IO.MemoryStream memStream);
        DcsNovaraCp3000ObjectToSerialize DeSerializeCp3000ScriptFromMemStream(System.IO.MemoryStream scriptMemStream);
    }
    //==============IO======================
    public interface IDcsIOAccess
    {
        string ProgramFilesRootPath { get; }
        SerialPort SerialPortMain { get; set; }
        /// <summary>
        /// These three properties are write-only, so a caller cannot read back what it set. Members
        /// such as ReadFileToEnd take no path argument.
        /// </summary>
        string FilePathToSearch { set; }
        string FilesToSearch { set; }
        string FileName { set; }
        /// <summary>
        /// The main logic and tree view are passed by ref alongside the chosen manufacturer and
        /// device type. Success comes back as the bool, and the new identifier comes back through
        /// aNewMID.
        /// </summary>
        bool CreateWriteLibraryFileSolecisLegacy(bool rs232Checked, ref IFormSolMainLogic mainFormLogic, ref TreeView mainLibTreeviewDevices, string manufacturer, string deviceType, ref string aNewMID);
        /// <summary>
        /// Results come back through the two ref lists rather than the return value. The getContent
        /// flag is passed in with them.
        /// </summary>
        bool GetFilesContent(ref List<string> fileList, ref List<List<string>> listOfFile, bool getContent);
        bool SaveDeviceFile(string fileName, List<string> aFileData, bool appendToFile);
        string ReadFileToEnd();
        /// <summary>
        /// Both ref strings are filled, with the first line kept apart from the remainder of the
        /// file.
        /// </summary>
        void ReadFirtsLineAndToEOF(ref string firstLine, ref string restOfFile);
        List<string> ReadFileToEnd_ListStr();
        string GetLatestFirmwareSolecis(string model);
        string GetNewCodeSolecis(int manIDVal, int prodIDVal);
        void LogExceptionError(string errorStr);
        /// <summary>
        /// Sends reqStr and returns the reply bytes. The caller supplies a retry count, a timeout
        /// and the expected reply length.
        /// </summary>
        byte[] GetDataFromSerialPortSolecis(string reqStr, int tries, int timeOut, int expLength);
        bool WriteToFile_ListStr(string fileName, List<string> aFileData, bool appendToFile);
        bool GetFileData_ListStr(string fileName, ref List<string> fileData);
        bool GetBinaryDataFromFile(ref Byte[] binaryData);
        string FileExists(string dirStr, string fileToFind);
        /// <summary>
        /// This getter pairs with AddUpdateApplicationConfigKeyValue, which either adds the key or
        /// updates its value and reports success as a bool.
        /// </summary>
        string GetApplicationConfigKeyValue(string keyStr);
        XmlDocument GetResource(string resourceCode);
        bool AddUpdateApplicationConfigKeyValue(string strKey, string strValue);
        /// <summary>
        /// Each of these getters returns a folder path as a string, one for each data area.
        /// </summary>
        string GetCommonAppDataFolder();
        string GetDCSCommonAppDataFolder();
        string GetLibraryCommonAppDataFolder();
        string GetEnovaDataCommonAppDataFolder();
        string GetNovaraDataCommonAppDataFolder();
        string GetSolecisDataCommonAppDataFolder();
    }
    public interface IFormNovaraMainFormLogic
    {
        IDcsIOAccess IOAccess { get; }
        /// <summary>
        /// This property is read-write, so callers can replace the whole project object.
        /// </summary>
        NovaraVarsStruct ProjectObjectCp1_2K { get; set; }
        NovaraVarsStruct.StructDeviceLibrary RecentLoadedDeviceLibrary { get; }
        List<string> LegacyNovaraLibrariesFilePath { get; }
        bool LegacyLibrariesExist { get; }
        string SerialPortName { get; set; }
        void OpenLoadRS232LegacyBinaryLibraryFile(string filename);
        void OpenLoadIRLegacyBinaryLibraryFile(string filename);
        /// <summary>
        /// libIrRsType selects which device format the file is loaded as.
        /// </summary>
        bool LoadDeviceLibraryFile(string selectedModel, string fileName, CommonVars.DeviceFormatType libIrRsType);
        bool LoadDeviceLibrary_XMLTest(string fileName);
        bool GetNovaraLegacyLibrariesList();
    }
    public interface IFormDCSMainLogic
    {
        void LaunchHelpContent(string searchTopic);
        bool SaveProgrammedDeviceHistory(List<CommonVars.StructRecentDeviceLibrary> programmedDeviceHistoryList);
        /// <summary>
        /// GetProgrammedDeviceHistory fills the caller's list through ref and returns nothing.
        /// SaveProgrammedDeviceHistory takes the same element type and returns a success bool.
        /// </summary>
        void GetProgrammedDeviceHistory(ref List<CommonVars.StructRecentDeviceLibrary> programmedDeviceHistoryList);
        void PromptToSelectDevice(CommonVars.DCSSystemModuleType srcSystemType);
        bool PromptToImportLegacyLibraries(bool legacyLibrariesExistsText);
        void ClearStructLibrarySolecisEnova(ref SolecisVarsStruct.StructDisplayDataLibrary structLibrary);
        bool LoadEnovaAVXCustomCommandsFromXmlLibrary(ref IDCSLibrary DcsLibrary, int modelID, ref List<string> dynamicCommandName, ref List<string> dynamicCommandData);
        /// <summary>
        /// The two trailing flags are optional and default to false, so existing callers keep the
        /// non-composite behaviour with load messages shown.
        /// </summary>
        bool LoadRs232DataFromDcsXmlLibraryFile(CommonVars.DcsSystemDevices systemDevice, ref IDCSLibrary m_DCSLibrary, ref SolecisVarsStruct.StructDisplayDataLibrary m_StructLibrarySolecis, CommonVars.DcsSystemTypes moduleType, int modelID, bool SolecisComposite = false, bool suppressLoadMessage = false);
        bool LoadIRDataFromDcsXmlLibraryFile(CommonVars.DcsSystemDevices systemDevice, ref IDCSLibrary DcsLibrary, ref SolecisVarsStruct.StructDisplayDataLibrary structDisplayLibrary, CommonVars.DcsSystemTypes moduleType, int modelID, bool suppressLoadMessage = false);
        /// <summary>
        /// Takes a modelID with a useModelID flag, and also the three display names. The library
        /// and the three lookup dictionaries are passed by ref, and the matched ID comes back
        /// through foundModelID.
        /// </summary>
        bool FindDisplayDeviceInLibrary(CommonVars.DcsSystemTypes systemType, Logic.CommonVars.DeviceFormatType formatType, bool useModelID, int modelID, string displayManufacturerName, string displayTypeDesc, string displayModel, ref IDCSLibrary DcsLibrary, ref System.Collections.Generic.Dictionary<string, int> DictionaryManufacturers, ref System.Collections.Generic.Dictionary<string, int> DictionaryDeviceTypes, ref System.Collections.Generic.Dictionary<string, int> DictionaryDeviceModels, ref int foundModelID);
        DialogResult ContinueAfterDisplayMissingLibraryData();
        bool StartDCSLibrary { get; }
        bool IsDisplaySelectionValid(string make, string type, int modelIdx, string customErrorMsg);
    }
    /// <summary>
    /// This contract has no access modifier, so it defaults to internal and only code in this
    /// assembly can see it. IFormEnovaMainLogic below is the same.
    /// </summary>
    interface IFormNovaraCp3000MainLogic
    {
        NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts StructCp3000ProjectScriptData { get; set; }
        void NewProjectScriptData();
        string GetDeviceProtocol(IDCSLibrary DCSLibrary);
    }
    interface IFormEnovaMainLogic
    {
        EnovaVarsStruct.StructEnovaAVX400SP StructForEnovaAVX400SP { get; set; }
        void ClearStructEnovaAVX400SP();
        /// <summary>
        /// Conversion problems are reported through the ref errorStr while the byte array is
        /// returned. Callers should check errorStr after the call.
        /// </summary>
        byte[] ConvertEnovaFormulaStrToByteArray(string formula, ref string errorStr);
        bool FirmwareRequiresUpgrade(string fwVersionStr);
    }
    //SOLECIS
    public interface IFormSolMainLogic
    {
        SolecisVarsStruct VarsStruct { get; set; }
        List<string> IRManNamesList { get; }
        List<string> RS232ManNamesList { get; }
        IDcsIOAccess IOAccess { get; }
        List<string> ModelList { get; }
        /// <summary>
        /// These three selection values are settable, so form code and logic share the current
        /// selection through them.
        /// </summary>
        string SelType { get; set; }
        int SelMIdx { get; set; }
        int SelDIdx { get; set; }
        bool LegacyLibrariesExist { get; }
       
        int GetDeviceIndex(string manufactureName, string deviceType, string model);
        /// <summary>
        /// This method returns void. ModelList is the only model list this contract exposes.
        /// </summary>
        void GetModelList(int idx);
        bool InitializeLibrary();
        bool UpgradeFirmware(string fileName, string deviceType);
        bool SaveApplicationSettings(Form mainForm);
        bool GetApplicationSettings(ref List<string> fileData);
        bool LoadSettingsFromFile(string fileName, string settingsDirector, ref byte[] deviceData);
        void CleanUp();
        bool SendDataToSerial401601(Byte[] dataToSend);
        /// <summary>
        /// The ref hexSendData string gives back data to send, and the bool reports success.
        /// </summary>
        bool SetupDeviceUnitAddress(int unitAddress, ref string hexSendData);
        string GetPortnameForThisAttachedDevice(string deviceName);
        /// <summary>
        /// Takes WinForms NumericUpDown controls directly and not their values, which ties
        /// implementations to the form's controls. redoBlock is ref, so the call can tell the
        /// caller to repeat a block.
        /// </summary>
        bool SendDataAndVerifyToSerial401601(ref bool redoBlock, string hexStrVal, string hexStrVal2, string componentValStr, string baud, string parity, string Data, string Stop, NumericUpDown numUpDownCount, NumericUpDown numUpDownInterval);
        void ClearAllComPorts();
        /// <summary>
        /// The structure is passed by ref so the implementation can reset or replace the caller's
        /// variable itself. The 401601 variant below works the same way.
        /// </summary>
        void ClearSolStruct201301Serializable(ref SolecisVarsStructSerializable201301.StructSolecis201301Serializable structSol201301);
        void ClearSolStruct401601Serializable(ref SolecisVarsStructSerializable401601.StructSolecis401601Serializable structSol401601);
    }
    //SOLECIS
    public interface IFormSolecisLogic201301
    {
        /// <summary>
        /// ignoreUpdate is ref, so the call can both read and change the caller's choice.
        /// </summary>
        bool DoFirmwareUpdate(double newestFirmware, ref bool ignoreUpdate);

        bool SaveDeviceConfigData201301CurrentlyProgrammedOnDeviceLegacyFormat(string fileName, List<string> displayInfo);

        /// <summary>
        /// The version comes back through the ref double rather than a return value.
        /// </summary>
        void GetNewestFirmwareVersion(ref double newestFirmwareVersion);
    }
    public interface IFormSolRealTimeEventLogic
    {
        bool LoadManNames(ref ComboBox comboBoxRs232, ref ComboBox comboBoxIR);
        bool DisplayTheSchedule(List<SolecisVarsStruct.StructSchedule> scheduleList, ref ListBox listboxSchedule, int scriptNum);
        /// <summary>
        /// All three parameters are ref, including the Label, so the call can change both password
        /// strings and the caller's label reference.
        /// </summary>
        bool SetVerifyPassword(ref string unitPassword, ref string password, ref Label labelPassword);
        bool DeleteEvent(int eventNumber, int currentScriptNumber);
        void ShowBuffer(List<byte> memoryBuffer);
        /// <summary>
        /// The Bst flag picks between the two clock modes named in the method.
        /// </summary>
        void SetBstGmtClock(bool Bst);
        void SetTimeToPC();
    }
}
