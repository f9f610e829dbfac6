using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;
using Xunit;

namespace GallaLin.Tests
{
    // File ▸ Exit ends every message loop of the process (Application.Exit), so these tests run
    // alone, never beside another class's windows.
    [CollectionDefinition("MainWindowTools", DisableParallelization = true)]
    public class MainWindowToolsCollection { }

    /// <summary>
    /// Main window File ▸ Exit, Tools and Help menus (JOBS.md §A J5, J7–J10; §H J82; §I J83).
    /// The window is opened as Program opens it, on the CP1000 panel (which scans no COM port), and
    /// the dialogs a menu item shows are answered from a timer on the UI thread.
    /// </summary>
    [Collection("MainWindowTools")]
    public class MainWindowToolsTests
    {
        static readonly string DcsFolder = new MiscFunctions().GetDCSCommonAppDataFolder();
        static readonly string HistoryFile = Path.Combine(DcsFolder, "ProgrammedDeviceHistory.txt");

        /// <summary>
        /// Runs the main window in Application.Run, as Program does; once it is shown, clicks
        /// <paramref name="menuItem"/>. Every other window that opens is handed to
        /// <paramref name="answer"/>, which must close it. After the click returns the window is
        /// ended without its exit path, except for File ▸ Exit. Gives up after 40 s.
        /// </summary>
        static void ClickMenu(string menuItem, Action<Form> answer, Action<formDCSMain> before = null)
        {
            Ui.Run(() =>
            {
                var form = new formDCSMain(CommonVars.DCSSystemModuleType.NovaraCP1000);
                var deadline = DateTime.Now.AddSeconds(40);
                Exception failure = null;
                Action<Action> guarded = step =>
                {
                    try { step(); }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                            open.Dispose();
                        Stop(form);
                    }
                };
                // Mono does not fire a timer again while its Tick runs, and the dialogs open
                // inside the click, so a second timer answers them.
                var answerer = new Timer { Interval = 100 };
                answerer.Tick += (s, e) => guarded(() =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && !f.InvokeRequired).ToList())
                        answer(dialog);
                    if (DateTime.Now > deadline)
                        throw new TimeoutException("no answer to " + menuItem);
                });
                var clicker = new Timer { Interval = 100 };
                clicker.Tick += (s, e) => guarded(() =>
                {
                    if (!form.Visible)
                        return;
                    clicker.Stop();
                    before?.Invoke(form);
                    Ui.Click(Ui.Field<ToolStripMenuItem>(form, menuItem));
                    if (menuItem != "toolStripMIFileExit")
                        Stop(form);
                });
                answerer.Start();
                clicker.Start();
                Application.Run(form);
                answerer.Dispose();
                clicker.Dispose();
                if (failure != null)
                    throw new Exception("menu " + menuItem, failure);
            });
        }

        /// <summary>Ends the window without its exit path (FormClosing saves and exits).</summary>
        static void Stop(Form form)
        {
            form.Dispose();
            Application.ExitThread();
        }

        static string MessageText(Form box)
        {
            return Ui.Field<string>(box, "msgbox_text");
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
        // that a panel added, then ends the message loop. No prompt is asked outside CP3000.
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
                    var shown = new List<string>();
                    ClickMenu("toolStripMIFileExit", dialog => { shown.Add(dialog.Text); dialog.Close(); }, form =>
                    {
                        // Environment.Exit would end the test process: only a CP3000 panel leads there.
                        Assert.Null(Ui.Field<object>(form, "m_UserControlNovaraCP3000Panel"));
                        form.AddDeviceLibraryToHistoryStructList(new CommonVars.StructRecentDeviceLibrary
                        {
                            DcsSystemType = CommonVars.DcsSystemTypes.Novara,
                            IrRs232 = CommonVars.DeviceFormatType.IR,
                            DeviceManTypeModelName = "Maker Projector PX-1"
                        });
                    });
                    written.AddRange(configs().Where(c => !before.ContainsKey(c.Key) || before[c.Key] != c.Value).Select(c => c.Key));
                    Assert.Empty(shown);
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
                    dialog.Close();
                });
                Assert.Equal(new[] { "Maker TV T-1/IR", "Maker Screen S-3/Rs232" }, listed);
            });
        }

        // J8: Help ▸ Contents with no help file beside the program shows the code's message.
        [Fact]
        public void HelpWithoutFileShowsMissingMessage()
        {
            var texts = new List<string>();
            ClickMenu("toolStripMIHelpGALLALIN", box => { texts.Add(MessageText(box)); box.Close(); });
            Assert.Equal(new[] { "'CALLABEX_DCS.chm' help file missing..." }, texts);
        }

        // J9: Help ▸ Web Update with no WebUpdate entry in HKLM says the updater is not installed.
        [Fact]
        public void WebUpdateNotInstalledShowsMessage()
        {
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"Software\CALLABEX Corp.\WebUpdate"));
            var texts = new List<string>();
            ClickMenu("webUpdateToolStripMenuItem", box => { texts.Add(MessageText(box)); box.Close(); });
            Assert.Single(texts);
            Assert.StartsWith("Vendor WebUpdate application is not installed.", texts[0]);
        }

        // J9: with the updater registered under HKLM (InstallPath/ExePath), Help ▸ Web Update starts
        // it with the product id and the program's version as arguments.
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
                var texts = new List<string>();
                ClickMenu("webUpdateToolStripMenuItem", box => { texts.Add(MessageText(box)); box.Close(); });
                Assert.Empty(texts);
                for (int i = 0; i < 50 && !File.Exists(argsFile); i++)
                    System.Threading.Thread.Sleep(100);
                string[] version = new MiscFunctions().GetAppVersion().Split('.');
                Assert.Equal(string.Format("-prod[0] -vers[{0},{1},{2}]", version[0], version[1], version[2]), File.ReadAllText(argsFile).Trim());
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\CALLABEX Corp.\WebUpdate");
                Directory.Delete(dir, true);
            }
        }

        // J10: Help ▸ About shows the About box with the program's title and version.
        [Fact]
        public void AboutShowsTitleAndVersion()
        {
            var labels = new List<string>();
            ClickMenu("toolStripMIHelpAboutDCS", dialog =>
            {
                Assert.IsType<FormAbout>(dialog);
                labels.Add(Ui.Field<Label>(dialog, "labelTitle").Text);
                labels.Add(Ui.Field<Label>(dialog, "labelVersion").Text);
                dialog.Close();
            });
            Assert.Equal("CALLABEX DCS", labels[0]);
            Assert.StartsWith("Version ", labels[1]);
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
                dialog.Close();
            });
            Assert.Contains("   Address: 127.0.0.1", replies);
            Assert.Contains("Ping to 127.0.0.1 succeeded.", replies);
            Assert.Contains(replies, r => r.StartsWith("   Ping Reply error: ") && r.Contains("no-such-host.invalid"));
            Assert.Contains("Ping to no-such-host.invalid failed.", replies);
        }

        // J83: nothing switches debug mode on, so Tools ▸ Debug Window stays hidden.
        [Fact]
        public void DebugWindowItemStaysHidden()
        {
            Ui.MainWindow(form =>
            {
                Assert.False(Ui.Field<bool>(form, "m_DebugMode"));
                Assert.False(Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItemDebugWindow").Available);
            });
        }
    }
}
