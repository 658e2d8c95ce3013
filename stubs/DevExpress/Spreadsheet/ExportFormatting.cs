// Stand-in for the parts of DevExpress Spreadsheet that a data export lays out a sheet with (no registry serves
// DevExpress): the workbook's measuring unit and cultures, the CSV / text export options, importing a DataTable,
// horizontal alignment, number formats of single cells, fonts and fills of ranges, and pictures placed in cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.Office
{
    /// <summary>The unit that sizes (column widths, picture sizes) are given in. Document units are 1/300 inch.</summary>
    public enum DocumentUnit
    {
        Document = 0,
        Inch = 1,
        Millimeter = 2,
        Centimeter = 3,
        Point = 4,
    }
}

namespace DevExpress.Spreadsheet
{
    public enum SpreadsheetHorizontalAlignment
    {
        General = 0,
        Left = 1,
        Center = 2,
        Right = 3,
        Fill = 4,
        Justify = 5,
        CenterContinuous = 6,
        Distributed = 7,
    }

    /// <summary>How a picture moves with the cells beneath it.</summary>
    public enum Placement
    {
        MoveAndSize = 0,
        Move = 1,
        FreeFloating = 2,
    }

    /// <summary>The alignment of a cell, range or column; what is set goes to each cell it covers.</summary>
    public class Alignment
    {
        private readonly Func<SpreadsheetHorizontalAlignment> _get;
        private readonly Action<SpreadsheetHorizontalAlignment> _set;

        internal Alignment(Func<SpreadsheetHorizontalAlignment> get, Action<SpreadsheetHorizontalAlignment> set)
        {
            _get = get;
            _set = set;
        }

        public SpreadsheetHorizontalAlignment Horizontal { get => _get(); set => _set(value); }
    }

    /// <summary>Options of the delimited text export: the culture numbers and dates are written in, the separator and the encoding.</summary>
    public class DelimitedTextExporterOptions
    {
        internal DelimitedTextExporterOptions(char valueSeparator) { ValueSeparator = valueSeparator; }

        public CultureInfo Culture { get; set; }

        public char ValueSeparator { get; set; }

        /// <summary>The character a field is enclosed in when it holds the separator, a line break or the qualifier itself.</summary>
        public char TextQualifier { get; set; } = '"';

        public Encoding Encoding { get; set; } = new UTF8Encoding(true);
    }

    public class CsvDocumentExporterOptions : DelimitedTextExporterOptions
    {
        public CsvDocumentExporterOptions() : base(',') { }
    }

    public class TxtDocumentExporterOptions : DelimitedTextExporterOptions
    {
        public TxtDocumentExporterOptions() : base('\t') { }
    }

    public class WorkbookExportOptions
    {
        public CsvDocumentExporterOptions Csv { get; } = new CsvDocumentExporterOptions();

        public TxtDocumentExporterOptions Txt { get; } = new TxtDocumentExporterOptions();
    }

    public partial class DocumentOptions
    {
        /// <summary>The workbook's culture (also the export's where the export options name none).</summary>
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;

        public WorkbookExportOptions Export { get; } = new WorkbookExportOptions();
    }

    public partial class Workbook
    {
        /// <summary>The unit of column widths and picture sizes.</summary>
        public DevExpress.Office.DocumentUnit Unit { get; set; } = DevExpress.Office.DocumentUnit.Document;

        /// <summary>A length in the workbook's unit as points.</summary>
        internal double ToPoints(double value)
        {
            switch (Unit)
            {
                case DevExpress.Office.DocumentUnit.Point: return value;
                case DevExpress.Office.DocumentUnit.Inch: return value * 72d;
                case DevExpress.Office.DocumentUnit.Millimeter: return value * 72d / 25.4d;
                case DevExpress.Office.DocumentUnit.Centimeter: return value * 72d / 2.54d;
                default: return value * 72d / 300d;
            }
        }

        /// <summary>A length in points in the workbook's unit.</summary>
        internal double FromPoints(double points) => points / ToPoints(1d);
    }

    public partial class CellRange
    {
        private IReadOnlyList<CellFormat> Formats()
        {
            var formats = new List<CellFormat>();
            for (var r = TopRowIndex; r <= BottomRowIndex; r++)
                for (var c = LeftColumnIndex; c <= RightColumnIndex; c++)
                    formats.Add(Worksheet.FormatOf(r, c));
            return formats;
        }

        /// <summary>The font of the range's cells.</summary>
        public SpreadsheetFont Font => new SpreadsheetFont(Formats());

        /// <summary>The alignment of the range's cells (reads as the first cell's).</summary>
        public virtual Alignment Alignment => new Alignment(
            () => Worksheet.FormatOf(TopRowIndex, LeftColumnIndex).HorizontalAlignment ?? SpreadsheetHorizontalAlignment.General,
            value => { foreach (var f in Formats()) f.HorizontalAlignment = value; });

