using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;
using Xunit;

namespace GallaLin.Tests
{
    /// <summary>
    /// The CP3000 project jobs (JOBS.md §E): the main window is started as Program does with the
    /// CP3000 system, and each job is driven through the menus, buttons and dialogs the user
    /// would use; the dialogs are answered by Dialogs.
    /// </summary>
    public class Cp3000ProjectTests
    {
        /// <summary>Starts the main window on the CP3000 panel and runs the job on its thread;
        /// <paramref name="answer"/> answers the dialogs the job shows.</summary>
        static void WithPanel(Func<Form, bool> answer, Action<formDCSMain, UserControlNovaraCp3000, Dialogs> job)
        {
            Ui.MainWindow(form =>
            {
                // Xvfb has no window manager, so the first activation that a desktop delivers
                // (formDCSMain_Activated: button 1 selected, dirty marking switched on) is
                // delivered here.
                Ui.Call(form, "OnActivated", EventArgs.Empty);
                Ui.Pump(500);
                using (var dialogs = new Dialogs(answer))
                {
                    job(form, Ui.Field<UserControlNovaraCp3000>(form, "m_UserControlNovaraCP3000Panel"), dialogs);
                    Assert.Empty(dialogs.Errors);
                }
            }, CommonVars.DCSSystemModuleType.NovaraCP3000);
        }

        static NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts Script(UserControlNovaraCp3000 panel)
        {
            return Ui.Field<Solecis_Novara.Interface.IFormNovaraCp3000MainLogic>(panel, "m_MainLogicCp3000").StructCp3000ProjectScriptData;
        }
        static string Items(ListBox box) { return string.Join("|", box.Items.Cast<object>()); }

        /// <summary>Adds an event of the kind named by the event tree node to the active button's
        /// script, as the user does with the event tree and the Add button.</summary>
        static void AddEvent(UserControlNovaraCp3000 panel, string node, Action setFields = null)
        {
            SelectEventNode(panel, node);
            setFields?.Invoke();
            Ui.Click(Ui.Field<Button>(panel, "buttonAddEvent"));
        }

        /// <summary>Picks an event kind in the event tree, opening its parent first as the user
        /// does.</summary>
        static void SelectEventNode(UserControlNovaraCp3000 panel, string node)
        {
            var tree = Ui.Field<TreeView>(panel, "treeViewTabSelector");
            var found = tree.Nodes.Find(node, true)[0];
            found.Parent?.Expand();
            Ui.Pump(100);
            tree.SelectedNode = found;
            Ui.Pump(100);
        }

        static string Temp(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), "cp3000tests", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Delete(path);
            return path;
        }

        static string Element(string file, string name)
        {
            return System.Xml.Linq.XDocument.Load(file).Root.Element(name).ToString();
        }

