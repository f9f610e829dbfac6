using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Solecis_Novara.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;
using Xunit;

namespace GallaLin.Tests
{
    /// <summary>
    /// The Novara CP1000/CP2000 panel (UserControlNovara1K2KPanel) inside the main window, started
    /// as Program starts it; the keypad stand-in (stubs/novara_keypad.py) on /dev/ttyUSB93.
    /// </summary>
    public class Novara1K2KTests
    {
        // ---- helpers -------------------------------------------------------------------------

        /// <summary>Runs the main window with the default CP1000 panel on an STA thread, bounded;
        /// the dialogs the body opens are answered by dialogs.</summary>
        static void WithPanel(Action<formDCSMain, UserControlNovara1K2KPanel, Dialogs> body, int seconds = 60)
        {
            Ui.MainWindow(form =>
            {
                using (var dialogs = new Dialogs(null, seconds))
                {
                    body(form, Ui.Field<UserControlNovara1K2KPanel>(form, "m_UserControlNovara1K2KPanel"), dialogs);
                    Assert.Empty(dialogs.Errors);
                }
            }, seconds: seconds);
        }

        static ListBox Script(UserControlNovara1K2KPanel p) { return Ui.Field<ListBox>(p, "listBoxScript"); }

        static List<NovaraVarsStruct.StructEvent> Events(UserControlNovara1K2KPanel p)
        {
            return Ui.Field<IFormNovaraMainFormLogic>(p, "m_NovaraMainLogic").ProjectObjectCp1_2K.EventList;
        }

        /// <summary>Select a tab of the Function tabs, then set its combo boxes and press Add.</summary>
        static void AddLine(UserControlNovara1K2KPanel p, string tab, params object[] comboIndexes)
        {
            Ui.Field<TabControl>(p, "tabControlFunctions").SelectedTab = Ui.Field<TabPage>(p, tab);
            for (int i = 0; i < comboIndexes.Length; i += 2)
                Ui.Field<ComboBox>(p, (string)comboIndexes[i]).SelectedIndex = (int)comboIndexes[i + 1];
            Ui.Click(Ui.Field<Button>(p, "buttonAddEvent"));
        }

        static void PushPadButton(UserControlNovara1K2KPanel p, int number)
        {
            Ui.Click(Ui.Field<Button>(p, "buttonControlPanel" + number));
        }

        // ---- one test per job ----------------------------------------------------------------

