using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Spreadsheet;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Writes a list of rows (the first one the header) to a file in the chosen document format: delimited text for CSV
    /// and text (with the CSV exporter options when the caller has them), else a workbook. Written from its caller (the
    /// resource search results' export; no file of the first commit holds it).
    /// </summary>
    public static class ExportManager
    {
        public static void ExportDataGrid(Stream stream, List<List<object>> rows, DocumentFormat format, bool includeHeader)
        {
            ExportDataGrid(stream, rows, format, includeHeader, null);
        }

        public static void ExportDataGrid(Stream stream, List<List<object>> rows, DocumentFormat format, bool includeHeader, CsvDocumentExporterOptions csvOptions)
        {
            var written = includeHeader ? rows : rows.Skip(1).ToList();

            if (format == DocumentFormat.Csv || format == DocumentFormat.Text)
            {
                DelimitedTextExporterOptions options = csvOptions ?? (format == DocumentFormat.Csv ? (DelimitedTextExporterOptions)new CsvDocumentExporterOptions() : new TxtDocumentExporterOptions());
                string qualifier = options.TextQualifier.ToString();
                var writer = new StreamWriter(stream, options.Encoding);
                foreach (var row in written)
                {
                    writer.WriteLine(string.Join(options.ValueSeparator.ToString(),
                        row.Select(x => qualifier + Convert.ToString(x, options.Culture).Replace(qualifier, qualifier + qualifier) + qualifier)));
                }
                writer.Flush();
                return;
            }

            using (var workbook = new Workbook())
            {
                var sheet = workbook.Worksheets[0];
                for (int r = 0; r < written.Count; r++)
                    for (int c = 0; c < written[r].Count; c++)
                        sheet[r, c].Value = CellValue.FromObject(written[r][c]);
                workbook.SaveDocument(stream, format);
            }
        }
    }
}
