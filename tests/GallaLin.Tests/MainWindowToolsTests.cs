using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;
using Xunit;

namespace GallaLin.Tests
{
    /// <summary>
    /// Main window File ▸ Exit, Tools and Help menus (JOBS.md §A J5, J7–J10; §H J82).
    /// The window is opened as Program opens it, on the CP1000 panel (which scans no COM port).
    /// </summary>
    public class MainWindowToolsTests
    {
        static readonly string DcsFolder = new MiscFunctions().GetDCSCommonAppDataFolder();
        static readonly string HistoryFile = Path.Combine(DcsFolder, "ProgrammedDeviceHistory.txt");
        static readonly Assembly App = typeof(formDCSMain).Assembly;

        /// <summary>Clicks the main window's menu item; each window it opens is handed to answer,
        /// then closed. Returns what was seen.</summary>
        static Dialogs ClickMenu(string menuItem, Func<Form, bool> answer = null)
        {
            Dialogs dialogs = null;
            Ui.MainWindow(form =>
            {
                using (dialogs = new Dialogs(answer, 40))
                    Ui.Click(Ui.Field<ToolStripMenuItem>(form, menuItem));
            });
            Assert.Empty(dialogs.Errors);
            return dialogs;
        }

        /// <summary>Keeps a shared file's content and puts it back (or removes it) afterwards.</summary>
        static void KeepingFile(string path, Action action)
        {
            byte[] saved = File.Exists(path) ? File.ReadAllBytes(path) : null;
            try { action(); }
            finally
            {
                if (saved != null) File.WriteAllBytes(path, saved);
                else if (File.Exists(path)) File.Delete(path);
            }
        }

