using System;
using System.Collections.Generic;
using static Solecis_Novara.Logic.CommonVars;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Class to hold DCS Object structures pertaining to Solecis: the library device lists, the
    /// devices found on the COM ports, the display data read from the library, and the schedule
    /// and script entries of the real-time events.
    /// </summary>
    [Serializable()]
    public class SolecisVarsStruct
    {
        #region Structure Declarations

        /// <summary>
        /// One RS-232 device of the legacy library.
        /// </summary>
        [Serializable()]
        public struct StructRS232
        {
            public int ManID;
            public int DevID;
            public string ManufacturerName;
            public string DeviceTypeDesc;
            public string Models;
            public string FilePath;
        }

        /// <summary>
        /// One IR device of the legacy library.
        /// </summary>
        [Serializable()]
        public struct StructIR
        {
            public int ManID;
            public int DevID;
            public string ManName;
            public string DevType;
            public string Models;
            public string FilePath;
        }

        /// <summary>
        /// One IP device of the legacy library.
        /// </summary>
        [Serializable()]
        public struct StructIP
        {
            public string ManName;
            public string DevType;
            public string Models;
        }

        /// <summary>
        /// A device found on a COM port.
        /// </summary>
        [Serializable()]
        public struct StructPortsDevices
        {
            public string PortName;
            public string DeviceName;
        }

        /// <summary>
        /// The serial settings and the command and status strings of one display device, as read
        /// from the device library. The strings stay null until the library data is loaded.
        /// </summary>
        [Serializable()]
        public struct StructDisplayDataLibrary
        {
            public bool DataLoaded;
            public DeviceFormatType DisplayFormatType;
            public CommandValuesFormatType Format;

            public string BaudRate;
            public string NumDataBits;
            public string NumStopBits;
            public string Parity;
            public string FlowControl;

            public string PowerOn;
            public string PowerOff;
            public string Int_PowerStatusRequest;
            public string OnRet_PowerStatusOn;
            public string OffRet_PowerStatusOff;
            public string WarmingRet_PowerStatusWarming;
            public string CoolingRet_PowerStatusCooling;
            public string PC_InputPC1;
            public string HDMI1Input;
            public string HDMI1StatusRequest;
            public string VideoComposite;
            public string VideoComponent;
            public string Video_Stype;
            public string RequestCurrentInput;
            public string ReturnPCInput;
            public string ReturnCompositeInput;
            public string ReturnComponentInput;
            public string RequestCurrentVolumeLevel;
            public string VolumeFormula;
            public string LampTimeFormula;
            public string LampTimeStatusRequest;
            public string FilterTimeFormula;
            public string FilterStatusRequest;
            public string TemperatureFormula;
            public string TemperatureStatusRequest;
        }

        /// <summary>
        /// One scheduled real-time event.
        /// </summary>
        [Serializable()]
        public struct StructSchedule
        {
            public bool Repeat;
            public int SchDate;
            public int SchDays;
            public int SchHour;
            public int SchMinute;
            public int SchMonth;
            public int SchYear;
            public int ScriptNumber;
        }

        /// <summary>
        /// One event line of a script.
        /// </summary>
        [Serializable()]
        public struct StructScript
        {
            public int EventNumber;
            public int ScriptNumber;
            public string Text;
        }

        #endregion

        #region Lists

        private List<StructRS232> m_RS232List = new List<StructRS232>();
        private List<StructIR> m_StructIRList = new List<StructIR>();
        private List<StructIP> m_StructIPList = new List<StructIP>();
        private List<StructPortsDevices> m_PortsDevicesList = new List<StructPortsDevices>();
        private List<StructScript> m_ScriptList = new List<StructScript>();

        public List<StructRS232> RS232List
        {
            get { return m_RS232List; }
            set { m_RS232List = value; }
        }

        public List<StructIR> StructIRList
        {
            get { return m_StructIRList; }
            set { m_StructIRList = value; }
        }

        public List<StructIP> StructIPList
        {
            get { return m_StructIPList; }
            set { m_StructIPList = value; }
        }

        public List<StructPortsDevices> PortsDevicesList
        {
            get { return m_PortsDevicesList; }
            set { m_PortsDevicesList = value; }
        }

        public List<StructScript> ScriptList
        {
            get { return m_ScriptList; }
            set { m_ScriptList = value; }
        }

        #endregion
    }
}
