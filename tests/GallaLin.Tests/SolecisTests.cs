using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Solecis_Novara.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;
using Xunit;

namespace GallaLin.Tests
{
    /// <summary>
    /// The Solecis switcher panels (UserControlSolecisPanel) in the main window started on the
    /// Solecis system; the stand-ins stubs/solecis_switcher.py answer on /dev/ttyUSB90 (0201) and
    /// /dev/ttyUSB91 (0401) and keep what they are sent.
    /// </summary>
    public class SolecisTests : IClassFixture<SolecisWindow>
    {
        readonly SolecisWindow w;
        public SolecisTests(SolecisWindow w) { this.w = w; }

        static UserControlSolecisPanel Panel(formDCSMain f) { return Ui.Field<UserControlSolecisPanel>(f, "m_UserControlSolecisPanel"); }

        /// <summary>Shows the 0201/0301 panel (System ▸ AVS-SL-PR-0201-0301) and waits for its data.</summary>
        static UserControlSolecisPanel On0201(formDCSMain f)
        {
            Ui.Click(f, "toolStripMenuItemSwitcherSolecisAVS201_301_Click");
            var p = Panel(f);
            Assert.True(Ui.Until(() => p.SolecisPopulated && !Ui.Field<Timer>(p, "timerStartupSolecis").Enabled && p.CurrentCOMPortOpen == "/dev/ttyUSB90"
                                && Ui.Field<string>(p, "m_DisabledButtonsFlag").Length == 16, 30), "0201 panel not filled from the switcher");
            return p;
        }

        // J17: the main window opens on the Solecis system, finds the 0201 on its port and fills
        // the panel from the switcher's memory (firmware text, levels, mic settings).
        [Fact]
        public void SwitcherPanelIsFilledFromDevice()
        {
            w.Do(f =>
            {
                var p = On0201(f);
                Assert.True(p.Visible);
                Assert.Equal("/dev/ttyUSB90", p.CurrentCOMPortOpen);
                Assert.True(Ui.Until(() => Ui.Field<Label>(p, "labelFirmwareVersion").Text.Contains("1.05")), Ui.Field<Label>(p, "labelFirmwareVersion").Text);
                Assert.Equal(128 - Convert.ToInt32(Status()[13], 16), Ui.Field<TrackBar>(p, "TrackBarPc1_2010301").Value);
            });
        }

        // J18: a front-panel button on the panel switches the switcher's input; the button lights
        // from the switcher's feedback.
        [Fact]
        public void FrontPanelButtonSelectsInput()
        {
            w.Do(f =>
            {
                var p = On0201(f);
                Ui.Click(p, "button201301_Video2_Click");
                Assert.True(Ui.Until(() => SolecisWindow.State("0201").Contains("\"active_input\": 10")), SolecisWindow.State("0201"));
                Assert.True(Ui.Until(() => Ui.Field<Button>(p, "button5_Video2_201301").BackColor == System.Drawing.Color.Yellow));
                Ui.Click(p, "button201301_PC1_Click");
                Assert.True(Ui.Until(() => SolecisWindow.State("0201").Contains("\"active_input\": 7")));
            });
        }

