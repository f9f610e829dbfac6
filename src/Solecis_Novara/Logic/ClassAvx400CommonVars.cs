using System;


namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Memory addresses below are three space-separated hex bytes read left to right, so "00 01 20"
    /// is 0x000120. Display control strings start 0x20 (32) bytes apart, e.g. power on at 00 01 00
    /// and power off at 00 01 20; the lamp-time formula has 0x40 up to 00 04 60.
    /// </summary>
    public class ClassAvx400CommonVars
    {
        public const string cProconDeviceIDPhase1 = "110 38";

        public const string cWarmBootEnova = "WBT";         // Code Version 1.3.2
        /// <summary>
        /// Written as space-separated hex bytes, unlike the three-letter command codes that follow.
        /// </summary>
        public const string cGetProconDeviceID = "F2 09 EA 80";

        public const string cFeedbackOn = "FON";
        public const string cFeedbackOff = "FOF";
        public const string cEraseSPIMemoryBlock = "EMM";
        public const string cEraseConfirmSPIMemoryBlock = "EMC";
        public const string cWriteSPIMemoryBlock = "WMM";
        public const string cReadSPIMemoryBlock = "RMM";

        public const string cGetCallabexBeaconCommand = "CALLABEX?";
        public const string cGetCallabexFirmwareVersionCommand = "FWV?";

        public const string cInputSetActiveInputCommand = "INP";
        public const string cGetInputConnTypesCommand = "GCT?";
        public const string cInputAudioAttCommand = "ATI";
        public const string cInputVideoGainRedCommand = "RGN";
        public const string cInputVideoGainGreenCommand = "GGN";
        public const string cInputVideoGainBlueCommand = "BGN";

        public const string cGetDisplayPollRate = "POL?";     // Code Version 1.7.8
        public const string cGetDisplayUnmuteAudio = "BMT?";  // Code Version 1.7.8

        public const string cInputVideoEQCommand = "VEQ";
        public const string cGetInputVideoGainAllInputsCommand = "VGN?";
        public const string cInputGetAllAttenInputs = "ATT";

        public const string cAudioAuxAttCommand = "ATA";
        public const string cAudioBalAmpCommand = "VOL";


        public const string cAudioBalanceOutVolCommand = "VLB";
        public const string cAudioAmpOutVolCommand = "VLA";
        public const string cAudioToneAmpOutEqCommand = "TON";

        /// <summary>
        /// cInputConnType5, cHdmi and cInputType_HDMI all hold "HDMI", so a value matched against
        /// one matches all three.
        /// </summary>
        public const string cInputConnType1 = "VGA";
        public const string cInputConnType2 = "Component";
        public const string cInputConnType3 = "Composite";
        public const string cInputConnType4 = "None";

        public const string cInputConnType5 = "HDMI";

        /// <summary>
        /// cNoInput ("NoInput") does not equal cInputConnType4 ("None") or cInputType_NoInput ("NO
        /// INPUT"), so plain string equality will not match them.
        /// </summary>
        public const string cHdmi = "HDMI";
        public const string cNonHdmi = "NonHDMI";
        public const string cNoInput = "NoInput";

        /// <summary>
        /// Manufacturer ID at 00 00 00 has two bytes before the name at 00 00 02; that name has
        /// 0x14 (20) bytes up to the model ID at 00 00 16, and the model name at 00 00 18 likewise
        /// has 20 bytes up to 00 00 2C.
        /// </summary>
        public const string cSPIMemAddr_DisplayManID = "00 00 00";
        public const string cSpiMemAddr_DisplayManName = "00 00 02";

        // Device Model ID  00 00 16
        public const string cSpiMemAddr_DisplayModelID = "00 00 16";
        //  Display Model Name Address location 00 00 18.
        public const string cSpiMemAddr_DisplayModelName = "00 00 18";

        #region "Fixed Data Display Communications"
        // Display Baud Rate    00 00 2C
        public const string cSpiMemAddr_DisplayBaudRate = "00 00 2C";

        // Display Parity       00 00 30
        public const string cSpiMemAddr_DisplayParity = "00 00 30";
        // Display Number of Data Bits  00 00 31
        public const string cSpiMemAddr_DisplayNumDataBits = "00 00 31";
        // Display Number of Stop Bits  00 00 32
        public const string cSpiMemAddr_DisplayNumStopBits = "00 00 32";
        // Display Flow Control 00 00 33
        public const string cSpiMemAddr_DisplayFlowControl = "00 00 33";
        // FORMAT NUMBER    00 00 34
        public const string cSpiMemAddr_DisplayFormatHexAsc = "00 00 34";
        // FORMAT DESCRIPTION       00 00 36
        public const string cSpiMemAddr_DisplayTypeDesc = "00 00 36";
        // Device Reserved 1    00 00 5E
        public const string cSpiMemAddr_DeviceReserved1 = "00 00 5E";
        #endregion

        #region "Display Strings"
        // DISPLAY POWER ON RS-232 STRING    00 01 00
        public const string cSpiMemAddr_DisplayPowerOn = "00 01 00";
        // DISPLAY POWER OFF RS-232 STRING   00 01 20
        public const string cSpiMemAddr_DisplayPowerOff = "00 01 20";
        // DISPLAY PC INPUT RS-232 STRING    00 01 40
        public const string cSpiMemAddr_DisplayPCInput = "00 01 40";
        // DISPLAY COMPONENT INPUT RS-232 STRING 00 01 60
        public const string cSpiMemAddr_DisplayComponentInput = "00 01 60";
        // DISPLAY COMPOSITE INPUT RS-232 STRING 00 01 80
        public const string cSpiMemAddr_DisplayCompositeInput = "00 01 80";
        // DISPLAY HDMI INPUT RS-232 STRING 00 01 A0
        public const string cSpiMemAddr_DisplayHdmiInput = "00 01 A0";
        // DISPLAY RESERVED 2 00 01 C0
        public const string cSpiMemAddr_DisplayReserved2 = "00 01 C0";
        // DISPLAY REQUEST POWER STATUS STRING   00 02 00
        public const string cSpiMemAddr_DisplayReqPowerStatus = "00 02 00";
        // DISPLAY RETURN POWER ON STATUS STRING 00 02 20
        public const string cSpiMemAddr_DisplayRetStrPowerOn = "00 02 20";
        // DISPLAY RETURN POWER OFF STATUS STRING    00 02 40
        public const string cSpiMemAddr_DisplayRetStrPowerOff = "00 02 40";
        // DISPLAY RETURN POWER WARMING STATUS STRING 00 02 60
        public const string cSpiMemAddr_DisplayRetStrPowerWarming = "00 02 60";
        // DISPLAY RETURN POWER COOLING STATUS STRING 00 02 80
        public const string cSpiMemAddr_DisplayRetStrPowerCooling = "00 02 80";
        // DISPLAY RESERVED 3 00 02 A0
        public const string cSpiMemAddr_DisplayReserved3 = "00 02 A0";
        // DISPLAY REQUEST CURRENT INPUT STRING  00 03 00
        public const string cSpiMemAddr_DisplayReqCurrentInput = "00 03 00";
        // DISPLAY RETURN PC INPUT STRING 00 03 20
        public const string cSpiMemAddr_DisplayRetPCInput = "00 03 20";
        // DISPLAY RETURN COMPONENT INPUT STRING 00 03 40
        public const string cSpiMemAddr_DisplayRetComponentInput = "00 03 40";
        // DISPLAY RETURN COMPOSITE INPUT STRING 00 03 60
        public const string cSpiMemAddr_DisplayRetCompositeInput = "00 03 60";
        // DISPLAY RETURN HDMI INPUT STRING 00 03 80
        public const string cSpiMemAddr_DisplayRetHdmiInput = "00 03 80";
        // DISPLAY RESERVED 4 00 03 A0
        public const string cSpiMemAddr_DisplayReserved4 = "00 03 A0";
        // DISPLAY REQUEST LAMP TIME STRING  00 04 00
        public const string cSpiMemAddr_DisplayReqCurrentLampTime = "00 04 00";
        // DISPLAY FORMULA LAMP TIME STRING  00 04 20
        public const string cSpiMemAddr_DisplayFormulaLampTime = "00 04 20";
        // DISPLAY REQUEST TEMP STRING  00 04 60
        public const string cSpiMemAddr_DisplayReqCurrentTemp = "00 04 60";
        // DISPLAY FORMULA TEMP STRING  00 04 80
        public const string cSpiMemAddr_DisplayFormulaTemp = "00 04 80";
        // DISPLAY REQUEST VOLUME LEVEL STRING  00 04 A0
        public const string cSpiMemAddr_DisplayReqCurrentVolumeLevel = "00 04 A0";
        // DISPLAY FORMULA VOLUME STRING  00 04 C0
        public const string cSpiMemAddr_DisplayFormulaVolume = "00 04 C0";

        /// <summary>
        /// These two lie in the 00 0F page beside the priority settings, not in this region's
        /// 32-byte string slots; they sit one address apart after 00 0F 07.
        /// </summary>
        public const string cSpiMemAddr_DisplayUnmuteAudio = "00 0F 0A";
        public const string cSpiMemAddr_DisplayVariablePollRate = "00 0F 0B";
        
        // DISPLAY RESERVE 5    00 04 E0
        public const string cSpiMemAddr_DisplayReserve5 = "00 04 E0";
        #endregion

        //======================
        // Device Priority Information
        //
        public const string cSpiMemAddr_DeviceSwitchingMode = "00 0F 00";
        /// <summary>
        /// Priority inputs one to four take consecutive addresses 00 0F 01 to 00 0F 04, right after
        /// the switching mode at 00 0F 00.
        /// </summary>
        public const string cSpiMemAddr_Device1stPriorityInput = "00 0F 01";
        public const string cSpiMemAddr_Device2stPriorityInput = "00 0F 02";
        public const string cSpiMemAddr_Device3rdPriorityInput = "00 0F 03";
        public const string cSpiMemAddr_Device4thPriorityInput = "00 0F 04";
        // Display NoSignalDetectPowerDown     00 0F 05
        public const string cSpiMemAddr_DisplayNoSignalDetectPowerDown = "00 0F 05";
        public const string cSpiMemAddr_DisableWallplatePriorityInputSwitching = "00 0F 07";

        /// <summary>
        /// One NUL character, length 1, not an empty string.
        /// </summary>
        public const string cNullTerminate = "\0";

        /// <summary>
        /// These upper-case names differ from the cInputConnType texts ("PC" against "VGA",
        /// "COMPONENT" against "Component"), so equality tests between the two sets fail.
        /// </summary>
        public const string cInputType_PC = "PC";
        public const string cInputType_Component = "COMPONENT";
        public const string cInputType_Composite = "COMPOSITE";
        public const string cInputType_NoInput = "NO INPUT";
        public const string cInputType_HDMI = "HDMI";

        public const string cNoDisplay = "No Display";

        /// <summary>
        /// Same text as ClassNovaraCP3000CommonVars.cSelect, but a separate constant; changing one
        /// leaves the other as it is.
        /// </summary>
        public const string cSelect = "Select...";
    }
}
