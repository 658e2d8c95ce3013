// Stand-in for DevExpress Spreadsheet's CSV/text import options (DevExpress.XtraSpreadsheet.Import; no registry
// serves DevExpress).
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraSpreadsheet.Import
{
    /// <summary>How the importer reads a column: detected from the text, or kept as text.</summary>
    public enum ColumnDataType
    {
        Auto = 0,
        Text = 1,
    }

    /// <summary>Column types by column index; a column not set is detected (Auto).</summary>
    public class ColumnDataTypeCollection
    {
        private readonly Dictionary<int, ColumnDataType> _types = new Dictionary<int, ColumnDataType>();

        public ColumnDataType this[int columnIndex]
        {
            get => _types.TryGetValue(columnIndex, out var type) ? type : ColumnDataType.Auto;
            set => _types[columnIndex] = value;
        }
    }

    /// <summary>Options for reading delimited text (CSV, TXT) into a worksheet.</summary>
    public abstract class DelimitedTextImporterOptions
    {
        protected DelimitedTextImporterOptions(char delimiter)
        {
            Delimiter = delimiter;
        }

        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public char Delimiter { get; set; }
        public CultureInfo Culture { get; set; } = CultureInfo.InvariantCulture;
        public ColumnDataTypeCollection ColumnTypes { get; } = new ColumnDataTypeCollection();
    }

    public class CsvDocumentImporterOptions : DelimitedTextImporterOptions
    {
        public CsvDocumentImporterOptions() : base(',') { }
    }

    public class TxtDocumentImporterOptions : DelimitedTextImporterOptions
    {
        public TxtDocumentImporterOptions() : base('\t') { }
    }

    public class WorkbookImportOptions
    {
        public CsvDocumentImporterOptions Csv { get; } = new CsvDocumentImporterOptions();
        public TxtDocumentImporterOptions Txt { get; } = new TxtDocumentImporterOptions();
    }
}