        static string Dump(TreeNodeCollection nodes)
        {
            return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + "/" + n.Tag + "(" + Dump(n.Nodes) + ")"));
        }

        // J40: System ▸ Novara CP-3000 ▸ CP-3006 shows the panel with that keypad's picture.
        [Fact]
        public void SystemMenuShowsThePanelOfTheChosenKeypad()
        {
            WithPanel(null, (form, panel, dialogs) =>
            {
                Assert.True(Ui.Field<GroupBox>(panel, "groupBoxCP3017TR").Visible);
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMenuItemCP3006"));
                Assert.True(panel.Visible);
                Assert.True(Ui.Field<GroupBox>(panel, "groupBoxCP3006").Visible);
                Assert.False(Ui.Field<GroupBox>(panel, "groupBoxCP3017TR").Visible);
                Assert.Empty(dialogs.Seen);
            });
        }

        // J43, J41: a building with a room is added in the layout window, saved through
        // File ▸ Save, cleared through File ▸ New and opened again through File ▸ Open.
        [Fact]
        public void LayoutBuiltInTheTreeWindowComesBackFromItsFile()
        {
            string file = Temp("Nov3KConfig_test.xml"), again = Temp("again.xml");
            string fileName = file, addWhat = null;
            WithPanel(d =>
            {
                if (Ui.AnswerFileDialog(d, fileName)) return true;
                if (d is formNovaraCp3000AddItem)
                {
                    Ui.Field<ListBox>(d, "listBoxItems").SelectedItem = addWhat;
                    Ui.Click(Ui.Field<Button>(d, "buttonOK"));
                    return true;
                }
                return false;
            }, (form, panel, dialogs) =>
            {
                dialogs.Button = DialogResult.No; // "Would you like to save ...?"
                Ui.Click(Ui.Field<Button>(panel, "buttonProjectDeviceConfig"));
                var trees = Ui.Field<formNovaraCP3000TreeViews>(panel, "m_FormProjectConfigLayoutTreeViews");
                var tree = Ui.Field<TreeView>(trees, "treeViewProjectDevice");
                Assert.True(trees.Visible);
                Ui.Click(Ui.Field<Button>(trees, "buttonAddItemToProject"));
                tree.SelectedNode = tree.Nodes[0];
                addWhat = "Building";
                Ui.Click(Ui.Field<Button>(trees, "buttonAddItemToProject"));
                addWhat = "Classroom/Room";
                Ui.Click(Ui.Field<Button>(trees, "buttonAddItemToProject"));
                string built = Dump(tree.Nodes);
                Assert.Contains("Building/Building(Classroom/Room/Classroom/Room())", built);
                Assert.True(panel.ProjectConfigLayoutDirty);

                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMISaveCp3000ProjectConfigLayout"));
                Assert.True(File.Exists(file));
                Assert.False(panel.ProjectConfigLayoutDirty);
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMINewProjectConfigLayoutCp3000"));
                Assert.DoesNotContain("Building", Dump(tree.Nodes));
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMIOpenProjectConfigLayoutCp3000"));
                Assert.Equal(built, Dump(tree.Nodes));
                Ui.Click(Ui.Field<Button>(panel, "buttonProjectDeviceConfig2"));
                Assert.True(Ui.OnScreen(trees));

                fileName = again;
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMISaveAsProjectConfigLayoutCp3000"));
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
            });
        }

        // J49, J42: a relay event added to button 1 and edited in the event editor is saved
        // through File ▸ Save ▸ Device Script with its volume settings, cleared by File ▸ New and
        // opened again.
        [Fact]
        public void ScriptEditedAndSavedComesBackFromItsFile()
        {
            string file = Temp("Nov3KScript_test.xml"), again = Temp("again_script.xml");
            string fileName = file;
            WithPanel(d =>
            {
                if (Ui.AnswerFileDialog(d, fileName)) return true;
                if (d is FormNovaraCp3000EditScriptEvent)
                {
                    Ui.Field<ComboBox>(d, "comboBoxRelayAction").SelectedIndex = 0;
                    Ui.Click(Ui.Field<Button>(d, "buttonSave"));
                    return true;
                }
                return false;
            }, (form, panel, dialogs) =>
            {
                dialogs.Button = DialogResult.No; // "Would you like to save ...?"
                var box = Ui.Field<ListBox>(panel, "listBoxScript");
                AddEvent(panel, "nodeRelay", () =>
                {
                    Ui.Field<ComboBox>(panel, "comboBoxRelayRelay").SelectedIndex = 1;
                    Ui.Field<ComboBox>(panel, "comboBoxRelayAction").SelectedIndex = 1;
                });
                Assert.Equal("Event 1 : Level 1 : Relay 2:Set", Items(box));
                box.SelectedIndex = 0;
                Ui.Click(Ui.Field<Button>(panel, "buttonEditEvent"));
                Assert.Equal("Event 1 : Level 1 : Relay 2:Reset", Items(box));
                Assert.True(panel.ProjectDeviceScriptDirty);
                // A volume default above the new project's maximum (100) comes back too.
                foreach (var volume in new[] { "Max:200", "Default:150" })
                {
                    string name = "textBoxVolControl" + volume.Split(':')[0] + "Value";
                    Ui.Field<TextBox>(panel, name).Text = volume.Split(':')[1];
                    Ui.Call(panel, name + "_Leave", panel, EventArgs.Empty);
                }

                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMISaveCp3000ProjectSetupData"));
                Assert.True(File.Exists(file));
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMINewProjectSetupDataCp3000"));
                Assert.Equal("", Items(box));
                Assert.Empty(Script(panel).ScriptEventList);
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMIOpenProjectSetupData"));
                Assert.Equal("Event 1 : Level 1 : Relay 2:Reset", Items(box));
                Assert.Equal(150, Ui.Field<HScrollBar>(panel, "hScrollBarVolControlDefault").Value);

                // Saved again, the scripts are the same; only display defaults that the open
                // fills in (group names, empty lists for absent ones) are added.
                fileName = again;
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMISaveAsProjectSetupDataCp3000"));
                Assert.Equal(Element(file, "ScriptEventList"), Element(again, "ScriptEventList"));
                Assert.Contains("Relay 2:Reset", Element(again, "ScriptEventList"));
            });
        }

        /// <summary>Answers the toolbar's "layout, script or both" chooser.</summary>
        static bool ChooseOperation(Form d, int index)
        {
            if (!(d is formNovaraCp3000SelectOperation)) return false;
            Ui.Field<ListBox>(d, "listBoxOperation").SelectedIndex = index;
            Ui.Call(d, "AcceptSelection");
            return true;
        }

        // J2, J3, J4 (CP3000 side): the toolbar New, Open and Save ask whether to act on the
        // layout, the script or both, then run J41/J42; here on the script.
        [Fact]
        public void ToolbarNewOpenSaveActOnTheChosenFile()
        {
            string file = Temp("toolbar_script.xml");
            WithPanel(d =>
            {
                if (ChooseOperation(d, 1) || Ui.AnswerFileDialog(d, file)) return true;
                return false;
            }, (form, panel, dialogs) =>
            {
                dialogs.Button = DialogResult.No; // "Would you like to save ...?"
                var box = Ui.Field<ListBox>(panel, "listBoxScript");
                AddEvent(panel, "nodeOutput");
                string script = Items(box);
                Assert.NotEqual("", script);
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripFileSave"));
                Assert.True(File.Exists(file));
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripFileNew"));
                Assert.Equal("", Items(box));
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripFileOpen"));
                Assert.Equal(script, Items(box));
                Assert.Equal(3, dialogs.Seen.Count(t => t.StartsWith("formNovaraCp3000SelectOperation")));
            });
        }

        // J50: a custom backlight colour typed for button 1 and saved lands in its button data.
        [Fact]
        public void BacklightColourIsStoredForTheButton()
        {
            WithPanel(null, (form, panel, dialogs) =>
            {
                SelectEventNode(panel, "nodeButtonBehavior");
                foreach (var colour in new[] { "Red=10", "Green=20", "Blue=30" })
                {
                    string[] part = colour.Split('=');
                    Ui.Field<TextBox>(panel, "textBoxButtonSetup" + part[0]).Text = part[1];
                    Ui.Call(panel, "textBoxButtonSetup" + part[0] + "_Leave", null, EventArgs.Empty);
                }
                Ui.Click(Ui.Field<Button>(panel, "buttonSaveRGB"));
                var button = Ui.Field<List<NovaraCp3000VarsStruct.StructButton>>(panel, "m_ButtonList").First(b => b.Name == "button1");
                Assert.Equal(10, button.ColorRGB.RgbRed);
                Assert.Equal(20, button.ColorRGB.RgbGreen);
                Assert.Equal(30, button.ColorRGB.RgbBlue);
                Assert.True(button.CustomSavedRGB);
                Assert.True(panel.ProjectDeviceScriptDirty);
                Assert.Empty(dialogs.Seen);
            });
        }

        // J51: button 1 put into group 1 in the grouping dialog.
        [Fact]
        public void FeedbackGroupingIsStoredForTheButton()
        {
            WithPanel(d =>
            {
                if (d is FormCp3000ButtonFeedbackGrouping)
                {
                    Ui.Field<ComboBox>(d, "comboBoxFeedbackButton").SelectedIndex = 0;
                    Ui.Field<CheckBox>(d, "checkBoxGroup1").Checked = true;
                    Ui.Click(Ui.Field<Button>(d, "buttonSaveAll"));
                    return true;
                }
                return false;
            }, (form, panel, dialogs) =>
            {
                SelectEventNode(panel, "nodeButtonGroupingFeedback");
                Ui.Click(Ui.Field<Button>(panel, "buttonFeedbackGroupings"));
                var button1 = Ui.Field<List<NovaraCp3000VarsStruct.StructButton>>(panel, "m_ButtonList").First(b => b.Name == "button1");
                Assert.Equal(new[] { "group1" }, button1.GroupingAssignment);
                Assert.Equal("1", Ui.Field<List<string>>(panel, "m_ButtonGroupingList")[0]);
                Assert.True(panel.ProjectDeviceScriptDirty);
            });
        }

        // J52: a schedule added and timeout 1 set to 2:15 (the restart time has no way into the
        // script: see the closing note).
        [Fact]
        public void ScheduleAndTimeoutAreStored()
        {
            WithPanel(d =>
            {
                if (d is FormSchedule)
                {
                    Ui.Field<TextBox>(d, "textBoxSchedulingScheduleName").Text = "Morning";
                    Ui.Field<ComboBox>(d, "comboBoxHours").SelectedIndex = 7;
                    Ui.Click(Ui.Field<Button>(d, "buttonSave"));
                    return true;
                }
                if (d is FormTimeout)
                {
                    Ui.Field<ComboBox>(d, "comboBoxHours").SelectedIndex = 2;
                    Ui.Field<ComboBox>(d, "comboBoxMinutes").SelectedIndex = 15;
                    Ui.Click(Ui.Field<Button>(d, "buttonSave"));
                    return true;
                }
                return false;
            }, (form, panel, dialogs) =>
            {
                var scripts = Ui.Field<TreeView>(panel, "treeViewScriptSelector");
                scripts.SelectedNode = scripts.Nodes.Cast<TreeNode>().First(n => n.Text == "Schedule");
                Ui.Pump(200);
                Ui.Click(Ui.Field<Button>(panel, "buttonAddScheduleScript"));
                Assert.Equal("Morning", Script(panel).ScheduleList.Single().Name);
                Assert.Equal("Morning", Ui.Field<ComboBox>(panel, "comboBoxScriptSchedules").Text);
                scripts.SelectedNode = scripts.Nodes.Cast<TreeNode>().First(n => n.Text == "Timeout");
                Ui.Pump(200);
                Ui.Click(Ui.Field<Button>(panel, "buttonEditTimeout"));
                var timeout = Ui.Field<List<NovaraCp3000VarsStruct.StructCp3000Timeout>>(panel, "m_TimeoutList")[0];
                Assert.Equal(2, timeout.Time.Hours);
                Assert.Equal(15, timeout.Time.Minutes);
            });
        }

        // J55: the keypad password and the advanced configuration.
        [Fact]
        public void PasswordAndAdvancedConfigurationAreStored()
        {
            WithPanel(d =>
            {
                if (d is formInputBoxDialog)
                {
                    Ui.Field<TextBox>(d, "textBoxInput").Text = "abc";
                    Ui.Click(Ui.Field<Button>(d, "buttonOK"));
                    return true;
                }
                if (d is FormNovaraCp3000ConfigureAdvanced)
                {
                    Ui.Field<TextBox>(d, "textBoxKeypadName").Text = "Lobby";
                    Ui.Click(Ui.Field<Button>(d, "buttonOK"));
                    return true;
                }
                return false;
            }, (form, panel, dialogs) =>
            {
                // The password is kept nowhere the program reads again: the project is marked changed.
                Ui.Click(Ui.Field<Button>(panel, "buttonConfigureSetPassword"));
                Assert.True(panel.ProjectDeviceScriptDirty);
                Ui.Click(Ui.Field<Button>(panel, "buttonConfigureAdvanced"));
                Assert.Equal("Lobby", Ui.Field<NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts>(panel, "m_StructCp3000ProjectScriptData").ConfigureKeypadName);
            });
        }

        // J56, J61: Tools ▸ Clone Scripts copies button 1's script, Tools ▸ Compile Scripts
        // compiles them and writes the debug copy of the script bytes.
        [Fact]
        public void CloneAndCompileScripts()
        {
            string debug = Path.Combine(new MiscFunctions().GetNovaraDataCommonAppDebugDataFolder(), "script.bin");
            File.Delete(debug);
            WithPanel(null, (form, panel, dialogs) =>
            {
                dialogs.Button = DialogResult.Yes; // "Are you sure ...?"
                AddEvent(panel, "nodeRelay");
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMenuItem_Cp3KCloneScripts"));
                Assert.Equal(254, Script(panel).ScriptEventList.Count);
                Assert.Equal("button254_Cloned", Script(panel).ScriptEventList.Last().ButtonName);
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMenuItem_Cp3KCompileScripts"));
                long size = new FileInfo(debug).Length;
                Assert.Contains(dialogs.Seen, t => t.Contains("Script compile successful - Script.bin (size:" + size + " bytes)"));
                Assert.True(size > 254 * 4);
            });
        }

        /// <summary>Shows the debug tab of the event editor, where the debug buttons sit (the
        /// event tree has no node for it: nothing switches the debug mode on).</summary>
        static void ShowDebugTab(UserControlNovaraCp3000 panel)
        {
            Ui.Field<TabControl>(panel, "tabControlCp3000").SelectedTab = Ui.Field<TabPage>(panel, "tabPageDebugMode");
            Ui.Pump(200);
        }

        // J62: the script goes to a memory stream and comes back with the same events (the
        // 7-zip buttons stay empty).
        [Fact]
        public void ScriptStreamRoundTrip()
        {
            WithPanel(null, (form, panel, dialogs) =>
            {
                AddEvent(panel, "nodeRelay");
                AddEvent(panel, "nodeOutput");
                ShowDebugTab(panel);
                Ui.Click(Ui.Field<Button>(panel, "buttonScriptStream"));
                // The stream's size, the event count read back, and the size written again.
                var sizes = dialogs.Messages.Select(t => t.Split(':')[1].Trim()).ToList();
                Assert.Equal(3, sizes.Count);
                Assert.Equal("2", sizes[1]);
                Assert.Equal(sizes[0], sizes[2]);
            });
        }

        // J53 (and J49/J56 for IR): an IRL file made by hand is loaded for IR port 1, its
        // functions are offered, and an IR event using one compiles into the port's IR data.
        [Fact]
        public void IrlFileLoadsItsFunctions()
        {
            string irl = Temp("tv.irl");
            using (var w = new BinaryWriter(File.Create(irl)))
            {
                Action<string, int> text = (t, n) => w.Write(System.Text.Encoding.ASCII.GetBytes(t.PadRight(n, '\0')));
                text("Maker", 31); text("RC-1", 21); text("TV-1", 21);
                w.Write((short)4); text("Test", 4);
                foreach (var f in new[] { "Power=1", "Mute=2" })
                {
                    text(f.Split('=')[0], 21);
                    w.Write(short.Parse(f.Split('=')[1]));  // function number
                    w.Write((short)2);                       // length (pairs)
                    w.Write((short)0); w.Write((short)1);    // repeat start, end
                    w.Write((short)38); w.Write((short)1);   // carrier, repeat count
                    w.Write((short)1);                       // records
                    w.Write(new byte[] { 1, 2, 3, 4 });
                }
            }
            WithPanel(d =>
            {
                if (Ui.AnswerFileDialog(d, irl)) return true;
                return false;
            }, (form, panel, dialogs) =>
            {
                var tree = Ui.Field<TreeView>(panel, "treeViewTabSelector");
                tree.SelectedNode = tree.Nodes["nodeIR"];
                Ui.Pump(200);
                Ui.Click(Ui.Field<Button>(panel, "buttonLoadIrFile"));
                var codes = Ui.Field<ComboBox>(panel, "comboBoxIRFunctionCode");
                Assert.Equal("1 - Power|2 - Mute", string.Join("|", codes.Items.Cast<object>()));
                Assert.Equal(2, panel.IrlFileDataPort1.GetIrFunctions().Count);
                Assert.Equal("Maker", panel.IrlFileDataPort1.GetIrDataInfo().Manufacturer);

                // An IR event sent for ever, compiled: the used function's pattern goes to the
                // port's IR data (debug copy Irl1File.bin).
                string irlBin = Path.Combine(new MiscFunctions().GetNovaraDataCommonAppDebugDataFolder(), "Irl1File.bin");
                File.Delete(irlBin);
                AddEvent(panel, "nodeIR", () =>
                {
                    codes.SelectedIndex = 1;
                    Ui.Field<ComboBox>(panel, "comboBoxIRAction").SelectedIndex = 2;
                });
                Assert.Contains("IR:FunctionCode 2 - Mute", Items(Ui.Field<ListBox>(panel, "listBoxScript")));
                Assert.Equal(2, Script(panel).ScriptEventList[0].EventList[0].Action);
                Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMenuItem_Cp3KCompileScripts"));
                Assert.Contains(dialogs.Seen, t => t.Contains("Script compile successful"));
                Assert.True(File.Exists(irlBin));
                // Mute's pattern 01 02 03 04 as 16-bit words in the keypad's byte order.
                Assert.Contains("02-01-04-03", BitConverter.ToString(File.ReadAllBytes(irlBin)));
            });
        }

        // J59: an FSF container made by hand is opened and its one file written out.
        [Fact]
        public void FsfContainerFileIsExtracted()
        {
            string fsf = Temp("fw.fsf"), output = Temp("hello.txt");
            using (var w = new BinaryWriter(File.Create(fsf)))
            {
                w.Write(System.Text.Encoding.ASCII.GetBytes("\0FSFILE\0")); w.Write(1);
                // entry record: block 1, no bytes used, the file's name
                w.Write(1); w.Write(0); w.Write(2); w.Write((short)0);
                w.Write(System.Text.Encoding.ASCII.GetBytes("hello.txt".PadRight(512, '\0')));
                // data record: block 2, 5 bytes
                w.Write(2); w.Write(1); w.Write(0); w.Write((short)5);
                w.Write(System.Text.Encoding.ASCII.GetBytes("HELLO".PadRight(512, '\0')));
            }
            WithPanel(d =>
            {
                if (Ui.AnswerFileDialog(d, d.Text.StartsWith("Open") ? fsf : output)) return true;
                return false;
            }, (form, panel, dialogs) =>
            {
                ShowDebugTab(panel);
                Ui.Click(Ui.Field<Button>(panel, "buttonExtractFsf"));
                Assert.Equal("HELLO", File.ReadAllText(output));
            });
        }

        // J54: a device added to the library by hand is chosen for interrogation on port 1.
        [Fact]
        public void InterrogationDeviceIsChosenFromTheLibrary()
        {
            Ui.MainWindow(form =>
            {
                using (var dialogs = new Dialogs(d =>
                {
                    if (d is formGalridexSelectDevice)
                    {
                        Ui.Field<ComboBox>(d, "ComboBoxMake").SelectedItem = "Maker";
                        Ui.Pump(100);
                        Ui.Field<ComboBox>(d, "ComboBoxType").SelectedItem = "Projector";
                        Ui.Click(Ui.Field<Button>(d, "buttonReturnLibrarySelection"));
                        return true;
                    }
                    return false;
                }))
                {
                    var library = (Solecis_Novara.Library.DCS.DCSLibrary)Ui.Field<Solecis_Novara.Interface.IDCSLibrary>(form, "m_DCSLibrary");
                    int model = library.AddDevice("Maker", "Projector", "PJ-1", true, true);
                    library.SetActiveDeviceModelRowByID(model);
                    foreach (var row in library.ActiveRS232StatusDataRows)
                        if (row.Name == "Power Status Request") row.Data = "02 50 52 03";
                        else if (row.Name == "Power Status On") row.Data = "02 31 03";
                    library.ClearActive();
                    Ui.Click(Ui.Field<ToolStripItem>(form, "toolStripMenuItemCP3017TrUs"));
                    var panel = Ui.Field<UserControlNovaraCp3000>(form, "m_UserControlNovaraCP3000Panel");
                    SelectEventNode(panel, "nodeInterrogation");
                    Ui.Click(Ui.Field<Button>(panel, "buttonDeviceInterrogSelectDevice1"));
                    var models = Ui.Field<ComboBox>(panel, "comboBoxDeviceInterrogDeviceModel1");
                    Assert.Equal("PJ-1", string.Join("|", models.Items.Cast<object>()));
                    models.SelectedIndex = 0;
                    Ui.Pump(200);
                    Assert.Contains(dialogs.Seen, t => t.StartsWith("FormViewInterrogationData"));
                    var data = Ui.Field<List<NovaraCp3000VarsStruct.StructInterrogationDeviceData>>(panel, "m_InterrogationDeviceDataList").Single();
                    Assert.Equal("Maker", data.Manufacturer);
                    Assert.Equal("Projector", data.DeviceType);
                    Assert.Equal("PJ-1", data.Model);
                    Assert.Equal("1", data.Location);
                    Assert.Equal(new[] { "Power Status Request" }, data.RequestNameList);
                    Assert.Equal("025052 03".Replace(" ", ""), BitConverter.ToString(data.RequestCommandsByteArrayList[0]).Replace("-", ""));
                    Assert.Equal(new[] { "Power Status On" }, data.StatusNameList);
                }
            });
        }

        // Rules the script jobs rest on (J49, J56): each keypad button keeps its own script
        // (a button's script is looked up under the same script type it was stored with), and
        // the event editor's action lists match the panel's, which follow the compile code's
        // action numbers (feedback 3 = Full Off, IR 2 = Forever).
        [Fact]
        public void ButtonsKeepTheirOwnScriptsAndTheEditorKeepsTheActionNumbers()
        {
            string[] editorFeedback = null, editorIr = null;
            string editorShows = null;
            WithPanel(d =>
            {
                if (d is FormNovaraCp3000EditScriptEvent)
                {
                    editorFeedback = Ui.Field<ComboBox>(d, "comboBoxFeedbackAction").Items.Cast<string>().ToArray();
                    editorIr = Ui.Field<ComboBox>(d, "comboBoxIRAction").Items.Cast<string>().ToArray();
                    editorShows = Ui.Field<ComboBox>(d, "comboBoxFeedbackAction").Text;
                    Ui.Click(Ui.Field<Button>(d, "buttonSave"));
                    return true;
                }
                return false;
            }, (form, panel, dialogs) =>
            {
                var box = Ui.Field<ListBox>(panel, "listBoxScript");
                AddEvent(panel, "nodeRelay");
                Ui.Click(Ui.Field<Button>(panel, "button2_Cp3017Tr"));
                Assert.Equal("", Items(box));
                AddEvent(panel, "nodeButtonFeedback", () => Ui.Field<ComboBox>(panel, "comboBoxFeedbackAction").SelectedIndex = 3);
                string button2 = Items(box);
                Assert.Contains("Feedback Full Off", button2);
                Ui.Click(Ui.Field<Button>(panel, "button1_Cp3017Tr"));
                Assert.Equal("Event 1 : Level 1 : Relay 1:Reset", Items(box));
                Ui.Click(Ui.Field<Button>(panel, "button2_Cp3017Tr"));
                Assert.Equal(button2, Items(box));

                box.SelectedIndex = 0;
                Ui.Click(Ui.Field<Button>(panel, "buttonEditEvent"));
                Assert.Equal("Full Off", editorShows);
                Assert.Equal(3, Script(panel).ScriptEventList.Single(x => x.ButtonName.StartsWith("button2")).EventList[0].Action);
                Assert.Equal(Ui.Field<ComboBox>(panel, "comboBoxFeedbackAction").Items.Cast<string>(), editorFeedback);
                Assert.Equal(Ui.Field<ComboBox>(panel, "comboBoxIRAction").Items.Cast<string>(), editorIr);
                Assert.Equal("Forever", editorIr[2]);
                Assert.Equal(2, Script(panel).ScriptEventList.Count);
            });
        }
    }
}