        // J19: a level slider let go at 60 writes 128 - 60 into the switcher's Video 2 level.
        [Fact]
        public void AudioLevelIsWrittenToDevice()
        {
            w.Do(f =>
            {
                var p = On0201(f);
                Ui.Field<TrackBar>(p, "TrackBarVideo2_2010301").Value = 60;
                Ui.Call(p, "TrackBar4_v2_MouseUp", p, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // status bytes from 0x38: 8 firmware, mode, 4 LEDs, PC1 PC2 V1 V2 -> V2 is the 17th
                Assert.True(Ui.Until(() => SolecisWindow.State("0201").Contains("\"status\": \"" ) &&
                    Status()[16] == "44"), SolecisWindow.State("0201"));
            });
        }

        static string[] Status()
        {
            string s = SolecisWindow.State("0201");
            int i = s.IndexOf("\"status\": \"") + 11;
            return s.Substring(i, s.IndexOf('"', i) - i).Split(' ');
        }

        // J20: choosing S-video for Video 2 writes the input-type mask (0x52) into the switcher.
        [Fact]
        public void VideoInputTypeIsWrittenToDevice()
        {
            w.Do(f =>
            {
                var p = On0201(f);
                Ui.Field<RadioButton>(p, "radioButtonVideo2SVideo").Checked = true;
                Assert.True(Ui.Until(() => Status()[26] == "02"), SolecisWindow.State("0201"));
                Ui.Field<RadioButton>(p, "radioButtonVideo2Composite").Checked = true;
                Assert.True(Ui.Until(() => Status()[26] == "00"), SolecisWindow.State("0201"));
            });
        }

        // J22: in lockout mode the Video 2 button is marked and "Set" writes the lock mask (0x92)
        // and saves; "reset on power-up" writes 0x91.
        [Fact]
        public void LockoutAndPowerUpAreWrittenToDevice()
        {
            var dialogs = w.Do(f =>
            {
                var p = On0201(f);
                Ui.Click(p, "buttonDisplayConfigureLockOutButtons_201301_Click");
                Ui.Click(p, "button201301_Video2_Click");
                Assert.Equal(System.Drawing.Color.Red, Ui.Field<Button>(p, "button5_Video2_201301").BackColor);
                Ui.Click(p, "buttonSetLockoutButtons_201301_Click");
                Ui.Field<CheckBox>(p, "checkBoxResetInterfaceOnPowerUp").Checked = true;
                Assert.True(Ui.Until(() => SolecisWindow.State("0201").Contains("\"address_reset_lock\": \"00 01 04 00\"")), SolecisWindow.State("0201"));
                Ui.Click(p, "buttonEnableAllButtons_201301_Click");
                Ui.Field<CheckBox>(p, "checkBoxResetInterfaceOnPowerUp").Checked = false;
                Assert.True(Ui.Until(() => SolecisWindow.State("0201").Contains("\"address_reset_lock\": \"00 00 00 00\"")), SolecisWindow.State("0201"));
            });
            Assert.Contains(dialogs, d => d.Contains(": Select Buttons to Disable"));
        }

        // J23: the password typed into the input box is written, space-padded to 8, at 0x20;
        // cancelling the input box leaves it as it is.
        [Fact]
        public void PasswordIsWrittenToDevice()
        {
            bool cancel = false;
            w.Do(f =>
            {
                var p = On0201(f);
                Ui.Click(p, "buttonSetPasswordSwitcher301_Click");
                Assert.True(Ui.Until(() => SolecisWindow.State("0201").Contains("\"password\": \"abc     \"")), SolecisWindow.State("0201"));
                cancel = true;
                Ui.Click(p, "buttonSetPasswordSwitcher301_Click");
                Assert.False(Ui.Until(() => SolecisWindow.State("0201").Contains("\"password\": \"PASSWORD\""), 5), SolecisWindow.State("0201"));
            }, d =>
            {
                if (d.Name != "formInputBoxDialog") return false;
                d.Controls.Find("textBoxInput", true)[0].Text = "abc";
                Ui.Click((Button)d.Controls.Find(cancel ? "buttonCancel" : "buttonOK", true)[0]);
                return true;
            });
        }

        /// <summary>A projector with RS-232 commands, added as the library editor adds one.</summary>
        static void AddProjector(formDCSMain f)
        {
            var library = (DCSLibrary)Ui.Field<IDCSLibrary>(f, "m_DCSLibrary");
            if (library.GetSolecisRS232Manufacturers().ContainsKey("Maker")) return;
            int model = library.AddDevice("Maker", "Projector", "PJ-100", false, true);
            library.SetActiveDeviceModelRowByID(model);
            library.AddActiveCommandDataRow(DCSLibraryConnectionTypes.RS232, "Power On", "50 57 52 20 4F 4E 0D", true);
            library.AddActiveCommandDataRow(DCSLibraryConnectionTypes.RS232, "Power Off", "50 57 52 20 4F 46 46 0D", true);
            library.AddActiveCommandDataRow(DCSLibraryConnectionTypes.RS232, "Input PC1", "49 4E 50 20 31 0D", true);
            library.AddActiveCommandDataRow(DCSLibraryConnectionTypes.RS232, "Input Video 1", "49 4E 50 20 32 0D", true);
            library.AddActiveCommandDataRow(DCSLibraryConnectionTypes.RS232, "Input S-Video", "49 4E 50 20 33 0D", true);
        }

        /// <summary>Display tab: display enabled, make, (single) type and model chosen.</summary>
        static void ChooseProjector201301(formDCSMain f, UserControlSolecisPanel p)
        {
            AddProjector(f);
            p.RefreshDCSLibrary();
            Ui.Field<CheckBox>(p, "checkBoxEnabledDisplay201301").Checked = true;
            Ui.Field<ComboBox>(p, "ComboBoxDisplayMake201301").SelectedItem = "Maker";
            Assert.Equal("Projector", Ui.Field<ComboBox>(p, "ComboBoxDisplayType201301").Text);
            Ui.Field<ListBox>(p, "ListBoxDisplayModel201301").SelectedItem = "PJ-100";
        }

        // J21: a display of the library chosen on the Display tab puts its RS-232 command set in
        // memory for programming.
        [Fact]
        public void DisplayCommandsAreTakenFromLibrary()
        {
            w.Do(f =>
            {
                var p = On0201(f);
                ChooseProjector201301(f, p);
                var data = Ui.Field<SolecisVarsStruct.StructDisplayDataLibrary>(p, "m_StructDisplayLibrarySolecis");
                Assert.True(Ui.Field<bool>(p, "m_DisplayDataLoaded"));
                Assert.Equal("50 57 52 20 4F 4E 0D", data.PowerOn.Trim());
                Assert.Equal("49 4E 50 20 31 0D", data.PC_InputPC1.Trim());
            });
        }

        // J24: "Program Device" writes the display's commands into the switcher's memory and adds
        // the display to the programmed-device history.
        [Fact]
        public void DisplayIsProgrammedIntoDevice()
        {
            var dialogs = w.Do(f =>
            {
                var p = On0201(f);
                ChooseProjector201301(f, p);
                Ui.Click(p, "buttonProgramDeviceSwitcher301_Click");
                string state = SolecisWindow.State("0201");
                Assert.Contains("50 57 52 20 4F 4E 0D", state);
                Assert.Contains("49 4E 50 20 31 0D", state);
                var history = Ui.Field<System.Collections.IList>(f, "m_ProgrammedDeviceHistoryList");
                Assert.Contains(history.Cast<CommonVars.StructRecentDeviceLibrary>(), h => h.DeviceManTypeModelName == "Maker Projector PJ-100");

                // A display whose library gives the "Power Status On" reply alone is programmed
                // too (its power-state tests are sent as zeros).
                var library = (DCSLibrary)Ui.Field<IDCSLibrary>(f, "m_DCSLibrary");
                library.SetActiveDeviceModelRowByID(library.AddDevice("Maker", "Projector", "PJ-200", false, true));
                foreach (string command in new[] { "Power On", "Power Off", "Input PC1", "Input Video 1", "Input S-Video" })
                    library.AddActiveCommandDataRow(DCSLibraryConnectionTypes.RS232, command, "50 32 " + command.Length.ToString("X2") + " 0D", true);
                library.AddActiveStatusDataRow(DCSLibraryConnectionTypes.RS232, "Power Status Request", "50 3F 0D", true);
                library.AddActiveStatusDataRow(DCSLibraryConnectionTypes.RS232, "Power Status On", "50 31 0D", true);
                p.RefreshDCSLibrary();
                Ui.Field<ComboBox>(p, "ComboBoxDisplayMake201301").SelectedItem = "Maker";
                Ui.Field<ListBox>(p, "ListBoxDisplayModel201301").SelectedItem = "PJ-200";
                Ui.Click(p, "buttonProgramDeviceSwitcher301_Click");
                Assert.Contains("50 32 08 0D", SolecisWindow.State("0201"));
            }, d => { var c = d.Controls.Find("buttonContinue", true); if (c.Length == 0) return false; Ui.Click((Button)c[0]); return true; }, 120);
            Assert.Contains(dialogs, d => d.Contains(": Program Device"));
        }

        /// <summary>Shows the 0401/0601 panel (System ▸ AVS-SL-PR-0401-0601) and waits until it has read the switcher.</summary>
        static UserControlSolecisPanel On0401(formDCSMain f)
        {
            Ui.Click(f, "toolStripMenuItemSwitchSolecisAVS401_601_Click");
            var p = Panel(f);
            Assert.True(Ui.Until(() => Ui.Field<bool>(p, "m_DeviceLoaded_401601") && !Ui.Field<Timer>(p, "timerStartupSolecis").Enabled && p.CurrentCOMPortOpen == "/dev/ttyUSB91", 30), "0401 panel not loaded");
            return p;
        }

        static string State401() { return SolecisWindow.State("0401"); }

        // J25: the 0401's Video 2 button selects video and audio 6 on the switcher; Blank toggles.
        [Fact]
        public void Switcher401InputIsSelected()
        {
            w.Do(f =>
            {
                var p = On0401(f);
                Ui.Click(p, "button401601Video2_Click");
                Assert.True(Ui.Until(() => State401().Contains("\"video\": 6,") && State401().Contains("\"audio\": 6,")), State401());
                Ui.Click(p, "buttonDevice401601BlankOnOff_Click");
                Assert.True(Ui.Until(() => State401().Contains("\"video\": 0,")), State401());
                Ui.Click(p, "buttonDevice401601BlankOnOff_Click");
                Assert.True(Ui.Until(() => State401().Contains("\"video\": 6,")), State401());
            });
        }

        // J26: the master volume slider let go at 30 sends 90 - 30 to the switcher.
        [Fact]
        public void Switcher401VolumeIsSet()
        {
            w.Do(f =>
            {
                var p = On0401(f);
                Ui.Field<TrackBar>(p, "trackBar401Volume").Value = 30;
                Ui.Call(p, "trackBar401Volume_MouseUp", p, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(Ui.Until(() => State401().Contains("\"volume\": 60,")), State401());
            });
        }

        // J27: the front panel is disabled and enabled; the device address is changed through the
        // input box and the panel then talks to the new address.
        [Fact]
        public void Switcher401FrontPanelAndAddress()
        {
            string address = "5";
            var dialogs = w.Do(f =>
            {
                var p = On0401(f);
                Ui.Click(p, "buttonDisableDeviceFrontPanel_401601_Click");
                Assert.True(Ui.Until(() => State401().Contains("\"front_panel_enabled\": false")), State401());
                Ui.Click(p, "buttonEnableDeviceFrontPanel_401601_Click");
                Assert.True(Ui.Until(() => State401().Contains("\"front_panel_enabled\": true")), State401());
                Ui.Click(p, "buttonChangeDeviceAddress_401601_Click");
                Assert.True(Ui.Until(() => State401().Contains("\"address\": 5,")), State401());
                Assert.Equal("E8 05", Ui.Field<string>(p, "m_HexSendData"));
                address = "0";
                Ui.Click(p, "buttonChangeDeviceAddress_401601_Click");
                Assert.True(Ui.Until(() => State401().Contains("\"address\": 0,")), State401());
            }, d =>
            {
                if (d.Name != "formInputBoxDialog") return false;
                d.Controls.Find("textBoxInput", true)[0].Text = address;
                Ui.Click((Button)d.Controls.Find("buttonOK", true)[0]);
                return true;
            });
            Assert.Contains(dialogs, d => d.Contains(": Device Front Panel"));
        }

        /// <summary>0401 Display tab: display enabled, library projector chosen.</summary>
        static void ChooseProjector401601(formDCSMain f, UserControlSolecisPanel p)
        {
            AddProjector(f);
            p.RefreshDCSLibrary();
            Ui.Field<CheckBox>(p, "checkBoxEnabledDisplay401601").Checked = true;
            Ui.Field<ComboBox>(p, "comboBoxDisplayMake401601").SelectedItem = "Maker";
            Assert.Equal("Projector", Ui.Field<ComboBox>(p, "comboBoxDisplayType401601").Text);
            Ui.Field<ListBox>(p, "listBoxDisplayModel401601").SelectedItem = "PJ-100";
        }

        // J28: the display chosen from the library is held for programming; the display timers
        // are set on and off in the switcher.
        [Fact]
        public void Switcher401DisplayAndTimers()
        {
            w.Do(f =>
            {
                var p = On0401(f);
                ChooseProjector401601(f, p);
                Assert.Equal("50 57 52 20 4F 4E 0D", Ui.Field<SolecisVarsStruct.StructDisplayDataLibrary>(p, "m_StructDisplayLibrarySolecis").PowerOn.Trim());
                Ui.Field<NumericUpDown>(p, "NumericUpDownDisplayPowerOnTimer401601").Value = 10;
                Ui.Field<NumericUpDown>(p, "NumericUpDownDisplayPowerOffTimer401601").Value = 20;
                Ui.Click(p, "buttonSetDisplayTimer401601_Click");
                Assert.True(Ui.Until(() => State401().Contains("\"timers\": [\n  10,\n  20\n ]")), State401());
                Ui.Click(p, "buttonDisableDisplayTimer401601_Click");
                Assert.True(Ui.Until(() => State401().Contains("\"timers\": [\n  0,\n  0\n ]")), State401());
            });
        }

        // J29: "Program Device" on the 0401 writes the display's commands into the switcher's
        // slots, which read back.
        [Fact]
        public void Switcher401IsProgrammed()
        {
            var dialogs = w.Do(f =>
            {
                var p = On0401(f);
                ChooseProjector401601(f, p);
                Ui.Click(p, "button24_ProgramDevice_Click");
                Assert.True(Ui.Until(() => State401().Contains("50 57 52 20 4F 4E 0D") && State401().Contains("49 4E 50 20 33 0D"), 30), State401());
            }, d => { var c = d.Controls.Find("buttonContinue", true); if (c.Length == 0) return false; Ui.Click((Button)c[0]); return true; }, 120);
            Assert.Contains(dialogs, d => d.Contains(": Program Device"));
            Assert.DoesNotContain(dialogs, d => d.Contains(": Program Device Error"));
        }

        /// <summary>Presses the button of a dialog (message box Yes/No, file dialog Save/Open).</summary>
        static bool Press(Form d, string text)
        {
            var b = Ui.All(d).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == text);
            if (b == null) return false;
            Ui.Click(b);
            return true;
        }

        // J2: File ▸ New on the 0201 (not saving the old project) clears the panel's display
        // selection and programs the cleared settings: the display record the switcher kept is
        // emptied.
        [Fact]
        public void FileNewClearsSwitcherProject()
        {
            w.Do(f =>
            {
                var p = On0201(f);
                ChooseProjector201301(f, p);
                Ui.Click(p, "buttonProgramDeviceSwitcher301_Click");
                Assert.DoesNotContain("\"display_record\": \"00 00 00 20", SolecisWindow.State("0201"));
                Ui.Click(f, "toolStripMIFileNew_Click");
                Assert.False(Ui.Field<CheckBox>(p, "checkBoxEnabledDisplay201301").Checked);
                Assert.True(Ui.Until(() => SolecisWindow.State("0201").Contains("\"display_record\": \"00 00 00 20 20 20 20 20 20 20 20 20 20 20 20 20\"")), SolecisWindow.State("0201"));
            }, d => d.Text == "Save Project Data" ? Press(d, "No") : d.Text == "New Project Data" ? Press(d, "Yes") : Press(d, "Continue"), 120);
        }

        // J4: File ▸ Save As on the 0201 reads the switcher's 512-byte memory and writes it, after
        // the model header, into the .sdf file typed into the save dialog.
        [Fact]
        public void SaveAsWritesSwitcherMemoryToFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "Sol201301_" + Guid.NewGuid().ToString("N") + ".sdf");
            try
            {
                w.Do(f =>
                {
                    On0201(f);
                    Ui.Click(f, "toolStripMIFileSaveAs_Click");
                }, d => d.Text == "Save Device Configuration" ? Press(d, "Yes") : Ui.AnswerFileDialog(d, file), 60);
                string text = File.ReadAllText(file, System.Text.Encoding.GetEncoding(28591));
                int nl = text.IndexOf('\n');
                string[] lines = { text.Substring(0, nl), text.Substring(nl + 1) };
                Assert.StartsWith("Solecis AVS-SL-PR-0201-0301", lines[0]);
                Assert.Equal("1.05", lines[1].Substring(0x38, 4));
                Assert.Equal('2', lines[1][48]);
            }
            finally { File.Delete(file); }
        }

