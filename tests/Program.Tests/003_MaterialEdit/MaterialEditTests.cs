/*
 * Tests the MaterialEdit editor and its PipeReader on a pipe library that WriteLibrary builds in a
 * temporary folder. The layout is pipe_data/<trade>/<material>/, with a 0.txt header per material
 * and one file per fitting number, some with a .plo or .alp ending. Some tests run the whole
 * program through RunWith, whose timer ticks hand the open forms to a step that clicks controls or
 * calls handlers. Others set Settings.Default.K_DATA_S, build a PipeReader on it, change items and
 * call Save. Files are compared through Data, which ignores lines starting with "#", and the
 * shared setting K_DATA_S is set before each PipeReader is built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MaterialEdit;
using MaterialEdit.Properties;
using Xunit;

namespace Program.Tests.MaterialEdit
{
    public class MaterialEditTests
    {
        /// <summary>
        /// An attribute header of two attributes, Farbe and Laenge; the pipe rows carry their
        /// values as "rot;12", and the dialog test expects both names.
        /// </summary>
        const string AH = "AH|<Nr=1 Name=Farbe AttType=C /><Nr=2 Name=Laenge AttType=R />";

        // One file of every kind, each row in the columns its writer gives.
        static readonly Dictionary<string, string[]> Fittings = new Dictionary<string, string[]>
        {
            { "15", new[] { AH, "T|Stahlrohr", "20|2|26|6|T1|T2|rot;12|p1|rohr.png|20|x1;x2", "25|2|32|6|T1|T2|blau;14|p1|rohr.png|25|" } },
            { "15.plo", new[] { "110|ART1|3|4|5|6|7|att|p|img|110|x" } },
            { "15.alp", new[] { "16|ALP16|2|3|4|5|6|att|p|img|16|x" } },
            { "20", new[] { "20|90|1|2|3|m0|m180|att|p|img|x" } },
            { "25.plo", new[] { "20|45|ART|1|2|3|4|5|att|p|img|x" } },
            { "30", new[] { "25|20|10|20|30|T1|T2|img|a10|a20|x" } },
            { "30.plo", new[] { "25|20|ART|10|20|30|img|a10|a20|x" } },
            { "50", new[] { "25|20|10|20|30|40|T1|T2|img|a10|a20|x" } },
            { "75", new[] { "25|20|15|90|10|20|30|T1|T2|5|att|p|img|x" } },
            { "75.plo", new[] { "25|20|15|ART|1|2|3|4|5|att|p|img|x" } },
            { "90", new[] { "25|20|15|90|10|20|5|30|T1|T2|att|p|img|x" } },
            { "92", new[] { "32|25|20|45|10|20|5|30|T1|T2|att|p|img|x" } },
            { "93.plo", new[] { "25|20|15|10|12|ART|45|1|2|3|4|5|att|p|img|x" } },
            { "95", new[] { "25|20|15|10|T1|T2|att|p|img|x|45" } },
            { "95.plo", new[] { "25|20|15|45|30|ART|1|2|3|4|5|6|att|p|img|x" } },
            { "96.plo", new[] { "45|25|ART|1|2|3|4|5|6|7|8|att|p|img|x" } },
            { "97.plo", new[] { "25|20|15|10|12|ART|45|1|2|3|4|5|att|p|img|x" } },
        };

        /// <summary>
        /// Trade 2 gets three materials. Stahl has a "#Info" line, an AH line and CONNECT_ACTIVATE
        /// set to 0. Kupfer has a single pipe file, and Alt has a header of few fields. The given
        /// fitting files go into Stahl only.
        /// </summary>
        static string WriteLibrary(Dictionary<string, string[]> files)
        {
            string root = Programs.TempFolder();
            string stahl = Path.Combine(root, "pipe_data", "2", "Stahl");
            Directory.CreateDirectory(stahl);
            // Stahl's header; the editor test changes its second field and expects the other
            // fields back unchanged.
            File.WriteAllLines(Path.Combine(stahl, "0.txt"), new[] { "#Info", "Stahlrohr|DIN 2440|6|1|0|True|1|False|2|", "AH" });
            // After the editor turns the connection check on, this file is expected as
            // "1|aktiviert".
            File.WriteAllLines(Path.Combine(stahl, "CONNECT_ACTIVATE.txt"), new[] { "0|--" });
            foreach (var f in files)
                File.WriteAllLines(Path.Combine(stahl, f.Key), f.Value);
            string kupfer = Path.Combine(root, "pipe_data", "2", "Kupfer");
            Directory.CreateDirectory(kupfer);
            File.WriteAllLines(Path.Combine(kupfer, "0.txt"), new[] { "Kupferrohr|EN 1057|5|0|0|False|1|False|1|" });
            File.WriteAllLines(Path.Combine(kupfer, "15"), new[] { "15|1|18|5|T1|T2||||15|" });
            Directory.CreateDirectory(Path.Combine(root, "pipe_data", "2", "Alt"));
            File.WriteAllLines(Path.Combine(root, "pipe_data", "2", "Alt", "0.txt"), new[] { "Alt||0|0|0|" });
            return root;
        }

        static string[] Data(string file)
        {
            // Comment lines are dropped, so the comparisons cover only data rows.
            return File.ReadAllLines(file).Where(l => !l.StartsWith("#")).ToArray();
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a name that is not found
            // makes the index throw IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the program with the arguments; each tick of a timer in its message loop gets
        /// the open forms until it returns true. A failure ends the run and is thrown here. Of the
        /// two timers one goes on while the other waits in a dialog that its step opened: Mono
        /// does not tick a timer whose handler still runs.
        /// </summary>
        static void RunWith(Func<Form[], bool> step, params string[] args)
        {
            // Both are written by the tick handler and read after the program ends.
            Exception failure = null;
            bool done = false;
            // The intervals differ, so the two timers do not tick in step.
            var timers = new[] { new Timer { Interval = 100 }, new Timer { Interval = 130 } };
            EventHandler tick = (s, e) =>
            {
                // Once a step has finished or failed, later ticks of either timer do nothing.
                if (done) return;
                try
                {
                    // The step is called again on every tick until it returns true, so a step must
                    // keep its own flags so that it does not repeat its actions.
                    done = step(Application.OpenForms.Cast<Form>().ToArray());
                }
                catch (Exception ex)
                {
                    failure = ex;
                    done = true;
                    // Every open form is disposed so the program's windows close, the run can end,
                    // and the failure can be thrown below.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        f.Dispose();
                }
            };
            foreach (Timer timer in timers)
            {
                timer.Tick += tick;
                timer.Start();
            }
            Programs.Run("MaterialEdit", args);
            // The timers are released after the run and before any failure is thrown.
            foreach (Timer timer in timers)
                timer.Dispose();
            if (failure != null) throw failure;
        }

        [Fact]
        public void EditorSavesTheChangesAndKeepsEveryFitting()
        {
            // The editor is started with "Edit", a K_DATA folder, the library root and an exchange
            // file whose line "2|Stahl" names the trade and the material.
            string root = WriteLibrary(Fittings);
            string exchange = Path.Combine(root, "exchange.txt");
            File.WriteAllLines(exchange, new[] { "2|Stahl" });
            bool started = false;

            RunWith(forms =>
            {
                // A frmAttEdit is open only after the button click on the attribute column below;
                // this branch serves it from the other timer while the first step waits in that
                // dialog.
                var att = forms.OfType<frmAttEdit>().FirstOrDefault();
                if (att != null)
                {
                    // Column 3 of the first attribute row holds Farbe's value; "gruen" replaces
                    // "rot" of the second pipe row and is expected below as "gruen;14;".
                    Find<EditList>(att, "editList1").ListItem.Items[0].SubItems[3].Text = "gruen";
                    Find<Button>(att, "btnSave").PerformClick();
                    return false;
                }
                // The main step runs only once; later ticks without a dialog just wait for the
                // program to close.
                if (started) return false;
                started = true;

                // The exchange file selected the material.
                var editor = forms.OfType<frmEdit>().Single();
                var tree = Find<TreeView>(editor, "tvMaterials");
                Assert.Equal("Stahl", tree.SelectedNode.Text);
                Find<TextBox>(editor, "txtInfo2").Text = "DIN 2441";
                Find<CheckBox>(editor, "chkActivateCon").Checked = true;

                // A value of the 90 tee (Zeta), and the attributes of the second pipe through their dialog.
                var fittings = Find<ListBox>(editor, "lstFittings");
                var list = Find<EditList>(editor, "lstItems");
                // Selects the 90 tee among the fittings, whose list text begins with its number
                // and a space.
                fittings.SelectedIndex = fittings.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("90 "));
                ListViewItem row = list.ListItem.Items[0];
                // Writes 7 into column 6 of the first 90 row; the saved row shows it in the eighth
                // field, where 30 was.
                editor.lstItems_ValueChanged(list, new EditListEventArgs(row.SubItems[6], row, "7", 0, 6, EditListEventArgs.EditListEventType.EventChange));
                fittings.SelectedIndex = 0;
                row = list.ListItem.Items[1];
                // A button click in column 6 of the second row of the first fitting, the 15 pipes,
                // opens the attribute dialog served above.
                editor.lstItems_ValueChanged(list, new EditListEventArgs(row.SubItems[6], row, "", 1, 6, EditListEventArgs.EditListEventType.EventBtnClick));

                // Copy Stahl and name the copy, rename Kupfer, add a material, delete Alt.
                Find<Button>(editor, "btnCopy").PerformClick();
                // The copy button leaves the new copy selected, so this label edit names the copy.
                TreeNode copy = tree.SelectedNode;
                editor.tvMaterials_AfterLabelEdit(tree, new NodeLabelEditEventArgs(copy, "Stahl verzinkt"));
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Kupfer");
                editor.tvMaterials_AfterLabelEdit(tree, new NodeLabelEditEventArgs(tree.SelectedNode, "Kupfer hart"));
                Find<Button>(editor, "btnNew").PerformClick();
                // btnNew selects the new material; its header is expected as
                // "||0|0|0|False|0|False|0|".
                editor.tvMaterials_AfterLabelEdit(tree, new NodeLabelEditEventArgs(tree.SelectedNode, "PVC"));
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Alt");
                Find<Button>(editor, "btnDelete").PerformClick();

                // The copy is selected when saving, and the exchange file then names it: "2|Stahl
                // verzinkt".
                tree.SelectedNode = copy;
                Find<Button>(editor, "btnSave").PerformClick();
                editor.Close();
                return true;
            }, "Edit", Path.Combine(root, "K_DATA"), root, exchange);

            string trade = Path.Combine(root, "pipe_data", "2");
            // Alt's folder is gone and Kupfer's is renamed, while the copy and the new material
            // have folders of their own.
            Assert.Equal(new[] { "Kupfer hart", "PVC", "Stahl", "Stahl verzinkt" }, Directory.GetDirectories(trade).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("Stahlrohr|DIN 2441|6|1|0|True|1|False|2|", Data(Path.Combine(trade, "Stahl", "0.txt"))[0]);
            Assert.Equal("1|aktiviert", File.ReadAllText(Path.Combine(trade, "Stahl", "CONNECT_ACTIVATE.txt")));
            foreach (var f in Fittings)
            {
                string[] expected = f.Value;
                // Only the 90 row edited through the list and the second 15 row edited through the
                // dialog differ from what was written; the copy must hold the same changes.
                if (f.Key == "90") expected = new[] { "25|20|15|90|10|20|5|7|T1|T2|att|p|img|x" };
                // The attribute value gets one field per attribute, each closed by ";".
                if (f.Key == "15") expected = new[] { expected[0], expected[1], expected[2], "25|2|32|6|T1|T2|gruen;14;|p1|rohr.png|25|" };
                Assert.Equal(expected, Data(Path.Combine(trade, "Stahl", f.Key)));
                Assert.Equal(expected, Data(Path.Combine(trade, "Stahl verzinkt", f.Key)));
            }
            // The rename keeps Kupfer's header and its pipe rows.
            Assert.Equal("Kupferrohr|EN 1057|5|0|0|False|1|False|1|", Data(Path.Combine(trade, "Kupfer hart", "0.txt"))[0]);
            Assert.Equal("||0|0|0|False|0|False|0|", Data(Path.Combine(trade, "PVC", "0.txt"))[0]);
            Assert.Equal(new[] { "15|1|18|5|T1|T2||||15|" }, Data(Path.Combine(trade, "Kupfer hart", "15")));
            Assert.Equal("2|Stahl verzinkt", File.ReadAllLines(exchange)[0]);
        }

        [Fact]
        public void StartWindowOpensTheEditorOnTheChosenFolders()
        {
            // With no fitting files, the library still holds the three material folders.
            string root = WriteLibrary(new Dictionary<string, string[]>());
            string[] materials = null;
            bool clicked = false;

            // Without arguments the start window Form1 opens. Entering the root and clicking
            // btnEdit opens the editor, whose material names are read before it is closed, and a
            // later tick closes the start window.
            RunWith(forms =>
            {
                var editor = forms.OfType<frmEdit>().FirstOrDefault();
                if (editor != null)
                {
                    materials = Find<TreeView>(editor, "tvMaterials").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    editor.Close();
                    return false;
                }
                var start = forms.OfType<Form1>().Single();
                if (clicked)
                {
                    start.Close();
                    return true;
                }
                clicked = true;
                Find<TextBox>(start, "txtKDataS").Text = root;
                Find<Button>(start, "btnEdit").PerformClick();
                return false;
            });

            Assert.Equal(new[] { "Alt", "Kupfer", "Stahl" }, materials);
            // The folder typed in the start window is kept in the settings.
            Assert.Equal(root, Settings.Default.K_DATA_S);
        }

        static List<string> SaveAgain(Dictionary<string, string[]> files, string fitting)
        {
            string root = WriteLibrary(files);
            // The PipeReader built next reads from the folder in this setting.
            Settings.Default.K_DATA_S = root;
            var reader = new PipeReader();
            Material stahl = reader.Trades.Single().Materials.Single(m => m.Name == "Stahl");
            // The material must have read its rows before it is saved again.
            Assert.NotEmpty(stahl.Items);
            // Marking the material as changed makes Save write its files again, so the rows come
            // back as the reader completed them.
            stahl.Changed = true;
            reader.Save();
            return Data(Path.Combine(root, "pipe_data", "2", "Stahl", fitting)).ToList();
        }

        /// <summary>
        /// Each row below comes from an older file and is written back by SaveAgain. Four empty
        /// fields are appended to tees and branches.
        /// </summary>
        [Fact]
        public void OlderTeeAndBranchRowsAreCompletedWhenRead()
        {
            // A tee from 90 on with no variable length takes half of D2 and widens D2 by the
            // reduction; a missing outlet moves the sizes up; 91 falls back to 45 degrees.
            Assert.Equal(new[] { "100|80|80|90|80|20|30|30|T1|T2||||" },
                SaveAgain(new Dictionary<string, string[]> { { "90", new[] { "100|80|0|90|60|20|0|30|T1|T2" } } }, "90"));
            // As in the 90 row above: the third field 0 becomes 80, 60 + 20 = 80, and 60 / 2 = 30.
            // The angle 0 becomes 45.
            Assert.Equal(new[] { "100|80|80|45|80|20|30|30|T1|T2||||" },
                SaveAgain(new Dictionary<string, string[]> { { "91", new[] { "100|80|0|0|60|20|0|30|T1|T2" } } }, "91"));
            // 75 to 78: the same move of the sizes; 76 then falls back to 45 degrees.
            Assert.Equal(new[] { "100|100|80|45|60|20|30|T1|T2|0||||" },
                SaveAgain(new Dictionary<string, string[]> { { "76", new[] { "100|80|0|0|60|20|30|T1|T2" } } }, "76"));
            // Trouser pieces keep angles from 15 to 90 degrees, others become 90.
            Assert.Equal(new[] { "100|80|60|50|T1|T2|||||90", "110|80|60|50|T1|T2|||||30" },
                SaveAgain(new Dictionary<string, string[]> { { "95", new[] { "100|80|60|50|T1|T2|||||10", "110|80|60|50|T1|T2|||||30" } } }, "95"));
        }

        [Fact]
        public void DeletedFittingsLoseTheirOwnFiles()
        {
            string root = WriteLibrary(Fittings);
            Settings.Default.K_DATA_S = root;
            var reader = new PipeReader();
            // Marks the .plo and .alp rows of fitting 15 as deleted, but not the plain pipe rows.
            foreach (MaterialItem item in reader.Trades.Single().Materials.Single(m => m.Name == "Stahl").Items.Where(i => i.Fnr == 15 && (i.Poloplast || i.Alp)))
                item.Deleted = true;
            reader.Save();
            string stahl = Path.Combine(root, "pipe_data", "2", "Stahl");
            // Their files are removed on saving, while the 15 file keeps its rows unchanged.
            Assert.False(File.Exists(Path.Combine(stahl, "15.plo")));
            Assert.False(File.Exists(Path.Combine(stahl, "15.alp")));
            Assert.Equal(Fittings["15"], Data(Path.Combine(stahl, "15")));
        }

        [Fact]
        public void EditingACellOfATrouserPieceKeepsItsAngle()
        {
            // Catalogue-part trouser pieces whose first angle lies outside 15 to 90 degrees; another
            // cell is edited, once ended with Return, once by leaving it.
            string row = "25|20|15|10|30|ART|1|2|3|4|5|6|att|p|img|x";
            // Two equal catalogue rows, each with 10 in the fourth field, the first angle.
            Settings.Default.K_DATA_S = WriteLibrary(new Dictionary<string, string[]> { { "95.plo", new[] { row, row } } });
            using (var editor = new frmEdit())
            {
                editor.Show();
                var tree = Find<TreeView>(editor, "tvMaterials");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Stahl");
                var list = Find<EditList>(editor, "lstItems");
                for (int i = 0; i < 2; i++)
                {
                    ListViewItem item = list.ListItem.Items[i];
                    // StartEdit is not public and is reached by reflection; the edit box it opens
                    // is the first control of the list view.
                    typeof(EditList).GetMethod("StartEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { item, item.SubItems[0], true });
                    var box = (TextBox)list.ListItem.Controls[0];
                    box.Text = "32";
                    // Row 0 ends the edit with the Return key and row 1 by leaving the box.
                    typeof(Control).GetMethod(i == 0 ? "OnKeyDown" : "OnLeave", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(box, new object[] { i == 0 ? new KeyEventArgs(Keys.Return) : EventArgs.Empty });
                    // The edited cell takes 32, and the angle stays 10 in the cell and in the
                    // row's Item_Hosenstuck instead of becoming 90.
                    Assert.Equal(new[] { "32", "10" }, new[] { item.SubItems[0].Text, item.SubItems[3].Text });
                    Assert.Equal(10, ((Item_Hosenstuck)item.Tag).Winkel1);
                }
            }
        }

        [Fact]
        public void FittingsAndTradesTakeTheirNames()
        {
            string root = WriteLibrary(new Dictionary<string, string[]>());
            // Adds folders for trades 3 and 224, plus a SANITAER norm.txt of fitting names.
            Directory.CreateDirectory(Path.Combine(root, "pipe_data", "3", "Unbekannt"));
            Directory.CreateDirectory(Path.Combine(root, "pipe_data", "224"));
            Directory.CreateDirectory(Path.Combine(root, "SANITAER"));
            File.WriteAllLines(Path.Combine(root, "SANITAER", "norm.txt"), new[] { "25|x|Bogen", "15|Rohr" });
            Settings.Default.K_DATA_S = root;

            var reader = new PipeReader();
            // Unknown trade numbers are left out.
            Assert.Equal(new[] { "Heizung", "Regenwasser" }, reader.Trades.OrderBy(t => t.Nummer).Select(t => t.GewerkString));
            // With one of the two flags set, fitting 15 of trade 2 gets a name; with neither, it
            // stays "15".
            Assert.Equal("ALP Rohr", reader.GetFnrName(2, 15, false, true));
            Assert.Equal("Steckmuffe", reader.GetFnrName(2, 15, true, false));
            // Rain water reads the sanitary names, 26 the name of 25; without a name the number stands.
            Assert.Equal("Bogen", reader.GetFnrName(224, 26, false, false));
            // Trade 4 has no folder and no names.
            Assert.Equal("15", reader.GetFnrName(4, 15, false, false));
            Assert.Equal("15", reader.GetFnrName(2, 15, false, false));
        }

        [Fact]
        public void AttributeDialogReturnsOneValuePerAttribute()
        {
            // A pipe item with the AH header, so the dialog shows two attribute rows.
            var item = new MaterialItem(15, "Rohr", false, false, null);
            item.ReadAttributeHeader(new List<string> { AH });
            // A value with one field too many, and no value at all.
            foreach (string value in new[] { "rot;12;zuviel", null })
            {
                using (var dlg = new frmAttEdit { MatRef = item, ListValue = value })
                {
                    dlg.Show();
                    var rows = Find<EditList>(dlg, "editList1").ListItem.Items;
                    Assert.Equal(new[] { "Farbe", "Laenge" }, rows.Cast<ListViewItem>().Select(r => r.SubItems[1].Text));
                    Find<Button>(dlg, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                    // Expected: "rot;12;" with the third value dropped, and ";;" for null.
                    Assert.Equal(value == null ? ";;" : "rot;12;", dlg.ListValue);
                }
            }
        }

        [Fact]
        public void ExportSortPutsTheHeaderFirstAndOrdersByDiameter()
        {
            // The last pass of Convert sorts each written file with DiameterLineComparer; here a pipe file
            // that an export was appended to.
            var lines = new List<string> { "#Norm-DN|Di|Da", "50|1|2|", "40|1|2|", "#Norm-DN|Di|Da", "30|1|2|", "20|1|2|", "10|1|2|" };
            // The two header lines come first in their order, then the rows ordered by their first
            // number: 10, 20, 30, 40, 50.
            lines.Sort(new DiameterLineComparer());
            Assert.Equal(new[] { "#Norm-DN|Di|Da", "#Norm-DN|Di|Da", "10|1|2|", "20|1|2|", "30|1|2|", "40|1|2|", "50|1|2|" }, lines);
        }
    }
}
