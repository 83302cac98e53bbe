using System.IO;
using System.Reflection;
using System.Windows.Forms;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Program.Tests.pdfreader
{
    public class PdfReaderTests
    {
        /// <summary>
        /// One line per label, in the order of the nine exchange lines. The last line is the print
        /// driver's AXDATE token, which has a space after every bar.
        /// </summary>
        static readonly string[] Datasheet =
        {
            "Bauteil-Datenblatt",
            "Bezeichnung: AW 01 Ziegel 25 cm",
            "Stand: 12.03.2010",
            "Quelle: Pruefzeugnis 4711",
            "Bearbeiter: Muster",
            "U[W/m2K] 0,35",
            "Rw (C;Ctr) 52 (-1;-4) dB",
            "mw,B,A[kg/m2] 410",
            "OI3Kon 45",
            "(AXDATE| 12| 34| 56)",
        };

        /// <summary>A one-page PDF with one text line per entry.</summary>
        static string MakePdf(string folder, params string[] lines)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            var page = builder.AddPage(595, 842);
            for (int i = 0; i < lines.Length; i++)
                page.AddText(lines[i], 11, new PdfPoint(50, 800 - 16 * i), font);
            string pdf = Path.Combine(folder, "datenblatt.pdf");
            File.WriteAllBytes(pdf, builder.Build());
            return pdf;
        }

        /// <summary>Silent mode on a PDF holding the lines; returns the exchange file's lines.</summary>
        static string[] Extract(params string[] lines)
        {
            string folder = Programs.TempFolder();
            string exchange = Path.Combine(folder, "exchange.txt");
            // With a PDF and an exchange path, the program runs without its window.
            Programs.Run("pdfreader", MakePdf(folder, lines), exchange);
            return File.ReadAllLines(exchange);
        }

        [Fact]
        public void SilentModeWritesTheNineValuesInOrder()
        {
            // Only the text after each label is written. Rw keeps just the 52 between ")" and "(",
            // and the AXDATE token loses its brackets and the spaces after its bars.
            Assert.Equal(new[] { "AW 01 Ziegel 25 cm", "12.03.2010", "Pruefzeugnis 4711", "Muster", "0,35", "52", "410", "45", "AXDATE|12|34|56" },
                Extract(Datasheet));
        }

        [Fact]
        public void WindowReadsThePdfAndWritesTheSameLines()
        {
            string folder = Programs.TempFolder();
            string exchange = Path.Combine(folder, "exchange.txt");
            using (var form = new global::pdfreader.Form1())
            {
                form.Show();
                // The string indexer looks only at the form's direct children and gives null for
                // an unknown name.
                Control Find(string name) => form.Controls[name];
                Find("txtPDFFile").Text = MakePdf(folder, Datasheet);
                Find("txtExchangeFile").Text = exchange;
                // The click handler is private, so it is called by reflection with a null sender
                // and null event args.
                typeof(global::pdfreader.Form1).GetMethod("btnRead_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, null });

                ListView values = (ListView)Find("lvValues");
                Assert.Equal(9, values.Items.Count);
                Assert.Equal("Bezeichnung", values.Items[0].Text);
                Assert.Equal("AW 01 Ziegel 25 cm", values.Items[0].SubItems[1].Text);
                Assert.Equal("52", values.Items[5].SubItems[1].Text);
            }
            // The window and silent mode must write identical exchange files.
            Assert.Equal(Extract(Datasheet), File.ReadAllLines(exchange));
        }

        [Fact]
        public void MissingLabelsLeaveTheirLinesEmptyAndTheFirstLabelWins()
        {
            // Nine lines are always written. Labels not found give empty lines, and the second
            // "Stand" line is ignored.
            Assert.Equal(new[] { "", "12.03.2010", "", "", "", "", "410", "", "" },
                Extract("Stand: 12.03.2010", "mw,B,A[kg/m2] 410", "Stand: 01.01.1999"));
        }

        [Fact]
        public void RwIsTheTextBetweenTheFirstClosingAndTheNextOpeningBracket()
        {
            // a line without the second bracket is skipped, and a later line gives the value
            Assert.Equal("48", Extract("Rw (C;Ctr) in dB", "Rw (C;Ctr) 48 (-2;-5)")[5]);
        }

        [Fact]
        public void AxdateTokenKeepsInnerBracketsAndClosesThePrintDriversGaps()
        {
            // The inner brackets survive, and only the spaces after the bars are closed.
            Assert.Equal("AXDATE|12|(34)|56", Extract("Druck (AXDATE| 12| (34)| 56) Ende")[8]);
        }

        [Fact]
        public void AFileThatIsNoPdfLeavesAllNineLinesEmpty()
        {
            string folder = Programs.TempFolder();
            string file = Path.Combine(folder, "kein.pdf"), exchange = Path.Combine(folder, "exchange.txt");
            // The text holds a label, yet an unreadable PDF must still give nine empty lines
            // rather than a value read from plain text.
            File.WriteAllText(file, "Bezeichnung: kein PDF");
            Programs.Run("pdfreader", file, exchange);
            Assert.Equal(new[] { "", "", "", "", "", "", "", "", "" }, File.ReadAllLines(exchange));
        }
    }
}
