/*
 * Runs the WordSaverEx program end to end on small text templates and exchange files of KEY|value
 * lines, then compares what it writes with the exact expected text; one test calls the exchange
 * reader directly. Run writes the inputs into a fresh folder and passes the arguments in this
 * order: template, folder, exchange file, print mode, then further values. Saved uses print mode 2
 * with "0" and an output file, and reads that copy back. Print mode 0 leaves its result in a .ps
 * file beside the template. A test that changes the thread culture puts it back in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using WordSaverEx;
using WordSaverEx.HelpClasses;
using Xunit;

namespace Program.Tests.WordSaverEx
{
    /// <summary>Fills templates in the Word stand-in's text format through the program's own start.</summary>
    public class WordSaverExTests
    {
        /// <summary>Writes the files into a new folder ("&lt;dir&gt;" in texts and arguments) and starts the program.</summary>
        static string Run(Dictionary<string, string> files, params string[] args)
        {
            string folder = Programs.TempFolder();
            // The "<dir>" marker is replaced in file contents as well as in arguments, so a
            // template or exchange line can name another file of the same folder by its full path.
            foreach (var file in files) File.WriteAllText(Path.Combine(folder, file.Key), file.Value.Replace("<dir>", folder));
            Programs.Run("WordSaverEx", args.Select(a => a.Replace("<dir>", folder)).ToArray());
            return folder;
        }

        /// <summary>Fills the template and saves the result as a copy (print mode 2 with an output file).</summary>
        static string Saved(string template, string exchange)
        {
            string folder = Run(new Dictionary<string, string> { ["vorlage.txt"] = template, ["ro000.dat"] = exchange },
                "<dir>/vorlage.txt", "<dir>", "<dir>/ro000.dat", "2", "0", "<dir>/ergebnis.txt");
            // Only the saved copy is read; the template file keeps its placeholders, as
            // AppendingAddsTheFilesAndFillsNothing checks for mode 2.
            return File.ReadAllText(Path.Combine(folder, "ergebnis.txt"));
        }

        [Fact]
        public void FillingPutsEveryValueInItsPlace()
        {
            string pictures = Programs.TempFolder();
            // A 40 by 80 pixel image, so the expected picture tags below carry width=30 height=60,
            // three quarters of the pixel size.
            using (var image = new Bitmap(40, 80)) image.Save(Path.Combine(pictures, "bild.png"));
            string folder = Run(new Dictionary<string, string>
            {
                ["vorlage.txt"] = "{h}Bericht &NAME&\n{field TOC}{/field}\n" +
                    "Bauherr: {bm BAUHERR}x{/bm BAUHERR}, Bild: {bm BILD}y{/bm BILD}\n" +
                    "Sommer: &EAZ_SOMMER&, Anforderung: &EAZ_ANF_ENEV_TEXT_1&, Logo: &LOGO&.\n" +
                    "| Nr | Name |\n| &NR_1& | &BT_1& |\n" +
                    "%Z%\nZone &ZN_1&\n%ZE%\n" +
                    "{chart sheet=\"Ist\\t&IST&\"}\n" +
                    "{shape type=rect name=status alt=\"BRINERIO|&STATUS&|0|x\"}" +
                    "{shape type=rect name=skala alt=\"BRINERIO|0|SKALA|0|100\" width=200}" +
                    "{shape type=rect name=zeiger alt=\"BRINERIO|1|WERT|SKALA\" left=5}\n" +
                    "{page}{h}Ende &NAME&\n{header primary}\n&NAME& &DATUM&\n",
                ["ro000.dat"] = "NAME|Haus\nDATUM|1.1.2025\nBAUHERR|Muster\nEAZ_SOMMER|1\nEAZ_ANF_ENEV_TEXT_1|0\n" +
                    "BILD|" + pictures + "/bild.png|1\nLOGO|" + pictures + "/bild.png|1\n" +
                    "NR_1|COUNT=2\nNR_1|1\nBT_1|Wand\nNR_2|2\nBT_2|Dach\n" +
                    "Z|COPYCOUNT=2|x|ZE\nZN_1|Nord\nZN_2|Süd\nIST|42\nSTATUS|1|1\nWERT|50\n",
            }, "<dir>/vorlage.txt", "<dir>", "<dir>/ro000.dat", "0");

            // Print mode 0 with no output file leaves the filled document in vorlage.ps next to
            // the template.
            string printed = File.ReadAllText(Path.Combine(folder, "vorlage.ps"));
            // The alt texts are cut out first because the status and skala shapes keep their
            // placeholder text there; no ampersand may be left anywhere else.
            Assert.DoesNotContain("&", Regex.Replace(printed, "alt=\"[^\"]*\"", ""));
            string picture = "{picture file=" + pictures + "/bild.png width=30 height=60}";
            // Worked values: the TOC field lists both headings, with page 1 and page 2, because
            // {page} starts a new page. EAZ_SOMMER 1 and EAZ_ANF_ENEV_TEXT_1 0 become a coloured
            // "erfüllt" and "nicht erfüllt". COUNT=2 repeats the table row, and COPYCOUNT=2
            // repeats the Z block with ZN_1 and then ZN_2. STATUS 1 hides its shape. The pointer
            // with WERT 50 on the 0 to 100 scale of width 200 moves from left=5 to 5 + 50/100 ×
            // 200 = 105 and loses its alt text.
            Assert.Equal("{h}Bericht Haus\n{field TOC}Bericht Haus\t1\nEnde Haus\t2\n{/field}\n" +
                "Bauherr: {bm BAUHERR}Muster{/bm BAUHERR}, Bild: {bm BILD}" + picture + "{/bm BILD}\n" +
                "Sommer: {color 4621622}erfüllt{/color}, Anforderung: {color 2179498}nicht erfüllt{/color}, Logo: " + picture + ".\n" +
                "| Nr | Name |\n| 1 | Wand |\n| 2 | Dach |\n\nZone Nord\n\n\nZone Süd\n\n" +
                "{chart width=0 height=0 sheet=\"Ist\\t42\"}\n" +
                "{shape type=rect name=status alt=\"BRINERIO|&STATUS&|0|x\" left=0 top=0 width=0 height=0 hidden=1}" +
                "{shape type=rect name=skala alt=\"BRINERIO|0|SKALA|0|100\" left=0 top=0 width=200 height=0}" +
                "{shape type=rect name=zeiger left=105 top=0 width=0 height=0}\n" +
                "{page}{h}Ende Haus\n{header primary}\nHaus 1.1.2025\n", printed);
            // rex.txt is expected to hold 2 after the run, both here and in mode 2 with appended
            // files.
            Assert.Equal("2", File.ReadAllText(Path.Combine(folder, "rex.txt")).Trim());
        }

        [Fact]
        public void AppendingAddsTheFilesAndFillsNothing()
        {
            // In mode 2 every path after the output file is appended; fehlt.txt does not exist and
            // is passed over.
            string folder = Run(new Dictionary<string, string>
            {
                ["vorlage.txt"] = "Bericht &NAME&\n",
                ["ro000.dat"] = "NAME|Haus\n",
                ["a.txt"] = "{page}Anhang A\n",
                ["b.txt"] = "| B1 | B2 |\n",
            }, "<dir>/vorlage.txt", "<dir>", "<dir>/ro000.dat", "2", "0", "<dir>/gesamt.txt", "<dir>/a.txt", "<dir>/fehlt.txt", "<dir>/b.txt");

            // Expected: the unfilled template, then each existing appended file after a blank line
            // in argument order, with &NAME& left as it was.
            Assert.Equal("Bericht &NAME&\n\n{page}Anhang A\n\n| B1 | B2 |\n", File.ReadAllText(Path.Combine(folder, "gesamt.txt")));
            Assert.Equal("Bericht &NAME&\n", File.ReadAllText(Path.Combine(folder, "vorlage.txt")));
            Assert.Equal("2", File.ReadAllText(Path.Combine(folder, "rex.txt")).Trim());
        }

        [Fact]
        public void ExchangeLinesAreSortedByWhatTheyCount()
        {
            string folder = Programs.TempFolder(), file = Path.Combine(folder, "ro000.dat");
            // One line of each kind: a COUNT line; COPYCOUNT, SUBCOUNT and FREECOUNT lines with or
            // without an end marker; a picture line ending in |1; a value with a comma; a
            // COPYCOUNT line without a marker; a repeated key; and a line without a bar.
            File.WriteAllText(file, "T_1|COUNT=3\nT_1|erster\nB|COPYCOUNT=2|x|B_END\nS|SUBCOUNT=4|x|S_END\nF|FREECOUNT=5\n" +
                "P|/bilder/p.png|1\nN|-1,#J\nK|COPYCOUNT=2\nW|a\nW|b\nleer\n");
            var copies = new Dictionary<string, RepInfo>();
            global::WordSaverEx.Exchange.Exchange.ReadExchangeFile(file, new frmInfo(), out Dictionary<string, RepInfo> values, ref copies);

            // A COUNT line is stored under its key with a leading "&", so the next T_1 line can
            // still hold its value under the plain key.
            Assert.True(values["&T_1"].bTableCount);
            Assert.Equal(3, values["&T_1"].nTableCount);
            Assert.Equal("erster", values["T_1"].csValue);
            Assert.True(copies["B"].bCopyCount && !copies["B"].bSub);
            // A copy entry keeps its own key in csValue and the end marker in csValue2.
            Assert.Equal(new object[] { 2, "B", "B_END" }, new object[] { copies["B"].nCopyCount, copies["B"].csValue, copies["B"].csValue2 });
            Assert.True(copies["S"].bCopyCount && copies["S"].bSub);
            Assert.Equal(4, copies["S"].nCopyCount);
            Assert.True(copies["F"].bFreeCount);
            Assert.Equal(5, copies["F"].nFreeCount);
            Assert.True(values["P"].bImage);
            Assert.Equal("/bilder/p.png", values["P"].csValue);
            // "-1,#J" is read back as "0".
            Assert.Equal("0", values["N"].csValue);
            // Without an end marker, COPYCOUNT=2 is not a copy counter and stays a plain value.
            Assert.Equal("COPYCOUNT=2", values["K"].csValue);
            // Of two lines with the same key, the later one wins.
            Assert.Equal("b", values["W"].csValue);
            Assert.False(values.ContainsKey("leer"));
            // The copies keep the order of their lines in the file.
            Assert.Equal(new[] { "B", "S", "F" }, copies.Keys);

            // The second counter line for B clashes with the first and makes the reader throw
            // ArgumentException.
            File.WriteAllText(file, "B|COPYCOUNT=2|x|B_END\nB|FREECOUNT=1\n");
            copies = new Dictionary<string, RepInfo>();
            Assert.Throws<ArgumentException>(() =>
                global::WordSaverEx.Exchange.Exchange.ReadExchangeFile(file, new frmInfo(), out values, ref copies));
        }

        [Fact]
        public void TablesGrowByTheirCountFromTheMarkerRow()
        {
            // Each marker row is followed by an empty row. For counts 3 and 1 the empty row
            // disappears, and the marker row is repeated count times with its placeholders
            // numbered 1, 2, 3. C_X_1, in the same row as C_1, follows C's count.
            string saved = Saved(
                "| &A_1& |\n| |\n-\n| Kopf |\n| &B_1& |\n| |\n-\n| &C_1& | &C_X_1& |\n",
                "A_1|COUNT=3\nA_1|a1\nA_2|a2\nA_3|a3\nB_1|COUNT=1\nB_1|b1\n" +
                "C_1|COUNT=2\nC_1|c1\nC_2|c2\nC_X_1|x1\nC_X_2|x2\n");

            Assert.Equal("| a1 |\n| a2 |\n| a3 |\n-\n| Kopf |\n| b1 |\n-\n| c1 | x1 |\n| c2 | x2 |\n", saved);
        }

        [Fact]
        public void BlocksRepeatByTheirCopyCountWithTheirPlaceholdersRenumbered()
        {
            // R has three copies and S has one; the block marker lines become empty lines, and the
            // textbox text loses its quotes when filled.
            string saved = Saved(
                "%R%\nR &X_1& &Y_3& {shape type=textbox text=\"&T_1&\"}\n%R_ENDE%\n%S%\nS &X_1&\n%S_ENDE%\n",
                "R|COPYCOUNT=3|x|R_ENDE\nS|COPYCOUNT=1|x|S_ENDE\nX_1|x1\nX_2|x2\nX_3|x3\nY_3|y3\nT_1|t1\nT_2|t2\nT_3|t3\n");

            // X_1 is renumbered per copy to x1, x2 and x3, while Y_3 gives y3 in all three copies.
            Assert.Equal("\nR x1 y3 {shape type=textbox left=0 top=0 width=0 height=0 text=t1}\n\n" +
                "\nR x2 y3 {shape type=textbox left=0 top=0 width=0 height=0 text=t2}\n\n" +
                "\nR x3 y3 {shape type=textbox left=0 top=0 width=0 height=0 text=t3}\n\n" +
                "\nS x1\n\n", saved);

            // Here the exchange lists Q before P, yet the blocks come out in template order.
            Assert.Equal("\nP x1\n\n\nP x2\n\n\nQ y1\n\nEnde\n", Saved("%P%\nP &X_1&\n%P_ENDE%\n%Q%\nQ &Y_1&\n%Q_ENDE%\nEnde\n",
                "Q|COPYCOUNT=1|x|Q_ENDE\nP|COPYCOUNT=2|x|P_ENDE\nX_1|x1\nX_2|x2\nY_1|y1\n"));
        }

        [Fact]
        public void TheLastCopyOfABlockNearTheEndGetsItsOwnValues()
        {
            // Only one short line follows the block, and its third copy must still get RN_3.
            string saved = Saved("Räume\n%RAUM%\nRaum &RN_1&\n%RAUM_ENDE%\nX\n",
                "RAUM|COPYCOUNT=3|x|RAUM_ENDE\nRN_1|Küche\nRN_2|Bad\nRN_3|Flur\n");

            Assert.Equal("Räume\n\nRaum Küche\n\n\nRaum Bad\n\n\nRaum Flur\n\nX\n", saved);
        }

        [Fact]
        public void EveryFreeCountGroupGetsItsOwnKey()
        {
            // G1's COUNT=3 makes three rows. Rows two and three take the keys G2 and G3, so
            // EAZ_UBER_G1_1 turns into EAZ_UBER_G2_1 and EAZ_UBER_G3_1. N_1 has no second or third
            // value, so those cells stay empty.
            string saved = Saved("| Geschoss | | Fläche |\n| &G1& | &N_1& | &EAZ_UBER_G1_1& |\n",
                "G1|COUNT=3\nG1|FREECOUNT=1\nG2|FREECOUNT=1\nG3|FREECOUNT=1\nG1|EG\nG2|OG\nG3|DG\nN_1|n1\n" +
                "EAZ_UBER_G1_1|120\nEAZ_UBER_G2_1|95\nEAZ_UBER_G3_1|60\n");

            // The empty header cell "| |" is written with two spaces.
            Assert.Equal("| Geschoss |  | Fläche |\n| EG | n1 | 120 |\n| OG |  | 95 |\n| DG |  | 60 |\n", saved);

            // With eleven groups, H1 is a prefix of H10 and H11; each row i must still show h<i>
            // and the value i, and only the first row shows n1.
            string exchange = "H1|COUNT=11\nN_1|n1\n", expected = "| Geschoss |  | Fläche |\n";
            for (int i = 1; i <= 11; i++)
            {
                exchange += "H" + i + "|FREECOUNT=1\nH" + i + "|h" + i + "\nEAZ_UBER_H" + i + "_1|" + i + "\n";
                expected += "| h" + i + " | " + (i == 1 ? "n1" : "") + " | " + i + " |\n";
            }
            Assert.Equal(expected, Saved("| Geschoss | | Fläche |\n| &H1& | &N_1& | &EAZ_UBER_H1_1& |\n", exchange));
        }

        [Fact]
        public void ChartValuesKeepTheirDecimalsUnderAGermanCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE a comma is the decimal separator and a dot separates thousands, so "3,5"
            // and "1.000" are expected as 3.5 and 1000 in the chart sheet.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("{chart width=0 height=0 sheet=\"Ist\\t3.5\\t1000\"}\n",
                    Saved("{chart sheet=\"Ist\\t&IST&\\t&N&\"}\n", "IST|3,5\nN|1.000\n"));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void CellsRightOfABarOfZeroOrOfAShapeWithoutKeyGetTheirValues()
        {
            // N_1's count gives two rows; in the second row the bar value B_2 is 0, and the "deko"
            // shape has no key.
            string saved = Saved("| &N_1& | {shape type=rect alt=\"x|&B_1&|\" width=10} | {shape type=rect alt=deko} | &W_1& |\n",
                "N_1|COUNT=2\nN_1|n1\nN_2|n2\nB_2|0\nW_1|w1\nW_2|w2\n");

            // In the copied row both shape cells end up empty, and W_2 still reaches the last
            // cell.
            Assert.Equal("| n1 | {shape type=rect alt=\"x|&B_1&|\" left=0 top=0 width=10 height=0} | " +
                "{shape type=rect alt=deko left=0 top=0 width=0 height=0} | w1 |\n| n2 |  |  | w2 |\n", saved);
        }

        [Fact]
        public void BookmarksTakeTheKeyBeforeTheirSuffixAndPicturesFitTheWidth()
        {
            string pictures = Programs.TempFolder();
            using (var image = new Bitmap(600, 100)) image.Save(Path.Combine(pictures, "breit.png"));
            // BILD is 600 by 100 pixels and LOGO points to a missing file; the bookmarks LOGO_2
            // and NAME_2 look up LOGO and NAME.
            string saved = Saved("{bm BILD}x{/bm BILD} {bm LOGO_2}y{/bm LOGO_2} {bm NAME_2}z{/bm NAME_2}\n",
                "BILD|" + pictures + "/breit.png|1\nLOGO|" + pictures + "/fehlt.png|1\nNAME|Haus\n");

            // 600 pixels give 450 at three quarters, more than the width of 225, so the picture is
            // scaled by half to 225 by 37.5. The missing logo leaves its bookmark empty.
            Assert.Equal("{bm BILD}{picture file=" + pictures + "/breit.png width=225 height=37.5}{/bm BILD} " +
                "{bm LOGO_2}{/bm LOGO_2} {bm NAME_2}Haus{/bm NAME_2}\n", saved);
        }

        [Fact]
        public void ABrokenOrMissingPictureLeavesTheOtherPlaceholdersFilled()
        {
            string pictures = Programs.TempFolder();
            using (var image = new Bitmap(40, 80)) image.Save(Path.Combine(pictures, "bild.png"));
            // A .png file that holds text cannot be read as an image.
            File.WriteAllText(Path.Combine(pictures, "kaputt.png"), "kein Bild");
            string saved = Saved("Name: &NAME&, Logo: &LOGO&, Ort: &ORT&\n" +
                "{picture file=" + pictures + "/bild.png alt=\"FEHLT|5|5\"} {picture file=" + pictures + "/bild.png alt=\"NEU|5|5\"}\n",
                "NAME|Haus\nLOGO|" + pictures + "/kaputt.png|1\nORT|Bonn\nFEHLT|" + pictures + "/fehlt.png|1\nNEU|" + pictures + "/bild.png|1\n");

            string picture = "{picture file=" + pictures + "/bild.png width=30 height=60";
            // The broken LOGO leaves &LOGO& in place while NAME and ORT are filled. The picture
            // whose key FEHLT names a missing file keeps its alt text; NEU replaces its picture
            // and drops the alt text.
            Assert.Equal("Name: Haus, Logo: &LOGO&, Ort: Bonn\n" + picture + " alt=\"FEHLT|5|5\"} " + picture + "}\n", saved);
        }

        [Fact]
        public void TablePicturesAreCopiedFromTheirOwnDocument()
        {
            // Two runs with different image sizes under the same file name, each in its own
            // folder.
            foreach (int size in new[] { 20, 40 })
            {
                string pictures = Programs.TempFolder();
                using (var image = new Bitmap(size, size)) image.Save(Path.Combine(pictures, "p.png"));
                string saved = Saved("| &N_1& | {shape type=picture name=bild file=" + pictures + "/p.png alt=\"BRINERIO|0|P_1\"} |\n",
                    "N_1|COUNT=2\nN_1|n1\nN_2|n2\n");

                // The copied picture in row two must show three quarters of this run's size: 15 in
                // the first run, 30 in the second.
                Assert.Contains(" width=" + size * 3 / 4 + " height=" + size * 3 / 4 + " ", saved.Split('\n')[1]);
            }
        }
    }
}
