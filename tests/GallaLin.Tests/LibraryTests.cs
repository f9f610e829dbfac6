using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Solecis_Novara.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Xunit;

namespace GallaLin.Tests
{
    public class LibraryTests
    {
        // J63: File > Device Library Manager opens the modal editor, its tree built from the
        // user library.
        [Fact]
        public void LibraryManagerOpensFromMainWindow()
        {
            WithEditor(OneProjector, (editor, library, file, dialogs) =>
                Assert.Equal(new[] { "Acme" }, Node(editor).Nodes.Cast<TreeNode>().Select(n => n.Text)));
        }

        // A device library made by hand: one RS-232 projector with two commands and one status.
        const string OneProjector = @"<?xml version=""1.0"" standalone=""yes""?>
<LibraryDataSet>
  <dtManufacturer><ID>1</ID><Name>Acme</Name></dtManufacturer>
  <dtDeviceType><ID>1</ID><fkManufacturerID>1</fkManufacturerID><Name>Projector</Name></dtDeviceType>
  <dtDeviceModel><ID>1</ID><fkDeviceTypeID>1</fkDeviceTypeID><Name>PX-10</Name><CreatedByAMX>false</CreatedByAMX></dtDeviceModel>
  <dtRS232><ID>1</ID><fkDeviceModelID>1</fkDeviceModelID><RS232BaudRate>9600</RS232BaudRate><RS232DataBits>8</RS232DataBits><RS232Parity>None</RS232Parity><RS232StopBits>1</RS232StopBits><RS232FlowControl>None</RS232FlowControl><RS232DataFormat>HEX</RS232DataFormat></dtRS232>
  <dtRS232CommandData><ID>1</ID><fkRS232ID>1</fkRS232ID><Name>Power On</Name><Data>02 50 4F 4E 03</Data></dtRS232CommandData>
  <dtRS232CommandData><ID>2</ID><fkRS232ID>1</fkRS232ID><Name>Power Off</Name><Data>02 50 4F 46 03</Data></dtRS232CommandData>
  <dtRS232StatusData><ID>1</ID><fkRS232ID>1</fkRS232ID><Name>Power Status Request</Name><Data>02 51 50 57 03</Data></dtRS232StatusData>
  <dtRS232StatusData><ID>2</ID><fkRS232ID>1</fkRS232ID><Name>Lamp Hours Request</Name><Data>02 4C 48 52 03</Data></dtRS232StatusData>
  <dtIR><ID>1</ID><fkDeviceModelID>1</fkDeviceModelID><IRDataFormat>HEX</IRDataFormat></dtIR>
  <dtIP><ID>1</ID><fkDeviceModelID>1</fkDeviceModelID><IPDataFormat>ASCII</IPDataFormat></dtIP>
</LibraryDataSet>";

        // The same library with a second manufacturer, type and model.
        static readonly string TwoMakers = OneProjector.Replace("</LibraryDataSet>", @"
  <dtManufacturer><ID>2</ID><Name>Beta</Name></dtManufacturer>
  <dtDeviceType><ID>2</ID><fkManufacturerID>2</fkManufacturerID><Name>Screen</Name></dtDeviceType>
  <dtDeviceModel><ID>2</ID><fkDeviceTypeID>2</fkDeviceTypeID><Name>S1</Name><CreatedByAMX>false</CreatedByAMX></dtDeviceModel>
  <dtRS232><ID>2</ID><fkDeviceModelID>2</fkDeviceModelID><RS232BaudRate>19200</RS232BaudRate><RS232DataBits>8</RS232DataBits><RS232Parity>None</RS232Parity><RS232StopBits>1</RS232StopBits><RS232FlowControl>None</RS232FlowControl><RS232DataFormat>ASCII</RS232DataFormat></dtRS232>
  <dtRS232CommandData><ID>3</ID><fkRS232ID>2</fkRS232ID><Name>Screen Down</Name><Data>DOWN</Data></dtRS232CommandData>
  <dtIR><ID>2</ID><fkDeviceModelID>2</fkDeviceModelID><IRDataFormat>HEX</IRDataFormat></dtIR>
  <dtIP><ID>2</ID><fkDeviceModelID>2</fkDeviceModelID><IPDataFormat>ASCII</IPDataFormat></dtIP>
</LibraryDataSet>");

        static TreeNode Node(FormDCSLibraryEditor editor, params string[] path)
        {
            TreeNode node = Ui.Field<TreeView>(editor, "treeViewDeviceLibrary").Nodes[0];
            foreach (string name in path)
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == name);
            return node;
        }