        // J3: File ▸ Open of a hand-made .sdf (header + 512-byte image) syncs the image into the
        // switcher: the password and a display slot of the file read back from the device.
        [Fact]
        public void OpenSyncsFileIntoSwitcher()
        {
            string file = Path.Combine(Path.GetTempPath(), "Sol201301_" + Guid.NewGuid().ToString("N") + ".sdf");
            var image = new string('\0', 512).ToCharArray();
            "OPENED!!".CopyTo(0, image, 0x20, 8);
            image[48] = '2';
            "1.05".CopyTo(0, image, 0x38, 4);
            image[0x40] = (char)1;
            "SLOTDATA".CopyTo(0, image, 0x100, 8);
            "LASTSLOT".CopyTo(0, image, 0x1C0, 8);
            File.WriteAllText(file, "Solecis AVS-SL-PR-0201-0301\r\n" + new string(image) + "\r\n");
            try
            {
                var dialogs = w.Do(f =>
                {
                    On0201(f);
                    Ui.Click(f, "toolStripMIFileOpen_Click");
                    string state = SolecisWindow.State("0201");
                    Assert.Contains("\"password\": \"OPENED!!\"", state);
                    Assert.Contains("\"100\": \"53 4C 4F 54 44 41 54 41", state);
                    Assert.Contains("\"1C0\": \"4C 41 53 54 53 4C 4F 54", state);
                    Assert.Equal(file, Ui.Field<string>(f, "m_ProjectDeviceConfigFilename"));
                }, d => d.Text == "Sync Device" ? Press(d, "Yes") : Ui.AnswerFileDialog(d, file), 60);
                Assert.Contains(dialogs, d => d.Contains(": Sync Device"));
            }
            finally { File.Delete(file); }
        }

