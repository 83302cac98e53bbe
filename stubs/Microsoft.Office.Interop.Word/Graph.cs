// Stand-in for Microsoft Graph's interop (Microsoft.Office.Interop.Graph), the chart that Word embeds as
// MSGraph.Chart.8 (see Application.cs): only its data sheet, a grid of values reached cell by cell.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Office.Interop.Graph
{
    public class Chart
    {
        internal Chart(string sheet) { Application = new Application(new DataSheet(sheet)); }

        public Application Application { get; }

        /// <summary>The data sheet as text: rows split by "\n", cells by "\t".</summary>
        internal string Sheet => Application.DataSheet.ToString();

        internal Chart Copy() => new Chart(Sheet);
    }

    public class Application
    {
        internal Application(DataSheet dataSheet) { DataSheet = dataSheet; }

        public DataSheet DataSheet { get; }
    }

    public class DataSheet
    {
        readonly List<List<object>> rows;

        internal DataSheet(string sheet)
        {
            rows = sheet.Split('\n').Select(row => row.Split('\t').Select(Parse).ToList()).ToList();
        }

        public Range Cells => new Range(this, 0, 0);

        static object Parse(string cell) =>
            cell.Length == 0 ? null : double.TryParse(cell, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : (object)cell;

        internal object this[int row, int column]
        {
            get => row <= rows.Count && column <= rows[row - 1].Count ? rows[row - 1][column - 1] : null;
            set
            {
                while (rows.Count < row) rows.Add(new List<object>());
                while (rows[row - 1].Count < column) rows[row - 1].Add(null);
                rows[row - 1][column - 1] = value;
            }
        }

        public override string ToString() =>
            string.Join("\n", rows.Select(row => string.Join("\t", row.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))));
    }

    /// <summary>The sheet's cells (Cells[row, column], counted from 1) or one cell with its value.</summary>
    public class Range
    {
        readonly DataSheet sheet;
        readonly int row, column;
        internal Range(DataSheet sheet, int row, int column) { this.sheet = sheet; this.row = row; this.column = column; }

        public dynamic this[object Row, object Column]
        {
            get => new Range(sheet, Convert.ToInt32(Row), Convert.ToInt32(Column));
            set => sheet[Convert.ToInt32(Row), Convert.ToInt32(Column)] = (object)value;
        }

        public object Value { get => sheet[row, column]; set => sheet[row, column] = value; }

        public object get_Value(object RangeValueDataType) => Value;
    }
}