        static DataGridViewRow Row(DataGridView grid, string name)
        {
            return grid.Rows.Cast<DataGridViewRow>().First(r => (r.Cells[2].Value as string) == name);
        }

        // Types text into a cell of the row named name as the user does: the cell made current,
        // the edit begun, the text typed into the editing control, the edit ended and the row
        // left for the same cell of another.
        static void Type(DataGridView grid, string name, int column, string text)
        {
            grid.CurrentCell = Row(grid, name).Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Ui.Pump(50);
            grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex == 0 ? 1 : 0].Cells[column];
            Ui.Pump(50);
        }

        static void Select(FormDCSLibraryEditor editor, params string[] path)
        {
            Ui.Field<TreeView>(editor, "treeViewDeviceLibrary").SelectedNode = Node(editor, path);
            Ui.Pump(100);
        }

        /// <summary>
        /// Runs body in the library editor opened as the user opens it (File > Device Library
        /// Manager), over the main window's library pointed at a user library file of the test's
        /// own (so the program's shared user library is left alone). Body runs as the answer to
        /// the modal editor; it answers the editor's own dialogs through dialogs.Answer.
        /// </summary>
        static void WithEditor(string userLibrary, Action<FormDCSLibraryEditor, DCSLibrary, string, Dialogs> body, bool creationMode = false)
        {
            string dir = Path.Combine(Path.GetTempPath(), "dcs-lib-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "DCSUserLibrary.xml");
            if (userLibrary != null)
                File.WriteAllText(file, userLibrary);
            try
            {
                Ui.MainWindow(main =>
                {
                    var library = (DCSLibrary)Ui.Field<IDCSLibrary>(main, "m_DCSLibrary");
                    library.UserLibraryFile = file;
                    library.ReadLibraryXML();
                    library.AMXCreationMode = creationMode;
                    bool ran = false;
                    using (var dialogs = new Dialogs())
                    {
                        dialogs.Answer = f =>
                        {
                            var editor = f as FormDCSLibraryEditor;
                            if (editor == null || ran) return false;
                            ran = true;
                            dialogs.Answer = null;
                            try { body(editor, library, file, dialogs); }
                            finally
                            {
                                dialogs.Answer = null;
                                library.IsDirty = false;
                                library.AMXCreationMode = false;
                                if (editor.Visible) editor.Close();
                            }
                            return true;
                        };
                        Ui.Click(Ui.Field<ToolStripItem>(main, "DCSLibraryManagerToolStripMenuItem"));
                        Assert.True(ran);
                        Assert.True(dialogs.Errors.Count == 0, string.Join("\n", dialogs.Errors));
                        Assert.Empty(dialogs.Messages);
                    }
                });
            }
            finally { Directory.Delete(dir, true); }
        }

        // J64: Add opens FormDCSLibraryAddDevice; its three names become manufacturer, type and
        // model rows with their RS-232/IR/IP rows, the tree shows the model and the library is dirty.
        [Fact]
        public void AddDeviceCreatesRowsAndTreeNode()
        {
            WithEditor(null, (editor, library, file, dialogs) =>
            {
                dialogs.Answer = f =>
                {
                    var add = f as FormDCSLibraryAddDevice;
                    if (add == null) return false;
                    add.comboBoxManufacturer.Text = "Acme";
                    add.comboBoxDeviceType.Text = "Projector";
                    add.textBoxDeviceModel.Text = "PX-20";
                    Ui.Click(Ui.Field<Button>(add, "buttonOK"));
                    return true;
                };
                Ui.Click(Ui.Field<Button>(editor, "buttonAdd"));
                var model = library.dtDeviceModel.Cast<LibraryDataSet.dtDeviceModelRow>().Single(r => r.Name == "PX-20");
                Assert.Single(library.dtRS232.Select("fkDeviceModelID = " + model.ID));
                Assert.Single(library.dtIR.Select("fkDeviceModelID = " + model.ID));
                Assert.Single(library.dtIP.Select("fkDeviceModelID = " + model.ID));
                Assert.Equal("PX-20", Ui.Field<TreeView>(editor, "treeViewDeviceLibrary").SelectedNode.Text);
                Assert.True(library.IsDirty);
            });
        }

        // J65: data typed into the grid for an existing command and status marks the library
        // changed (Save enabled) and lands in its rows; Save writes it. Exit on the unsaved edit
        // asks to save, and the main window stays.
        [Fact]
        public void EditCommandAndStatusStrings()
        {
            WithEditor(OneProjector, (editor, library, file, dialogs) =>
            {
                Select(editor, "Acme", "Projector", "PX-10");
                var tabs = Ui.Field<TabControl>(editor, "tabControlConnection");
                var save = Ui.Field<Button>(editor, "buttonSave");
                tabs.SelectedIndex = 1;
                Ui.Pump(100);
                Type(Ui.Field<DataGridView>(editor, "dataGridViewStatus"), "Power Status Request", 3, "02 51 50 57 31 03");
                Assert.True(save.Enabled);
                Ui.Click(Ui.Field<Button>(editor, "buttonSave"));
                Assert.Contains("<Data>02 51 50 57 31 03</Data>", File.ReadAllText(file));

                tabs.SelectedIndex = 0;
                Ui.Pump(100);
                Type(Ui.Field<DataGridView>(editor, "dataGridViewCommands"), "Power Off", 3, "50 57 52 31 0D");
                Assert.True(save.Enabled);
                Assert.Equal("50 57 52 31 0D", library.dtRS232CommandData.Cast<LibraryDataSet.dtRS232CommandDataRow>().Single(r => r.Name == "Power Off").Data);

                dialogs.Button = DialogResult.No;
                Ui.Click(Ui.Field<Button>(editor, "buttonExit"));
                Assert.Equal(new[] { "Device Library has changed, save changes before exiting?" }, dialogs.Messages);
                dialogs.Messages.Clear();
                Ui.Pump();
                Assert.True(Ui.Field<formDCSMain>(editor, "m_PtrFormDcsMain").Visible);
            });
        }

        // J66: a model renamed in the tree, a manufacturer filtered out, the tree sorted, and a
        // manufacturer deleted (answering Yes) take effect in the library rows and the tree.
        [Fact]
        public void RenameFilterSortAndDelete()
        {
            WithEditor(TwoMakers, (editor, library, file, dialogs) =>
            {
                var tree = Ui.Field<TreeView>(editor, "treeViewDeviceLibrary");
                Select(editor, "Acme", "Projector", "PX-10");
                Ui.Call(editor, "treeViewDeviceLibrary_AfterLabelEdit", tree, new NodeLabelEditEventArgs(tree.SelectedNode, "PX-11"));
                Assert.Equal("PX-11", library.ActiveDeviceModelRow.Name);

                var makers = Ui.Field<ComboBox>(editor, "comboBoxManufacturerFilter");
                makers.SelectedItem = "Beta";
                Ui.Pump(100);
                Assert.Equal(new[] { "Beta" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                makers.SelectedItem = "[All]";
                Ui.Pump(100);
                Ui.Click(Ui.Field<Button>(editor, "buttonSort"));
                Assert.Equal(new[] { "Acme", "Beta" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

                Select(editor, "Beta");
                dialogs.Button = DialogResult.Yes;
                Ui.Click(Ui.Field<Button>(editor, "buttonDelete"));
                Assert.Equal(new[] { "Acme" }, library.dtManufacturer.Cast<LibraryDataSet.dtManufacturerRow>().Select(r => r.Name));
                Assert.Empty(library.dtDeviceModel.Select("Name = 'S1'"));
                Assert.Equal(new[] { "Acme" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.True(library.IsDirty);
                dialogs.Messages.RemoveAt(0); // the delete confirmation

                // A manufacturer renamed leaves the caption at "(none)", with no error.
                Select(editor, "Acme");
                Ui.Call(editor, "treeViewDeviceLibrary_AfterLabelEdit", tree, new NodeLabelEditEventArgs(tree.SelectedNode, "Acme Corp"));
                Assert.Equal("Acme Corp", library.ActiveManufacturerRow.Name);
                Assert.Equal("(none)", Ui.Field<Label>(editor, "labelSelectedDevice").Text);
            });
        }

        // J67: Save writes the user library (its file removed after the editor read it); read
        // again it holds the same device, commands and status. Exit on a clean library closes
        // the editor with OK.
        [Fact]
        public void SaveWritesUserLibraryThatLoadsAgainEqual()
        {
            WithEditor(OneProjector, (editor, library, file, dialogs) =>
            {
                File.Delete(file);
                library.IsDirty = true;
                Ui.Click(Ui.Field<Button>(editor, "buttonSave"));
                Assert.False(library.IsDirty);
                var again = new DCSLibrary(file) { LoadMasterLibrary = false };
                Assert.Equal(1, again.ReadLibraryXML());
                Assert.Equal(Dump(library), Dump(again));
                Assert.Contains("Acme/Projector/PX-10\n9600 HEX\n", Dump(again));
                Assert.Contains("Power Status Request=02 51 50 57 03", Dump(again));

                Ui.Click(Ui.Field<Button>(editor, "buttonExit"));
                Assert.Equal(DialogResult.OK, editor.DialogResult);
            });
        }

        // J67 (schema): in creation mode Save Schema writes the master devices with the inline
        // schema to DCSMasterLibrarySchema.xml, which a DataSet reads back.
        [Fact]
        public void SaveSchemaWritesSchemaFile()
        {
            WithEditor(OneProjector, (editor, library, file, dialogs) =>
            {
                string schema = library.LibrarySchemaFile;
                File.Delete(schema);
                try
                {
                    Ui.Click(Ui.Field<Button>(editor, "buttonSaveSchema"));
                    var copy = new System.Data.DataSet();
                    copy.ReadXml(schema);
                    Assert.Equal(12, copy.Tables.Count);
                    Assert.True(copy.Tables["dtDeviceModel"].Columns.Contains("CreatedByAMX"));
                }
                finally { File.Delete(schema); }
            }, creationMode: true);
        }

        // One line per manufacturer/type/model and per command or status, for comparing libraries.
        static string Dump(DCSLibrary lib)
        {
            var lines = new List<string>();
            foreach (LibraryDataSet.dtDeviceModelRow m in lib.dtDeviceModel)
            {
                var type = lib.dtDeviceType.FindByID(m.fkDeviceTypeID);
                lines.Add(lib.dtManufacturer.FindByID(type.fkManufacturerID).Name + "/" + type.Name + "/" + m.Name);
                foreach (LibraryDataSet.dtRS232Row rs in lib.dtRS232.Select("fkDeviceModelID = " + m.ID))
                {
                    lines.Add(rs.RS232BaudRate + " " + rs.RS232DataFormat);
                    lines.AddRange(lib.dtRS232CommandData.Select("fkRS232ID = " + rs.ID).Select(r => "cmd " + r["Name"] + "=" + r["Data"]).OrderBy(x => x));
                    lines.AddRange(lib.dtRS232StatusData.Select("fkRS232ID = " + rs.ID).Select(r => "status " + r["Name"] + "=" + r["Data"]).OrderBy(x => x));
                }
            }
            return string.Join("\n", lines);
        }

        // J68: Import of a single-device .xml (made by hand) chosen in the file dialog merges
        // the device into the library and selects it in the tree.
        [Fact]
        public void ImportSingleDeviceFile()
        {
            WithEditor(OneProjector, (editor, library, file, dialogs) =>
            {
                string import = Path.Combine(Path.GetDirectoryName(file), "Beta-Screen-S1.xml");
                File.WriteAllText(import, SingleScreen);
                dialogs.Files.Enqueue(import);
                Ui.Click(Ui.Field<Button>(editor, "buttonImport"));
                Assert.Contains("Beta/Screen/S1\n19200 ASCII\ncmd Screen Down=DOWN", Dump(library));
                Assert.Equal("S1", Ui.Field<TreeView>(editor, "treeViewDeviceLibrary").SelectedNode.Text);
                Assert.True(editor.DeviceImported);
            });
        }

        // J68 (legacy file): Import of a Solecis .txt opens FormDCSImportLegacyLibrary over the
        // file; Check All and Import bring its device, settings and command into the library.
        [Fact]
        public void ImportLegacySolecisFile()
        {
            WithEditor(OneProjector, (editor, library, file, dialogs) =>
            {
                string import = Path.Combine(Path.GetDirectoryName(file), "Screens.txt");
                File.WriteAllText(import, SolecisLegacyProjector.Replace("Acme", "Gamma").Replace("PX-10", "G1"));
                dialogs.Files.Enqueue(import);
                dialogs.Answer = f =>
                {
                    if (!(f is FormDCSImportLegacyLibrary)) return false;
                    Ui.Click(Ui.Field<Button>(f, "buttonCheckAll"));
                    Ui.Click(Ui.Field<Button>(f, "buttonImport"));
                    return true;
                };
                Ui.Click(Ui.Field<Button>(editor, "buttonImport"));
                string dump = Dump(library);
                Assert.Contains("Gamma/Projector/G1\n9600 HEX\n", dump);
                Assert.Contains("cmd Power On=02 50 4F 4E 03", dump.Substring(dump.IndexOf("Gamma")));
                Assert.Equal("G1", Ui.Field<TreeView>(editor, "treeViewDeviceLibrary").SelectedNode.Text);
            });
        }

        // J69: Export of the selected model writes a single-device library file that reads back
        // as the same device.
        [Fact]
        public void ExportOneDeviceReadsBackEqual()
        {
            WithEditor(TwoMakers, (editor, library, file, dialogs) =>
            {
                string export = Path.Combine(Path.GetDirectoryName(file), "export.xml");
                Select(editor, "Beta", "Screen", "S1");
                dialogs.Files.Enqueue(export);
                Ui.Click(Ui.Field<Button>(editor, "buttonExport"));
                var again = new DCSLibrary(export) { LoadMasterLibrary = false };
                Assert.Equal(1, again.ReadLibraryXML());
                Assert.True(again.IsSingleDeviceLibrary());
                string dump = Dump(library);
                Assert.Equal(dump.Substring(dump.IndexOf("Beta/")), Dump(again));
                Assert.StartsWith("Beta/Screen/S1\n19200 ASCII\n", Dump(again));
            });
        }

        // J70: in library creation mode the version button opens FormDCSLibraryMasterVersion;
        // the typed version becomes the dtVersion row and the tree root's label.
        [Fact]
        public void MasterLibraryVersionEdited()
        {
            WithEditor(OneProjector, (editor, library, file, dialogs) =>
            {
                dialogs.Answer = f =>
                {
                    if (!(f is FormDCSLibraryMasterVersion)) return false;
                    Ui.Field<TextBox>(f, "textBoxVersion").Text = "2.1.0";
                    Ui.Click(Ui.Field<Button>(f, "buttonOK"));
                    return true;
                };
                Ui.Click(Ui.Field<Button>(editor, "buttonEditAMXLibraryVersion"));
                Assert.Equal("2.1.0", ((LibraryDataSet.dtVersionRow)library.dtVersion.Rows[0]).Version);
                Assert.Contains("2.1.0", Ui.Field<TreeView>(editor, "treeViewDeviceLibrary").Nodes[0].Text);
                Assert.True(library.IsDirty);
            }, creationMode: true);
        }

        // A single-device library made by hand: one row in each of the six device tables.
        const string SingleScreen = @"<?xml version=""1.0"" standalone=""yes""?>
<LibraryDataSet>
  <dtManufacturer><ID>1</ID><Name>Beta</Name></dtManufacturer>
  <dtDeviceType><ID>1</ID><fkManufacturerID>1</fkManufacturerID><Name>Screen</Name></dtDeviceType>
  <dtDeviceModel><ID>1</ID><fkDeviceTypeID>1</fkDeviceTypeID><Name>S1</Name><CreatedByAMX>false</CreatedByAMX></dtDeviceModel>
  <dtRS232><ID>1</ID><fkDeviceModelID>1</fkDeviceModelID><RS232BaudRate>19200</RS232BaudRate><RS232DataBits>8</RS232DataBits><RS232Parity>None</RS232Parity><RS232StopBits>1</RS232StopBits><RS232FlowControl>None</RS232FlowControl><RS232DataFormat>ASCII</RS232DataFormat></dtRS232>
  <dtRS232CommandData><ID>1</ID><fkRS232ID>1</fkRS232ID><Name>Screen Down</Name><Data>DOWN</Data></dtRS232CommandData>
  <dtIR><ID>1</ID><fkDeviceModelID>1</fkDeviceModelID><IRDataFormat>HEX</IRDataFormat></dtIR>
  <dtIP><ID>1</ID><fkDeviceModelID>1</fkDeviceModelID><IPDataFormat>ASCII</IPDataFormat></dtIP>
</LibraryDataSet>";

        // J71: Send Command Test on a selected command opens FormSendDataThruCOMTest; Send writes
        // the command's bytes to the chosen COM port and shows the reply. The port is a pty pair
        // of this test (socat) whose other end records what arrives and echoes it back (tee).
        [Fact]
        public void SendCommandTestWritesBytesToComPort()
        {
            const string port = "/dev/ttyUSB94";
            string log = Path.Combine(Path.GetTempPath(), "dcs-com94-" + Guid.NewGuid().ToString("N") + ".log");
            var socat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + port + " SYSTEM:'tee " + log + "'") { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 50 && !File.Exists(port); i++) System.Threading.Thread.Sleep(100);
                WithEditor(OneProjector, (editor, library, file, dialogs) =>
                {
                    var main = Ui.Field<formDCSMain>(editor, "m_PtrFormDcsMain");
                    // A port scan has already run in this window (none is started against the other
                    // stand-ins' ports).
                    typeof(formDCSMain).GetField("m_InitPortScanned", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                    Select(editor, "Acme", "Projector", "PX-10");
                    var grid = Ui.Field<DataGridView>(editor, "dataGridViewCommands");
                    Ui.Call(editor, "tabControlConnection_Enter", null, EventArgs.Empty);
                    grid.ClearSelection();
                    Row(grid, "Power On").Selected = true;
                    Ui.Pump(100);
                    Ui.Click(Ui.Field<Button>(editor, "buttonSendCommandTest"));
                    var test = Ui.Field<FormSendDataThruCOMTest>(editor, "m_FormSendDataTest");
                    try
                    {
                        Assert.True(test.Visible);
                        Ui.Field<ComboBox>(test, "comboBoxCOMPort").SelectedItem = port;
                        Ui.Click(Ui.Field<Button>(test, "buttonSendCommand"));
                        var received = Ui.Field<RichTextBox>(test, "richTextBoxDataReceived");
                        Ui.Until(() => received.Text.Length > 0, 4);
                        Assert.Equal(new byte[] { 0x02, 0x50, 0x4F, 0x4E, 0x03 }, File.ReadAllBytes(log));
                        Assert.Equal("\u0002PON\u0003", received.Text);
                        Assert.Equal("Feedback received.", Ui.Field<Label>(test, "labelStatus").Text);
                    }
                    finally { test.Dispose(); }
                });
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit(2000);
                File.Delete(log);
            }
        }

        // A legacy Solecis library made by hand: one RS-232 device record.
        const string SolecisLegacyProjector = "M7P1\r\nManufacturer - Acme\r\nDevice Type - Projector\r\nModels - PX-10\r\nBaud - 9600\r\nData - 8\r\nStop - 1\r\nParity - None\r\nPower On - 02 50 4F 4E 03\r\nEND\r\n";

        /// <summary>
        /// Runs job in the main window (Ui.MainWindow), with the folder, while SolecisLegacyProjector stands in a
        /// library folder of its own under Program Files\CALLABEX Solecis DCS\Library, which the
        /// window loads at start (under Mono Program Files is "", so the folder is
        /// /CALLABEX Solecis DCS/Library); the folder is removed afterwards.
        /// </summary>
        static void WithLegacyProjector(Action<formDCSMain, string> job)
        {
            string root = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "/CALLABEX Solecis DCS";
            string dir = root + "/Library/Acme-test-" + Guid.NewGuid().ToString("N");
            bool rootExisted = Directory.Exists(root);
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "/Projector.txt", SolecisLegacyProjector);
            try
            {
                Ui.MainWindow(main => job(main, dir));
            }
            finally
            {
                Directory.Delete(dir, true);
                if (!rootExisted) Directory.Delete(root, true);
            }
        }

        // J74: File > View Legacy Library opens the legacy library viewer over the Solecis
        // libraries the main window loaded at start from Program Files\CALLABEX Solecis DCS\Library
        // (under Mono Program Files is "", so the folder is /CALLABEX Solecis DCS/Library).
        [Fact]
        public void ViewLegacyLibraryShowsLoadedDevices()
        {
            WithLegacyProjector((main, dir) =>
            {
                string[] devices = null;
                using (var dialogs = new Dialogs(f =>
                {
                    if (!(f is formSolveraLibraryMain)) return false;
                    TreeNode rs232 = Ui.Field<TreeView>(f, "treeViewDevices").Nodes["RS232"];
                    devices = rs232.Nodes.Cast<TreeNode>().SelectMany(m => m.Nodes.Cast<TreeNode>().Select(d => m.Text + "/" + d.Text)).ToArray();
                    f.Close();
                    return true;
                }))
                {
                    Ui.Click(Ui.Field<ToolStripItem>(main, "toolStripMenuItemViewLegacyLibrary"));
                    Assert.Empty(dialogs.Messages);
                }
                Assert.Contains("Acme/Projector", devices);
            });
        }

        // J73: File > Import Legacy Libraries opens formDCSImportLegacyLibraries with the Solecis
        // libraries loaded at start; Check All and Import port the device into the DCS library,
        // which is saved (to a user library file of the test's own) and read again.
        [Fact]
        public void ImportLegacyLibrariesFromMainWindow()
        {
            string user = Path.Combine(Path.GetTempPath(), "dcs-legacy-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                WithLegacyProjector((main, dir) =>
                {
                    var library = (DCSLibrary)Ui.Field<IDCSLibrary>(main, "m_DCSLibrary");
                    library.UserLibraryFile = user;
                    int solecisDevices = -1;
                    using (var dialogs = new Dialogs(f =>
                    {
                        if (!(f is formDCSImportLegacyLibraries)) return false;
                        solecisDevices = Ui.Field<UserControlLegacyLibraryGrid>(f, "m_SolecisLibraryGrid").DeviceCount;
                        Ui.Click(Ui.Field<Button>(f, "buttonSolecisCheckAll"));
                        Ui.Click(Ui.Field<Button>(f, "buttonImport"));
                        f.Close();
                        return true;
                    }))
                    {
                        Ui.Click(Ui.Field<ToolStripItem>(main, "toolStripMenuItemImportLegacyLibraries"));
                        Assert.Equal(new[] { "Legacy libraries successfully imported." }, dialogs.Messages);
                    }
                    Assert.True(solecisDevices >= 1);
                    Assert.Contains("Acme/Projector/PX-10", Dump(library));
                    Assert.True(File.Exists(user));
                });
            }
            finally
            {
                File.Delete(user);
            }
        }

        // J65 (rule): the command/status tabs are usable only with a model selected; after a
        // device type (no model, empty grids) they are disabled, so the Status tab cannot be
        // switched to (its handler would index the empty grids' columns).
        [Fact]
        public void DefinitionDisabledForDeviceType()
        {
            WithEditor(OneProjector, (editor, library, file, dialogs) =>
            {
                var tabs = Ui.Field<TabControl>(editor, "tabControlConnection");
                Select(editor, "Acme", "Projector", "PX-10");
                Assert.True(tabs.Enabled);
                Select(editor, "Acme", "Projector");
                Assert.False(tabs.Enabled);
            });
        }

        // J76 + J77: in the legacy library viewer (File > View Legacy Library) New Device opens
        // formSolecisLibraryAdd, whose Create writes a new RS-232 library file under Program
        // Files\ProCon\Library\RS232 (under Mono: /ProCon/Library/RS232); the viewer selects and
        // shows it; an edit saved with Save is in the file (the old one kept as .bak); a save
        // after the file is gone shows an error.
        [Fact]
        public void LegacyLibraryNewDeviceEditedAndSaved()
        {
            string procon = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "/ProCon";
            string maker = "Zeta" + Guid.NewGuid().ToString("N").Substring(0, 8);
            bool proconExisted = Directory.Exists(procon);
            string created = procon + "/Library/RS232/" + maker + "/Screen.txt";
            try
            {
                WithLegacyProjector((main, dir) =>
                {
                    string shown = null, selected = null, saved = null;
                    using (var dialogs = new Dialogs(f =>
                    {
                        if (f is formSolecisLibraryAdd)
                        {
                            Ui.Field<RadioButton>(f, "radioButtonRS232").Checked = true;
                            Ui.Field<ComboBox>(f, "comboBoxManufacture").Text = maker;
                            Ui.Field<ComboBox>(f, "comboBoxDeviceType").Text = "Screen";
                            Ui.Click(Ui.Field<Button>(f, "buttonCreate"));
                            return true;
                        }
                        if (!(f is formSolveraLibraryMain)) return false;
                        Ui.Click(Ui.Field<Button>(f, "buttonNewDevice"));
                        var text = Ui.Field<TextBox>(f, "textbox1_LibraryFile");
                        shown = text.Text;
                        selected = Ui.Field<TreeView>(f, "treeViewDevices").SelectedNode?.FullPath;
                        text.Text = text.Text.Replace("Power On - ", "Power On - 02 50 4F 4E 03");
                        Ui.Click(Ui.Field<Button>(f, "buttonSave"));
                        saved = File.ReadAllText(created);
                        // Saved again after the file was taken away: an error is shown.
                        File.Delete(created);
                        Ui.Click(Ui.Field<Button>(f, "buttonSave"));
                        f.Close();
                        return true;
                    }))
                    {
                        Ui.Click(Ui.Field<ToolStripItem>(main, "toolStripMenuItemViewLegacyLibrary"));
                        Assert.Empty(dialogs.Errors);
                        Assert.Equal(3, dialogs.Messages.Count);
                        Assert.Equal("new device created", dialogs.Messages[0]);
                        Assert.StartsWith("Old library file backed up to", dialogs.Messages[1]);
                        Assert.Equal("Error in saving the library file", dialogs.Messages[2]);
                    }
                    Assert.Equal("RS232\\" + maker + "\\Screen", selected);
                    Assert.Contains("Manufacturer - " + maker, shown);
                    Assert.Contains("Power On - 02 50 4F 4E 03", saved);
                    Assert.True(File.Exists(Path.ChangeExtension(created, "bak")));
                });
            }
            finally
            {
                if (Directory.Exists(Path.GetDirectoryName(created))) Directory.Delete(Path.GetDirectoryName(created), true);
                if (!proconExisted && Directory.Exists(procon)) Directory.Delete(procon, true);
            }
        }

        // J75: in the import dialog (File > Import Legacy Libraries) Rename Devices on a legacy
        // row opens formDCSLegacyLibraryRename; the names typed there replace the row's names
        // and the device is kept under its new naming.
        [Fact]
        public void RenameLegacyDeviceBeforeImport()
        {
            WithLegacyProjector((main, dir) =>
            {
                string[] row = null;
                using (var dialogs = new Dialogs(f =>
                {
                    if (f is formDCSLegacyLibraryRename)
                    {
                        Ui.Field<TextBox>(f, "textBoxDeviceModel").Text = "PX-10R";
                        Ui.Click(Ui.Field<Button>(f, "buttonOK"));
                        return true;
                    }
                    if (!(f is formDCSImportLegacyLibraries)) return false;
                    var grid = Ui.Field<UserControlLegacyLibraryGrid>(f, "m_SolecisLibraryGrid");
                    var rows = Ui.Field<DataGridView>(grid, "dataGridViewLibrary");
                    DataGridViewRow ours = rows.Rows.Cast<DataGridViewRow>().First(r => ((string)r.Cells[6].Value).Contains(Path.GetFileName(dir)));
                    rows.CurrentCell = ours.Cells[2];
                    Ui.Click(Ui.Field<ToolStripItem>(grid, "renameDevicesToolStripMenuItem"));
                    row = new[] { 2, 3, 4 }.Select(c => (string)ours.Cells[c].Value).ToArray();
                    f.Close();
                    return true;
                }))
                {
                    Ui.Click(Ui.Field<ToolStripItem>(main, "toolStripMenuItemImportLegacyLibraries"));
                    Assert.Empty(dialogs.Messages);
                }
                Assert.Equal(new[] { "Acme", "Projector", "PX-10R" }, row);
            });
        }
    }
}
