// Stand-in for Word's document files (see Application.cs): the plain text format in which the stand-in opens, saves
// and prints documents.
//
// UTF-8 text, one paragraph a line. A line that starts with "|" is a table row, its cells between "|" marks
// ("| Nr | Name |"; one space on either side of a cell belongs to the marks); rows on consecutive lines form one table.
// Tags in braces stand for what is not plain text:
//   {{                         a "{"                       {bar}      a "|"
//   {page}                     a page break                {h}        (at a line's start) a heading, for the TOC
//   {bm NAME}...{/bm NAME}     a bookmark
//   {field CODE}...{/field}    a field and its result. Update works out REF <bookmark> (the bookmark's text),
//                              NUMPAGES and TOC (the headings, a tab and their page); other fields keep their result
//   {color N}...{/color}       coloured text (N is Word's colour number, r + 256 g + 65536 b)
//   {picture file=PATH width=PT height=PT alt=TEXT}          a picture in the text; its size is the file's if left out
//   {chart width=PT height=PT alt=TEXT sheet=CELLS}          a chart (MSGraph.Chart.8) in the text; its data sheet's
//                              rows are split by \n, cells by \t
//   {shape type=rect|textbox|picture|chart name= alt= left= top= width= height= hidden=1 fill=N file= text= sheet=}
//                              a floating shape anchored here; a text box holds the text of text=
//   {header primary|first|even} or {footer primary|first|even}, alone on a line: the lines after it are that header
//                              or footer; {body}: back to the body
// A value with other characters than letters, digits and _ . - / is quoted: "...", with \" \\ \n \t inside.
// A file name is taken from the document's folder. Pages end only at page breaks: there is no layout.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    static class TextFormat
    {
        /// <summary>The headers' and footers' names, in the order of WdHeaderFooterIndex.</summary>
        internal static readonly string[] Which = { "primary", "first", "even" };

        internal static readonly Dictionary<MsoShapeType, string> ShapeTypes = new Dictionary<MsoShapeType, string>
        {
            { MsoShapeType.msoAutoShape, "rect" }, { MsoShapeType.msoTextBox, "textbox" },
            { MsoShapeType.msoPicture, "picture" }, { MsoShapeType.msoEmbeddedOLEObject, "chart" },
        };

        internal static void Read(_Document doc)
        {
            string text = File.ReadAllText(doc.FullName).Replace("\r\n", "\n");
            if (text.EndsWith("\n")) text = text.Substring(0, text.Length - 1);
            var reader = new Reader(doc, Path.GetDirectoryName(Path.GetFullPath(doc.FullName)));
            foreach (string line in text.Split('\n'))
            {
                Match story = Regex.Match(line, @"^\{(?:body|(header|footer) (primary|first|even))\}$");
                if (story.Success)
                    reader.Story = story.Groups[1].Success ? doc.Story(story.Groups[1].Value + " " + story.Groups[2].Value) : doc.Main;
                else if (line.StartsWith("|"))
                    reader.Row(line);
                else
                {
                    reader.Inline(line);
                    reader.Story.Text.Append('\r');
                }
            }
        }

        class Reader
        {
            internal Story Story;
            readonly _Document doc;
            readonly string folder;
            readonly Dictionary<string, int> bookmarks = new Dictionary<string, int>();
            readonly Stack<(string tag, int start)> spans = new Stack<(string, int)>();

            internal Reader(_Document doc, string folder)
            {
                this.doc = doc;
                this.folder = folder;
                Story = doc.Main;
            }

            internal void Row(string line)
            {
                var cells = new List<string>();
                int from = 0;
                for (int p = 1; p < line.Length; p++)
                {
                    if (line[p] == '{') p = p + 1 < line.Length && line[p + 1] == '{' ? p + 1 : TagEnd(line, p);
                    else if (line[p] == '|')
                    {
                        cells.Add(line.Substring(from + 1, p - from - 1));
                        from = p;
                    }
                }
                foreach (string cell in cells)
                {
                    string text = cell.StartsWith(" ") ? cell.Substring(1) : cell;
                    Inline(text.EndsWith(" ") ? text.Substring(0, text.Length - 1) : text);
                    Story.Text.Append(Story.CellEnd);
                }
                Inline(line.Substring(from + 1).Trim());
                Story.Text.Append(Story.RowEnd);
            }

            internal void Inline(string line)
            {
                for (int i = 0; i < line.Length; i++)
                {
                    if (line[i] != '{') Story.Text.Append(line[i]);
                    else if (i + 1 < line.Length && line[i + 1] == '{') Story.Text.Append(line[++i]);
                    else
                    {
                        int end = TagEnd(line, i);
                        Tag(line.Substring(i + 1, end - i - 1));
                        i = end;
                    }
                }
            }

            static int TagEnd(string line, int start)
            {
                bool quoted = false;
                for (int p = start + 1; p < line.Length; p++)
                {
                    if (quoted && line[p] == '\\') p++;
                    else if (line[p] == '"') quoted = !quoted;
                    else if (!quoted && line[p] == '}') return p;
                }
                throw new FormatException("tag not closed: " + line.Substring(start));
            }

            void Tag(string tag)
            {
                int space = tag.IndexOf(' '), at = Story.Length;
                string name = space < 0 ? tag : tag.Substring(0, space), rest = space < 0 ? "" : tag.Substring(space + 1);
                Dictionary<string, string> a = Regex.Matches(rest, @"(\w+)=(?:""((?:[^""\\]|\\.)*)""|(\S*))").Cast<Match>()
                    .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Success ? Regex.Replace(m.Groups[2].Value, @"\\(.)",
                        e => e.Groups[1].Value == "n" ? "\n" : e.Groups[1].Value == "t" ? "\t" : e.Groups[1].Value) : m.Groups[3].Value);
                string file = a.TryGetValue("file", out string f) ? Path.Combine(folder, f) : null;
                switch (name)
                {
                    case "bar": Story.Text.Append('|'); break;
                    case "page": Story.Text.Append('\f'); break;
                    case "h": Story.Marks.Add(new Heading(new Range(Story, at, at))); break;
                    case "bm": bookmarks[rest] = at; break;
                    case "/bm": Story.Marks.Add(new Bookmark(rest, new Range(Story, bookmarks[rest], at))); break;
                    case "field":
                    case "color": spans.Push((rest, at)); break;
                    case "/field":
                    case "/color":
                        var (code, start) = spans.Pop();
                        var span = new Range(Story, start, at);
                        Story.Marks.Add(name == "/field" ? (IMark)new Field(code, span) : new ColorSpan(span, int.Parse(code)));
                        break;
                    case "picture":
                    case "chart":
                        Story.Text.Append(Story.Picture);
                        var inline = new InlineShape(new Range(Story, at, at + 1)) { File = file, AlternativeText = Get(a, "alt") };
                        if (name == "chart") inline.Chart = new Graph.Chart(Get(a, "sheet"));
                        Size(a, file, out float width, out float height);
                        inline.Width = width;
                        inline.Height = height;
                        Story.Marks.Add(inline);
                        break;
                    case "shape":
                        MsoShapeType type = ShapeTypes.First(t => t.Value == a["type"]).Key;
                        Size(a, file, out width, out height);
                        var shape = new Shape(type, new Range(Story, at, at))
                        {
                            Name = Get(a, "name"), AlternativeText = Get(a, "alt"), File = file, Width = width, Height = height,
                            Left = Number(a, "left"), Top = Number(a, "top"),
                            Visible = a.ContainsKey("hidden") ? MsoTriState.msoFalse : MsoTriState.msoTrue,
                        };
                        shape.Fill.ForeColor.RGB = (int)Number(a, "fill");
                        if (type == MsoShapeType.msoTextBox)
                        {
                            shape.TextStory = new Story(doc);
                            shape.TextStory.Text.Append(Get(a, "text").Replace('\n', '\r')).Append('\r');
                        }
                        if (type == MsoShapeType.msoEmbeddedOLEObject) shape.Chart = new Graph.Chart(Get(a, "sheet"));
                        Story.Marks.Add(shape);
                        break;
                    default: throw new FormatException("unknown tag {" + tag + "}");
                }
            }

            static string Get(Dictionary<string, string> a, string name) => a.TryGetValue(name, out string value) ? value : "";

            static float Number(Dictionary<string, string> a, string name) =>
                a.TryGetValue(name, out string value) ? float.Parse(value, CultureInfo.InvariantCulture) : 0;

            static void Size(Dictionary<string, string> a, string file, out float width, out float height)
            {
                width = height = 0;
                if (file != null && File.Exists(file) && !(a.ContainsKey("width") && a.ContainsKey("height")))
                    SizeOf(file, out width, out height);
                if (a.ContainsKey("width")) width = Number(a, "width");
                if (a.ContainsKey("height")) height = Number(a, "height");
            }
        }

        internal static void Write(_Document doc, string path)
        {
            var o = new StringBuilder();
            Write(doc.Main, o);
            foreach (var story in doc.HeadersFooters.Where(s => s.Value.Length > 0))
            {
                o.Append('{').Append(story.Key).Append("}\n");
                Write(story.Value, o);
            }
            File.WriteAllText(path, o.ToString());
        }

        static void Write(Story story, StringBuilder o)
        {
            string text = story.Text.ToString();
            List<IMark> marks = story.Marks.OrderBy(m => m.At.start).ToList();
            bool lineStart = true;
            for (int p = 0; ; p++)
            {
                int lineEnd = lineStart ? text.IndexOfAny(new[] { '\r', Story.RowEnd }, p) : -1;
                if (lineEnd >= 0 && text[lineEnd] == Story.RowEnd) o.Append("| ");
                foreach (IMark m in marks.Where(m => m.Close != null && m.At.end == p && m.At.start < p).Reverse())
                    o.Append(m.Close);
                if (p == text.Length) break;
                foreach (IMark m in marks.Where(m => m.At.start == p && !(m is InlineShape)))
                    o.Append(m.Open).Append(m.Close != null && m.At.end == p ? m.Close : "");
                char c = text[p];
                lineStart = c == '\r' || c == Story.RowEnd;
                o.Append(c == Story.Picture ? marks.OfType<InlineShape>().Where(s => s.At.start == p).Select(s => ((IMark)s).Open).FirstOrDefault()
                    : lineStart ? "\n"
                    : c == Story.CellEnd ? (p + 1 < text.Length && text[p + 1] == Story.RowEnd ? " |" : " | ")
                    : c == '\f' ? "{page}" : c == '{' ? "{{" : c == '|' ? "{bar}" : c.ToString());
            }
            if (o.Length > 0 && o[o.Length - 1] != '\n') o.Append('\n');
        }

        internal static string Attributes(params (string name, object value)[] attributes)
        {
            var o = new StringBuilder();
            foreach (var (name, value) in attributes)
            {
                if (value == null || value as string == "") continue;
                string v = value is float f ? f.ToString("0.##", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
                o.Append(' ').Append(name).Append('=').Append(Regex.IsMatch(v, @"^[\w.\-/]+$") ? v
                    : "\"" + v.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\n").Replace("\n", "\\n").Replace("\t", "\\t") + "\"");
            }
            return o.ToString();
        }

        /// <summary>A picture's size in points, from its pixels and resolution.</summary>
        internal static void SizeOf(string file, out float width, out float height)
        {
            using (var image = System.Drawing.Image.FromFile(file))
            {
                width = image.Width * 72f / image.HorizontalResolution;
                height = image.Height * 72f / image.VerticalResolution;
            }
        }
    }
}
