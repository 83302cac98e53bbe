/*
 * Checks the material catalogue library against files it writes into temporary folders. It covers
 * the catalogue tree that CatalogReader reads, translations looked up through two sets of language
 * classes, favourite settings sent through XmlSerializer, and group files that are read, edited
 * and saved again. It also covers the material search, material copies and the new-group dialog.
 * WriteCatalogues and RegisterGerman prepare the files and the static state that the WpfFact tests
 * need, and OnSta runs the WPF parts on a single-threaded apartment thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using MaterialLib;
using MaterialLib.CatalogTool;
using MaterialLib.Controls;
using MaterialLib.Dialog;
using MaterialLib.Helper;
using MaterialLib.Translate;
using MaterialLib.Translate.Localization;
using Program.Tests.ScheduleEdit2;
using Xunit;

namespace Program.Tests.MaterialLibPart
{
    /// <summary>
    /// The catalogue model and its files. The materials hold WPF pictures and brushes, so the tests
    /// that build one run where WPF does (Windows) and are skipped under Mono.
    /// </summary>
    public class CatalogTests
    {
        /// <summary>
        /// Folder the test assembly runs from; RegisterGerman expects MaterialLib_lang.xml there
        /// and points the libraries' DATAPATH fields at it.
        /// </summary>
        static readonly string Data = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// A catalogue folder as the host keeps it: catalogues are folders, groups are files that
        /// start with "G|&lt;picture&gt;", an optional .prop file orders the groups.
        /// </summary>
        static string WriteCatalogues()
        {
            // Returns the root folder whose subfolders CatalogReader lists as catalogues, here
            // Ziegel and Holz.
            string root = Programs.TempFolder();
            string ziegel = Path.Combine(root, "Ziegel");
            Directory.CreateDirectory(ziegel);
            // Z1 gives two values in several columns and Z2 only one, which the round-trip test
            // uses for filling short columns; Encoding.Default stores Z2's umlauts in the system
            // code page, and the test expects them back unchanged.
            File.WriteAllLines(Path.Combine(ziegel, "Mauerwerk"), new[]
            {
                "G|4",
                "Z1|Hochlochziegel|800;900|0.12;0.14|10|1|4|0.9|0.7|0.7|rau|0|0|0|0|0|0.25;0.3|0|0|0|0||104|900;1000||2;3|0||",
                "Z2|Vollziegel Gr\u00f6\u00dfe 2|1800|0.8|10|1|4|",
            }, System.Text.Encoding.Default);
            // Groups with a header line and no materials; their numbers 1 and 29 become the
            // groups' Grafik values.
            File.WriteAllLines(Path.Combine(ziegel, "Putze"), new[] { "G|1" });
            File.WriteAllLines(Path.Combine(ziegel, "Estrich"), new[] { "G|29" });
            // Puts Putze before Mauerwerk; Estrich is not listed and the tree test expects it
            // after the listed groups, and it expects the .prop file itself not to appear as a
            // group.
            File.WriteAllLines(Path.Combine(ziegel, "order.prop"), new[] { "Putze", "Mauerwerk" });
            Directory.CreateDirectory(Path.Combine(root, "Holz"));
            return root;
        }

        /// <summary>
        /// Sets process-wide state: the de-DE dictionary, the LanguageContext culture and the
        /// DATAPATH static shared by Material, Baustoffart and Materialsuche, which stay set for
        /// the rest of the run.
        /// </summary>
        static void RegisterGerman()
        {
            LanguageDictionary.RegisterDictionary(CultureInfo.GetCultureInfo("de-DE"), new XmlLanguageDictionary(Path.Combine(Data, "MaterialLib_lang.xml")));
            LanguageContext.Instance.Culture = CultureInfo.GetCultureInfo("de-DE");
            Material.DATAPATH = Baustoffart.DATAPATH = Materialsuche.DATAPATH = Data;
        }

        [Fact]
        public void CatalogueTreeListsCataloguesAndGroupsInTheirOrder()
        {
            var reader = new CatalogReader() { FilePath = WriteCatalogues() };

            // The catalogue names are sorted before comparing, so the test does not depend on the
            // order in which the folders are listed.
            Assert.Equal(new[] { "Holz", "Ziegel" }, reader.Catalogs.Select(c => c.Name).OrderBy(n => n));
            Catalog ziegel = reader.Catalogs.Single(c => c.Name == "Ziegel");
            Assert.Equal(new[] { "Putze", "Mauerwerk", "Estrich" }, ziegel.SubCatalogs.Select(sc => sc.Name));
            Assert.Equal(new[] { 1, 4, 29 }, ziegel.SubCatalogs.Select(sc => sc.Grafik));
            Assert.All(ziegel.SubCatalogs, sc => Assert.Same(ziegel, sc.ParentRef));
            // Mauerwerk sits at index 1 after ordering; nothing in this test has read its
            // Materials yet, and ReadValid is expected to be false at that point.
            Assert.False(ziegel.SubCatalogs[1].ReadValid);
            Assert.Empty(reader.Catalogs.Single(c => c.Name == "Holz").SubCatalogs);
        }

        /// <summary>
        /// Registers through the NetDlg names only; lookups through MaterialLib.Translate see the
        /// same dictionary because both names give one LanguageContext instance.
        /// </summary>
        [Fact]
        public void OlderTranslationNamesShareTheRegisteredLanguageFile()
        {
            // Placeholder registers German under the older names; the materials and the search
            // read it through MaterialLib.Translate.
            NetDlg.LanguageDictionary.RegisterDictionary(CultureInfo.GetCultureInfo("de-DE"), new NetDlg.XmlLanguageDictionary(Path.Combine(Data, "MaterialLib_lang.xml")));
            NetDlg.LanguageContext.Instance.Culture = CultureInfo.GetCultureInfo("de-DE");

            Assert.Same(LanguageContext.Instance, NetDlg.LanguageContext.Instance);
            Assert.Equal("Neuer Katalog", TranslateHelper.Get("NewCat"));
            Assert.Equal("Kopieren", NetDlg.Localization.TranslateHelper.Get("Copy", "Header"));
            Assert.Equal("12 Einträge", string.Format(LanguageDictionary.Current.Translate<string>("Entries", "Text"), 12));
            Assert.Equal(1.6, ConvertHelper.ToDouble(TranslateHelper.Get("Holz_C", "Value")));
            // The grid's edit rule treats a missing header text as no match.
            Assert.Null(LanguageDictionary.Current.Translate<string>("Dicke", "Content"));
        }

        /// <summary>
        /// Sends the settings through XmlSerializer and back; TopMost is never set and must come
        /// back false, and the list keeps its order and each Checked flag.
        /// </summary>
        [Fact]
        public void SettingsSurviveFavsXml()
        {
            var settings = new SettingsReader() { SK = SearchKatalog.SK_FAV, Admin = true, IsPoroton = true, Width = 900.5, Left = 12 };
            settings.List.Add(new FavoriteItem() { Name = "Ziegel", Checked = true });
            settings.List.Add(new FavoriteItem() { Name = "Holz" });
            string file = Path.Combine(Programs.TempFolder(), "favs.xml");
            var serializer = new XmlSerializer(typeof(SettingsReader));
            using (var writer = new StreamWriter(file))
                serializer.Serialize(writer, settings);

            SettingsReader read;
            using (var reader = new StreamReader(file))
                read = (SettingsReader)serializer.Deserialize(reader);
            Assert.Equal(SearchKatalog.SK_FAV, read.SK);
            Assert.True(read.Admin && read.IsPoroton && !read.TopMost);
            Assert.Equal(new[] { 900.5, 12 }, new[] { read.Width, read.Left });
            Assert.Equal(new[] { "Ziegel:True", "Holz:False" }, read.List.Select(f => f.Name + ":" + f.Checked));
        }

        /// <summary>
        /// Changes one name, writes the group with getMaterialStrings and reads the folder again
        /// with a new reader, so nothing comes from the first reader's objects.
        /// </summary>
        [WpfFact]
        public void GroupFileRoundTripsThroughReadAndSave()
        {
            RegisterGerman();
            var reader = new CatalogReader() { FilePath = WriteCatalogues() };
            SubCatalog group = reader.Catalogs.Single(c => c.Name == "Ziegel").SubCatalogs.Single(sc => sc.Name == "Mauerwerk");

            Assert.Equal(new[] { "Z1", "Z2" }, group.Materials.Select(m => m.Nummer));
            Material z1 = group.Materials[0];
            Assert.Equal(new[] { "Ziegel", "Mauerwerk" }, new[] { z1.CatalogName, z1.SubCatalogName });
            Assert.Equal("Mauerwerk", z1.GrafikKennungText);
            // Two thickness variants; a column with fewer entries repeats its last one.
            Assert.Equal(new[] { 0.12, 0.14 }, z1.MaterialStärkeList.Select(v => v.Lambda));
            Assert.Equal(new[] { 0.25, 0.3 }, z1.MaterialStärkeList.Select(v => v.Dicke));
            Assert.Equal(new[] { 2, 3 }, z1.MaterialStärkeList.Select(v => v.Mörtel));
            Assert.Equal(3, group.Materials[1].MaterialStärkeList.Single().Mörtel);
            Assert.Equal(104, z1.RwFormel);

            z1.Bezeichnung = "Hochlochziegel Plan";
            // Overwrites the group file in place; the first reader's FilePath is reused below so
            // the second read sees this file.
            FileHelper.WriteArrayToFile(group.FullPath, group.getMaterialStrings());

            SubCatalog again = new CatalogReader() { FilePath = reader.FilePath }.Catalogs.Single(c => c.Name == "Ziegel").SubCatalogs.Single(sc => sc.Name == "Mauerwerk");
            Assert.Equal(4, again.Grafik);
            Assert.Equal(new[] { "Hochlochziegel Plan", "Vollziegel Gr\u00f6\u00dfe 2" }, again.Materials.Select(m => m.Bezeichnung));
            // Dichte_w comes from the 900;1000 column of Z1's line, one value per thickness
            // variant.
            Assert.Equal(new[] { 900.0, 1000 }, again.Materials[0].MaterialStärkeList.Select(v => v.Dichte_w));
            Assert.Equal(group.getMaterialStrings(), again.getMaterialStrings());
            Assert.Same(again.Materials[1], again.ParentRef.SubCatalogs[1].GetMaterialByNumber("Z2"));
            Assert.Equal("Mauerwerk", again.ParentRef.GetSubCatalogToNumber("Z2"));
        }

        [WpfFact]
        public void SearchMatchesNamePatternAndValueRanges()
        {
            RegisterGerman();
            var materials = new CatalogReader() { FilePath = WriteCatalogues() }.Catalogs.Single(c => c.Name == "Ziegel").SubCatalogs.Single(sc => sc.Name == "Mauerwerk").Materials;
            OnSta(() =>
            {
                var search = new Materialsuche();
                // Sets every search field on each call, so one Materialsuche serves all cases; the
                // wildcard * becomes .* and both ends are anchored, e.g. "hoch*" gives "^hoch.*$".
                Func<string, string, double, double, IEnumerable<string>> find = (name, operand, lambda, lambda2) =>
                {
                    search.SearchTitle = name;
                    search.SearchTitlePattern = "^" + System.Text.RegularExpressions.Regex.Escape(name).Replace("\\*", ".*") + "$";
                    search.SearchLambdaOperand = operand;
                    search.SearchLambda = lambda;
                    search.SearchLambda2 = lambda2;
                    return materials.Where(m => search.Contains(m)).Select(m => m.Nummer);
                };
                Assert.Equal(new[] { "Z1", "Z2" }, find("*ziegel*", "=", 0, 0));
                // Matches Hochlochziegel despite its capital H, so the name match is expected to
                // ignore case.
                Assert.Equal(new[] { "Z1" }, find("hoch*", "=", 0, 0));
                // The start anchor stops "ziegel*" from matching names that only contain ziegel
                // further on.
                Assert.Empty(find("ziegel*", "=", 0, 0));
                // With "**" every name passes and only lambda decides: Z1 has 0.12 and 0.14, Z2
                // has 0.8, and a value equal to the bound counts as a match for <, >< and >.
                Assert.Equal(new[] { "Z1" }, find("**", "<", 0.12, 0));
                Assert.Equal(new[] { "Z2" }, find("**", "><", 0.5, 0.8));
                Assert.Equal(new[] { "Z2" }, find("**", ">", 0.8, 0));
                Assert.Empty(find("**", "<>", 0.8, 0));
            });
        }

        /// <summary>
        /// After the copy's first variant is changed and its second removed, the original must
        /// still hold both with 0.12, so the copy owns its own list and variant objects.
        /// </summary>
        [WpfFact]
        public void PastedCopyHasItsOwnThicknessVariants()
        {
            RegisterGerman();
            Material z1 = new CatalogReader() { FilePath = WriteCatalogues() }.Catalogs.Single(c => c.Name == "Ziegel").SubCatalogs.Single(sc => sc.Name == "Mauerwerk").Materials[0];

            // Pasting builds the copy this way; the variants dialog then changes the copy's list.
            var copy = new Material(z1);
            copy.MaterialStärkeList[0].Lambda = 0.3;
            copy.MaterialStärkeList.RemoveAt(1);
            Assert.Equal(new[] { 0.12, 0.14 }, z1.MaterialStärkeList.Select(v => v.Lambda));
        }

        /// <summary>
        /// Calls the private Window_Loaded and bOK_Click handlers through reflection, with the
        /// dialog as sender and null event arguments, and reads the private lbPics list box.
        /// </summary>
        [WpfFact]
        public void NewGroupDialogSelectsAndStoresTheKindId()
        {
            RegisterGerman();
            OnSta(() =>
            {
                // Renaming opens the dialog on the group's kind: id 29 (Zementestrich) is the 9th entry.
                var dlg = new NewGroup() { NewGroupName = "Estrich", Typ = 29 };
                Action<string> call = name => typeof(NewGroup).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { dlg, null });
                var kinds = (System.Windows.Controls.ListBox)typeof(NewGroup).GetField("lbPics", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                call("Window_Loaded");
                Assert.Equal(8, kinds.SelectedIndex);

                // The last entry, Sonstige, has id 8. OK stores it, then sets DialogResult,
                // which WPF refuses for a dialog not shown modally.
                kinds.SelectedIndex = 11;
                try { call("bOK_Click"); }
                catch (TargetInvocationException ex) when (ex.InnerException is InvalidOperationException) { }
                Assert.Equal(8, dlg.Typ);
            });
        }

        /// <summary>Runs a test's WPF part on an STA thread and throws what it threw.</summary>
        static void OnSta(Action act)
        {
            // The exception is caught on the worker thread and thrown again here, so xUnit reports
            // it as the test's failure.
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { act(); }
                catch (Exception ex) { failure = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join makes the caller wait, so the failure check and any later assertions see the
            // finished work.
            thread.Join();
            if (failure != null)
                throw failure;
        }
    }
}
