using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Solecis_Novara.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;
using Solecis_Novara.Serializer;
using Xunit;

namespace GallaLin.Tests
{
    /// <summary>
    /// The Enova AVX-400-SP panel inside the main window, started as Program starts it, against
    /// the AVX-400-SP stand-in (stubs/avx400.py) on /dev/ttyUSB92, whose state file the tests read.
    /// </summary>
    public class EnovaPanelTests
    {
        // ---- helpers -------------------------------------------------------------------------

        /// <summary>
        /// Runs the main window with the Enova panel, as Program starts it with Enova the default
        /// system, until the panel has read the device; then runs body. Bounded.
        /// </summary>
        static void WithEnova(Action<formDCSMain, UserControlEnovaPanel, Dialogs> body, int seconds = 90)
        {
            Dialogs seen = null;
            try
            {
                Ui.Run(() =>
                {
                    using (var dialogs = seen = new Dialogs(null, seconds))
                    using (var form = Ui.NewMainWindow(CommonVars.DCSSystemModuleType.Enova))
                    {
                        form.Show();
                        var panel = Ui.Field<UserControlEnovaPanel>(form, "m_UserControlEnovaAVX400SP_Panel");
                        Ui.Pump(1000);
                        Idle(panel);
                        body(form, panel, dialogs);
                        Assert.Empty(dialogs.Errors);
                    }
                }, seconds);
            }
            catch (Exception ex)
            {
                throw new Exception("dialogs: " + (seen == null ? "" : string.Join(" / ", seen.Seen.Distinct())), ex);
            }
        }

        /// <summary>Pumps until the panel's command queue is empty and no request is pending.</summary>
        static void Idle(UserControlEnovaPanel panel, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            do Ui.Pump(300);
            while (DateTime.Now < end && (panel.DataExistsInComQueue() || Ui.Field<bool>(panel, "m_RequestDataFromDeviceInProgress")));
            Ui.Pump(600);
        }

        /// <summary>The stand-in's state file (stubs/standins, --store).</summary>
        static string Device()
        {
            return System.IO.File.ReadAllText(Ui.StandIn("avx400.json"));
        }

        /// <summary>The value of a key in the state file, white space removed.</summary>
        static string Dev(string key)
        {
            var m = Regex.Match(Device(), "\"" + key + "\":\\s*(\\[[^\\]]*\\]|\"[^\"]*\"|[^,\\n}]*)");
            return Regex.Replace(m.Groups[1].Value, "\\s", "");
        }

