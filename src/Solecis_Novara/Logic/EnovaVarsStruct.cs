using System;
using System.Runtime.Serialization;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Class to hold DCS Object structures pertaining to Enova
    /// </summary>
    [Serializable()]
    public class EnovaVarsStruct : ISerializable
    {
        /// <summary>
        /// Holds one AVX-400-SP settings struct and serializes it as a single entry named
        /// "StructEnovaAVX400SP". The same name must be used in GetObjectData and in the
        /// deserialization constructor, or stored data can no longer be read.
        /// </summary>
        private StructEnovaAVX400SP m_StructEnovaAVX400SP;

        #region Structure Declarations

        /// <summary>
        /// Returns a copy of the struct, so change a field on a local copy and assign it back. The
        /// arrays inside are shared references, so their elements change in place.
        /// </summary>
        public StructEnovaAVX400SP StructureEnovaAVX400SP
        {
            get { return m_StructEnovaAVX400SP; }
            set { m_StructEnovaAVX400SP = value; }
        }

        #endregion

        #region Contructors

        /// <summary>
        /// Leaves every struct string and array null; arrays must be allocated before their
        /// elements are set.
        /// </summary>
        public EnovaVarsStruct()
        {

        }

        //Deserialization Constructor
        public EnovaVarsStruct(SerializationInfo info, StreamingContext ctxt)
        {
            // A missing entry makes GetValue throw SerializationException.
            m_StructEnovaAVX400SP = (StructEnovaAVX400SP)info.GetValue("StructEnovaAVX400SP", typeof(StructEnovaAVX400SP));
        }


        //**************************************************************************
        //For Serializing struct object
        //**************************************************************************
        /// <summary>
        /// Serialize the Library to file.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("StructEnovaAVX400SP", m_StructEnovaAVX400SP);
        }

        #endregion  // Constructors

        #region Structures

        // Enova Novara, Solecis Device Defines.
        [Serializable()]
        public struct StructEnovaAVX400SP
        {
            public string DcsAppVersion;                    // DCS Main Form current verion of app

            public string FirmwareVersion;                  // Firmware version on device

            public string ProconDeviceID;                   // unique Device ID number
            public int ProconDevicePhaseNumber;             // phase number overiden from Firmware version
            /// <summary>
            /// Holds any DeviceFormatType, so IP and NullType are possible here too.
            /// </summary>
            public CommonVars.DeviceFormatType IR_Rs232_Type;// IR or Rs232 device.
            public CommonVars.CommandValuesFormatType Format;// ASCII or HEX command format

            public bool DisplayControlEnabled;            // display control
            public string DisplayMake;                    // display make
            public string DisplayType;                    // display type
            public string DisplayModel;                   // droplist of display model names(i.e. 'NEC V-651'...)

            // Switching Options Display Behavior
            public bool DisplayBehaviorTakeoverMode;       // DisplayTakeoverMode
            public bool DisplayBehaviorToggleMode;         // DisplayToggleMode
            public bool DisplayBehaviorPrioritySwitching;  // priority switching option

            // Switching Mode Priority Inputs (Inputs 1-14) always displayed as additional feature package 
            public string[] DisplaySwitchingModePriorityInput;   // [14]

            public bool DisplayDisableWallPlateButtons;// Disable the buttons on the wallplate Z-key when 'DisplayPowerOnStart' == true


            public int DisplayVariablePollRate;           // Poll rate on the display

            public bool DisplayUnmuteAudio;               // Unmute the audio on power up

            // Input Setup
            public string CurrentInput;                   // gets the current source input from CALLABEX devices.

            // Open collector Section
            public string[] InputConnectionType;          // [4];
            /// <summary>
            /// These input arrays are parallel, one slot per input, with four slots by their
            /// comments; the type does not enforce the length.
            /// </summary>
            public bool[] InputConnected;                 // [4];

            public int[] InputAudioAttenuation;           // [4];

            public int[] InputVideoGainRed;               // Input Red Gain [4]
            public int[] InputVideoGainGreen;             // Input Green Gain [4]
            public int[] InputVideoGainBlue;              // Input Blue Gain [4]
            public int[] InputVideoEQ;                    // [4];

            // Audio Amp Settings
            public int[] AmpOutEQ;                        // [2];
            public int AmpOutVolume;                      // was stereo right + left
            public int AudioBalanceOutVolume;
            public int AudioAuxInAttenuation;

            /// <summary>
            /// Hours, minutes and seconds are stored as separate ints; nothing here limits their
            /// ranges.
            /// </summary>
            public int DisplayPowerDownHours;             // Display not During Meeting Hours
            public int DisplayPowerDownMinutes;           // Display not During Meeting Minutes
            public int DisplayPowerDownSeconds;           // Display not During Meeting Seconds
        }

        #endregion // Structures
    }
}
