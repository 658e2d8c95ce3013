/*
 * Wraps one DocumentServer that holds a single rich-text document. The document is filled by
 * LoadDocument or LoadPdfDocument, extended with HTML streams through Append and Prepend,
 * optionally stripped of oversized images, and written back as HTML by SaveToStream. Every member
 * works on that same server instance, so loading, editing and saving share its state and all have
 * to happen before Dispose.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace FennoRel.Shared.Media;

public class HtmlDocument : IDisposable
{
    #region properties    
        /// <summary>
        /// Returns true, if there is not paragraphs with content in the document.
        /// </summary>
        public bool IsEmpty => _documentServer.Document.IsEmpty;

        /// <summary>
        /// Gets the text of the document.
        /// </summary>
        /// <value>The text.</value>
        public string Text => _documentServer.Document.Text;
    #endregion

    private readonly DocumentServer _documentServer = new();
    private bool _disposed;

    public Task LoadPdfDocument(Stream stream, IPdfPagesProcessor pdfPagesProcessor) => _documentServer.LoadPdfDocument(stream, pdfPagesProcessor);

    public Task LoadDocument(Stream stream, string format) => _documentServer.LoadDocument(stream, format);

    protected virtual void Dispose(bool disposing)
    {
        if (!_disposed)
        {
            if (disposing)
            {
                _documentServer.Dispose();
            }

            _disposed = true;
        }
    }

    public void Append(Stream htmlStream)
    {
        var document = _documentServer.Document;
        document.InsertDocumentContent(document.Range.End, htmlStream, DocumentFormat.Html);
    }

    public void Prepend(Stream htmlStream)
    {
        var document = _documentServer.Document;
        document.InsertDocumentContent(document.Range.Start, htmlStream, DocumentFormat.Html);
    }

    public void ReplaceHugeImages(string altText)
    {
        Document document = _documentServer.Document;
        // Walks the collection from the end because each Replace removes an image from
        // document.Images; walking forward would shift later images into the removed index and
        // skip them.
        for (var i = document.Images.Count - 1; i >= 0; i--)
        {
            DocumentImage image = document.Images[i];
            var imageSize = image.Image.SizeInOriginalUnits;
            // Either edge above 5000 in the image's original units qualifies: an image of 6000 by
            // 100 is replaced by altText, while one of 5000 by 5000 is kept.
            if (imageSize.Width > 5000 || imageSize.Height > 5000)
            {
                document.Replace(image.Range, altText);
            }
        }
    }

    public void SaveToStream(Stream stream)
    {
        _documentServer.SaveHtmlDocument(stream);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
