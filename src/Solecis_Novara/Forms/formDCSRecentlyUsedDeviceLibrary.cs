using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Lists the display devices recently programmed for one device family, in the order they
    /// were added to the history, with their connection type.
    /// </summary>
    public partial class formDCSRecentlyUsedDeviceLibrary : Form
    {
        public formDCSRecentlyUsedDeviceLibrary(CommonVars.DcsSystemTypes systemType, List<CommonVars.StructRecentDeviceLibrary> recentDeviceList)
        {
            InitializeComponent();

            this.Text = "Device Library History - " + systemType.ToString();

            // Entries of the other device families are left out.
            foreach (CommonVars.StructRecentDeviceLibrary recentDevice in recentDeviceList)
            {
                if (recentDevice.DcsSystemType == systemType)
                {
                    ListViewItem item = new ListViewItem(recentDevice.DeviceManTypeModelName);
                    item.SubItems.Add(recentDevice.IrRs232.ToString());
                    listViewHistory.Items.Add(item);
                }
            }
        }
    }
}
