/*
 * Gathers the shared constants for the control-panel logic. These cover caps on events and
 * schedules, a network service type string, labels for the project, building, house and room
 * levels, a programming-type enum, and min/max pairs for RGB, volume, transmission, backlight,
 * volume LED and brightness values. Everything is a compile-time constant or an enum, so the class
 * holds no state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Solecis_Novara.Logic
{
    public class ClassNovaraCP3000CommonVars
    {
        public const int cTotalMaxEventsLimit = 6000;
        public const int cMaxEvents = 255;
        public const int cMaxSchedules = 255;
        public const int cDataLeaderSize = 25;

        public const string cServiceType = "_dcs._tcp";
        public const string cProject = "Project";
        public const string cBuilding = "Building";
        public const string cHouse = "House";
        public const string cRoom = "Room";
        public const string cControlPanel = "Control Panel";
        public const string cNotApplicable = "Not Applicable";

        /// <summary>
        /// With no explicit values, FirmwareUpdate is 0 and ScriptConfig is 1.
        /// </summary>
        public enum ProgrammingType {
            FirmwareUpdate,
            ScriptConfig
        }; 

        public const int cColorBlueIdx = 2;

        public const string cPassword = "PASSWORD";

        public const string cVirtualScriptSchedule = "VirtualPanelScriptSchedule";

        public const int cFirmwareID = 132;
        


        public const int cRGBMin = 0;
        public const int cRGBMax = 255;

        public const int cVolumeMin = 0;
        public const int cVolumeMax = 255;

        public const int cTransmissionMin = 2;

        public const int cTransmissionMax = 50;
        public const int cBacklightMin = 1;
        public const int cBacklightMax = 255;

        public const int cVolumeLEDMin = 1;
        public const int cVolumeLEDMax = 255;

        public const int cBrightnessMin = 1;
        public const int cBrightnessMax = 255;

        /// <summary>
        /// 0xFFF is 4095, the largest 12-bit value, which is far above cVolumeMax (255).
        /// </summary>
        public const int cMaxVolumeValue = 0xFFF;

        /// <summary>
        /// A connection state stored as one byte: 0 means closed and 1 means open.
        /// </summary>
        public const byte cConnectionClose = 0;
        public const byte cConnectionOpen = 1;

        public const string cSelect = "Select...";

        /// <summary>
        /// Text of Group box Control with text 'RGB Values for Selected Color'
        /// </summary>
        public const string cGroupBoxButtonSetupTitle = "RGB Values for Selected Color";

        public const int cMaxInterrogationRequestsAllowed = 5;
    }
}