        // J11: System ▸ CP2000 ▸ CP2004 shows the 1K/2K panel as a 4 button CP2004 pad. (The
        // designer keeps the CP1000/CP2000 submenus hidden; their items are clicked here as
        // SetDefaultSystem clicks CP1008-US.)
        [Fact]
        public void SystemMenuShowsChosenKeypadModel()
        {
            WithPanel((form, panel, dialogs) =>
            {
                Ui.Click(Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItemCP2004"));
                Ui.Pump(100);

                Assert.True(panel.Visible);
                Assert.Equal(CommonVars.DcsSystemDevices.CP2004, panel.systemDevices);
                Assert.Equal("CP2004", Ui.Field<GroupBox>(panel, "groupBoxControlPanel").Text);
                Assert.True(Ui.Field<Button>(panel, "buttonControlPanel4").Visible);
                Assert.False(Ui.Field<Button>(panel, "buttonControlPanel5").Visible);
                Assert.True(Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItemCP2004").Checked);
            });
        }

        // J12: a button's event script: pad button 1, Bank and Relay lines added; the list box
        // shows them and the project's event holds the script and its bytes.
        [Fact]
        public void ButtonEventScriptIsBuilt()
        {
            WithPanel((form, panel, dialogs) =>
            {
                PushPadButton(panel, 1);
                AddLine(panel, "tabPageBank", "comboBoxBankAssign", 2);
                AddLine(panel, "tabPageRelay", "comboBoxRelay_Relay", 1, "comboBoxRelayAction", 2);

                Assert.Equal(new[] { "Bank: Bank 3", "Relay: Relay 2 Pulse" }, Script(panel).Items.Cast<string>());
                var ev = Assert.Single(Events(panel));
                Assert.Equal("1", ev.ButtonName);
                Assert.Equal(NovaraVarsStruct.ButtonActions.Press, ev.ButtonAction);
                Assert.Equal(new[] { "02 02", "07 02 02" }, ev.CommandHexData);
            });
        }

        // J13: Edit ▸ Copy of button 1's two lines, Edit ▸ Paste on button 2, Edit ▸ Clipboard
        // (the clipboard dialog lists both), Edit ▸ Cut of button 2's first line. The designer
        // keeps the Edit menu hidden, so its handlers are called directly.
        [Fact]
        public void EditMenuCopiesCutsPastesEvents()
        {
            WithPanel((form, panel, dialogs) =>
            {
                PushPadButton(panel, 1);
                AddLine(panel, "tabPageBank", "comboBoxBankAssign", 1);
                AddLine(panel, "tabPageRelay", "comboBoxRelay_Relay", 0, "comboBoxRelayAction", 1);
                Script(panel).SetSelected(0, true);
                Script(panel).SetSelected(1, true);
                Ui.Click(form, "toolStripMenuItemCopy_Click");

                PushPadButton(panel, 2);
                Ui.Click(form, "toolStripMIEditPaste_Click");
                Assert.Equal(new[] { "Bank: Bank 2", "Relay: Relay 1 Close" }, Script(panel).Items.Cast<string>());
                Assert.Equal(new[] { "02 01", "07 01 01" }, Events(panel).Single(ev => ev.ButtonName == "2").CommandHexData);

                var shown = new List<string>();
                dialogs.Answer = dlg =>
                {
                    shown.AddRange(Ui.Field<ListBox>(dlg, "listBoxClipboard").Items.Cast<string>());
                    return false;
                };
                Ui.Click(form, "toolStripMIEditClipboard_Click");
                Assert.Equal(new[] { "Bank: Bank 2", "Relay: Relay 1 Close" }, shown);

                Script(panel).SetSelected(0, true);
                Ui.Click(form, "toolStripMIEditCut_Click");
                Assert.Equal(new[] { "Relay: Relay 1 Close" }, Script(panel).Items.Cast<string>());
                Assert.Equal(new[] { "Bank: Bank 2" }, panel.CopyScriptBuffer);
            });
        }

        /// <summary>A legacy library section as the readers take it: 60 two-character codes,
        /// make (40), function (15), number (6, text), then 2-byte big-endian values.</summary>
        static byte[] LegacySection(string[] codes, string make, string function, int number, params int[] values)
        {
            var b = new List<byte>();
            for (int i = 0; i < 60; i++)
                b.AddRange(Encoding.ASCII.GetBytes((i < codes.Length ? codes[i] : "").PadRight(2)));
            b.AddRange(Encoding.ASCII.GetBytes(make.PadRight(40)));
            b.AddRange(Encoding.ASCII.GetBytes(function.PadRight(15)));
            b.AddRange(Encoding.ASCII.GetBytes(number.ToString().PadLeft(6)));
            foreach (int v in values) { b.Add((byte)(v >> 8)); b.Add((byte)v); }
            return b.ToArray();
        }

        // J14: the panel's Load button opens a hand-made two-record .prr library; its records
        // land in the project's RS-232 legacy list.
        [Fact]
        public void LegacyRs232LibraryIsLoaded()
        {
            string file = Path.Combine(Path.GetTempPath(), "dcs-legacy-" + Guid.NewGuid().ToString("N") + ".prr");
            var data = new List<byte>();
            // The readers take the record count from the number field of the first record.
            data.AddRange(LegacySection(new[] { "50", "57", "4F", "4E" }, "Projector Maker", "Power On", 2, 1, 4, 8, 1, 4));
            data.AddRange(LegacySection(new[] { "50", "57", "4F", "46" }, "Projector Maker", "Power Off", 7, 1, 4, 8, 1, 4));
            File.WriteAllBytes(file, data.ToArray());
            try
            {
                WithPanel((form, panel, dialogs) =>
                {
                    // The RS-232 tab with no device yet offers the library first: the empty
                    // library says so in a message.
                    Ui.Field<TabControl>(panel, "tabControlFunctions").SelectedTab = Ui.Field<TabPage>(panel, "tabPageRS232");
                    dialogs.Files.Enqueue(file);
                    Ui.Click(Ui.Field<Button>(panel, "buttonLoadNovara"));

                    var list = Ui.Field<IFormNovaraMainFormLogic>(panel, "m_NovaraMainLogic").ProjectObjectCp1_2K.RS232List_Legacy;
                    Assert.Equal(new[] { "Power On", "Power Off" }, list.Select(r => r.xFunction));
                    Assert.Equal("Projector Maker", list[1].xMake);
                    Assert.Equal(new[] { "50", "57", "4F", "46", "" }, list[1].xOn.Take(5));
                    Assert.Equal(new[] { 7, 4, 8 }, new[] { list[1].xNumber, list[1].xBaud, list[1].xData });
                });
            }
            finally { File.Delete(file); }
        }

        /// <summary>A user library file written by hand: one RS-232 projector with one command.</summary>
        const string UserLibraryXml = @"<?xml version=""1.0"" standalone=""yes""?>
<LibraryDataSet>
  <dtManufacturer><ID>1</ID><Name>Maker</Name></dtManufacturer>
  <dtDeviceType><ID>1</ID><fkManufacturerID>1</fkManufacturerID><Name>Projector</Name></dtDeviceType>
  <dtDeviceModel><ID>1</ID><fkDeviceTypeID>1</fkDeviceTypeID><Name>PJ-100</Name><LegacyID></LegacyID><CreatedByAMX>false</CreatedByAMX></dtDeviceModel>
  <dtRS232><ID>1</ID><fkDeviceModelID>1</fkDeviceModelID><RS232BaudRate>9600</RS232BaudRate><RS232DataBits>8</RS232DataBits><RS232Parity>None</RS232Parity><RS232StopBits>1</RS232StopBits><RS232FlowControl>None</RS232FlowControl><RS232DataFormat>HEX</RS232DataFormat></dtRS232>
  <dtRS232CommandData><ID>1</ID><fkRS232ID>1</fkRS232ID><Name>Power On</Name><Data>50 57 52 0D</Data></dtRS232CommandData>
</LibraryDataSet>";

        // J15: a device of a user library file (merged in as ReadLibraryXML merges
        // DCSUserLibrary.xml) is picked in the device selection that the RS-232 tab opens; its
        // command becomes a script line with the library's hex bytes.
        [Fact]
        public void Rs232DeviceIsPickedFromLibrary()
        {
            string file = Path.Combine(Path.GetTempPath(), "dcs-userlib-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, UserLibraryXml);
            try
            {
                WithPanel((form, panel, dialogs) =>
                {
                    var library = (DCSLibrary)Ui.Field<IDCSLibrary>(form, "m_DCSLibrary");
                    Assert.Equal(1, library.MergeLibraryXML(file));

                    PushPadButton(panel, 1);
                    dialogs.Answer = dlg =>
                    {
                        Ui.Field<ComboBox>(dlg, "ComboBoxMake").SelectedIndex = 0;
                        Ui.Click(Ui.Field<Button>(dlg, "buttonReturnLibrarySelection"));
                        return true;
                    };
                    Ui.Field<TabControl>(panel, "tabControlFunctions").SelectedTab = Ui.Field<TabPage>(panel, "tabPageRS232");
                    Assert.Equal("PJ-100", Ui.Field<ComboBox>(panel, "comboBoxRS232Device").Text);
                    Assert.Equal("Power On", Ui.Field<ComboBox>(panel, "comboBoxRSFunction").Text);

                    Ui.Click(Ui.Field<Button>(panel, "buttonAddEvent"));
                    Assert.Equal(new[] { "RS-232: PJ-100 - Power On (None)" }, Script(panel).Items.Cast<string>());
                    Assert.Equal(new[] { "08 00 01 00 00 04 50 57 52 0D" }, Events(panel).Single().CommandHexData);
                });
            }
            finally { File.Delete(file); }
        }

        static string KeypadStore
        {
            get { return Ui.StandIn("keypad.bin"); }
        }

        /// <summary>Tools ▸ Rescan, then the panel's start-up timer finds the keypad's port.</summary>
        static void FindKeypad(formDCSMain form, UserControlNovara1K2KPanel panel)
        {
            Ui.Click(form, "toolStripMenuItemReScanAttachedDevices_Click");
            for (int i = 0; i < 50 && Ui.Field<string>(panel, "m_SerialPortName").Length == 0; i++)
                Ui.Pump(100);
            Assert.Equal("/dev/ttyUSB93", Ui.Field<string>(panel, "m_SerialPortName"));
        }

        /// <summary>What the keypad stand-in decoded from the next programming.</summary>
        static string ReadStored()
        {
            for (int i = 0; i < 40 && !File.Exists(KeypadStore + ".json"); i++)
                Thread.Sleep(100);
            Thread.Sleep(200);  // the stand-in writes the file in place
            return File.Exists(KeypadStore + ".json") ? File.ReadAllText(KeypadStore + ".json") : string.Empty;
        }

        // J16 (and J6, Tools ▸ Program Device): after a rescan finds the keypad stand-in, the
        // scripts of button 3 (press) and of the start up event are programmed; the stand-in keeps
        // what it received.
        [Fact]
        public void KeypadIsProgrammedOverSerialPort()
        {
            WithPanel((form, panel, dialogs) =>
            {
                PushPadButton(panel, 3);
                AddLine(panel, "tabPageBank", "comboBoxBankAssign", 3);
                Ui.Click(Ui.Field<Button>(panel, "buttonAncillaryStartUp"));
                AddLine(panel, "tabPageRelay", "comboBoxRelay_Relay", 3, "comboBoxRelayAction", 0);
                FindKeypad(form, panel);

                File.Delete(KeypadStore + ".json");
                Ui.Click(form, "toolStripMenuItemProgramDevice_Click");
                Assert.Equal(new[] { "Novara Control Panel programmed with 2 events." }, dialogs.Messages);

                string stored = ReadStored();
                Assert.Contains("\"button\": 3", stored);
                Assert.Contains("\"action\": \"AncillaryStartUp\"", stored);
                Assert.Contains("\"hex\": \"02 03\"", stored);
                Assert.Contains("\"hex\": \"07 04 00\"", stored);
                panel.CloseComPortAndDisableTimers();
            }, 90);
        }

        // ---- rules, branches and error paths the jobs rest on --------------------------------

        static void Scroll(UserControlNovara1K2KPanel p, string bar, int value)
        {
            Ui.Field<HScrollBar>(p, bar).Value = value;
            Ui.Call(p, bar + "_Scroll", p, new ScrollEventArgs(ScrollEventType.ThumbPosition, value));
        }

        // J11: a SP2000 piggyback panel joins the CP2000 pad it fits; a CP1000 model hides it.
        [Fact]
        public void PiggybackPanelFollowsTheControlPanel()
        {
            WithPanel((form, panel, dialogs) =>
            {
                Ui.Click(Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItemCP2004"));
                Ui.Click(Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItemSP2004_9_16"));
                Assert.True(Ui.Field<GroupBox>(panel, "groupBoxSP2004").Visible);
                Assert.Equal("CP2004", Ui.Field<GroupBox>(panel, "groupBoxControlPanel").Text);

                Ui.Click(Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItemCP1016"));
                Assert.False(Ui.Field<GroupBox>(panel, "groupBoxSP2004").Visible);
                Assert.True(Ui.Field<Button>(panel, "buttonControlPanel16").Visible);
            });
        }

        // J12: scripts belong to one button and one action; Insert goes before the selected line;
        // Delete drops a line with its bytes; a Delay with no time set adds nothing.
        [Fact]
        public void ScriptLinesKeepTheirButtonActionAndPlace()
        {
            WithPanel((form, panel, dialogs) =>
            {
                PushPadButton(panel, 1);
                AddLine(panel, "tabPageBank", "comboBoxBankAssign", 0);
                AddLine(panel, "tabPageLockout");
                Script(panel).SelectedIndex = 1;
                Ui.Field<TabControl>(panel, "tabControlFunctions").SelectedTab = Ui.Field<TabPage>(panel, "tabPageDelay");
                Scroll(panel, "hScrollBarDelayMinutes", 1);
                Scroll(panel, "hScrollBarDelaySeconds", 5);
                Ui.Click(Ui.Field<Button>(panel, "buttonInsertEvent"));
                Assert.Equal(new[] { "Bank: Bank 1", "Delay: 1 minute  5seconds ", "Lockout" }, Script(panel).Items.Cast<string>());
                Assert.Equal(new[] { "02 00", "03 00 01 05", "06" }, Events(panel)[0].CommandHexData);

                Script(panel).SelectedIndex = 0;
                Ui.Click(Ui.Field<Button>(panel, "buttonDeleteEvent"));
                Assert.Equal(new[] { "03 00 01 05", "06" }, Events(panel)[0].CommandHexData);
                Assert.Equal(2, Ui.Field<int>(panel, "m_TotalEventCt"));

                Ui.Field<RadioButton>(panel, "radioButtonActionRelease").Checked = true;
                Assert.Empty(Script(panel).Items);
                PushPadButton(panel, 2);
                Assert.Empty(Script(panel).Items);

                Scroll(panel, "hScrollBarDelayMinutes", 0);
                Scroll(panel, "hScrollBarDelaySeconds", 0);
                Ui.Click(Ui.Field<Button>(panel, "buttonAddEvent"));
                Assert.Equal(new[] { "Set Delay Time" }, dialogs.Messages);
                Assert.Empty(Script(panel).Items);
                Assert.Equal(2, Ui.Field<int>(panel, "m_TotalEventCt"));
            });
        }

        // J13: a paste that would pass the keypad's 1320 events adds nothing; the clipboard
        // dialog's Clear empties the buffer; Edit ▸ Paste with an empty buffer only says so.
        [Fact]
        public void PasteRespectsEventLimitAndClearedClipboard()
        {
            WithPanel((form, panel, dialogs) =>
            {
                PushPadButton(panel, 1);
                AddLine(panel, "tabPageLockout");
                AddLine(panel, "tabPageBank", "comboBoxBankAssign", 0);
                Script(panel).SetSelected(0, true);
                Script(panel).SetSelected(1, true);
                Ui.Click(Ui.Field<Button>(panel, "buttonCopyEvent"));

                PushPadButton(panel, 2);
                typeof(UserControlNovara1K2KPanel).GetField("m_TotalEventCt", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(panel, NovaraVarsStruct.cMaxEvents - 1);
                Ui.Click(Ui.Field<Button>(panel, "buttonPasteEvent"));
                Assert.Equal(new[] { "The control panel holds at most 1320 events." }, dialogs.Messages);
                Assert.Empty(Script(panel).Items);
                Assert.Equal(NovaraVarsStruct.cMaxEvents - 1, Ui.Field<int>(panel, "m_TotalEventCt"));

                dialogs.Answer = dlg => { Ui.Click(Ui.Field<Button>(dlg, "buttonClear")); return false; };
                Ui.Click(Ui.Field<Button>(panel, "buttonClipboard"));
                Assert.Empty(panel.CopyScriptBuffer);
                Assert.False(Ui.Field<Button>(panel, "buttonClipboard").Enabled);

                dialogs.Answer = null;
                Ui.Click(form, "toolStripMIEditPaste_Click");
                Assert.Equal("There is no data in the clipboard memory buffer.", dialogs.Messages.Last());
            });
        }

        // J14: the record count comes from the first record's number field and must match the
        // file length exactly; IR records are 189 bytes.
        [Fact]
        public void LegacyLibrariesLoadOnlyWholeFiles()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dcs-legacy-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var ir = new List<byte>();
                ir.AddRange(LegacySection(new[] { "FF", "02", "03" }, "Player Maker", "Play", 2, 40, 10, 128, 3));
                ir.AddRange(LegacySection(new[] { "0F" }, "Player Maker", "Stop", 0, 40, 10, 0, 1));
                File.WriteAllBytes(Path.Combine(dir, "player.plr"), ir.ToArray());
                var rs = new List<byte>(LegacySection(new[] { "41" }, "Maker", "On", 1, 1, 4, 8, 1, 1)) { 0 };
                File.WriteAllBytes(Path.Combine(dir, "extra.prr"), rs.ToArray());

                var logic = new formNovaraMainLogicAccess();
                logic.Target.OpenLoadIRLegacyBinaryLibraryFile(Path.Combine(dir, "player.plr"));
                logic.Target.OpenLoadRS232LegacyBinaryLibraryFile(Path.Combine(dir, "extra.prr"));

                var project = logic.Target.ProjectObjectCp1_2K;
                Assert.Equal(new[] { "Play", "Stop" }, project.IRList_Legacy.Select(r => r.xFunction));
                Assert.Equal(new[] { 40, 10, 128, 3 }, new[] { project.IRList_Legacy[0].xFreq, project.IRList_Legacy[0].xPulseCount,
                                                              project.IRList_Legacy[0].xCr_Carrier, project.IRList_Legacy[0].xLenF_DataLength });
                Assert.Empty(project.RS232List_Legacy);
            }
            finally { Directory.Delete(dir, true); }
        }

        /// <summary>The program's formNovaraMainLogic (internal), as formDCSMain creates it.</summary>
        class formNovaraMainLogicAccess
        {
            public readonly IFormNovaraMainFormLogic Target = (IFormNovaraMainFormLogic)Activator.CreateInstance(
                typeof(formDCSMain).Assembly.GetType("Solecis_Novara.Logic.formNovaraMainLogic"), true);
        }

        // J16: with no keypad port found Program Device says so and sends nothing; with the port
        // but no events it says there is nothing to program; the time-out periods go with the
        // events, and an event whose lines were all deleted is left out.
        [Fact]
        public void ProgrammingNeedsPortAndEventsAndSendsTimeOuts()
        {
            WithPanel((form, panel, dialogs) =>
            {
                Ui.Click(Ui.Field<Button>(panel, "buttonProgramDevice"));
                Assert.Equal(new[] { "Novara Control Panel not found, please verify device is connected & rescan..." }, dialogs.Messages);
                Assert.Equal(string.Empty, panel.CurrentCOMPortOpen);

                FindKeypad(form, panel);
                Ui.Click(Ui.Field<Button>(panel, "buttonProgramDevice"));
                Assert.Equal("There are no events to program.", dialogs.Messages.Last());
                Assert.Equal("/dev/ttyUSB93", panel.CurrentCOMPortOpen);

                PushPadButton(panel, 1);
                AddLine(panel, "tabPageLockout");
                Script(panel).SelectedIndex = 0;
                Ui.Click(Ui.Field<Button>(panel, "buttonDeleteEvent"));
                Ui.Click(Ui.Field<Button>(panel, "buttonAncillaryTimeOut"));
                Ui.Field<ComboBox>(panel, "comboBoxTimeOutPeriods").SelectedIndex = 1;
                Scroll(panel, "hScrollBarTimeOutHours", 1);
                Scroll(panel, "hScrollBarTimeOutMinutes", 30);
                AddLine(panel, "tabPageLockout");

                File.Delete(KeypadStore + ".json");
                Ui.Click(Ui.Field<Button>(panel, "buttonProgramDevice"));
                string stored = ReadStored();
                Assert.Contains("\"action\": \"AncillaryTimeOut_TimePeriod2\"", stored);
                Assert.DoesNotContain("\"action\": \"Press\"", stored);
                Assert.Contains("\"hours\": 1,\n   \"minutes\": 30", stored);
                panel.CloseComPortAndDisableTimers();
            }, 90);
        }
    }
}
