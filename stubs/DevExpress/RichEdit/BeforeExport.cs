// Stand-in for DevExpress's rich text export hook (RichEditDocumentServer.BeforeExport) and the RTF exporter
// options it hands to its handlers (no registry serves DevExpress).
using System;

namespace DevExpress.XtraRichEdit.Export
{
    /// <summary>Options of the RTF export (Options.Export.Rtf).</summary>
    public class RtfDocumentExporterOptions
    {
        public RtfDocumentExporterCompatibilityOptions Compatibility { get; } = new();
    }

    public class RtfDocumentExporterCompatibilityOptions
    {
        /// <summary>Whether an embedded object is written a second time as a metafile picture. This build's RTF
        /// writer never writes such copies, so false is what it does in any case.</summary>
        public bool DuplicateObjectAsMetafile { get; set; } = true;
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>Raised by SaveDocument before the document is written; Options is the options object of the
    /// target format (Options.Export.Html, .PlainText or .Rtf; null for the other formats), which the
    /// handler may change for this export.</summary>
    public class BeforeExportEventArgs : EventArgs
    {
        public BeforeExportEventArgs(DocumentFormat documentFormat, object options)
        {
            DocumentFormat = documentFormat;
            Options = options;
        }

        public DocumentFormat DocumentFormat { get; }

        public object Options { get; }
    }

    public delegate void BeforeExportEventHandler(object sender, BeforeExportEventArgs e);
}
