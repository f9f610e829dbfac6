using System.IO;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;
using Xunit;

namespace GallaLin.Tests
{
    public class MainWindowTests
    {
        // J1: the main window opens the way Program starts it, with the default panel, the data
        // folders (the script folder, put aside first, is made again) and the device library
        // loaded from the master file.
        [Fact]
        public void MainWindowOpensWithDefaultPanelAndLibrary()
        {
            string scripts = new MiscFunctions().GetNovaraDataCommonAppScriptDataFolder(), kept = scripts + ".kept";
            if (Directory.Exists(scripts)) Directory.Move(scripts, kept);
            try
            {
                Ui.MainWindow(form =>
                {
                    Assert.True(Ui.Field<Control>(form, "m_UserControlNovara1K2KPanel").Visible);
                    var library = (DCSLibrary)Ui.Field<IDCSLibrary>(form, "m_DCSLibrary");
                    Assert.Equal(1, library.dtVersion.Rows.Count);
                    Assert.True(Directory.Exists(scripts));
                });
            }
            finally
            {
                if (Directory.Exists(kept))
                {
                    if (Directory.Exists(scripts)) Directory.Delete(scripts, true);
                    Directory.Move(kept, scripts);
                }
            }
        }
    }
}
