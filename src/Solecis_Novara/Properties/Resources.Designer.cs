namespace Solecis_Novara.Properties
{
    /// <summary>
    /// The program's images. Each is a blank placeholder (Resources/Blank.png).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Solecis_Novara.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap AVS_SL_PR_0201_0301_Front_38percentPerfectD1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AVS_SL_PR_0201_0301_Front_38percentPerfectD1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap AVS_SL_PR_0401_0601_Front_30PercentPerfectA1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AVS_SL_PR_0401_0601_Front_30PercentPerfectA1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap AVX_400_Front_DCS_PortActiveYellow
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AVX_400_Front_DCS_PortActiveYellow", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Avx4002
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Avx4002", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ControlPanelChecked_16x16Red2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ControlPanelChecked_16x16Red2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ControlPanel_16x16b
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ControlPanel_16x16b", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap CopyHS
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CopyHS", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap CutHS
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CutHS", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap DCSHelp
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DCSHelp", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap DeviceLibrary
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeviceLibrary", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap DeviceLibraryImport
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeviceLibraryImport", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap DocumentHS
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DocumentHS", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap FirmwareUpdate
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FirmwareUpdate", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap PasteHS
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PasteHS", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ProgramDevice1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ProgramDevice1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ProgramDevice2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ProgramDevice2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap RenameFolderHS
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RenameFolderHS", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Security
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Security", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TagDownloadDataToDeviceRed
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TagDownloadDataToDeviceRed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TrackDown
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TrackDown", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TrackDownDisabled
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TrackDownDisabled", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TrackLeft
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TrackLeft", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TrackLeftDisabled
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TrackLeftDisabled", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TrackRight
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TrackRight", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TrackRightDisabled
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TrackRightDisabled", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TrackUp
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TrackUp", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TrackUpDisabled
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TrackUpDisabled", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap UnTagDownloadDataToDeviceRed
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("UnTagDownloadDataToDeviceRed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap add_24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add_24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap building
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("building", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap clipboardHS
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("clipboardHS", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp3kLeft18Lit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp3kLeft18Lit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp3kLeft18Unlit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp3kLeft18Unlit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp3kRight22Lit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp3kRight22Lit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp3kRight22Unlit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp3kRight22Unlit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp3kTrCenter20Lit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp3kTrCenter20Lit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp3kTrCenter20UnLit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp3kTrCenter20UnLit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp_3000Volume23
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp_3000Volume23", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp_3000Volume23Lit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp_3000Volume23Lit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp_3000_19Lit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp_3000_19Lit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp_3000_19UnLit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp_3000_19UnLit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp_3000_21Lit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp_3000_21Lit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cp_3000_21Unlit
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cp_3000_21Unlit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap del_24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("del_24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap enova_gray_LED_OFF
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("enova_gray_LED_OFF", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap enova_green_LED_OFF
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("enova_green_LED_OFF", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap enova_green_LED_ON
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("enova_green_LED_ON", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap enova_red_LED_OFF
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("enova_red_LED_OFF", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap enova_red_LED_ON
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("enova_red_LED_ON", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap folder
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap help
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap house
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("house", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap openHS
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("openHS", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap room
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("room", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap saveAs_1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("saveAs_1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap saveHS
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("saveHS", resourceCulture))); }
        }
    }
}
