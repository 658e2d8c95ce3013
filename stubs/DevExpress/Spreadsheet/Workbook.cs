// Stand-in for DevExpress Spreadsheet's Workbook, WorksheetCollection, DocumentOptions and DocumentFormat (no registry
// serves DevExpress). XLS and XLSX are read with ExcelDataReader; CSV and text files by the delimited text reader below;
// XLSX is written by XlsxWriter (DocumentFormat.OpenXml).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraSpreadsheet.Import;
using ExcelDataReader;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Undefined = 0,
        OpenXml = 1,
        Xls = 2,
        Csv = 3,
        Text = 4,
    }

    public partial class DocumentOptions
    {
        public WorkbookImportOptions Import { get; } = new WorkbookImportOptions();
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> _worksheets = new List<Worksheet>();

        public int Count => _worksheets.Count;

        public Worksheet this[int index] => _worksheets[index];

        internal int IndexOf(Worksheet worksheet) => _worksheets.IndexOf(worksheet);

        /// <summary>The worksheet of that name (case-insensitive); an unknown name throws.</summary>
        public Worksheet this[string name] =>
            _worksheets.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException($"The workbook has no worksheet named \"{name}\".", nameof(name));

        internal void Clear() => _worksheets.Clear();

        internal void Add(Worksheet worksheet) => _worksheets.Add(worksheet);

        public IEnumerator<Worksheet> GetEnumerator() => _worksheets.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class Workbook : IDisposable
    {
        static Workbook()
        {
#if NETCOREAPP
            // XLS files name their text by Windows code page, which .NET (Core) holds outside its default encodings.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
#endif
        }

        /// <summary>A new workbook holds one empty worksheet, "Sheet1".</summary>
        public Workbook()
        {
            Worksheets.Add(new Worksheet(this, "Sheet1"));
        }

        public DocumentOptions Options { get; } = new DocumentOptions();

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        /// <summary>Replaces the workbook's sheets with the document's (one sheet for CSV and text files).</summary>
        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            Worksheets.Clear();
            switch (format)
            {
                case DocumentFormat.OpenXml:
                case DocumentFormat.Xls:
                    LoadExcel(stream, format);
                    break;
                case DocumentFormat.Csv:
                    LoadDelimited(stream, Options.Import.Csv);
                    break;
                case DocumentFormat.Text:
                    LoadDelimited(stream, Options.Import.Txt);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(format), format, "Unsupported document format.");
            }
        }

        /// <summary>Replaces the workbook's sheets with those of the document held in the bytes.</summary>
        public void LoadDocument(byte[] buffer, DocumentFormat format)
        {
            if (buffer == null) throw new ArgumentNullException(nameof(buffer));
            using (var stream = new MemoryStream(buffer))
                LoadDocument(stream, format);
        }

        /// <summary>Writes the workbook to the stream: its sheets, values, fonts, fills, alignments, column widths, number formats and
        /// pictures (XLSX), or the first sheet's values as delimited text (CSV, text). XLS is not written.</summary>
        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            switch (format)
            {
                case DocumentFormat.OpenXml:
                    XlsxWriter.Write(this, stream);
                    break;
                case DocumentFormat.Csv:
                    DelimitedTextWriter.Write(this, stream, Options.Export.Csv);
                    break;
                case DocumentFormat.Text:
                    DelimitedTextWriter.Write(this, stream, Options.Export.Txt);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(format), format, "Unsupported document format.");
            }
        }

        private void LoadExcel(Stream stream, DocumentFormat format)
        {
            using (var reader = format == DocumentFormat.Xls ? ExcelReaderFactory.CreateBinaryReader(stream) : ExcelReaderFactory.CreateOpenXmlReader(stream))
            {
                do
                {
                    var worksheet = new Worksheet(this, reader.Name);
                    var rowIndex = 0;
                    while (reader.Read())
                    {
                        for (var c = 0; c < reader.FieldCount; c++)
                            worksheet.SetValue(rowIndex, c, CellValue.FromObject(reader.GetValue(c)));
                        rowIndex++;
                    }
                    Worksheets.Add(worksheet);
                }
                while (reader.NextResult());
            }
        }

        private void LoadDelimited(Stream stream, DelimitedTextImporterOptions options)
        {
            string text;
            using (var reader = new StreamReader(stream, options.Encoding ?? Encoding.UTF8, true, 4096, true))
                text = reader.ReadToEnd();

            var worksheet = new Worksheet(this, "Sheet1");
            var culture = options.Culture ?? CultureInfo.InvariantCulture;
            var rowIndex = 0;
            foreach (var fields in ReadRecords(text, options.Delimiter))
            {
                for (var c = 0; c < fields.Count; c++)
                {
                    var value = options.ColumnTypes[c] == ColumnDataType.Text
                        ? CellValue.FromObject(fields[c])
                        : Detect(fields[c], culture);
                    worksheet.SetValue(rowIndex, c, value);
                }
                rowIndex++;
            }
            Worksheets.Add(worksheet);
        }

        /// <summary>A field's value in the file's culture: a number, TRUE/FALSE, a date, else the text.</summary>
        private static CellValue Detect(string field, CultureInfo culture)
        {
            if (field.Length == 0)
                return CellValue.Empty;
            if (double.TryParse(field, NumberStyles.Float, culture, out var number))
                return CellValue.FromObject(number);
            if (string.Equals(field, "TRUE", StringComparison.OrdinalIgnoreCase) || string.Equals(field, "FALSE", StringComparison.OrdinalIgnoreCase))
                return CellValue.FromObject(string.Equals(field, "TRUE", StringComparison.OrdinalIgnoreCase));
            if (field.Any(char.IsDigit) && DateTime.TryParse(field, culture, DateTimeStyles.None, out var date))
                return CellValue.FromObject(date);
            return CellValue.FromObject(field);
        }

        /// <summary>
        /// The records of delimited text: fields split by the delimiter, records by CR, LF or CRLF; a field in double
        /// quotes may hold delimiters and line breaks, and "" in it stands for one quote.
        /// </summary>
        private static IEnumerable<List<string>> ReadRecords(string text, char delimiter)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            var quoted = false;
            var i = 0;
            while (i < text.Length)
            {
                var ch = text[i];
                if (quoted)
                {
                    if (ch == '"')
                    {
                        if (i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i += 2; continue; }
                        quoted = false;
                    }
                    else
                    {
                        field.Append(ch);
                    }
                    i++;
                    continue;
                }
                if (ch == '"' && field.Length == 0)
                {
                    quoted = true;
                }
                else if (ch == delimiter)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    fields.Add(field.ToString());
                    field.Clear();
                    yield return fields;
                    fields = new List<string>();
                }
                else
                {
                    field.Append(ch);
                }
                i++;
            }
            if (field.Length > 0 || fields.Count > 0)
            {
                fields.Add(field.ToString());
                yield return fields;
            }
        }

        public void Dispose()
        {
            Worksheets.Clear();
        }
    }
}
