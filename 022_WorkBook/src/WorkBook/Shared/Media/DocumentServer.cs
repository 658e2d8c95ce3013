/*
 * Extends RichEditDocumentServer with loading by format name and with release of native image
 * handles on disposal. PDF input has its own method because it needs an IPdfPagesProcessor.
 */
using DevExpress.XtraRichEdit;
using System;
using System.IO;
using System.Threading.Tasks;

namespace WorkBook.Shared.Media;
internal class DocumentServer : RichEditDocumentServer
{
    public async Task LoadPdfDocument(Stream stream, IPdfPagesProcessor pdfPagesProcessor)
    {
        await this.ConvertPdfToDocumentAsync(pdfPagesProcessor, stream);
    }

    /// <summary>
    /// Format names must match exactly: they are not lowercased and leading dots are not removed,
    /// so ".docx" or "DOCX" ends in NotSupportedException. Because the method is async, that
    /// exception is stored in the returned Task and surfaces when the Task is awaited. Every case
    /// except PDF runs synchronously.
    /// </summary>
    public async Task LoadDocument(Stream stream, string format)
    {
        switch (format)
        {
            case "htm":
            case "html":
                LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Html);
                break;
            case "docx":
                LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                break;
            case "txt":
            case "text":
                LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
                break;
            case "rtf":
                LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
                break;
            case "mht":
                LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Mht);
                break;
            case "doc":
                LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                break;
            case "odt":
                LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.OpenDocument);
                break;
            // Images are wrapped into a document. "tiff" and "emf" are not accepted here, unlike
            // in DocumentConverter.
            case "jpg":
            case "bmp":
            case "png":
            case "gif":
            case "jpeg":
                this.ConvertImageToDocument(stream);
                break;
            case "pdf":
                throw new NotSupportedException("Use LoadPdfDocument to load pdf document");
            default:
                throw new NotSupportedException("Unknown format " + format);
        }
    }

    /// <summary>
    /// Native handles of the document's images are disposed before the base server is disposed. The
    /// null-conditional operators allow for a missing document or image.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            var images = Document?.Images;
            if (images != null)
            {
                foreach (var image in images)
                {
                    image?.Image?.NativeImage?.Dispose();
                }
            }
        }
        base.Dispose(disposing);
    }
}
