/*
 * Holds an HTML email body in a rich edit server so it can be edited in place. It supports loading
 * HTML, appending a signature or putting one where a tag stands, replacing text tags, and saving
 * back to HTML. Dispose disposes the server.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.IO;

namespace WorkBook.Shared.Media;

public class EmailDocument : IDisposable
{
    private bool disposed;
    private readonly RichEditDocumentServer documentServer = new();

    public EmailDocument()
    { }

    public EmailDocument(Stream stream)
    {
        LoadHtml(stream);
    }

    public void LoadHtml(Stream stream)
    {
        documentServer.LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Html);
    }

    /// <summary>
    /// Two line breaks are appended first, and the signature HTML is then inserted at the end of
    /// the document.
    /// </summary>
    public void AppendHtmlSignature(Stream signatureStream)
    {
        documentServer.Document.AppendText(Environment.NewLine +
                    Environment.NewLine);
        documentServer.Document.InsertDocumentContent(
                    documentServer.Document.Range.End,
                    signatureStream,
                    DevExpress.XtraRichEdit.DocumentFormat.Html);

    }

    /// <summary>
    /// Returns a new stream, rewound to the start, that the caller owns.
    /// </summary>
    public MemoryStream SaveHtml()
    {
        var mem = new MemoryStream();
        documentServer.SaveHtmlDocument(mem);
        mem.Seek(0, SeekOrigin.Begin);
        return mem;

    }

    /// <summary>
    /// Searches the document's plain text, not its HTML markup, using an ordinal, case-sensitive
    /// string.Contains.
    /// </summary>
    public bool ContainsSignature(string signature)
    {
        return documentServer.Document.Text.Contains(signature);
    }

    /// <summary>
    /// The signature is loaded into a separate server and its HtmlText is inserted at the start of
    /// each match. Matches use SearchOptions.None, so case is ignored. Every tag occurrence is then
    /// deleted with ReplaceAll, which leaves only the inserted signatures.
    /// </summary>
    public void ApplySignature(string signatureTag, Stream signatureStream)
    {
        using var serverHtml = new RichEditDocumentServer();
        serverHtml.LoadDocument(signatureStream, DevExpress.XtraRichEdit.DocumentFormat.Html);
        foreach (var tagPosition in documentServer.Document.FindAll(signatureTag, SearchOptions.None))
        {
            documentServer.Document.InsertHtmlText(
                        tagPosition.Start,
                        serverHtml.Document.HtmlText, InsertOptions.KeepSourceFormatting);
        }
        documentServer.Document.ReplaceAll(signatureTag, string.Empty, SearchOptions.None);
    }

    /// <summary>
    /// The match is case-sensitive, unlike the tag search in ApplySignature.
    /// </summary>
    public void ApplyTag(string tagKey, string tagValue)
    {
        documentServer.Document.ReplaceAll(tagKey, tagValue, SearchOptions.CaseSensitive);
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