        // J6: Tools ▸ Program Device programs the active 0201's display, as its own button does.
        [Fact]
        public void ToolsProgramDeviceProgramsSwitcher()
        {
            var dialogs = w.Do(f =>
            {
                var p = On0201(f);
                ChooseProjector201301(f, p);
                Ui.Click(f, "toolStripMenuItemProgramDevice_Click");
                Assert.Contains("50 57 52 20 4F 46 46 0D", SolecisWindow.State("0201"));
            }, d => Press(d, "Continue"), 120);
            Assert.Contains(dialogs, d => d.Contains(": Program Device"));
        }

        // J80: Tools ▸ Show Attached Device(s) shows what the scan found on each port: the 0201 on
        // /dev/ttyUSB90 and the 0401 on /dev/ttyUSB91, and their ports are handed to the panels.
        [Fact]
        public void AttachedDevicesAreListedByPort()
        {
            w.Do(f =>
            {
                Ui.Click(f, "toolStripMenuItemShowAttachedDevices_Click");
                var find = Ui.Field<formSolecisFindDevices>(f, "m_formFindDevices");
                try
                {
                    Assert.True(find.Visible);
                    var ports = Ui.Field<TreeView>(find, "treeViewDetectedDevices").Nodes[0].Nodes;
                    Assert.Equal("Solecis AVS-SL-PR-0201-0301", ports["/dev/ttyUSB90"].Nodes[0].Text);
                    Assert.Equal("Solecis AVS-SL-PR-0401-0601", ports["/dev/ttyUSB91"].Nodes[0].Text);
                    var logic = Ui.Field<IFormSolMainLogic>(f, "m_SolecisMainFormLogic");
                    Assert.Equal("/dev/ttyUSB91", logic.GetPortnameForThisAttachedDevice(CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher.ToString()));
                }
                finally { find.Hide(); }
            });
        }

