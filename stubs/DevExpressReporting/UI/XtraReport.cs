// Stand-in for DevExpress's report class (DevExpress.XtraReports.UI.XtraReport): bands, parameters, data source,
// watermark, layout save/load and PDF, RTF, XLSX, CSV, text, HTML, MHT and image export (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Parameters;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report: bands of controls printed over the rows of its data source. CreateDocument lays the pages out (in
    /// hundredths of an inch, like the control bounds); ExportToPdf writes them as a PDF. SaveLayout/LoadLayout store
    /// and rebuild the control tree (see <see cref="LayoutSerializer"/>).
    /// </summary>
    public class XtraReport : Band
    {
        internal static readonly Font DefaultFont = new Font("Arial", 9.75f);

        private ReportDocument document;

        public XtraReport()
        {
            Bands = new BandCollection(this);
            Parameters = new ParameterCollection();
        }

        internal override int PrintOrder => 4;

        public BandCollection Bands { get; }

        public ParameterCollection Parameters { get; }

        /// <summary>A DataTable, DataView, DataSet (with DataMember) or list of objects; one Detail print per row.</summary>
        public object DataSource { get; set; }

        [XtraSerializableProperty]
        public string DataMember { get; set; }

        [XtraSerializableProperty]
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;

        [XtraSerializableProperty]
        public bool Landscape { get; set; }

        /// <summary>The page margins in hundredths of an inch.</summary>
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        [XtraSerializableProperty]
        public string MarginsText
        {
            get => $"{Margins.Left},{Margins.Right},{Margins.Top},{Margins.Bottom}";
            set
            {
                var parts = (value ?? string.Empty).Split(',');
                if (parts.Length == 4)
                    Margins = new Margins(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), int.Parse(parts[3]));
            }
        }

        /// <summary>Assemblies the layout's scripts may use (kept with the layout).</summary>
        public string[] ScriptReferences { get; set; } = new string[0];

        [XtraSerializableProperty]
        public string ScriptReferencesText
        {
            get => ScriptReferences == null ? null : string.Join(";", ScriptReferences);
            set => ScriptReferences = string.IsNullOrEmpty(value) ? new string[0] : value.Split(';');
        }

        public DesignerOptions DesignerOptions { get; } = new DesignerOptions();

        public Watermark Watermark { get; } = new Watermark();

        public ExportOptions ExportOptions { get; } = new ExportOptions();

        /// <summary>The laid-out pages (after CreateDocument).</summary>
        public IReadOnlyList<ReportPage> Pages => document?.Pages ?? (IReadOnlyList<ReportPage>)new ReportPage[0];

        /// <summary>Lays the report out on pages, running the BeforePrint handlers of the report and its controls.</summary>
        public void CreateDocument()
        {
            document = new ReportLayouter(this).Layout();
            foreach (var page in document.Pages)
                page.Report = this;
        }

        public void ExportToPdf(Stream stream) => ExportToPdf(stream, null);

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (document == null)
                CreateDocument();
            PdfWriter.Write(PdfWriter.Number(document.Pages, true), options ?? ExportOptions.Pdf, stream);
        }

        /// <summary>Writes the laid-out pages as RTF (the watermark text as the export options say).</summary>
        public void ExportToRtf(Stream stream) => ExportToRtf(stream, null);

        public void ExportToRtf(Stream stream, RtfExportOptions options) =>
            RtfWriter.Write(Document(stream), this, options ?? ExportOptions.Rtf, stream);

        /// <summary>Writes the laid-out pages as an XLSX workbook, a row for each line of text.</summary>
        public void ExportToXlsx(Stream stream) => ExportToXlsx(stream, null);

        public void ExportToXlsx(Stream stream, XlsxExportOptions options) =>
            XlsxWriter.Write(Document(stream), options?.SheetName, stream);

        /// <summary>Writes the lines of text as comma-separated values (quoted where a value holds the separator).</summary>
        public void ExportToCsv(Stream stream, CsvExportOptions options) =>
            TextWriters.WriteSeparated(Document(stream), options?.Separator ?? ",", options?.Encoding, true, stream);

        /// <summary>Writes the lines of text, their items joined by the separator.</summary>
        public void ExportToText(Stream stream, TextExportOptions options) =>
            TextWriters.WriteSeparated(Document(stream), options?.Separator ?? "\t", options?.Encoding, false, stream);

        /// <summary>Writes the pages as an HTML document, each text item placed where it is on its page.</summary>
        public void ExportToHtml(Stream stream, HtmlExportOptions options) =>
            TextWriters.WriteHtml(Document(stream), options?.Title ?? Name, stream);

        /// <summary>Writes the HTML of the pages as a single-file web archive (MIME).</summary>
        public void ExportToMht(Stream stream, MhtExportOptions options) =>
            TextWriters.WriteMht(Document(stream), options?.Title ?? Name, stream);

        /// <summary>Renders the pages (as the PDF export draws them) to an image, one page under the other in a single file.</summary>
        public void ExportToImage(Stream stream, ImageExportOptions options)
        {
            var document = Document(stream);
            using (var pdf = new MemoryStream())
            {
                PdfWriter.Write(PdfWriter.Number(document.Pages, true), ExportOptions.Pdf, pdf);
                ImageWriter.Write(pdf.ToArray(), options ?? new ImageExportOptions(), stream);
            }
        }

        private ReportDocument Document(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (document == null)
                CreateDocument();
            return document;
        }

        public void ExportToPdf(string path)
        {
            using (var stream = File.Create(path))
                ExportToPdf(stream);
        }

        /// <summary>Stores the layout (the bands, their controls, the parameters and the report's own properties).</summary>
        public void SaveLayout(Stream stream) => LayoutSerializer.Save(this, stream);

        public void SaveLayout(string path)
        {
            using (var stream = File.Create(path))
                SaveLayout(stream);
        }

        public void SaveLayoutToXml(Stream stream) => SaveLayout(stream);

        /// <summary>Replaces this report's bands, controls and parameters by those of the stored layout.</summary>
        public void LoadLayout(Stream stream)
        {
            LayoutSerializer.Load(this, stream);
            document = null;
        }

        public void LoadLayout(string path)
        {
            using (var stream = File.OpenRead(path))
                LoadLayout(stream);
        }

        public void LoadLayoutFromXml(Stream stream) => LoadLayout(stream);

        /// <summary>A report of the layout's stored type (this class when the type is not found), with the layout loaded.</summary>
        public static XtraReport FromStream(Stream stream, bool loadState)
        {
            var report = LayoutSerializer.CreateReport(stream);
            return report;
        }

        public static XtraReport FromStream(Stream stream) => FromStream(stream, true);

        /// <summary>Called once when the report is disposed, before its components are.</summary>
        protected virtual void OnDisposing()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                OnDisposing();
            base.Dispose(disposing);
        }
    }

    /// <summary>Export settings of a report.</summary>
    public class ExportOptions
    {
        public PdfExportOptions Pdf { get; } = new PdfExportOptions();

        public RtfExportOptions Rtf { get; } = new RtfExportOptions();
    }
}
