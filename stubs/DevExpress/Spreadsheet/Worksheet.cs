// Stand-in for DevExpress Spreadsheet's worksheet model: Worksheet, CellRange, Cell, Row, Column and their collections
// (no registry serves DevExpress). Cells are kept sparse, by row and column index, and so are their fonts and fills.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    /// <summary>A rectangle of cells of one worksheet, by zero-based column and row indexes (inclusive).</summary>
    public partial class CellRange
    {
        internal CellRange(Worksheet worksheet, int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex)
        {
            Worksheet = worksheet;
            LeftColumnIndex = leftColumnIndex;
            TopRowIndex = topRowIndex;
            RightColumnIndex = rightColumnIndex;
            BottomRowIndex = bottomRowIndex;
        }

        public Worksheet Worksheet { get; }
        public int LeftColumnIndex { get; }
        public int TopRowIndex { get; }
        public int RightColumnIndex { get; }
        public int BottomRowIndex { get; }
        public int ColumnCount => RightColumnIndex - LeftColumnIndex + 1;
        public int RowCount => BottomRowIndex - TopRowIndex + 1;

        /// <summary>The range's A1 reference ("B2:D10"; one cell "B2").</summary>
        public virtual string Name => LeftColumnIndex == RightColumnIndex && TopRowIndex == BottomRowIndex
            ? CellName(LeftColumnIndex, TopRowIndex)
            : CellName(LeftColumnIndex, TopRowIndex) + ":" + CellName(RightColumnIndex, BottomRowIndex);

        internal static string ColumnLetters(int columnIndex)
        {
            var letters = string.Empty;
            for (var n = columnIndex + 1; n > 0; n = (n - 1) / 26)
                letters = (char)('A' + (n - 1) % 26) + letters;
            return letters;
        }

        private static string CellName(int columnIndex, int rowIndex) => ColumnLetters(columnIndex) + (rowIndex + 1);
    }

    public partial class Cell : CellRange
    {
        internal Cell(Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, columnIndex, rowIndex, columnIndex, rowIndex) { }

        public int RowIndex => TopRowIndex;
        public int ColumnIndex => LeftColumnIndex;

        public CellValue Value
        {
            get => Worksheet.GetValue(RowIndex, ColumnIndex);
            set => Worksheet.SetValue(RowIndex, ColumnIndex, value);
        }

        /// <summary>The cell's font; what is set on it is kept by the worksheet.</summary>
        public new SpreadsheetFont Font => new SpreadsheetFont(Worksheet.FormatOf(RowIndex, ColumnIndex));

        /// <summary>The cell's fill (its background).</summary>
        public Fill Fill => new Fill(Worksheet.FormatOf(RowIndex, ColumnIndex));
    }

    /// <summary>The font and fill of one cell as the worksheet keeps them.</summary>
    internal class CellFormat
    {
        public bool Bold;
        public bool Italic;
        public Color? FontColor;
        public Color? FillColor;
        public string NumberFormat;
        public SpreadsheetHorizontalAlignment? HorizontalAlignment;
    }

    public class SpreadsheetFont
    {
        private readonly CellFormat _format;
        private readonly IReadOnlyList<CellFormat> _formats;
        internal SpreadsheetFont(CellFormat format) { _format = format; _formats = new[] { format }; }

        /// <summary>The font of a range: it reads as its first cell's, and what is set goes to every cell.</summary>
        internal SpreadsheetFont(IReadOnlyList<CellFormat> formats) { _format = formats[0]; _formats = formats; }

        public bool Bold { get => _format.Bold; set { foreach (var f in _formats) f.Bold = value; } }
        public bool Italic { get => _format.Italic; set { foreach (var f in _formats) f.Italic = value; } }

        /// <summary>The text colour (empty: the automatic colour).</summary>
        public Color Color { get => _format.FontColor ?? Color.Empty; set { foreach (var f in _formats) f.FontColor = value.IsEmpty ? (Color?)null : value; } }
    }

    public class Fill
    {
        private readonly CellFormat _format;
        internal Fill(CellFormat format) { _format = format; }

        /// <summary>The solid background colour (empty: no fill).</summary>
        public Color BackgroundColor { get => _format.FillColor ?? Color.Empty; set => _format.FillColor = value.IsEmpty ? (Color?)null : value; }
    }

    /// <summary>One row, over the columns the worksheet uses.</summary>
    public class Row : CellRange, IEnumerable<Cell>
    {
        internal Row(Worksheet worksheet, int rowIndex) : base(worksheet, 0, rowIndex, Math.Max(worksheet.UsedColumnCount, 1) - 1, rowIndex) { }

        public int Index => TopRowIndex;

        public Cell this[int columnIndex] => Worksheet[TopRowIndex, columnIndex];

        public IEnumerator<Cell> GetEnumerator() => Enumerable.Range(0, ColumnCount).Select(c => this[c]).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>One column, over the rows the worksheet uses; its name is the column heading ("A", "AB").</summary>
    public partial class Column : CellRange
    {
        internal Column(Worksheet worksheet, int columnIndex) : base(worksheet, columnIndex, 0, columnIndex, Math.Max(worksheet.UsedRowCount, 1) - 1) { }

        public int Index => LeftColumnIndex;

        public override string Name => ColumnLetters(LeftColumnIndex);

        /// <summary>The number format of the column's cells ("#,##0.00", "0", "@" for text; null: General).</summary>
        public string NumberFormat
        {
            get => Worksheet.GetColumnNumberFormat(Index);
            set => Worksheet.SetColumnNumberFormat(Index, value);
        }

        /// <summary>The width in characters of the default font; 0 until set (the sheet's default width).</summary>
        public double Width
        {
            get => Worksheet.GetColumnWidth(Index);
            set => Worksheet.SetColumnWidth(Index, value);
        }
    }

    public partial class RowCollection
    {
        private readonly Worksheet _worksheet;
        internal RowCollection(Worksheet worksheet) { _worksheet = worksheet; }
        public Row this[int index] => new Row(_worksheet, index);
    }

    public partial class ColumnCollection
    {
        private readonly Worksheet _worksheet;
        internal ColumnCollection(Worksheet worksheet) { _worksheet = worksheet; }
        public Column this[int index] => new Column(_worksheet, index);

        /// <summary>Widens each column from first to last (inclusive) to its longest text as the cells show it.</summary>
        public void AutoFit(int firstColumnIndex, int lastColumnIndex)
        {
            for (var c = firstColumnIndex; c <= lastColumnIndex; c++)
            {
                var longest = _worksheet.DisplayTexts(c).Select(t => t.Length).DefaultIfEmpty(0).Max();
                if (longest > 0)
                    _worksheet.SetColumnWidth(c, Math.Min(longest + 2, 255));
            }
        }
    }

    public class RangeProvider
    {
        private readonly Worksheet _worksheet;
        internal RangeProvider(Worksheet worksheet) { _worksheet = worksheet; }

        public CellRange FromLTRB(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex) =>
            new CellRange(_worksheet, leftColumnIndex, topRowIndex, rightColumnIndex, bottomRowIndex);
    }

    public partial class Worksheet
    {
        private readonly Dictionary<long, CellValue> _cells = new Dictionary<long, CellValue>();
        private readonly Dictionary<long, CellFormat> _formats = new Dictionary<long, CellFormat>();
        private readonly Dictionary<int, string> _columnNumberFormats = new Dictionary<int, string>();
        private readonly Dictionary<int, double> _columnWidths = new Dictionary<int, double>();

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            Range = new RangeProvider(this);
        }

        public Workbook Workbook { get; }
        public string Name { get; set; }

        /// <summary>The position of the worksheet in its workbook.</summary>
        public int Index => Workbook.Worksheets.IndexOf(this);
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public RangeProvider Range { get; }

        public Cell this[int rowIndex, int columnIndex] => new Cell(this, rowIndex, columnIndex);

        /// <summary>Number of rows up to the last one holding a value.</summary>
        internal int UsedRowCount => _cells.Count == 0 ? 0 : _cells.Keys.Max(k => (int)(k >> 32)) + 1;

        /// <summary>Number of columns up to the last one holding a value.</summary>
        internal int UsedColumnCount => _cells.Count == 0 ? 0 : _cells.Keys.Max(k => (int)(k & 0xFFFFFFFF)) + 1;

        internal CellValue GetValue(int rowIndex, int columnIndex) =>
            _cells.TryGetValue(Key(rowIndex, columnIndex), out var value) ? value : CellValue.Empty;

        internal void SetValue(int rowIndex, int columnIndex, CellValue value)
        {
            if (value == null || value.IsEmpty)
                _cells.Remove(Key(rowIndex, columnIndex));
            else
                _cells[Key(rowIndex, columnIndex)] = value;
        }

        internal CellFormat FormatOf(int rowIndex, int columnIndex)
        {
            var key = Key(rowIndex, columnIndex);
            if (!_formats.TryGetValue(key, out var format))
                _formats[key] = format = new CellFormat();
            return format;
        }

        internal CellFormat GetFormat(int rowIndex, int columnIndex) =>
            _formats.TryGetValue(Key(rowIndex, columnIndex), out var format) ? format : null;

        internal string GetColumnNumberFormat(int columnIndex) =>
            _columnNumberFormats.TryGetValue(columnIndex, out var format) ? format : null;

        internal void SetColumnNumberFormat(int columnIndex, string format)
        {
            if (string.IsNullOrEmpty(format))
                _columnNumberFormats.Remove(columnIndex);
            else
                _columnNumberFormats[columnIndex] = format;
        }

        internal double GetColumnWidth(int columnIndex) =>
            _columnWidths.TryGetValue(columnIndex, out var width) ? width : 0d;

        internal void SetColumnWidth(int columnIndex, double width) => _columnWidths[columnIndex] = width;

        internal IReadOnlyDictionary<int, string> ColumnNumberFormats => _columnNumberFormats;
        internal IReadOnlyDictionary<int, double> ColumnWidths => _columnWidths;

        /// <summary>Every cell that holds a value or a font / fill, by row then column.</summary>
        internal IEnumerable<(int Row, int Column)> UsedCells() =>
            _cells.Keys.Union(_formats.Keys)
                .Select(k => (Row: (int)(k >> 32), Column: (int)(k & 0xFFFFFFFF)))
                .OrderBy(x => x.Row).ThenBy(x => x.Column);

        /// <summary>The texts a column's cells show: numbers in the column's number format, dates as yyyy-MM-dd.</summary>
        internal IEnumerable<string> DisplayTexts(int columnIndex)
        {
            var format = GetColumnNumberFormat(columnIndex);
            foreach (var pair in _cells.Where(p => (int)(p.Key & 0xFFFFFFFF) == columnIndex))
            {
                var value = pair.Value;
                if (value.IsNumeric && format != null && format != "@")
                    yield return value.NumericValue.ToString(format, CultureInfo.InvariantCulture);
                else if (value.IsDateTime)
                    yield return value.DateTimeValue.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                else
                    yield return value.ToString();
            }
        }

        /// <summary>The smallest range that holds every non-empty cell (A1 alone when the sheet is empty).</summary>
        public CellRange GetDataRange()
        {
            if (_cells.Count == 0)
                return new CellRange(this, 0, 0, 0, 0);
            var rows = _cells.Keys.Select(k => (int)(k >> 32)).ToList();
            var columns = _cells.Keys.Select(k => (int)(k & 0xFFFFFFFF)).ToList();
            return new CellRange(this, columns.Min(), rows.Min(), columns.Max(), rows.Max());
        }

        /// <summary>
        /// An empty table with one column per column of the range: named by the header cell (or Column1, Column2, ...;
        /// a repeated name gets a number), typed by the first value below the header (number: double, text: string,
        /// boolean: bool, date: DateTime; a column with no value: string).
        /// </summary>
        public DataTable CreateDataTable(CellRange range, bool rangeHasHeaders)
        {
            var table = new DataTable(Name);
            var firstDataRow = range.TopRowIndex + (rangeHasHeaders ? 1 : 0);
            for (var c = range.LeftColumnIndex; c <= range.RightColumnIndex; c++)
            {
                var name = rangeHasHeaders ? GetValue(range.TopRowIndex, c).ToString().Trim() : string.Empty;
                if (name.Length == 0)
                    name = "Column" + (c - range.LeftColumnIndex + 1);
                var unique = name;
                for (var n = 1; table.Columns.Contains(unique); n++)
                    unique = name + n;

                var first = Enumerable.Range(firstDataRow, Math.Max(range.BottomRowIndex - firstDataRow + 1, 0))
                    .Select(r => GetValue(r, c))
                    .FirstOrDefault(v => !v.IsEmpty);
                table.Columns.Add(new DataColumn(unique, ColumnType(first)) { AllowDBNull = true });
            }
            return table;
        }

        public DataTableExporter CreateDataTableExporter(CellRange range, DataTable dataTable, bool rangeHasHeaders) =>
            new DataTableExporter(this, range, dataTable, rangeHasHeaders);

        private static Type ColumnType(CellValue value)
        {
            switch (value?.Type)
            {
                case CellValueType.Numeric: return typeof(double);
                case CellValueType.Boolean: return typeof(bool);
                case CellValueType.DateTime: return typeof(DateTime);
                default: return typeof(string);
            }
        }

        private static long Key(int rowIndex, int columnIndex) => ((long)rowIndex << 32) | (uint)columnIndex;
    }
}
