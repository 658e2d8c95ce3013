using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using DevExpress.Spreadsheet;

namespace WorkBook.Client
{
    /// <summary>
    /// WBExportTools.Export, which the resource book's export (ResourcebookSearchList) calls and no file declared: writes
    /// a list of rows to the file the save dialog chose, one row per item and one column per property the item's type
    /// declares, under a header of the property names; the formats as WBExport writes a grid (CSV with ";", text with
    /// tabs, else an .xlsx workbook).
    /// </summary>
    public static partial class WBExportTools
    {
        public static void Export<T>(IEnumerable<T> items, Stream stream, DocumentFormat format)
        {
            var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            var rows = new List<object[]>();
            rows.Add(properties.Select(p => (object)p.Name).ToArray());
            foreach (var item in items)
            {
                rows.Add(properties.Select(p => p.GetValue(item, null)).ToArray());
            }

            if (format == DocumentFormat.Csv || format == DocumentFormat.Text)
            {
                var separator = format == DocumentFormat.Csv ? ";" : "\t";
                using (var writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    foreach (var row in rows)
                        writer.WriteLine(string.Join(separator, row.Select(x => "\"" + Convert.ToString(x).Replace("\"", "\"\"") + "\"")));
                }
                return;
            }

            using (var workbook = new Workbook())
            {
                var sheet = workbook.Worksheets[0];
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < properties.Count; c++)
                        sheet[r, c].Value = CellValue.FromObject(rows[r][c]);
                workbook.SaveDocument(stream, DocumentFormat.OpenXml);
            }
        }
    }
}
