// Stand-in for the .NET build of PDFBox (namespaces org.pdfbox.pdmodel and org.pdfbox.util), which no registry serves.
// Only the members that 001_pdfreader calls: load a PDF file and get its text. The work is handed on to PdfPig.
using System.IO;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace org.pdfbox.pdmodel
{
    public class PDDocument
    {
        internal PdfDocument Document { get; private set; }

        /// <summary>Reads the file into memory; a file that is no PDF throws here.</summary>
        public static PDDocument load(string file)
        {
            return new PDDocument { Document = PdfDocument.Open(File.ReadAllBytes(file)) };
        }
    }
}

namespace org.pdfbox.util
{
    using org.pdfbox.pdmodel;

    public class PDFTextStripper
    {
        /// <summary>The text of all pages in content order, every line ended with "\r\n" as PDFBox gives it on Windows.</summary>
        public string getText(PDDocument doc)
        {
            StringBuilder text = new StringBuilder();
            foreach (Page page in doc.Document.GetPages())
                text.Append(ContentOrderTextExtractor.GetText(page, false).Replace("\r\n", "\n").Replace("\n", "\r\n")).Append("\r\n");
            return text.ToString();
        }
    }
}
