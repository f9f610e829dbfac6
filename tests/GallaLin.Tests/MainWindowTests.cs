using System.IO;
using System.Windows.Forms;
using Solecis_Novara.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;
using Xunit;

namespace GallaLin.Tests
{
    public class MainWindowTests
    {
        // J1: the main window opens the way Program starts it, with the default panel, the data
        // folders and the device library loaded from the master file.
        [Fact]
        public void MainWindowOpensWithDefaultPanelAndLibrary()
        {
            Ui.MainWindow(form =>
            {

                Assert.True(form.Visible);
                Assert.True(Ui.Field<Control>(form, "m_UserControlNovara1K2KPanel").Visible);
                var library = (DCSLibrary)Ui.Field<IDCSLibrary>(form, "m_DCSLibrary");
                Assert.Equal(1, library.dtVersion.Rows.Count);
                var misc = new MiscFunctions();
                Assert.True(Directory.Exists(misc.GetLibraryCommonAppDataFolder()));
                Assert.True(Directory.Exists(misc.GetNovaraDataCommonAppScriptDataFolder()));
            });
        }
    }
}
