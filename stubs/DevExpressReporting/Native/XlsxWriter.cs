// Stand-in for DevExpress's XLSX export of a report (no registry serves DevExpress): writes the laid-out pages as one
// worksheet (named as the export options say) of an Office Open XML workbook, a row for each line of text items (as the RTF export groups them, page
// after page) and a cell for each item of the line, left to right.
using System.IO;
using System.Linq;
using System.IO.Compression;
using System.Security;
using System.Text;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native
{
    internal static class XlsxWriter
    {
        public static void Write(ReportDocument document, string sheetName, Stream stream)
        {
            var sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>")
                 .Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            var row = 0;
            foreach (var page in document.Pages)
            {
                foreach (var line in RtfWriter.Lines(page.Items))
                {
                    row++;
                    sheet.Append("<row r=\"").Append(row).Append("\">");
                    var column = 0;
                    foreach (var item in line)
                    {
                        sheet.Append("<c r=\"").Append(ColumnName(column++)).Append(row).Append("\" t=\"inlineStr\"><is><t xml:space=\"preserve\">")
                             .Append(SecurityElement.Escape(item.Text ?? string.Empty)).Append("</t></is></c>");
                    }
                    sheet.Append("</row>");
                }
            }
            sheet.Append("</sheetData></worksheet>");

            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                Add(zip, "[Content_Types].xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Add(zip, "_rels/.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Add(zip, "xl/workbook.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" " +
                    "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + SecurityElement.Escape(SheetName(sheetName)) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Add(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void Add(ZipArchive zip, string name, string content)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(content);
        }

        /// <summary>The sheet's name: the given one without the characters a sheet name may not hold, at most 31 characters; Sheet1 without one.</summary>
        private static string SheetName(string name)
        {
            var cleaned = new string((name ?? string.Empty).Where(c => "[]:*?/\\".IndexOf(c) < 0).ToArray()).Trim();
            if (cleaned.Length > 31) cleaned = cleaned.Substring(0, 31);
            return cleaned.Length == 0 ? "Sheet1" : cleaned;
        }

        /// <summary>A, B, ..., Z, AA, AB, ... for the 0-based column.</summary>
        private static string ColumnName(int column)
        {
            var name = string.Empty;
            for (column++; column > 0; column = (column - 1) / 26)
                name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }
    }
}