        // J5: File ▸ Exit saves the settings (user.config) and writes the programmed-device history
        // that a panel added, then ends the message loop of Application.Run, as Program runs it.
        // No prompt is asked outside CP3000.
        [Fact]
        public void FileExitSavesSettingsAndHistory()
        {
            string settingsRoot = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            Func<Dictionary<string, DateTime>> configs = () => Directory.GetFiles(settingsRoot, "user.config", SearchOption.AllDirectories)
                                                                         .ToDictionary(f => f, File.GetLastWriteTimeUtc);
            var before = configs();
            var saved = before.Keys.ToDictionary(f => f, File.ReadAllBytes);
            var written = new List<string>();
            KeepingFile(HistoryFile, () =>
            {
                try
                {
                    File.Delete(HistoryFile);
                    Dialogs dialogs = null;
                    Exception failure = null;
                    Ui.Run(() =>
                    {
                        var form = Ui.NewMainWindow(CommonVars.DCSSystemModuleType.NovaraCP1000);
                        form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                // Environment.Exit would end the test process: only a CP3000 panel leads there.
                                Assert.Null(Ui.Field<object>(form, "m_UserControlNovaraCP3000Panel"));
                                form.AddDeviceLibraryToHistoryStructList(new CommonVars.StructRecentDeviceLibrary
                                {
                                    DcsSystemType = CommonVars.DcsSystemTypes.Novara,
                                    IrRs232 = CommonVars.DeviceFormatType.IR,
                                    DeviceManTypeModelName = "Maker Projector PX-1"
                                });
                                Ui.Click(Ui.Field<ToolStripMenuItem>(form, "toolStripMIFileExit"));
                            }
                            catch (Exception ex)
                            {
                                // The window is ended without its exit path.
                                failure = ex;
                                form.Dispose();
                                Application.ExitThread();
                            }
                        }));
                        using (dialogs = new Dialogs(null, 40))
                            Application.Run(form);
                    }, 60);
                    written.AddRange(configs().Where(c => !before.ContainsKey(c.Key) || before[c.Key] != c.Value).Select(c => c.Key));
                    Assert.Null(failure);
                    Assert.Empty(dialogs.Seen);
                    Assert.Equal(new[] { "Novara,IR,Maker Projector PX-1" }, File.ReadAllLines(HistoryFile));
                    Assert.Contains(written, f => File.ReadAllText(f).Contains("<value>NovaraCP1000</value>"));
                }
                finally
                {
                    // Only the settings files this run wrote are put back.
                    foreach (string config in written)
                        if (saved.ContainsKey(config)) File.WriteAllBytes(config, saved[config]);
                        else File.Delete(config);
                }
            });
        }

        // J7: Tools ▸ Programmed Device History lists the history read at start for the active
        // family only.
        [Fact]
        public void HistoryDialogListsActiveFamily()
        {
            KeepingFile(HistoryFile, () =>
            {
                File.WriteAllLines(HistoryFile, new[] { "Novara,IR,Maker TV T-1", "Solecis,Rs232,Maker Projector P-2", "Novara,Rs232,Maker Screen S-3" });
                var listed = new List<string>();
                ClickMenu("toolStripMenuItemProgrammedDeviceHistory", dialog =>
                {
                    foreach (ListViewItem item in Ui.Field<ListView>(dialog, "listViewHistory").Items)
                        listed.Add(item.Text + "/" + item.SubItems[1].Text);
                    return false;
                });
                Assert.Equal(new[] { "Maker TV T-1/IR", "Maker Screen S-3/Rs232" }, listed);
            });
        }

        // J8: Help ▸ Contents with no help file beside the program shows the code's message.
        [Fact]
        public void HelpWithoutFileShowsMissingMessage()
        {
            Assert.Equal(new[] { "'CALLABEX_DCS.chm' help file missing..." }, ClickMenu("toolStripMIHelpGALLALIN").Messages);
        }

        // J9: Help ▸ Web Update with no WebUpdate entry in HKLM says the updater is not installed.
        [Fact]
        public void WebUpdateNotInstalledShowsMessage()
        {
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"Software\CALLABEX Corp.\WebUpdate"));
            var texts = ClickMenu("webUpdateToolStripMenuItem").Messages;
            Assert.Single(texts);
            Assert.StartsWith("Vendor WebUpdate application is not installed.", texts[0]);
        }

        // J9: with the updater registered under HKLM (InstallPath/ExePath), Help ▸ Web Update starts
        // it with the product id and the program's file version as arguments.
        [Fact]
        public void WebUpdateInstalledStartsUpdaterWithVersion()
        {
            string dir = Path.Combine(Path.GetTempPath(), "webupdate-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string updater = Path.Combine(dir, "WebUpdate.sh"), argsFile = Path.Combine(dir, "args.txt");
            File.WriteAllText(updater, "#!/bin/sh\necho \"$@\" > '" + argsFile + "'\n");
            Process.Start("chmod", "+x " + updater).WaitForExit();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\CALLABEX Corp.\WebUpdate"))
            {
                key.SetValue("InstallPath", dir);
                key.SetValue("ExePath", updater);
            }
            try
            {
                Assert.Empty(ClickMenu("webUpdateToolStripMenuItem").Seen);
                for (int i = 0; i < 50 && !File.Exists(argsFile); i++)
                    System.Threading.Thread.Sleep(100);
                string[] version = App.GetCustomAttribute<AssemblyFileVersionAttribute>().Version.Split('.');
                Assert.Equal(string.Format("-prod[0] -vers[{0},{1},{2}]", version[0], version[1], version[2]), File.ReadAllText(argsFile).Trim());
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\CALLABEX Corp.\WebUpdate");
                Directory.Delete(dir, true);
            }
        }

        // J10: Help ▸ About shows the About box with the program's title, file version, copyright
        // and company, and the version of the installed master library.
        [Fact]
        public void AboutShowsTitleAndVersion()
        {
            var labels = new List<string>();
            var dialogs = ClickMenu("toolStripMIHelpAboutDCS", dialog =>
            {
                foreach (string label in new[] { "labelTitle", "labelVersion", "labelCopyright", "labelCompany", "labelLibraryVersion" })
                    labels.Add(Ui.Field<Label>(dialog, label).Text);
                return false;
            });
            string master = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/Solecis_Novara/Library/DCS/DCSMasterLibrary.xml");
            Assert.Equal(new[] { "FormAbout: About CALLABEX DCS: " }, dialogs.Seen);
            Assert.Equal(new[] { "CALLABEX DCS", "Version " + App.GetCustomAttribute<AssemblyFileVersionAttribute>().Version,
                                 App.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, App.GetCustomAttribute<AssemblyCompanyAttribute>().Company,
                                 "Master library version: " + XDocument.Load(master).Descendants("Version").Single().Value }, labels);
        }

        // J82: Tools ▸ Ping pings 127.0.0.1 (success) and a name that does not resolve (the
        // resolver's reason, listed as a failed ping).
        [Fact]
        public void PingerPingsLoopbackAndUnresolvableName()
        {
            var replies = new List<string>();
            ClickMenu("toolStripMenuItemPinger", dialog =>
            {
                foreach (string host in new[] { "127.0.0.1", "no-such-host.invalid" })
                {
                    Ui.Field<TextBox>(dialog, "textBoxHost").Text = host;
                    Ui.Click(Ui.Field<Button>(dialog, "buttonPing"));
                }
                replies.AddRange(Ui.Field<ListBox>(dialog, "listBoxReply").Items.Cast<string>());
                return false;
            });
            Assert.Contains("   Address: 127.0.0.1", replies);
            Assert.Contains("Ping to 127.0.0.1 succeeded.", replies);
            Assert.Contains(replies, r => r.StartsWith("   Ping Reply error: ") && r.Contains("no-such-host.invalid"));
            Assert.Contains("Ping to no-such-host.invalid failed.", replies);
        }
    }
}
