// Stand-in for DevExpress's report export options and printing system (DevExpress.XtraPrinting) (no registry serves
// DevExpress): the settings the report exports read, and a printing system that writes the pages of several laid-out
// reports as one PDF.
using System.Collections.Generic;
using System.IO;
using System.Text;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    public enum RtfExportMode
    {
        SingleFile = 0,
        SingleFilePageByPage = 1,
    }

    public class RtfExportOptions
    {
        public bool ExportWatermarks { get; set; } = true;

        /// <summary>The pages go into one RTF file either way; page by page keeps the page breaks, as single file does.</summary>
        public RtfExportMode ExportMode { get; set; } = RtfExportMode.SingleFilePageByPage;
    }

    public class XlsxExportOptions
    {
        /// <summary>The stand-in's pages hold text only, so there are no hyperlinks to export.</summary>
        public bool ExportHyperlinks { get; set; } = true;

        public string SheetName { get; set; }
    }

    public class CsvExportOptions
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public string Separator { get; set; } = ",";
    }

    public class TextExportOptions
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public string Separator { get; set; } = "\t";
    }

    public class HtmlExportOptions
    {
        public string Title { get; set; }
    }

    public class MhtExportOptions
    {
        public string Title { get; set; }
    }

    /// <summary>Pages of laid-out reports, written together (each with its report's watermark).</summary>
    public class PrintingSystem : System.IDisposable
    {
        public List<ReportPage> Pages { get; } = new List<ReportPage>();

        /// <summary>Page numbers run on over the reports' pages (the watermarks' page ranges count that way); else each report's start again.</summary>
        public bool ContinuousPageNumbering { get; set; } = true;

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            if (stream == null)
                throw new System.ArgumentNullException(nameof(stream));
            PdfWriter.Write(PdfWriter.Number(Pages, ContinuousPageNumbering), options ?? new PdfExportOptions(), stream);
        }

        public void Dispose() => Pages.Clear();
    }
}