        /// <summary>The solid background of the range's cells (empty: no fill).</summary>
        public Color FillColor
        {
            get => Worksheet.FormatOf(TopRowIndex, LeftColumnIndex).FillColor ?? Color.Empty;
            set { foreach (var f in Formats()) f.FillColor = value.IsEmpty ? (Color?)null : value; }
        }
    }

    public partial class Cell
    {
        /// <summary>Sets the cell's value from a .NET value (null: the cell is emptied).</summary>
        public void SetValue(object value) => Value = CellValue.FromObject(value);

        /// <summary>The number format of this cell (null: the column's, else General).</summary>
        public string NumberFormat
        {
            get => Worksheet.GetFormat(RowIndex, ColumnIndex)?.NumberFormat;
            set => Worksheet.FormatOf(RowIndex, ColumnIndex).NumberFormat = string.IsNullOrEmpty(value) ? null : value;
        }
    }

    public partial class Column
    {
        /// <summary>The column's width in the workbook's unit (the width in characters of the default font, 7 pixels each plus
        /// 5 pixels of padding, at 96 pixels per inch).</summary>
        public double ColumnWidth
        {
            get => Worksheet.Workbook.FromPoints(Worksheet.CharactersToPoints(Width));
            set => Width = Worksheet.PointsToCharacters(Worksheet.Workbook.ToPoints(value));
        }

        /// <summary>The alignment of the column: cells with no alignment of their own take it, also those filled later.</summary>
        public override Alignment Alignment => new Alignment(
            () => Worksheet.GetColumnAlignment(Index) ?? SpreadsheetHorizontalAlignment.General,
            value => Worksheet.SetColumnAlignment(Index, value));
    }

    public partial class ColumnCollection
    {
        /// <summary>The index of the last column holding a value (-1 for an empty sheet).</summary>
        public int LastUsedIndex => _worksheet.UsedColumnCount - 1;
    }

    public partial class RowCollection
    {
        /// <summary>The index of the last row holding a value (-1 for an empty sheet).</summary>
        public int LastUsedIndex => _worksheet.UsedRowCount - 1;
    }

    public partial class Worksheet
    {
        private readonly Dictionary<int, SpreadsheetHorizontalAlignment> _columnAlignments = new Dictionary<int, SpreadsheetHorizontalAlignment>();
        private PictureCollection _pictures;

        /// <summary>The pictures placed on the sheet.</summary>
        public PictureCollection Pictures => _pictures ?? (_pictures = new PictureCollection(this));

        internal SpreadsheetHorizontalAlignment? GetColumnAlignment(int columnIndex) =>
            _columnAlignments.TryGetValue(columnIndex, out var alignment) ? alignment : (SpreadsheetHorizontalAlignment?)null;

        internal void SetColumnAlignment(int columnIndex, SpreadsheetHorizontalAlignment alignment) => _columnAlignments[columnIndex] = alignment;

        internal IReadOnlyDictionary<int, SpreadsheetHorizontalAlignment> ColumnAlignments => _columnAlignments;

        internal double CharactersToPoints(double characters) => characters <= 0 ? 0 : (characters * 7d + 5d) * 72d / 96d;

        internal double PointsToCharacters(double points) => Math.Max(0d, (points * 96d / 72d - 5d) / 7d);

        /// <summary>
        /// Writes the table from the given cell on: a row of column names first when <paramref name="addHeader"/> is set,
        /// then a row per data row (DBNull leaves the cell empty).
        /// </summary>
        public void Import(DataTable dataTable, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            if (dataTable == null) throw new ArgumentNullException(nameof(dataTable));
            var rowIndex = firstRowIndex;
            if (addHeader)
            {
                for (var c = 0; c < dataTable.Columns.Count; c++)
                    SetValue(rowIndex, firstColumnIndex + c, CellValue.FromObject(dataTable.Columns[c].ColumnName));
                rowIndex++;
            }
            foreach (DataRow row in dataTable.Rows)
            {
                for (var c = 0; c < dataTable.Columns.Count; c++)
                    SetValue(rowIndex, firstColumnIndex + c, CellValue.FromObject(row[c]));
                rowIndex++;
            }
        }
    }

    /// <summary>The image of a picture, as the bytes of its file (PNG, JPEG, GIF or BMP).</summary>
    public class SpreadsheetImageSource
    {
        private SpreadsheetImageSource(byte[] data) { Data = data; }

        internal byte[] Data { get; }

