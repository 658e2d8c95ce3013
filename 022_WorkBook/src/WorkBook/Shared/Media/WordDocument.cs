/*
 * Fills placeholder tags in an OpenXml (.docx) document by wrapping a DevExpress
 * RichEditDocumentServer. Callers load a stream, apply each tag replacement to the loaded
 * document, then save the result to a new rewound memory stream. Disposing releases the document
 * server.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace WorkBook.Shared.Media;

public class WordDocument : IDisposable
{
    private readonly RichEditDocumentServer documentServer = new RichEditDocumentServer();
    private bool disposed;

    public void LoadDocument(Stream stream)
    {
        documentServer.LoadDocument(stream, DocumentFormat.OpenXml);
    }

    public void ApplyTag(string tagKey, string? tagValue)
    {
        Document document = documentServer.Document;
        // A null value replaces the tag with empty text. Only whole-word matches of the key are
        // replaced.
        document.ReplaceAll(tagKey, tagValue ?? string.Empty, SearchOptions.WholeWord);
    }

    public MemoryStream Save()
    {
        var outputStream = new MemoryStream();
        documentServer.SaveDocument(outputStream, DocumentFormat.OpenXml);
        // Rewinds the stream so the caller reads the saved document from the start.
        outputStream.Seek(0, SeekOrigin.Begin);
        return outputStream;
    }

    protected virtual void Dispose(bool disposing)
    {
        // Repeated Dispose calls do nothing after the first.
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
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}
