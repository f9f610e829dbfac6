/*
 * Gathers shared definitions: integer length and window-state constants, a button action enum, and
 * value-type structs for device libraries, events, scripts, and legacy IR, RS232, compile and
 * program records. The class has no methods and only public fields, namely three lists, an event
 * list and one instance of most of the structs, so its meaning comes from how other code fills and
 * reads them. Nothing here creates the list fields, so they stay null until a caller assigns them.
 * Every struct is a value type: assigning one copies its fields, but any array or list inside it
 * is still a shared reference.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace Solecis_Novara.Logic
{
    public class NovaraVarsStruct
    {
        #region Constants

        public const int cMaxEvents = 1320;

        // Compile
        public const int cCompilexCPLength = 60;
        public const int cCodeCompile = 132;

        // RS232
        public const int cCodeRSLength = 104;

        // Record
        public const int cCodeRecordLength = 115;
        public const int cCodeLengthRS = 119;
        public const int cRS232xOnLength = 22;
        public const int cRSNewxOnLength = 60;

        // IR
        public const int cIRxIRLength = 60;
        public const int cCodeIRLength = 189;

        // Ordinary Loading        
        //Code Length for Singnal Device
        public const int cCodeCodeLength = 178;
        //Code Length for Two Device
        public const int cCodeCodeLengthF = 419;

        // Program
        public const int cNewProgramxDtLength = 60;

        // RS2010
        public const int cRS2010xOnLength = 22;
        public const int cRS2010xOffLength = 22;
        public const int cRS2010xRGBLength = 22;
        public const int cRS2010xCVLength = 22;
        public const int cRS2010xSVLength = 22;
        public const int cCodeRecLengthF = 670;

        // show window constants
        public const int cSwShowMaximized = 3;
        public const int cSwShowMinimized = 2;
        public const int cSwShowDefault = 10;
        public const int cSwShowMinNoActive = 7;
        public const int cSwShowNormal = 1;

        #endregion
        #region Struct

        /// <summary>
        /// These three lists are null until assigned; adding an element copies the struct, but its
        /// inner array or list is shared with the original.
        /// </summary>
        public List<StructRS232_LegacyBinary> RS232List_Legacy;
        public List<StructInfraRed_LegacyBinary> IRList_Legacy;
        public List<StructDeviceLibrary> DeviceLibraryList;

        #endregion

        #region Enum

        /// <summary>
        /// Only Press is given a value, so the rest follow in order: Release is 1 and
        /// InputPortLowHi is 9. Inserting or reordering a member changes the number of every member
        /// after it, and a default StructEvent has ButtonAction Press.
        /// </summary>
        public enum ButtonActions
        {
            Press = 0,
            Release,
            Toggle,
            BankAssign,
            AncillaryStartUp,
            AncillaryTimeOut_TimePeriod1,
            AncillaryTimeOut_TimePeriod2,
            AncillaryTimeOut_TimePeriod3,
            InputPortHiLow,
            InputPortLowHi
        }

        #endregion

        #region StructCommandScript

        /// <summary>
        /// Pairs a script's text with its command value; StructDeviceLibrary keeps a list of these
        /// in CommandScripts.
        /// </summary>
        public struct StructCommandScript {
            public string Text;
            public string CommandVal;
        }
        #endregion

        #region StructCompile

        /// <summary>
        /// xCP is the only reference field and starts null; a copy of this struct shares the same
        /// array, so writing xCP elements through a copy changes the original too.
        /// </summary>
        public struct StructCompile
        {
               public int[] xCP;
                public int xCPage;
                public int xCAddress;
                public int xCLengthF;
                public int xCType;
                public int xCFrequency;
                public int xCFrequency1;
           }

        #endregion

        #region StructDeviceLibrary

        /// <summary>
        /// Serial settings (BaudRate, Ndata, Nstop, Parity) are kept as strings, so code needing
        /// numbers has to convert them. CommandScripts is null until a list is created for it.
        /// </summary>
        public struct StructDeviceLibrary
        {
                public CommonVars.CommandValuesFormatType FormatType;
                public CommonVars.DeviceFormatType IrRsType;
                public int ManID;
                public int DevID;
                public string ManufacturerName;
                public string DeviceType;
                public string Models;
                public string FilePath;
                public string BaudRate;
                public string Ndata;
                public string Nstop;
                public string Parity;
                public List<StructCommandScript> CommandScripts ;
        }

        #endregion

        #region StructEvent

        /// <summary>
        /// Each event is identified by panel and button names and carries two separate string
        /// lists, one of script lines and one of hex data; both are null in a new struct and must
        /// be created before use.
        /// </summary>
        public struct StructEvent
        {
                public int EventNumber;
                public CommonVars.DeviceFormatType IrRsType;
                public string ControlPanelName;
                public string ButtonName;
                public string ButtonAssignedName;   // -- Used when Event is a Hex Command
                public ButtonActions ButtonAction;
                public List<string> CommandsScript;
                public List<string> CommandHexData;
            }

        #endregion

        #region StructInfraRed_LegacyBinary

        /// <summary>
        /// Frequency, pulse count, carrier and data length are held as ints here, whereas
        /// IRCommandDefinition keeps the same kinds of values as strings. xIR starts null.
        /// </summary>
        public struct StructInfraRed_LegacyBinary
        {
                public string[] xIR;
                public string xMake;
                public string xFunction;
                public int xNumber;
                public int xFreq;
                public int xPulseCount;
                public int xCr_Carrier;
                public int xLenF_DataLength;
            }

        #endregion

        #region StructNewProgram

        /// <summary>
        /// Starts with the same fields as StructProgram from xEvents through xIRTune and also ends
        /// its ints with xSpx10 to xSpx12. Where StructProgram has xSpx6 to xSpx9, this struct has
        /// xDLenF, xFreqBaud and xFreqBit instead, and it adds four text fields and the xDt array.
        /// </summary>
        public struct StructNewProgram
        {
                public int xEvents;
                public int xCommands;
                public int xRef;
                public int xRSCom;
                public int xPort;
                public string xLib;
                public string xDownLib;
                public int xNtSendTimes;
                public int xSDLYDelayTime;
                public int xDBKLedNumber;
                public int xFDACTFeedBackAction;
                public int xDHourDelayTime;
                public int xDMinDelayTime;
                public int xDSecDelayTime;
                public int xGroup;
                public int xTotal;
                public int xAddressX;
                public int xRPulse;
                public int xRelayNumber;
                public int xRelayAddress;
                public int xRelayAction;
                public int xBankNumber;
                public int xBank;
                public int xToggleAddress;
                public int xAdvanceToggle;
                public int xIRNtSendTimes;
                public int xIRAddress;
                public int xIRRef;
                public int xIRCom;
                public int xIRPort;
                public int xIRHiLoPort;
                public int xIRHiLo;
                public int xIRCar;
                public int xIRTune;
                public int xDLenF;
                public int xFreqBaud;
                public int xFreqBit;
                public int xSpx10;
                public int xSpx11;
                public int xSpx12;
                public string xButtonName;
                public string xFDate;
                public string xINMake;
                public string xINFunction;
                public string[] xDt;
            }

        #endregion

        #region StructPRS232

        public struct StructPRS232
        {
                public int xRNumber;
                public int xRDlyOutputPortNum;
                public string xRLib;
            }

        #endregion
        
        #region StructProgram


        /// <summary>
        /// All fields are ints except the strings xLib and xDownLib. With no arrays or lists, a
        /// copy of this struct is fully independent of the original.
        /// </summary>
        public struct StructProgram
        {
                public int xEvents;
                public int xCommands;
                public int xRef;
                public int xRSCom;
                public int xPort;
                public string xLib;
                public string xDownLib;
                public int xNtSendTimes;
                public int xSDLYDelayTime;
                public int xDBKLedNumber;
                public int xFDACTFeedBackAction;
                public int xDHourDelayTime;
                public int xDMinDelayTime;
                public int xDSecDelayTime;
                public int xGroup;
                public int xTotal;
                public int xAddressX;
                public int xRPulse;
                public int xRelayNumber;
                public int xRelayAddress;
                public int xRelayAction;
                public int xBankNumber;
                public int xBank;
                public int xToggleAddress;
                public int xAdvanceToggle;
                public int xIRNtSendTimes;
                public int xIRAddress;
                public int xIRRef;
                public int xIRCom;
                public int xIRPort;
                public int xIRHiLoPort;
                public int xIRHiLo;
                public int xIRCar;
                public int xIRTune;
                public int xSpx6;
                public int xSpx7;
                public int xSpx8;
                public int xSpx9;
                public int xSpx10;
                public int xSpx11;
                public int xSpx12;
            }
        #endregion

        #region StructRS2010

        /// <summary>
        /// The five string arrays start null and are shared between copies; the int fields are
        /// copied by value.
        /// </summary>
        public struct StructRS2010
        {
                public string[] xOn;
                public string[] xOff;
                public string[] xRGB;
                public string[] xCV;
                public string[] xSV;
                public int xProg;
                public int xComm;
                public int xBaud;
                public int xData;
                public int xStop;
            }

        #endregion

        #region StructRS232_LegacyBinary

        /// <summary>
        /// Shares the string array, xMake, xFunction and xNumber layout of
        /// StructInfraRed_LegacyBinary, but adds serial port settings in place of the IR timing
        /// values.
        /// </summary>
        public struct StructRS232_LegacyBinary
        {
                public string[] xOn;
                public string xMake;
                public string xFunction;
                public int xNumber;
                public int xComm;
                public int xBaud;
                public int xData;
                public int Stop;
                public int xLenF;
            }

        #endregion

        #region StructScript

        /// <summary>
        /// Groups script lines under the same panel and button names that StructEvent uses;
        /// ScriptTextList is null until created.
        /// </summary>
        public struct StructScript
        {
                public string ControlPanelName;
                public string ButtonName;
                public List<string> ScriptTextList;
            }

        #endregion

        #region StructZCom

        public struct StructZCom
        {
                public int xCPot;
            }
        #endregion

        #region StructEvent

        /// <summary>
        /// Adding EventStructure to EventList stores a copy of its fields, but the copy and the
        /// stored entry share CommandsScript and CommandHexData. Reusing this field for the next
        /// event without creating new lists therefore also changes the lists of entries already
        /// added.
        /// </summary>
        public StructEvent EventStructure;
        public List<StructEvent> EventList;

        #endregion

        /// <summary>
        /// Both fields have the same struct type and are independent copies, apart from the xOn
        /// array, which a direct assignment between them would share.
        /// </summary>
        public StructRS232_LegacyBinary RS232LegacyBinaryStructure;
        public StructRS232_LegacyBinary RS232LegacyBianryNewStructure;
        public StructInfraRed_LegacyBinary IRLegacyBinaryStructure;
        public StructCompile CompileStructure;
        public StructNewProgram NewProgramStructure;
        public StructProgram ProgramStruture;        
        public StructPRS232 PRS232Structure;
        public StructRS2010 RS2010Structure;         
        public StructZCom ZComStructure;
    }
}