        public static SpreadsheetImageSource FromStream(Stream stream)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return new SpreadsheetImageSource(copy.ToArray());
            }
        }
    }

    /// <summary>A picture anchored at the top-left cell of a range; its size is in the workbook's unit.</summary>
    public class Picture
    {
        private readonly Worksheet _worksheet;
        private double _widthPoints;
        private double _heightPoints;

        internal Picture(Worksheet worksheet, SpreadsheetImageSource image, CellRange range, double widthPoints, double heightPoints)
        {
            _worksheet = worksheet;
            Image = image;
            TopLeftCell = worksheet[range.TopRowIndex, range.LeftColumnIndex];
            _widthPoints = widthPoints;
            _heightPoints = heightPoints;
        }

        internal SpreadsheetImageSource Image { get; }

        public Cell TopLeftCell { get; }

        public Placement Placement { get; set; } = Placement.MoveAndSize;

        /// <summary>Whether a change of one side changes the other in proportion.</summary>
        public bool LockAspectRatio { get; set; }

        public float Width
        {
            get => (float)_worksheet.Workbook.FromPoints(_widthPoints);
            set => Resize(_worksheet.Workbook.ToPoints(value), null);
        }

        public float Height
        {
            get => (float)_worksheet.Workbook.FromPoints(_heightPoints);
            set => Resize(null, _worksheet.Workbook.ToPoints(value));
        }

        internal double WidthPoints => _widthPoints;

        internal double HeightPoints => _heightPoints;

        private void Resize(double? width, double? height)
        {
            if (width.HasValue)
            {
                if (LockAspectRatio && _widthPoints > 0) _heightPoints *= width.Value / _widthPoints;
                _widthPoints = width.Value;
            }
            if (height.HasValue)
            {
                if (LockAspectRatio && _heightPoints > 0) _widthPoints *= height.Value / _heightPoints;
                _heightPoints = height.Value;
            }
        }
    }

    public class PictureCollection : IEnumerable<Picture>
    {
        // The sheet's default row height (15 points) and column width (8.43 characters) size a picture placed in one cell.
        private const double DefaultRowHeightPoints = 15d;
        private const double DefaultColumnWidthCharacters = 8.43d;

        private readonly Worksheet _worksheet;
        private readonly List<Picture> _pictures = new List<Picture>();

        internal PictureCollection(Worksheet worksheet) { _worksheet = worksheet; }

        public int Count => _pictures.Count;

        public Picture this[int index] => _pictures[index];

        /// <summary>Places the image over the range: it takes the range's width (its columns') and height (its rows').</summary>
        public Picture AddPicture(SpreadsheetImageSource source, CellRange targetRange)
        {
            if (source == null) throw new ArgumentNullException(nameof(source));
            var width = Enumerable.Range(targetRange.LeftColumnIndex, targetRange.ColumnCount)
                .Sum(c => _worksheet.CharactersToPoints(_worksheet.GetColumnWidth(c) > 0 ? _worksheet.GetColumnWidth(c) : DefaultColumnWidthCharacters));
            var height = targetRange.RowCount * DefaultRowHeightPoints;
            var picture = new Picture(_worksheet, source, targetRange, width, height);
            _pictures.Add(picture);
            return picture;
        }

        public IEnumerator<Picture> GetEnumerator() => _pictures.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Writes the first worksheet's values as delimited text: a line per row up to the last used row, a field per column up
    /// to the last used column; numbers in the cell's (or column's) number format where .NET reads it, dates in the
    /// culture's general date form (the short date alone at midnight), TRUE / FALSE, text as it is; a field holding the
    /// separator, a quote or a line break is quoted with doubled quotes.
    /// </summary>
    internal static class DelimitedTextWriter
    {
        public static void Write(Workbook workbook, Stream stream, DelimitedTextExporterOptions options)
        {
            var culture = options.Culture ?? workbook.Options.Culture ?? CultureInfo.InvariantCulture;
            var worksheet = workbook.Worksheets[0];
            var writer = new StreamWriter(stream, options.Encoding ?? new UTF8Encoding(true), 4096);
            for (var r = 0; r < worksheet.UsedRowCount; r++)
            {
                var fields = new List<string>();
                for (var c = 0; c < worksheet.UsedColumnCount; c++)
                    fields.Add(Quote(Text(worksheet, r, c, culture), options.ValueSeparator, options.TextQualifier));
                writer.Write(string.Join(options.ValueSeparator.ToString(), fields));
                writer.Write("\r\n");
            }
            writer.Flush();
        }

        private static string Text(Worksheet worksheet, int rowIndex, int columnIndex, CultureInfo culture)
        {
            var value = worksheet.GetValue(rowIndex, columnIndex);
            switch (value.Type)
            {
                case CellValueType.None:
                    return string.Empty;
                case CellValueType.Numeric:
                    var format = worksheet.GetFormat(rowIndex, columnIndex)?.NumberFormat ?? worksheet.GetColumnNumberFormat(columnIndex);
                    return format == null || format == "General" || format == "@"
                        ? value.NumericValue.ToString(culture)
                        : value.NumericValue.ToString(format, culture);
                case CellValueType.DateTime:
                    return value.DateTimeValue.TimeOfDay == TimeSpan.Zero
                        ? value.DateTimeValue.ToString("d", culture)
                        : value.DateTimeValue.ToString("g", culture);
                case CellValueType.Boolean:
                    return value.BooleanValue ? "TRUE" : "FALSE";
                default:
                    return value.ToString();
            }
        }

        private static string Quote(string field, char separator, char qualifier)
        {
            if (field.IndexOf(separator) < 0 && field.IndexOf(qualifier) < 0 && field.IndexOf('\r') < 0 && field.IndexOf('\n') < 0)
                return field;
            var q = qualifier.ToString();
            return q + field.Replace(q, q + q) + q;
        }
    }
}
