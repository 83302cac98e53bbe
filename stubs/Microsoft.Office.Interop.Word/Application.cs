// Stand-in for Microsoft Word driven through its COM interop (Microsoft.Office.Interop.Word), which 002_WordSaverEx
// calls and these machines lack. It is not a rebuilt Word: a small document model, only the types and members the
// part calls, just deep enough for its filling steps. Documents are files in the stand-in's own plain text format
// (TextFormat.cs); there is no layout, so a page ends only at a page break, and printing writes the document in that
// same format to the output file. This file: the application, its documents, sections and headers/footers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>Word itself. The interop's Application class converts to and from it, so both names serve.</summary>
    public class _Application
    {
        internal Application Outer;
        internal Fragment Clipboard;
        readonly WordBasic basic = new WordBasic();

        internal _Application() { Documents = new Documents(this); }

        public string Caption => "Word stand-in";
        /// <summary>
        /// Version and BuildFull are fixed strings here, where Word reports those of the running
        /// installation.
        /// </summary>
        public string Version => "16.0";
        public string BuildFull => "16.0";
        public string Name => "Word stand-in";
        public object WordBasic => basic;
        public bool Visible { get; set; }
        public bool ScreenUpdating { get; set; } = true;
        public bool CheckLanguage { get; set; } = true;
        public WdAlertLevel DisplayAlerts { get; set; }
        public Documents Documents { get; }
        public Options Options { get; } = new Options();
        public Window ActiveWindow { get; } = new Window();
        public Selection Selection { get; } = new Selection();

        public float CentimetersToPoints(float Centimeters) => Centimeters * 72f / 2.54f;

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Word also ends its process on Quit; this stub only closes each open document, saving
            // it when SaveChanges is true.
            foreach (_Document doc in Documents.List.ToList())
                doc.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
        }
    }

    /// <summary>The interop's class that starts Word (new Application()); it hands on to the one _Application.</summary>
    public class Application
    {
        readonly _Application word;

        public Application() : this(new _Application()) { }

        Application(_Application word)
        {
            this.word = word;
            word.Outer = this;
        }

        public static implicit operator _Application(Application application) => application.word;
        public static implicit operator Application(_Application word) => word.Outer ?? new Application(word);

        public WdAlertLevel DisplayAlerts { get => word.DisplayAlerts; set => word.DisplayAlerts = value; }
        public bool CheckLanguage { get => word.CheckLanguage; set => word.CheckLanguage = value; }
        public bool ScreenUpdating { get => word.ScreenUpdating; set => word.ScreenUpdating = value; }
        public Options Options => word.Options;
    }

    /// <summary>WordBasic, reached by reflection: only the printer choice.</summary>
    public class WordBasic
    {
        internal string Printer;

        public void FilePrintSetup(string Printer, int DoNotSetAsSysDefault) => this.Printer = Printer;
    }

    public class Options
    {
        public bool AllowReadingMode { get; set; } = true;
        public bool CheckGrammarAsYouType { get; set; } = true;
        public bool CheckGrammarWithSpelling { get; set; } = true;
        public bool ContextualSpeller { get; set; } = true;
        public bool CheckSpellingAsYouType { get; set; } = true;
    }

    public class Window
    {
        public View View { get; } = new View();
    }

    public class View
    {
        public bool ReadingLayout { get; set; }
        public WdViewType Type { get; set; }
    }

    /// <summary>The selection: a shape that Shape.Select chose, which Copy puts on the clipboard as a PNG picture.</summary>
    public class Selection
    {
        internal Shape Shape;

        public void Copy()
        {
            var png = new MemoryStream();
            using (var image = System.Drawing.Image.FromFile(Shape.File))
                image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            png.Position = 0;
            System.Windows.Forms.Clipboard.SetData("png", png);
        }
    }

    public class Documents
    {
        internal readonly _Application App;
        internal readonly List<_Document> List = new List<_Document>();

        internal Documents(_Application app) { App = app; }

        public _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert,
            ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding,
            ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog,
            ref object XMLTransform)
        {
            return Open2000(ref FileName, ref ConfirmConversions, ref ReadOnly, ref AddToRecentFiles,
                ref PasswordDocument, ref PasswordTemplate, ref Revert, ref WritePasswordDocument,
                ref WritePasswordTemplate, ref Format, ref Encoding, ref Visible);
        }

        public _Document Open2000(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert,
            ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding,
            ref object Visible)
        {
            // Of all its arguments only FileName and ReadOnly count here, and the file is read in
            // the stub's own text format; Word also honours the others, such as Format,
            // PasswordDocument and Visible, and opens its own file formats.
            var doc = new _Document(this, (string)FileName, ReadOnly is bool b && b);
            TextFormat.Read(doc);
            List.Add(doc);
            return doc;
        }
    }

    public class _Document
    {
        internal readonly Documents Owner;
        public string FullName { get; private set; }
        internal bool ReadOnly;
        internal readonly Story Main;
        internal readonly Dictionary<string, Story> HeadersFooters = new Dictionary<string, Story>();

        internal _Document(Documents owner, string fullName, bool readOnly)
        {
            Owner = owner;
            FullName = Path.GetFullPath(fullName);
            ReadOnly = readOnly;
            Main = new Story(this);
        }

        public Range Content => new Range(Main, 0, Main.Length);
        public Bookmarks Bookmarks => new Bookmarks(Main);
        public Tables Tables => new Tables(Main);
        public Shapes Shapes => new Shapes(Main);
        public InlineShapes InlineShapes => new InlineShapes(Main, null);
        public Sections Sections => new Sections(this);
        public TablesOfContents TablesOfContents => new TablesOfContents(Main);
        public Fields Fields => new Fields(Main);
        public Window ActiveWindow => Owner.App.ActiveWindow;
        public _Application Application => Owner.App;

        public Range Range(ref object Start, ref object End)
        {
            int start = Math.Min(Math.Max(Convert.ToInt32(Start), 0), Main.Length);
            return new Range(Main, start, Math.Max(start, Math.Min(Convert.ToInt32(End), Main.Length)));
        }

        /// <summary>The stand-in keeps no undo history.</summary>
        public void UndoClear() { }

        public void Save()
        {
            if (ReadOnly) throw new IOException(FullName + " was opened read-only");
            TextFormat.Write(this, FullName);
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended,
            ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData,
            ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions,
            ref object LineEnding, ref object AddBiDiMarks)
        {
            // FileFormat and the other options are ignored, so the file is always written in the
            // stub's text format, where Word saves in the format that FileFormat names.
            FullName = Path.GetFullPath((string)FileName);
            ReadOnly = false;
            TextFormat.Write(this, FullName);
        }

        /// <summary>There is no printer: only printing to a file, which gets the document in the stand-in's format.</summary>
        public void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName,
            ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType,
            ref object PrintToFile, ref object Collate, ref object ActivePrinter, ref object ManualDuplexPrint,
            ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth,
            ref object PrintZoomPaperHeight)
        {
            if (!(PrintToFile is bool toFile && toFile)) throw new NotSupportedException("no printer; print to a file");
            // Range, From, To, Pages, Copies and Append are ignored and the whole document goes to
            // OutputFileName, where Word prints only the part they select.
            TextFormat.Write(this, (string)OutputFileName);
        }

        public void PrintOut2000(ref object Background, ref object Append, ref object Range, ref object OutputFileName,
            ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType,
            ref object PrintToFile, ref object Collate, ref object ActivePrinter, ref object ManualDuplexPrint,
            ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth,
            ref object PrintZoomPaperHeight)
        {
            PrintOut(ref Background, ref Append, ref Range, ref OutputFileName, ref From, ref To, ref Item, ref Copies,
                ref Pages, ref PageType, ref PrintToFile, ref Collate, ref ActivePrinter, ref ManualDuplexPrint,
                ref PrintZoomColumn, ref PrintZoomRow, ref PrintZoomPaperWidth, ref PrintZoomPaperHeight);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Only a boxed true saves here; Word also takes the WdSaveOptions numbers, so
            // wdSaveChanges (-1) passed as an int saves in Word but not in this stub.
            if (SaveChanges is bool save && save) Save();
            Owner.List.Remove(this);
        }

        /// <summary>Pages only: one more than the page breaks of the body.</summary>
        public int ComputeStatistics(WdStatistic Statistic, ref object IncludeFootnotesAndEndnotes)
        {
            return Main.PageAt(Main.Length);
        }

        internal Story Story(string name)
        {
            if (!HeadersFooters.TryGetValue(name, out Story story)) HeadersFooters[name] = story = new Story(this);
            return story;
        }
    }

    /// <summary>The stand-in's documents have one section.</summary>
    public class Sections
    {
        readonly _Document doc;
        internal Sections(_Document doc) { this.doc = doc; }

        public int Count => 1;
        public Section this[int Index] => Index == 1 ? new Section(doc) : throw new ArgumentOutOfRangeException(nameof(Index));
    }

    public class Section
    {
        internal Section(_Document doc)
        {
            Headers = new HeadersFooters(doc, "header");
            Footers = new HeadersFooters(doc, "footer");
        }

        public HeadersFooters Headers { get; }
        public HeadersFooters Footers { get; }
    }

    public class HeadersFooters
    {
        readonly _Document doc;
        readonly string kind;
        internal HeadersFooters(_Document doc, string kind) { this.doc = doc; this.kind = kind; }

        public HeaderFooter this[WdHeaderFooterIndex Index] => new HeaderFooter(doc.Story(kind + " " + TextFormat.Which[(int)Index - 1]));
    }

    public class HeaderFooter
    {
        readonly Story story;
        internal HeaderFooter(Story story) { this.story = story; }

        public Range Range => new Range(story, 0, story.Length);
        public Shapes Shapes => new Shapes(story);
    }
}
