/*
 * Renders a PNG preview of a document's first page as a MagickImage. Load content first, with
 * LoadDocument by format name or with LoadPdfDocument and a page processor. Then call
 * CreatePreview. Dispose disposes the underlying DocumentServer, which also releases its native
 * images.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ImageMagick;
using System;
using System.IO;
using System.Threading.Tasks;

namespace WorkBook.Shared.Media;
public class DocumentPreviewFactory : IDisposable
{
    private bool disposed;
    private readonly DocumentServer documentServer = new();

    public Task LoadDocument(Stream stream, string format)
    {
        return documentServer.LoadDocument(stream, format);
    }

    public Task LoadPdfDocument(Stream stream, IPdfPagesProcessor pdfPagesProcessor)
    {
        return documentServer.LoadPdfDocument(stream, pdfPagesProcessor);
    }

    public MagickImage CreatePreview()
    {
        // An empty document gives null instead of an image, so callers must handle null.
        if (documentServer.Document.IsEmpty)
        {
            return null;
        }

        using var mem = new MemoryStream();
        using var printingSystem = new PrintingSystemBase();
        using var printableLink = new PrintableComponentLinkBase(printingSystem)
        {
            Component = documentServer,
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4
        };
        printableLink.CreateDocument(false);
        // Only page "1" is exported, as a single PNG at 96 DPI.
        printableLink.ExportToImage(mem, new ImageExportOptions()
        {
            Format = DXImageFormat.Png,
            ExportMode = ImageExportMode.SingleFilePageByPage,
            Resolution = 96,
            PageRange = "1"
        });
        // The stream is rewound before MagickImage reads it. The image is decoded here, before the
        // using declaration disposes the stream.
        mem.Seek(0, SeekOrigin.Begin);
        return new MagickImage(mem);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                documentServer.Dispose();
            }

            disposed = true;
        }
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}
