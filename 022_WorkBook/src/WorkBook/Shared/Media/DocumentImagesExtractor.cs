/*
 * Loads a document once, at construction, and exposes its images by index as PNG streams.
 * Disposing the extractor disposes its document server.
 */
using DevExpress.XtraRichEdit;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace WorkBook.Shared.Media;
public class DocumentImagesExtractor : IDisposable
{
    private bool disposed;
    private readonly RichEditDocumentServer _server = new();

    public DocumentImagesExtractor(Stream stream, string format)
    {
        _server.LoadDocument(stream, DocumentFormatHelpers.DocumentFormatFromString(format));
    }

    public int Count => _server.Document.Images.Count;

    /// <summary>
    /// Each read builds a new PNG stream from the image at index i, where i runs from 0 to Count -
    /// 1.
    /// </summary>
    public Stream this[int i] => _server.Document.Images[i].Image.GetImageBytesStreamSafe(DevExpress.Office.Utils.OfficeImageFormat.Png);

    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                _server.Dispose();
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