        // J81: WM_DEVICECHANGE while the 0201's port has gone closes the port and stops polling
        // (the user is told); after Tools ▸ Re-Scan with the port back the panel is on it again.
        [Fact]
        public void UnpluggedSwitcherIsNoticed()
        {
            const string port = "/dev/ttyUSB90", away = "/dev/dcs-unplugged-switcher";
            var dialogs = w.Do(f =>
            {
                var p = On0201(f);
                var serial = Ui.Field<IFormSolMainLogic>(f, "m_SolecisMainFormLogic").IOAccess.SerialPortMain;
                Assert.True(serial.IsOpen);
                File.Move(port, away);
                try
                {
                    Ui.Call(f, "WndProc", Message.Create(f.Handle, 0x0219, (IntPtr)0x8004, IntPtr.Zero));
                    Assert.False(serial.IsOpen);
                    Assert.False(Ui.Field<Timer>(p, "timerDoQueueAndGetFeedback201301").Enabled);
                }
                finally { File.Move(away, port); }
                Ui.Click(f, "toolStripMenuItemReScanAttachedDevices_Click");
                Assert.True(Ui.Until(() => p.SolecisPopulated && p.CurrentCOMPortOpen == port && serial.IsOpen, 30));
            }, null, 120);
            Assert.Contains(dialogs, d => d.Contains(": Device Verification"));
        }

