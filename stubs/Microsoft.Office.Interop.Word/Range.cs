// Stand-in for Word's interop (see Application.cs): stories of text, ranges over them, Find and Replace, bookmarks,
// fields and tables of contents. Positions follow Word: "\r" ends a paragraph, a table cell and a table row end with
// one mark each (Range.Text shows both as "\r\a"), a picture in the text takes one character, "\f" is a page break.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>What lives on a story at a range: bookmark, field, coloured text, heading, picture or shape.</summary>
    interface IMark
    {
        Range At { get; }
        /// <summary>The same thing at another place (for Copy and Paste); null for what is not copied.</summary>
        IMark Copy(Range at);
        string Open { get; }
        /// <summary>The closing tag of what spans text; null for what stands at one point.</summary>
        string Close { get; }
    }

    /// <summary>The text of one story (the body, a header or footer, a text box) and the marks on it.</summary>
    class Story
    {
        internal const char CellEnd = '\a', RowEnd = '\u0002', Picture = '\u0001';
        internal readonly _Document Doc;
        internal readonly StringBuilder Text = new StringBuilder();
        internal readonly List<IMark> Marks = new List<IMark>();
        readonly List<Range> ranges = new List<Range>();

        internal Story(_Document doc) { Doc = doc; }

        internal int Length => Text.Length;

        internal void Track(Range range) => ranges.Add(range);

        internal List<T> All<T>() => Marks.OfType<T>().ToList();

        internal Story CopyTo(_Document doc)
        {
            var copy = new Story(doc);
            copy.Text.Append(Text);
            return copy;
        }

        internal string Shown(int start, int end)
        {
            var shown = new StringBuilder();
            for (int p = start; p < end; p++)
                shown.Append(Text[p] == CellEnd || Text[p] == RowEnd ? "\r\a" : Text[p].ToString());
            return shown.ToString();
        }

        internal int PageAt(int position) => 1 + Text.ToString(0, position).Count(c => c == '\f');

        /// <summary>
        /// Replaces [start, end) by text, as Word does: what the text covered (bookmarks, pictures) goes; ranges after
        /// it move; owner, the range being edited, and ranges holding it grow or shrink by the change.
        /// </summary>
        internal void Edit(int start, int end, string text, Range owner)
        {
            if (start < end)
                Marks.RemoveAll(m => m.At != owner && m.At.start >= start && m.At.end <= end && m.At.start < m.At.end);
            Text.Remove(start, end - start).Insert(start, text);
            int delta = text.Length - (end - start);
            foreach (Range r in ranges)
            {
                if (r == owner) continue;
                bool holdsOwner = owner != null && r.start <= owner.start && r.end >= owner.end;
                if (r.start >= start)
                    r.start = start == end ? (r.start == start && holdsOwner ? start : r.start + delta)
                        : r.start < end ? start : r.start + delta;
                if (r.end > start)
                    r.end = r.end < end ? start : r.end == end ? start + text.Length : r.end + delta;
                if (r.end < r.start) r.end = r.start;
            }
            if (owner != null) owner.end += delta;
        }

        internal void SetText(Range range, string value)
        {
            int end = range.end;
            while (end > range.start && (Text[end - 1] == CellEnd || Text[end - 1] == RowEnd)) end--;
            if (value.EndsWith("\r\a")) value = value.Substring(0, value.Length - 2);
            Edit(range.start, end, value.Replace(CellEnd.ToString(), ""), range);
        }

        internal int Search(string what, int from, int to, bool matchCase, bool wholeWord, bool forward)
        {
            string text = Text.ToString();
            var how = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int found = -1;
            for (int at = text.IndexOf(what, from, how); at >= 0 && at + what.Length <= to; at = text.IndexOf(what, at + 1, how))
            {
                int after = at + what.Length;
                if (wholeWord && (IsWord(what[0]) && at > 0 && IsWord(text[at - 1])
                    || IsWord(what[what.Length - 1]) && after < text.Length && IsWord(text[after]))) continue;
                found = at;
                if (forward) break;
            }
            return found;
        }

        static bool IsWord(char c) => char.IsLetterOrDigit(c) || c == '_';
    }

    /// <summary>What Range.Copy takes: text with the pictures, shapes, fields and colours in it (bookmarks stay).</summary>
    class Fragment
    {
        readonly string text;
        readonly List<(IMark mark, int start, int end)> marks;

        internal Fragment(Story story, int start, int end)
        {
            text = story.Text.ToString(start, end - start);
            marks = story.Marks.Where(m => !(m is Bookmark) && m.At.start >= start && m.At.end <= end && (m.At.start < end || start == end))
                .Select(m => (m, m.At.start - start, m.At.end - start)).ToList();
        }

        internal void Paste(Range range)
        {
            Story story = range.Story;
            int at = range.start;
            story.Edit(range.start, range.end, text, range);
            foreach (var (mark, start, end) in marks)
                story.Marks.Add(mark.Copy(new Range(story, at + start, at + end)));
        }
    }

    public class Range
    {
        internal readonly Story Story;
        internal int start, end;
        Find find;

        internal Range(Story story, int start, int end)
        {
            Story = story;
            this.start = start;
            this.end = end;
            story.Track(this);
        }

        public int Start => start;
        public int End => end;
        public string Text { get => Story.Shown(start, end); set => Story.SetText(this, value); }
        public Find Find => find ?? (find = new Find(this));
        public InlineShapes InlineShapes => new InlineShapes(Story, this);
        public ShapeRange ShapeRange => new ShapeRange(Story.All<Shape>().Where(s => Holds(s.At.start)).ToList());
        public Paragraphs Paragraphs => new Paragraphs(this);

        /// <summary>Adds a paragraph mark after the range, which then holds it.</summary>
        public void InsertParagraphAfter() => Story.Edit(end, end, "\r", this);

        public void Copy() => Story.Doc.Application.Clipboard = new Fragment(Story, start, end);

        public void Paste() => Story.Doc.Application.Clipboard.Paste(this);

        /// <summary>Puts the body of another document (a file in the stand-in's format) in place of the range.</summary>
        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            var other = new _Document(Story.Doc.Owner, FileName, true);
            TextFormat.Read(other);
            new Fragment(other.Main, 0, other.Main.Length).Paste(this);
        }

        internal bool Holds(int position) => position >= start && (position < end || position == start);
    }

    public class Find
    {
        readonly Range range;
        internal Find(Range range) { this.range = range; }

        public bool Forward { get; set; } = true;
        public bool MatchWholeWord { get; set; }
        public bool MatchWildcards { get; set; }
        public bool MatchCase { get; set; }
        public WdFindWrap Wrap { get; set; }
        public bool Found { get; private set; }
        public Replacement Replacement { get; } = new Replacement();

        /// <summary>The stand-in's Find looks for text only, so there is no formatting to clear.</summary>
        public void ClearFormatting() { }

        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            return Run(FindText, MatchCase, MatchWholeWord, MatchWildcards, Forward, Wrap, ReplaceWith, Replace);
        }

        public bool Execute2007(ref object FindText, ref object MatchCase, ref object MatchWholeWord,
            ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward,
            ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace, ref object MatchKashida,
            ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl, ref object MatchPrefix,
            ref object MatchSuffix, ref object MatchPhrase, ref object IgnoreSpace, ref object IgnorePunct)
        {
            return Run(FindText, MatchCase, MatchWholeWord, MatchWildcards, Forward, Wrap, ReplaceWith, Replace);
        }

        static bool Given(object argument) => argument != null && !(argument is System.Reflection.Missing);

        /// <summary>
        /// Looks for the text inside the range (^p is a paragraph mark, ^t a tab). Found text, or with wdReplaceOne its
        /// replacement, becomes the range; wdReplaceAll replaces every hit and leaves the range around them.
        /// </summary>
        bool Run(object findText, object matchCase, object wholeWord, object wildcards, object forward, object wrap,
            object replaceWith, object replace)
        {
            if (Given(matchCase)) MatchCase = Convert.ToBoolean(matchCase);
            if (Given(wholeWord)) MatchWholeWord = Convert.ToBoolean(wholeWord);
            if (Given(wildcards)) MatchWildcards = Convert.ToBoolean(wildcards);
            if (Given(forward)) Forward = Convert.ToBoolean(forward);
            if (Given(wrap)) Wrap = (WdFindWrap)Convert.ToInt32(wrap);
            if (MatchWildcards) throw new NotSupportedException("the stand-in's Find takes no wildcards");
            var mode = Given(replace) ? (WdReplace)Convert.ToInt32(replace) : WdReplace.wdReplaceNone;
            string what = Codes(findText as string), with = Codes(Given(replaceWith) ? (string)replaceWith : "");
            Story story = range.Story;
            Found = false;
            if (what.Length == 0) return false;
            for (int from = range.start; ;)
            {
                int at = story.Search(what, from, range.end, MatchCase, MatchWholeWord, Forward || mode == WdReplace.wdReplaceAll);
                if (at < 0) return Found;
                Found = true;
                if (mode == WdReplace.wdReplaceNone)
                {
                    range.start = at;
                    range.end = at + what.Length;
                    return true;
                }
                story.Edit(at, at + what.Length, with, mode == WdReplace.wdReplaceAll ? range : null);
                if (Replacement.Font.Color != WdColor.wdColorAutomatic && with.Length > 0)
                    story.Marks.Add(new ColorSpan(new Range(story, at, at + with.Length), (int)Replacement.Font.Color));
                if (mode == WdReplace.wdReplaceOne)
                {
                    range.start = at;
                    range.end = at + with.Length;
                    return true;
                }
                from = at + with.Length;
            }
        }

        static string Codes(string text) => (text ?? "").Replace("^p", "\r").Replace("^t", "\t");
    }

    public class Replacement
    {
        public Font Font { get; } = new Font();
    }

    public class Font
    {
        public WdColor Color { get; set; } = WdColor.wdColorAutomatic;
    }

    public class Paragraphs
    {
        readonly Range range;
        internal Paragraphs(Range range) { this.range = range; }

        /// <summary>A new empty paragraph after the range, or before the range given.</summary>
        public Paragraph Add(ref object Range)
        {
            int at = Range is Range before ? before.start : range.end;
            range.Story.Edit(at, at, "\r", null);
            return new Paragraph(new Range(range.Story, at, at + 1));
        }
    }

    public class Paragraph
    {
        internal Paragraph(Range range) { Range = range; }

        public Range Range { get; }
    }

    public class Bookmarks : IEnumerable
    {
        readonly Story story;
        internal Bookmarks(Story story) { this.story = story; }

        public IEnumerator GetEnumerator() => story.All<Bookmark>().GetEnumerator();

        /// <summary>Marks the range under the name; a bookmark of that name moves there.</summary>
        public Bookmark Add(string Name, ref object Range)
        {
            var at = (Range)Range;
            at.Story.Marks.RemoveAll(m => m is Bookmark b && b.Name == Name);
            var bookmark = new Bookmark(Name, new Range(at.Story, at.start, at.end));
            at.Story.Marks.Add(bookmark);
            return bookmark;
        }
    }

    public class Bookmark : IMark
    {
        internal Bookmark(string name, Range at) { Name = name; At = at; }

        public string Name { get; }
        internal Range At { get; }
        Range IMark.At => At;
        public Range Range => new Range(At.Story, At.start, At.end);
        public int Start => At.start;
        public int End => At.end;

        IMark IMark.Copy(Range at) => null;
        string IMark.Open => "{bm " + Name + "}";
        string IMark.Close => "{/bm " + Name + "}";
    }

    /// <summary>A field: its code and, at its range, its result.</summary>
    public class Field : IMark
    {
        readonly string code;
        internal Field(string code, Range at) { this.code = code; At = at; }

        internal Range At { get; }
        Range IMark.At => At;

        public WdFieldType Type
        {
            get
            {
                switch (code.Split(' ')[0].ToUpperInvariant())
                {
                    case "TOC": return WdFieldType.wdFieldTOC;
                    case "PAGEREF": return WdFieldType.wdFieldPageRef;
                    case "HYPERLINK": return WdFieldType.wdFieldHyperlink;
                    case "REF": return WdFieldType.wdFieldRef;
                    case "NUMPAGES": return WdFieldType.wdFieldNumPages;
                    default: return WdFieldType.wdFieldEmpty;
                }
            }
        }

        /// <summary>
        /// Works out the result again: REF the bookmark's text, NUMPAGES the page count, TOC the headings with their
        /// pages. Other fields keep their result.
        /// </summary>
        public void Update()
        {
            Story story = At.Story;
            string result = null;
            if (Type == WdFieldType.wdFieldRef)
            {
                Bookmark bookmark = story.All<Bookmark>().FirstOrDefault(b => b.Name == code.Split(' ')[1]);
                result = bookmark == null ? "Error! Reference source not found." : story.Shown(bookmark.Start, bookmark.End);
            }
            else if (Type == WdFieldType.wdFieldNumPages)
                result = story.PageAt(story.Length).ToString();
            else if (Type == WdFieldType.wdFieldTOC)
            {
                var toc = new StringBuilder();
                string text = story.Text.ToString();
                foreach (Heading heading in story.All<Heading>().Where(h => !At.Holds(h.At.start)).OrderBy(h => h.At.start))
                {
                    int start = heading.At.start, end = text.IndexOf('\r', start);
                    toc.Append(text.Substring(start, end - start).Replace(Story.Picture.ToString(), ""))
                        .Append('\t').Append(story.PageAt(start)).Append('\r');
                }
                result = toc.ToString();
            }
            if (result != null) story.Edit(At.start, At.end, result, At);
        }

        IMark IMark.Copy(Range at) => new Field(code, at);
        string IMark.Open => "{field " + code + "}";
        string IMark.Close => "{/field}";
    }

    public class Fields
    {
        readonly List<Field> list;
        internal Fields(Story story) { list = story.All<Field>().OrderBy(f => f.At.start).ToList(); }

        public int Count => list.Count;
        public Field this[int Index] => list[Index - 1];
    }

    public class TablesOfContents
    {
        readonly List<Field> list;
        internal TablesOfContents(Story story) { list = story.All<Field>().Where(f => f.Type == WdFieldType.wdFieldTOC).OrderBy(f => f.At.start).ToList(); }

        public int Count => list.Count;
        public TableOfContents this[int Index] => new TableOfContents(list[Index - 1]);
    }

    public class TableOfContents
    {
        readonly Field field;
        internal TableOfContents(Field field) { this.field = field; }

        public void Update() => field.Update();
    }

    /// <summary>The start of a heading paragraph, which a table of contents lists.</summary>
    class Heading : IMark
    {
        internal Heading(Range at) { At = at; }

        public Range At { get; }
        public IMark Copy(Range at) => new Heading(at);
        public string Open => "{h}";
        public string Close => null;
    }

    /// <summary>Text that a replacement coloured.</summary>
    class ColorSpan : IMark
    {
        readonly int color;
        internal ColorSpan(Range at, int color) { At = at; this.color = color; }

        public Range At { get; }
        public IMark Copy(Range at) => new ColorSpan(at, color);
        public string Open => "{color " + color + "}";
        public string Close => "{/color}";
    }
}
