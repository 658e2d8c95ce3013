// Stand-in for DevExpress's DevExpress.XtraRichEdit.RichEditDocumentServer (no registry serves DevExpress).
using System;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    /// <summary>A rich text document without UI: load, edit, save and export.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        public RichEditDocumentServer()
        {
            Document = new Document(this);
        }

        public RichEditDocumentServerOptions Options { get; } = new();

        public Document Document { get; private set; }

        /// <summary>The document's plain text; setting it replaces the document with that text.</summary>
        public string Text
        {
            get => Document.Text;
            set
            {
                CreateNewDocument();
                if (!string.IsNullOrEmpty(value))
                    Document.AppendText(value);
            }
        }

        /// <summary>The document as HTML; setting it replaces the document with the imported HTML.</summary>
        public string HtmlText
        {
            get => Document.HtmlText;
            set
            {
                using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty)))
                    LoadDocument(stream, DocumentFormat.Html);
            }
        }

        public bool IsDisposed { get; private set; }

        public void CreateNewDocument()
        {
            Document = new Document(this);
        }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            var document = new Document(this);
            var items = DocumentFormats.Import(document, stream, format, out var sections);
            document.Reset(items, sections);
            Document = document;
        }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            using var stream = File.OpenRead(fileName);
            LoadDocument(stream, format);
        }

        /// <summary>Raised by SaveDocument before the document is written.</summary>
        public event BeforeExportEventHandler BeforeExport;

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            var handler = BeforeExport;
            if (handler != null)
            {
                object options = format switch
                {
                    DocumentFormat.Html or DocumentFormat.Mht => Options.Export.Html,
                    DocumentFormat.PlainText => Options.Export.PlainText,
                    DocumentFormat.Rtf => Options.Export.Rtf,
                    _ => null,
                };
                handler(this, new BeforeExportEventArgs(format, options));
            }

            DocumentFormats.Export(Document, stream, format);
        }

        public void ExportToPdf(Stream stream) => ExportToPdf(stream, new PdfExportOptions());

        /// <summary>
        /// Of the PdfExportOptions, only DocumentOptions.Application reaches the exporter in this
        /// stub, while DevExpress also applies the other settings, such as image quality and
        /// compression.
        /// </summary>
        public void ExportToPdf(Stream stream, PdfExportOptions options) =>
            PdfFormat.Export(Document, stream, options?.DocumentOptions.Application);

        /// <summary>
        /// This stub only flags the server as disposed and releases nothing, unlike DevExpress,
        /// which frees the document model.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            IsDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
