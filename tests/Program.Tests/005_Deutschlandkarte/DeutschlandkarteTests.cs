/*
 * Tests the German map's place picker by starting it through Programs.Drive with an argument of
 * data folder, icon folder and root icon name, then acting on the open Form1 through its private
 * fields. Start writes Climate.xml from the seven places in Germany and, if given, a preset
 * exchange.txt; OK writes the chosen place back to that file. Message boxes are collected by their
 * text and closed, so tests can check both what was shown and what was, or was not, written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Deutschlandkarte;
using Xunit;

namespace Program.Tests.Deutschlandkarte
{
    /// <summary>
    /// Starts the German map through its entry point, as the host does, and drives the window from
    /// Application.Idle; a message box is recorded by its text and closed.
    /// </summary>
    public class DeutschlandkarteTests
    {
        /// <summary>
        /// HasReferenceID links a place to the place whose ReferenceID matches: Dresden's 5 points
        /// to Chemnitz and Nürnberg's 8 to Würzburg. Großräschen's 0 is expected to give no
        /// station.
        /// </summary>
        static ClimateCity City(string name, int plz, int x, int y, int refId, int hasRef)
        {
            return new ClimateCity { Name = name, PLZ = plz, X = x, Y = y, ReferenceID = refId, HasReferenceID = hasRef };
        }

        static ClimateCountry Region(string name, int id, params ClimateCity[] cities)
        {
            // ImageHandle is the region name, matching the icons Sachsen.bmp and Bayern.bmp in the
            // icon folder.
            ClimateCountry region = new ClimateCountry { Name = name, ID = id, ImageHandle = name };
            foreach (ClimateCity city in cities)
                region.AddCity(city);
            return region;
        }

        /// <summary>
        /// Seven places in four regions, so the tests that list every place expect 7 rows.
        /// </summary>
        static readonly ClimateCountry[] Germany = {
            Region("Niedersachsen", 3, City("Hannover", 30159, 139, 157, 0, 3), City("Braunschweig", 38100, 165, 163, 3, 3)),
            Region("Sachsen", 14, City("Dresden", 1067, 275, 228, 0, 5), City("Chemnitz", 9111, 247, 240, 5, 5)),
            Region("Brandenburg", 12, City("Großräschen", 1983, 280, 200, 0, 0)),
            Region("Bayern", 9, City("Würzburg", 97070, 145, 296, 8, 8), City("Nürnberg", 90402, 184, 314, 0, 8)) };

        /// <summary>The data folder with Climate.xml and the host's preset (null: no exchange.txt), and the icon folder.</summary>
        static string Start(string preset, out string flags)
        {
            // The folder ends with a separator, so files are named by plain concatenation.
            string dir = Programs.TempFolder() + Path.DirectorySeparatorChar;
            using (StreamWriter sw = new StreamWriter(dir + "Climate.xml"))
                new XmlSerializer(typeof(ClimateReaderTextFile)).Serialize(sw, new ClimateReaderTextFile { Countries = Germany.ToList() });
            // A null preset leaves out exchange.txt, while "" writes an empty line as the preset.
            if (preset != null)
                File.WriteAllText(dir + "exchange.txt", preset + "\n");
            flags = Programs.TempFolder() + Path.DirectorySeparatorChar;
            // Four blank 30 by 40 icons; 'd' is the name the tests pass as the third argument.
            foreach (string icon in new[] { "a", "Sachsen", "d", "Bayern" })
                using (Bitmap bmp = new Bitmap(30, 40))
                    bmp.Save(flags + icon + ".bmp", ImageFormat.Bmp);
            return dir;
        }

        static List<string> Run(string arg, Action<Form> act)
        {
            List<string> messages = new List<string>();
            Programs.Drive("Deutschlandkarte", typeof(Form1), arg, act, m =>
            {
                // The message form keeps its text in the private field msgbox_text, and each box
                // is closed once recorded.
                messages.Add((string)m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m));
                m.Close();
            });
            return messages;
        }

        static T Get<T>(Form form, string name)
        {
            // Reads a private field of Form1 by name; a renamed field makes GetField return null
            // and the call fail.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Filter(Form form, string text) { Get<TextBox>(form, "tbPLZ").Text = text; }

        static List<string> Rows(Form form)
        {
            // Column 0 holds the place name.
            return Get<DataGridView>(form, "dgCities").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();
        }

        static void Pick(Form form, string name)
        {
            DataGridView dg = Get<DataGridView>(form, "dgCities");
            // Setting CurrentCell picks the first row with that name, and the text boxes read
            // afterwards show this place.
            dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == name).Cells[0];
        }

        static void Ok(Form form) { Get<Button>(form, "bOK").PerformClick(); }

        [Fact]
        public void PickedPlaceAndItsReferenceStationAreMarked()
        {
            string dir = Start("", out string flags);
            List<string> rows = null;
            string place = null, station = null, noStation = null;
            // The argument is the data folder, the icon folder and the root icon name, separated
            // by commas.
            Run(dir + "," + flags + ",d", f =>
            {
                Filter(f, "dres");
                rows = Rows(f);
                Pick(f, "Dresden");
                place = Get<TextBox>(f, "tbSuchOrt").Text;
                station = Get<TextBox>(f, "tbRefOrt").Text;
                Filter(f, "");
                Pick(f, "Großräschen");
                noStation = Get<TextBox>(f, "tbRefOrt").Text;
            });
            Assert.Equal(new[] { "Dresden" }, rows);
            Assert.Equal("Dresden", place);
            Assert.Equal("Chemnitz", station);
            // A place without a station does not keep the previous place's station.
            Assert.Equal("", noStation);
        }

        [Fact]
        public void RegionInTheTreeListsItsPlacesBelowTheCountryIcon()
        {
            string dir = Start("", out string flags);
            List<string> rows = null;
            string rootIcon = null, regionIcon = null;
            Run(dir + "," + flags + ",d", f =>
            {
                TreeView tv = Get<TreeView>(f, "tvList");
                TreeNode sachsen = tv.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Sachsen");
                string[] icons = Directory.GetFiles(flags, "*.bmp");
                // This assumes the tree's image list holds the icons in the order
                // Directory.GetFiles returns them.
                rootIcon = Path.GetFileName(icons[tv.Nodes[0].ImageIndex]);
                regionIcon = Path.GetFileName(icons[sachsen.ImageIndex]);
                tv.SelectedNode = sachsen;
                rows = Rows(f);
            });
            Assert.Equal("d.bmp", rootIcon);
            Assert.Equal("Sachsen.bmp", regionIcon);
            // Selecting the region lists just its two places, in the order they were added.
            Assert.Equal(new[] { "Dresden", "Chemnitz" }, rows);
        }

        [Fact]
        public void OkWritesReferenceStationPostcodeAndPlaceWithUmlautsSpelledOut()
        {
            string dir = Start("", out string flags);
            Run(dir + "," + flags + ",d", f =>
            {
                Pick(f, "Nürnberg");
                Ok(f);
            });
            // Replace drops carriage returns, so line ends don't matter. The lines are station,
            // postcode and place, with ü written as 'uqe': Würzburg becomes Wuqerzburg.
            Assert.Equal("Wuqerzburg\n90402\nNuqernberg\n", File.ReadAllText(dir + "exchange.txt").Replace("\r", ""));
        }

        [Fact]
        public void PlaceWithoutStationKeepsNoLeadingZeroAndOnlyUmlautsSpelledOut()
        {
            string dir = Start("", out string flags);
            Run(dir + "," + flags + ",d", f =>
            {
                Pick(f, "Großräschen");
                Ok(f);
            });
            // ASCII has no ß: it is written as '?'.
            Assert.Equal("\n1983\nGro?raqeschen\n", File.ReadAllText(dir + "exchange.txt").Replace("\r", ""));
        }

        [Fact]
        public void OkWithoutAChosenPlaceAsksForOneAndWritesNothing()
        {
            string dir = Start("Dresden", out string flags);
            List<string> messages = Run(dir + "," + flags + ",d", f =>
            {
                Filter(f, "Zwickau");
                Ok(f);
            });
            // Filtering to Zwickau leaves no place to pick even with Dresden preset, so OK shows
            // this message and the preset file stays as written.
            Assert.Equal(new[] { "Bitte wählen Sie einen Ort aus." }, messages);
            Assert.Equal("Dresden\n", File.ReadAllText(dir + "exchange.txt"));
        }

        [Fact]
        public void PresetAndFilterFindPostcodeDigitsAnywhereAndNamesInAnyCase()
        {
            string dir = Start("Dresden", out string flags);
            List<string> preset = null, byCode = null, byName = null;
            string place = null;
            Run(dir + "," + flags + ",d", f =>
            {
                // The grid's DataSource is read as a list of ClimateCity; any other binding type
                // makes the cast fail.
                preset = ((List<ClimateCity>)Get<DataGridView>(f, "dgCities").DataSource).Select(c => c.Name).ToList();
                place = Get<TextBox>(f, "tbSuchOrt").Text;
                Filter(f, "010");
                byCode = Rows(f);
                Filter(f, "NOVER");
                byName = Rows(f);
            });
            // The one match of the preset is in the grid's list once, and marked.
            Assert.Equal(new[] { "Dresden" }, preset);
            Assert.Equal("Dresden", place);
            // "010" is the number 10: it finds 38100 and 01067.
            Assert.Equal(new[] { "Braunschweig", "Dresden" }, byCode);
            Assert.Equal(new[] { "Hannover" }, byName);
        }

        [Fact]
        public void WithoutArgumentsThePlacesComeFromTheWorkingFolderAndOkWritesNothing()
        {
            // With no exchange.txt, the working folder is switched to the data folder and restored
            // in finally, so later tests are not affected.
            string dir = Start(null, out _), cwd = Directory.GetCurrentDirectory();
            List<string> rows = null, messages;
            string station = null;
            Directory.SetCurrentDirectory(dir);
            try
            {
                // With no argument the form reads Climate.xml from the working folder, and OK then
                // leaves no exchange.txt and shows no message.
                messages = Run(null, f =>
                {
                    rows = Rows(f);
                    Pick(f, "Dresden");
                    station = Get<TextBox>(f, "tbRefOrt").Text;
                    Ok(f);
                });
            }
            finally { Directory.SetCurrentDirectory(cwd); }
            Assert.Empty(messages);
            Assert.Equal(7, rows.Count);
            Assert.Equal("Chemnitz", station);
            Assert.False(File.Exists(dir + "exchange.txt"));
        }

        [Fact]
        public void UnreadableInputShowsTheCodesOwnMessages()
        {
            string dir = Start("Dresden", out string flags);
            // A truncated document that the serializer cannot read.
            File.WriteAllText(dir + "Climate.xml", "<ClimateReaderTextFile><Countries>");
            List<string> xmlMessages = Run(dir + "," + flags + ",d", f => { });
            Assert.Equal(new[] { "Die Klimadaten (Climate.xml) konnten nicht gelesen werden." }, xmlMessages);
            // The failed read leaves the preset file untouched.
            Assert.Equal("Dresden\n", File.ReadAllText(dir + "exchange.txt"));

            dir = Start(null, out flags);
            List<string> rows = null;
            // The folder has no exchange.txt, so the preset message appears, yet all seven places
            // are still listed.
            List<string> presetMessages = Run(dir + "," + flags + ",d", f => rows = Rows(f));
            Assert.Equal(new[] { "Die Vorgabe (exchange.txt) konnte nicht gelesen werden." }, presetMessages);
            Assert.Equal(7, rows.Count);
        }

        [Fact]
        public void MissingClimateXmlShowsTheSameMessage()
        {
            string dir = Start("Dresden", out string flags);
            File.Delete(dir + "Climate.xml");
            // A missing Climate.xml gives the same message as an unreadable one.
            Assert.Equal(new[] { "Die Klimadaten (Climate.xml) konnten nicht gelesen werden." }, Run(dir + "," + flags + ",d", f => { }));
        }
    }
}
