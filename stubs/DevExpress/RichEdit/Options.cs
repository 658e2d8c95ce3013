// Stand-in for DevExpress's rich text server options (no registry serves DevExpress).
using System.Text;
using DevExpress.XtraRichEdit.Export.Html;

namespace DevExpress.XtraRichEdit.Export.Html
{
    public enum CssPropertiesExportType { Style = 0, Link = 1, Inline = 2 }

    public enum HtmlFontUnit { Point = 0, Pixel = 1 }
}

namespace DevExpress.XtraRichEdit.Export
{
    public class HtmlDocumentExporterOptions
    {
        public CssPropertiesExportType CssPropertiesExportType { get; set; } = CssPropertiesExportType.Style;
        /// <summary>Images always go into the HTML as data URIs; no image files are written beside it.</summary>
        public bool EmbedImages { get; set; }
        public HtmlFontUnit FontUnit { get; set; } = HtmlFontUnit.Point;
    }

    public class PlainTextDocumentExporterOptions
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;
    }
}

namespace DevExpress.XtraRichEdit.Import
{
    public class PlainTextDocumentImporterOptions
    {
        /// <summary>Used when the text carries no byte order mark.</summary>
        public Encoding Encoding { get; set; } = Encoding.UTF8;
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// This stub has only HTML, plain text and RTF export option groups, while the DevExpress class
    /// also carries groups for other formats such as OpenXml and Mht.
    /// </summary>
    public class RichEditDocumentExportOptions
    {
        public Export.HtmlDocumentExporterOptions Html { get; } = new();
        public Export.PlainTextDocumentExporterOptions PlainText { get; } = new();
        public Export.RtfDocumentExporterOptions Rtf { get; } = new();
    }

    public class RichEditDocumentImportOptions
    {
        public Import.PlainTextDocumentImporterOptions PlainText { get; } = new();
    }

    public class RichEditDocumentServerOptions
    {
        public RichEditDocumentExportOptions Export { get; } = new();
        public RichEditDocumentImportOptions Import { get; } = new();
    }

    public enum DocumentFormat
    {
        Undefined = 0,
        PlainText = 1,
        Rtf = 2,
        Html = 3,
        OpenXml = 4,
        Mht = 5,
        WordML = 6,
        OpenDocument = 7,
        Doc = 9,
        ePub = 10,
    }
}