        // J79: File ▸ Firmware Update on the 0201: a hand-made .pff file is chosen and sent
        // block by block; the switcher acknowledges each block and receives all its bytes and the
        // closing command.
        [Fact]
        public void FirmwareIsSentToSwitcher()
        {
            string file = Path.Combine(Path.GetTempPath(), "dcs-" + Guid.NewGuid().ToString("N") + ".pff");
            File.WriteAllLines(file, new[] { "MODEL:Solecis AVS-SL-PR-0201-0301", "L2",
                ":10000000" + string.Concat(Enumerable.Range(0, 16).Select(i => (0xA0 + i).ToString("X2"))),
                ":10001000" + string.Concat(Enumerable.Range(0, 16).Select(i => (0xB0 + i).ToString("X2"))),
                ":00000001FF", "END" });
            bool done = false;
            try
            {
                var dialogs = w.Do(f =>
                {
                    On0201(f);
                    Ui.Click(f, "toolStripMenuItemFirmwareUpdate_Click");
                    Assert.True(done, "firmware dialog did not finish");
                }, d =>
                {
                    if (d.Name != "formDCSFirmwareUpdate") return Ui.AnswerFileDialog(d, file);
                    Ui.Click(d, "buttonSelectFirmwareFile_Click");
                    Ui.Click(d, "buttonDownloadFirmware_Click");
                    done = SolecisWindow.State("0201").Contains("\"firmware_bytes\": 32,");
                    Ui.Until(() => !Ui.Field<bool>(d, "m_UpdateInProgress"), 20);
                    Ui.Click(d, "buttonClose_Click");
                    return true;
                }, 90);
                Assert.True(SolecisWindow.State("0201").Contains("\"firmware_bytes\": 32,"), SolecisWindow.State("0201"));
                Assert.Contains("rx 9F 15 50", File.ReadAllText(Ui.StandIn("solecis0201.log")));
                Assert.Contains("rx 9F 15 02 02 10 10 B0 B1", File.ReadAllText(Ui.StandIn("solecis0201.log")));
            }
            finally { File.Delete(file); }
        }
    }
}
