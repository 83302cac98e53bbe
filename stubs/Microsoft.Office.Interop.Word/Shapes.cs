// Stand-in for Word's interop (see Application.cs): tables, floating shapes and pictures in the text. Tables are read
// from the marks in the text, so they move with it; borders are kept on the objects only, and there is no layout:
// every row is taken as one line high.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public class Tables : IEnumerable
    {
        readonly List<Table> list = new List<Table>();

        /// <summary>Each run of rows (text up to a row's end mark) next to each other is one table.</summary>
        internal Tables(Story story)
        {
            string text = story.Text.ToString();
            int first = -1;
            for (int p = 0; p < text.Length;)
            {
                int end = text.IndexOfAny(new[] { '\r', Story.RowEnd }, p);
                if (end < 0) break;
                bool row = text[end] == Story.RowEnd;
                if (row && first < 0) first = p;
                if (!row && first >= 0)
                {
                    list.Add(new Table(new Range(story, first, p)));
                    first = -1;
                }
                p = end + 1;
            }
            if (first >= 0) list.Add(new Table(new Range(story, first, text.Length)));
        }

        public IEnumerator GetEnumerator() => list.GetEnumerator();
        public int Count => list.Count;
        public Table this[int Index] => list[Index - 1];
    }

    public class Table
    {
        internal readonly Range At;
        internal Table(Range at) { At = at; }

        public Rows Rows => new Rows(this);
        public Columns Columns => new Columns(Rows.Cast<Row>().Max(r => r.Cells.Count));

        public void Delete() => At.Story.Edit(At.start, At.end, "", null);
    }

    public class Columns
    {
        internal Columns(int count) { Count = count; }

        public int Count { get; }
    }

    public class Rows : IEnumerable
    {
        readonly Table table;
        readonly List<Row> list = new List<Row>();

        internal Rows(Table table)
        {
            this.table = table;
            Story story = table.At.Story;
            string text = story.Text.ToString();
            for (int p = table.At.start; p < table.At.end;)
            {
                int end = text.IndexOf(Story.RowEnd, p) + 1;
                if (end <= p) break;
                list.Add(new Row(table, new Range(story, p, end)));
                p = end;
            }
        }

        public IEnumerator GetEnumerator() => list.GetEnumerator();
        public int Count => list.Count;
        public Row this[int Index] => list[Index - 1];
        public Row Last => list[list.Count - 1];

        /// <summary>An empty row with as many cells as BeforeRow, put before it; or, without it, after the last row.</summary>
        public Row Add(ref object BeforeRow)
        {
            var before = BeforeRow as Row;
            int at = before?.At.start ?? table.At.end;
            string row = new string(Story.CellEnd, (before ?? Last).Cells.Count) + Story.RowEnd;
            table.At.Story.Edit(at, at, row, table.At);
            return new Row(table, new Range(table.At.Story, at, at + row.Length));
        }
    }

    public class Row
    {
        internal readonly Table Table;
        internal readonly Range At;
        internal Row(Table table, Range at) { Table = table; At = at; }

        public Cells Cells => new Cells(this);
        public Borders Borders { get; } = new Borders();

        public void Delete() => At.Story.Edit(At.start, At.end, "", null);
    }

    public class Cells : IEnumerable
    {
        readonly List<Cell> list = new List<Cell>();

        internal Cells(Row row)
        {
            Story story = row.At.Story;
            for (int p = row.At.start, start = p; p < row.At.end; p++)
                if (story.Text[p] == Story.CellEnd)
                {
                    list.Add(new Cell(row, new Range(story, start, p + 1), list.Count + 1));
                    start = p + 1;
                }
        }

        public IEnumerator GetEnumerator() => list.GetEnumerator();
        public int Count => list.Count;
        public Cell this[int Index] => list[Index - 1];
    }

    public class Cell
    {
        readonly Range at;
        internal Cell(Row row, Range at, int column) { Row = row; this.at = at; ColumnIndex = column; }

        public Range Range => new Range(at.Story, at.start, at.end);
        public Row Row { get; }
        public int ColumnIndex { get; }
        public int RowIndex => Row.Table.Rows.Cast<Row>().ToList().FindIndex(r => r.At.start == Row.At.start) + 1;
        /// <summary>
        /// Every cell gives 15.2 points in this stub, whatever its text or row; Word reports the
        /// height of the cell's row.
        /// </summary>
        public float Height => 15.2f;
        public Borders Borders { get; } = new Borders();
    }

    public class Borders
    {
        readonly Dictionary<WdBorderType, Border> borders = new Dictionary<WdBorderType, Border>();

        public Border this[WdBorderType Index] => borders.TryGetValue(Index, out Border b) ? b : borders[Index] = new Border();
        public WdLineStyle OutsideLineStyle { get; set; }
    }

    public class Border
    {
        public WdLineStyle LineStyle { get; set; }
        public WdColor Color { get; set; }
    }

    public class Shapes : IEnumerable
    {
        readonly Story story;
        internal Shapes(Story story) { this.story = story; }

        public IEnumerator GetEnumerator() => story.All<Shape>().GetEnumerator();

        /// <summary>A floating picture from the file, its size from the file unless given.</summary>
        public Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left,
            ref object Top, ref object Width, ref object Height, ref object Anchor)
        {
            // LinkToFile and SaveWithDocument are ignored here, and the picture only keeps its
            // file name; Word instead links to the file or stores a copy in the document, as the
            // two arguments ask.
            TextFormat.SizeOf(FileName, out float width, out float height);
            Shape picture = Add(MsoShapeType.msoPicture, Anchor, Number(Left, 0), Number(Top, 0), Number(Width, width), Number(Height, height));
            picture.File = FileName;
            picture.LockAspectRatio = MsoTriState.msoTrue;
            return picture;
        }

        public Shape AddShape(int Type, float Left, float Top, float Width, float Height, ref object Anchor)
        {
            // This stub throws for every autoshape type except a rectangle, whereas Word draws any
            // MsoAutoShapeType value it is given.
            if (Type != (int)MsoAutoShapeType.msoShapeRectangle) throw new NotSupportedException("the stand-in draws rectangles only");
            return Add(MsoShapeType.msoAutoShape, Anchor, Left, Top, Width, Height);
        }

        Shape Add(MsoShapeType type, object anchor, float left, float top, float width, float height)
        {
            int at = anchor is Range range ? range.start : 0;
            var shape = new Shape(type, new Range(story, at, at)) { Left = left, Top = top, Width = width, Height = height };
            story.Marks.Add(shape);
            return shape;
        }

        static float Number(object value, float otherwise) => value == null || value is System.Reflection.Missing ? otherwise : Convert.ToSingle(value);
    }

    /// <summary>A floating shape: rectangle, text box (with a story of its own), picture or chart.</summary>
    public class Shape : IMark
    {
        internal readonly Range At;
        internal string File;
        internal Story TextStory;
        internal Graph.Chart Chart;

        internal Shape(MsoShapeType type, Range anchor) { Type = type; At = anchor; }

        public string AlternativeText { get; set; } = "";
        public string Name { get; set; } = "";
        public MsoShapeType Type { get; }
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public Range Anchor => new Range(At.Story, At.start, At.start);
        public TextFrame TextFrame => new TextFrame(TextStory);
        public OLEFormat OLEFormat => Chart == null ? null : new OLEFormat(Chart);
        public WrapFormat WrapFormat { get; } = new WrapFormat();
        public int RelativeHorizontalPosition { get; set; }
        public int RelativeHorizontalSize { get; set; }
        public int RelativeVerticalPosition { get; set; }
        public int RelativeVerticalSize { get; set; }
        public float LeftRelative { get; set; }
        public float TopRelative { get; set; }
        public float WidthRelative { get; set; }
        public float HeightRelative { get; set; }
        public MsoTriState LockAnchor { get; set; }
        public int LayoutInCell { get; set; }
        public MsoTriState LockAspectRatio { get; set; }
        public FillFormat Fill { get; } = new FillFormat();
        public LineFormat Line { get; } = new LineFormat();

        /// <summary>
        /// Replace is ignored, so the shape always becomes the whole selection; in Word, passing
        /// false adds the shape to the shapes already selected.
        /// </summary>
        public void Select(ref object Replace) => At.Story.Doc.Application.Selection.Shape = this;

        /// <summary>Shapes are drawn in the order of the story's list, so the back is its start.</summary>
        public void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            // ZOrderCmd is ignored, so every call sends the shape to the back, the start of the
            // list. Word would also bring it to the front or move it one step, as the command
            // asks.
            At.Story.Marks.Remove(this);
            At.Story.Marks.Insert(0, this);
        }

        public void Delete() => At.Story.Marks.Remove(this);

        Range IMark.At => At;

        IMark IMark.Copy(Range at)
        {
            var copy = new Shape(Type, at)
            {
                AlternativeText = AlternativeText, Name = Name, Visible = Visible, Left = Left, Top = Top, Width = Width,
                Height = Height, File = File, Chart = Chart?.Copy(), TextStory = TextStory?.CopyTo(at.Story.Doc)
            };
            copy.Fill.ForeColor.RGB = Fill.ForeColor.RGB;
            return copy;
        }

        string IMark.Open => "{shape" + TextFormat.Attributes(("type", TextFormat.ShapeTypes[Type]), ("name", Name),
            ("alt", AlternativeText), ("left", Left), ("top", Top), ("width", Width), ("height", Height),
            ("hidden", Visible == MsoTriState.msoFalse ? "1" : null), ("fill", Fill.ForeColor.RGB == 0 ? null : (object)Fill.ForeColor.RGB),
            ("file", File), ("text", TextStory?.Shown(0, TextStory.Length).TrimEnd('\r')), ("sheet", Chart?.Sheet)) + "}";

        string IMark.Close => null;
    }

    /// <summary>The shapes anchored in a range; what it tells of itself is its first shape's.</summary>
    public class ShapeRange : IEnumerable
    {
        readonly List<Shape> list;
        internal ShapeRange(List<Shape> list) { this.list = list; }

        public IEnumerator GetEnumerator() => list.GetEnumerator();
        public int Count => list.Count;
        public MsoShapeType Type => list[0].Type;
        public string AlternativeText => list[0].AlternativeText;
        public Range Anchor => list[0].Anchor;
        public float Left => list[0].Left;
        public float Top => list[0].Top;
        public float Width => list[0].Width;
        public float Height => list[0].Height;
        public FillFormat Fill => list[0].Fill;
        public LineFormat Line => list[0].Line;
    }

    public class InlineShapes : IEnumerable
    {
        readonly Story story;
        readonly Range within;
        internal InlineShapes(Story story, Range within) { this.story = story; this.within = within; }

        public IEnumerator GetEnumerator() =>
            story.All<InlineShape>().Where(s => within == null || within.Holds(s.At.start)).OrderBy(s => s.At.start).GetEnumerator();

        /// <summary>The picture from the file in place of the range (or at its start), its size from the file.</summary>
        public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            // As in Shapes.AddPicture, LinkToFile and SaveWithDocument have no effect in this
            // stub, unlike Word, which links or embeds the picture as they ask.
            Range at = Range as Range ?? new Range(story, within?.start ?? 0, within?.start ?? 0);
            TextFormat.SizeOf(FileName, out float width, out float height);
            at.Story.Edit(at.start, at.end, Story.Picture.ToString(), at);
            var picture = new InlineShape(new Range(at.Story, at.start, at.start + 1)) { File = FileName, Width = width, Height = height };
            at.Story.Marks.Add(picture);
            return picture;
        }
    }

    /// <summary>A picture or chart in the text, where it takes one character.</summary>
    public class InlineShape : IMark
    {
        internal readonly Range At;
        internal string File;
        internal Graph.Chart Chart;
        internal InlineShape(Range at) { At = at; }

        public string AlternativeText { get; set; } = "";
        public float Width { get; set; }
        public float Height { get; set; }
        public Range Range => new Range(At.Story, At.start, At.end);
        public OLEFormat OLEFormat => Chart == null ? null : new OLEFormat(Chart);
        public WdInlineShapeType Type => Chart == null ? WdInlineShapeType.wdInlineShapePicture : WdInlineShapeType.wdInlineShapeEmbeddedOLEObject;

        Range IMark.At => At;
        IMark IMark.Copy(Range at) => new InlineShape(at) { AlternativeText = AlternativeText, Width = Width, Height = Height, File = File, Chart = Chart?.Copy() };

        string IMark.Open => (Chart == null ? "{picture" : "{chart") + TextFormat.Attributes(("file", File),
            ("width", Width), ("height", Height), ("alt", AlternativeText), ("sheet", Chart?.Sheet)) + "}";

        string IMark.Close => null;
    }

    /// <summary>An embedded chart (MSGraph.Chart.8): its data sheet is at hand without starting the chart program.</summary>
    public class OLEFormat
    {
        internal OLEFormat(Graph.Chart chart) { Object = chart; }

        /// <summary>
        /// This is the same fixed identifier for every embedded object here; Word gives the
        /// programmatic identifier of whatever object is actually embedded.
        /// </summary>
        public string ProgID => "MSGraph.Chart.8";
        public dynamic Object { get; }

        /// <summary>
        /// The body is empty, so no verb is carried out and no chart program starts; Word runs the
        /// given verb on the embedded object, for example to open or edit it.
        /// </summary>
        public void DoVerb(ref object VerbIndex) { }
    }

    public class TextFrame
    {
        readonly Story story;
        internal TextFrame(Story story) { this.story = story; }

        public Range TextRange => new Range(story, 0, story.Length);
    }

    public class WrapFormat
    {
        public WdWrapType Type { get; set; }
        public float DistanceBottom { get; set; }
        public float DistanceLeft { get; set; }
        public float DistanceRight { get; set; }
        public float DistanceTop { get; set; }
        public int Side { get; set; }
    }

    public class FillFormat
    {
        public ColorFormat ForeColor { get; } = new ColorFormat();
    }

    public class LineFormat
    {
        public ColorFormat ForeColor { get; } = new ColorFormat();
        public float Weight { get; set; }
    }

    public class ColorFormat
    {
        public int RGB { get; set; }
        public int ObjectThemeColor { get; set; }
    }
}