        static void MouseUp(UserControlEnovaPanel panel, string trackBar, int value)
        {
            Ui.Field<TrackBar>(panel, trackBar).Value = value;
            Ui.Call(panel, trackBar + "_MouseUp", panel, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }


        const string Make = "Enova Test Maker", Type = "Projector", Model = "EP-1";

        /// <summary>
        /// Adds a projector with RS-232 data to the library, as the library editor would: every
        /// default command and status gets hex data ("Power On" is 50 4F 4E 0D), formulas none.
        /// </summary>
        static void AddDisplay(DCSLibrary library)
        {
            int id = library.AddDevice(Make, Type, Model, true, true);
            library.ClearActive();
            library.SetActiveDeviceModelRowByID(id);
            int n = 0;
            foreach (var row in library.dtRS232CommandData.Cast<LibraryDataSet.dtRS232CommandDataRow>().ToList().Where(r => r.fkRS232ID == library.ActiveRS232Row.ID))
                row.Data = row.Name == "Power On" ? "50 4F 4E 0D" : "AA " + (n++).ToString("X2");
            foreach (var row in library.dtRS232StatusData.Cast<LibraryDataSet.dtRS232StatusDataRow>().ToList().Where(r => r.fkRS232ID == library.ActiveRS232Row.ID && !r.Name.Contains("Formula")))
                row.Data = "BB " + (n++).ToString("X2");
            library.AcceptChanges();
        }

        /// <summary>Selects the display in the panel's Display tab, as the user does.</summary>
        static void SelectDisplay(UserControlEnovaPanel panel)
        {
            Ui.Field<CheckBox>(panel, "checkBoxDisplayEnabled").Checked = true;
            Ui.Field<ComboBox>(panel, "comboBoxMake").SelectedItem = Make;
            Ui.Field<ComboBox>(panel, "comboBoxType").SelectedItem = Type;
            Ui.Field<ListBox>(panel, "listBoxModel").SelectedItem = Model;
            Ui.Pump();
        }

        // ---- one test per job ----------------------------------------------------------------

        // J30: the panel opens on the port the scan found and shows what the device reports.
        [Fact]
        public void PanelReadsTheDevice()
        {
            WithEnova((form, panel, dialogs) =>
            {
                Assert.Equal("/dev/ttyUSB92", panel.SerialPortName);
                Assert.True(panel.IsDeviceAVX400SpConnected);
                Assert.Equal("1.50", panel.FirmwareVersion);
                Assert.Equal(int.Parse(Dev("active_input")), Ui.Field<int>(panel, "m_CurrentActiveInput"));
                Assert.Equal(Dev("amp_volume_db"), (Ui.Field<TrackBar>(panel, "trackBarAudioAmpOutVolume").Value / 2.0).ToString("0.0"));
                // The read leaves no click block behind: the user's next click arrives.
                Ui.Click(Ui.Field<Button>(panel, "buttonActiveInput" + Dev("active_input")));
                Idle(panel);
            });
        }

        // J31: an input picture switches the device's active input (one it is not on).
        [Fact]
        public void InputPictureSelectsTheActiveInput()
        {
            WithEnova((form, panel, dialogs) =>
            {
                int input = Dev("active_input") == "4" ? 1 : 4;
                Ui.Click(panel, "pictureBoxInput" + input + "_Click");
                Idle(panel);
                Assert.Equal(input.ToString(), Dev("active_input"));
                Assert.Equal(input, Ui.Field<int>(panel, "m_CurrentActiveInput"));
            });
        }

        // J32: the input's video gain and the input audio attenuation reach the device.
        [Fact]
        public void InputSettingsReachTheDevice()
        {
            WithEnova((form, panel, dialogs) =>
            {
                int input = Ui.Field<int>(panel, "m_CurrentActiveInput");
                MouseUp(panel, "trackBarInputVideoGainRed", 101);
                MouseUp(panel, "TrackBarInputControlAudioAttenuation", -7);
                Idle(panel);
                Assert.Equal("101", Dev("R").Trim('[', ']').Split(',')[input - 1]);
                Assert.Equal("-3.5", Dev("input_attenuation_db").Trim('[', ']').Split(',')[input - 1]);
            });
        }

        // J33: output volume and a tone band reach the device.
        [Fact]
        public void OutputAudioReachesTheDevice()
        {
            WithEnova((form, panel, dialogs) =>
            {
                MouseUp(panel, "trackBarAudioAmpOutVolume", -9);
                MouseUp(panel, "trackBarAmplifierOutEq3", 5);
                Idle(panel);
                Assert.Equal("-4.5", Dev("amp_volume_db"));
                Assert.Equal("2.5", Dev("tone_eq_db").Trim('[', ']').Split(',')[2]);
            });
        }

        // J37: Tools ▸ COM speed switches the panel's timers between default and high speed.
        [Fact]
        public void ComSpeedMenuSetsThePanelTimers()
        {
            WithEnova((form, panel, dialogs) =>
            {
                dialogs.Button = DialogResult.Yes;
                Ui.Click(form, "toolStripMenuItemComSpeedDefault_Click");
                Assert.Equal(250, Ui.Field<System.Windows.Forms.Timer>(panel, "timerDoQueueAndGetFeedback").Interval);
                Ui.Click(form, "toolStripMenuItemComSpeedHigh_Click");
                Assert.Equal(100, Ui.Field<System.Windows.Forms.Timer>(panel, "timerDoQueueAndGetFeedback").Interval);
            });
        }

        // J4, J3, J2: Save As writes the .edf, Open brings its settings back, New clears them and
        // programs the cleared settings into the device.
        [Fact]
        public void ProjectFileSaveOpenNew()
        {
            string file = Path.Combine(Path.GetTempPath(), "enova-" + Guid.NewGuid().ToString("N") + ".edf");
            WithEnova((form, panel, dialogs) =>
            {
                var volume = Ui.Field<TrackBar>(panel, "trackBarAudioAmpOutVolume");
                volume.Value = 12;
                dialogs.Files.Enqueue(file);
                Ui.Click(form, "toolStripMIFileSaveAs_Click");
                Assert.True(System.IO.File.Exists(file));

                volume.Value = 3;
                dialogs.Files.Enqueue(file);
                Ui.Click(form, "toolStripMIFileOpen_Click");
                Assert.Equal(12, volume.Value);
                Assert.Equal(file, panel.ProjectFilename);

                dialogs.Button = DialogResult.Yes;
                dialogs.Files.Enqueue(file);
                Ui.Click(form, "toolStripMIFileNew_Click");
                Idle(panel);
                Assert.True(0 == volume.Value, string.Join(" / ", dialogs.Seen));
                Assert.Equal("", panel.ProjectFilename);
                Assert.Equal("0.0", Dev("amp_volume_db"));
            }, 150);
            System.IO.File.Delete(file);
        }

        // J35, J36, J38: a projector chosen from the library is loaded for programming, Program
        // Device writes its name and commands into the device's memory, and Tools > Add Display
        // data stored on device to Library reads them back into the library editor.
        [Fact]
        public void LibraryDisplayIsProgrammedIntoTheDevice()
        {
            WithEnova((form, panel, dialogs) =>
            {
                AddDisplay((DCSLibrary)Ui.Field<IDCSLibrary>(form, "m_DCSLibrary"));
                panel.RefreshDCSLibrary();
                SelectDisplay(panel);
                Assert.True(Ui.Field<SolecisVarsStruct.StructDisplayDataLibrary>(panel, "m_StructLibraryEnova").DataLoaded, string.Join(" / ", dialogs.Seen));
                Assert.Equal("50 4F 4E 0D", Ui.Field<SolecisVarsStruct.StructDisplayDataLibrary>(panel, "m_StructLibraryEnova").PowerOn);

                Ui.Click(panel, "buttonProgramDevice_Click");
                Idle(panel, 60);
                Assert.Equal("\"" + Make.Replace(" ", "") + "\"", Dev("manufacturer"));
                Assert.Equal("\"" + Model + "\"", Dev("model"));
                Assert.Equal("\"50 4F 4E 0D\"".Replace(" ", ""), Dev("power_on"));
                Assert.Contains(Ui.Field<List<CommonVars.StructRecentDeviceLibrary>>(form, "m_ProgrammedDeviceHistoryList"), h => h.DeviceManTypeModelName == Make + " " + Type + " " + Model);

                var editor = new List<SolecisVarsStruct.StructDisplayDataLibrary>();
                string names = null;
                dialogs.Button = DialogResult.Yes;
                dialogs.Answer = f =>
                {
                    var add = f as FormDCSLibraryAddDevice;
                    if (add != null)
                        names = add.comboBoxManufacturer.Text + "|" + add.comboBoxDeviceType.Text + "|" + add.textBoxDeviceModel.Text;
                    if (!(f is FormDCSLibraryEditor)) return false;
                    if (editor.Count == 0)
                        editor.Add(Ui.Field<SolecisVarsStruct.StructDisplayDataLibrary>(f, "m_StructDisplayLibrary"));
                    if (names != null)                      // closed once its Add Device dialog is
                    {
                        dialogs.Button = DialogResult.No;   // the library is left unsaved
                        Ui.Click(f, "buttonExit_Click");
                    }
                    return true;
                };
                Ui.Click(form, "toolStripMenuItemAddDisplayDataToLibrary_Click");
                for (int i = 0; i < 60 && (names == null || Application.OpenForms.OfType<FormDCSLibraryEditor>().Any()); i++) Ui.Pump(500);
                Assert.True(names != null, string.Join(" / ", dialogs.Seen));
                Assert.Equal(Make + "|" + Type + "|" + Model, names);
                Assert.Equal("50 4F 4E 0D", editor[0].PowerOn);
                Assert.Equal("9600", editor[0].BaudRate);
            }, 150);
        }

        // J34, J6: the switching behaviour set on the Display tab (other than the device's) is
        // written to the device by Tools > Program Device.
        [Fact]
        public void SwitchingBehaviourIsProgrammedFromToolsMenu()
        {
            WithEnova((form, panel, dialogs) =>
            {
                bool toggle = Dev("mode") != "2", disable = Dev("wallplate_buttons_disabled") != "true";
                Ui.Field<RadioButton>(panel, toggle ? "radioButtonSwitchingModeToggle" : "radioButtonSwitchingModeTakeover").Checked = true;
                Ui.Field<CheckBox>(panel, "checkBoxDisableWallplateButtons").Checked = disable;
                Ui.Field<CheckBox>(panel, "checkBoxDisplayEnabled").Checked = false;
                Ui.Click(form, "toolStripMenuItemProgramDevice_Click");
                Idle(panel, 60);
                Assert.Equal(toggle ? "2" : "1", Dev("mode"));
                Assert.Equal(disable ? "true" : "false", Dev("wallplate_buttons_disabled"));
            }, 150);
        }

        // J39: GallaLin /AVX400 address:port file.edf sends the project over TCP to a serial
        // gateway (stubs/serial_gateway.py) in front of its own AVX-400-SP stand-in.
        [Fact]
        public void ConsoleModeSendsProjectThroughGateway()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            string dir = Path.Combine(Path.GetTempPath(), "enova-gw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string userLibrary = new MiscFunctions().GetLibraryCommonAppDataFolder() + "/DCSUserLibrary.xml";
            byte[] libraryBefore = System.IO.File.Exists(userLibrary) ? System.IO.File.ReadAllBytes(userLibrary) : null;
            var started = new List<Process>();
            Func<string, string, Process> start = (exe, args) =>
            {
                var p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                started.Add(p);
                return p;
            };
            try
            {
                // The display of the project is in the user library, which the console mode reads.
                var library = new DCSLibrary(userLibrary);
                library.ReadLibraryXML();
                AddDisplay(library);
                library.WriteLibraryXML();

                var logic = new formEnovaMainLogic();
                logic.ClearStructEnovaAVX400SP();
                var avx = logic.StructForEnovaAVX400SP;
                avx.DisplayControlEnabled = true;
                avx.DisplayMake = Make; avx.DisplayType = Type; avx.DisplayModel = Model;
                avx.AmpOutVolume = -11;
                var project = new DcsEnovaObjectToSerialize { StructEnovaAVX400SP = avx };
                string edf = Path.Combine(dir, "project.edf");
                new DcsSerializer().SerializeEnovaObject(edf, project);

                var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                listener.Start();
                int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                start("socat", "pty,raw,echo=0,link=" + dir + "/gw pty,raw,echo=0,link=" + dir + "/dev");
                for (int i = 0; i < 50 && !System.IO.File.Exists(dir + "/dev"); i++) Thread.Sleep(100);
                start("python3", root + "/stubs/avx400.py --store " + dir + "/avx.json " + dir + "/dev");
                start("python3", root + "/stubs/serial_gateway.py " + port + " " + dir + "/gw");
                Thread.Sleep(1500);

                var console = start("mono", "\"" + root + "/bin/Debug/GallaLin.exe\" /AVX400 127.0.0.1:" + port + " " + edf);
                var read = console.StandardOutput.ReadToEndAsync();
                Assert.True(read.Wait(TimeSpan.FromSeconds(120)) && console.WaitForExit(5000), "console mode still running");
                string output = read.Result;
                Assert.Contains("programming process complete", output);
                string state = System.IO.File.ReadAllText(dir + "/avx.json");
                Assert.Contains("\"manufacturer\": \"" + Make + "\"", state);
                Assert.Matches("\"amp_volume_db\": -5.5", state);
            }
            finally
            {
                foreach (var p in started) { try { p.Kill(); } catch (Exception) { } }
                if (libraryBefore != null) System.IO.File.WriteAllBytes(userLibrary, libraryBefore);
                else System.IO.File.Delete(userLibrary);
                Directory.Delete(dir, true);
            }
        }

        // J79: File > Firmware Update loads a .bin (S3 records from 0x2000) and writes its image
        // into the device over the serial port.
        [Fact]
        public void FirmwareUpdateWritesTheImage()
        {
            string bin = Path.Combine(Path.GetTempPath(), "enova-" + Guid.NewGuid().ToString("N") + ".bin");
            var lines = new List<string> { "MODEL: AVX-400-SP", "VERSION: 1.50", "BUILD: 7" };
            var image = new List<byte>();
            for (int i = 0; i < 256; i++) image.Add((byte)(i < 5 ? "v1.50"[i] : i));
            for (int a = 0; a < image.Count; a += 16)
            {
                var record = new List<byte> { 21, 0, 0, (byte)((0x2000 + a) >> 8), (byte)(0x2000 + a) };
                record.AddRange(image.Skip(a).Take(16));
                record.Add((byte)~record.Sum(b => b));
                lines.Add("S3" + string.Concat(record.Select(b => b.ToString("X2"))));
            }
            System.IO.File.WriteAllLines(bin, lines);
            int updatesBefore = int.Parse(Dev("firmware_updates"));

            WithEnova((form, panel, dialogs) =>
            {
                int step = 0;
                dialogs.Files.Enqueue(bin);
                dialogs.Button = DialogResult.Yes;
                dialogs.Answer = f =>
                {
                    var update = f as formDCSFirmwareUpdate;
                    if (update == null) return false;
                    if (step == 0)
                        Ui.Click(f, "buttonSelectFirmwareFile_Click");
                    else if (step == 1 && Ui.Field<List<byte>>(f, "m_ArrayOut").Count == image.Count)
                        Ui.Click(f, "buttonDownloadFirmware_Click");
                    else if (step == 2 && update.FirmwareUpdatedToDevice && !Ui.Field<bool>(f, "m_UpdateInProgress"))
                    {
                        dialogs.Button = DialogResult.No;   // no library prompts after the re-read
                        Ui.Click(f, "buttonClose_Click");
                    }
                    else
                        return true;                        // offered again
                    step++;
                    return true;
                };
                Ui.Click(form, "toolStripMenuItemFirmwareUpdate_Click");
                Assert.True(step == 3, "step " + step + "; " + string.Join(" / ", dialogs.Seen));
                Assert.Equal((updatesBefore + 1).ToString(), Dev("firmware_updates"));
                Assert.Contains("\"length\": 256", Device());
                Idle(panel);
                Assert.True(panel.IsDeviceAVX400SpConnected);
            }, 180);
            System.IO.File.Delete(bin);
        }

        // ---- error paths ---------------------------------------------------------------------

        // J3, J36: a file that is not a project is refused and leaves the panel as it was; with
        // display control on but no model chosen, Program Device writes nothing.
        [Fact]
        public void PanelRefusesBadProjectAndIncompleteDisplay()
        {
            string junk = Path.Combine(Path.GetTempPath(), "enova-" + Guid.NewGuid().ToString("N") + ".edf");
            System.IO.File.WriteAllText(junk, "not a project");
            WithEnova((form, panel, dialogs) =>
            {
                var volume = Ui.Field<TrackBar>(panel, "trackBarAudioAmpOutVolume");
                volume.Value = 5;
                dialogs.Files.Enqueue(junk);
                Ui.Click(form, "toolStripMIFileOpen_Click");
                Assert.Contains(dialogs.Seen, d => d.Contains("Invalid enova AVX-400-SP configuration file"));
                Assert.Equal(5, volume.Value);
                Assert.True(string.IsNullOrEmpty(panel.ProjectFilename));

                string before = Device();
                Ui.Field<CheckBox>(panel, "checkBoxDisplayEnabled").Checked = true;
                Ui.Click(panel, "buttonProgramDevice_Click");
                Idle(panel);
                Assert.Equal(before, Device());
            });
            System.IO.File.Delete(junk);
        }

        // J39: the console mode names what is missing, a file that is not there and a gateway that
        // does not answer, and sends nothing.
        [Fact]
        public void ConsoleModeReportsBadArguments()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            string edf = Path.Combine(Path.GetTempPath(), "enova-" + Guid.NewGuid().ToString("N") + ".edf");
            System.IO.File.WriteAllText(edf, "x");
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Func<string, string> run = args =>
            {
                var p = Process.Start(new ProcessStartInfo("mono", "\"" + root + "/bin/Debug/GallaLin.exe\" " + args)
                                      { UseShellExecute = false, RedirectStandardOutput = true });
                var read = p.StandardOutput.ReadToEndAsync();
                if (!read.Wait(TimeSpan.FromSeconds(60))) { p.Kill(); return "(timeout)"; }
                return read.Result;
            };
            try
            {
                Assert.Contains("IPAddress and/or filename missing.", run("/AVX400 " + edf));
                Assert.Contains("Unable to locate", run("/AVX400 127.0.0.1:" + closedPort + " " + edf + ".missing.edf"));
                string unreachable = run("/AVX400 127.0.0.1:" + closedPort + " " + edf);
                Assert.Contains("Unable to connect to Barix/TCP gateway box.", unreachable);
                Assert.Contains("Process send data did not complete.", unreachable);
            }
            finally { System.IO.File.Delete(edf); }
        }
    }
}
