/*
 * Extension helpers that move content between streams and a RichEditDocumentServer. They export
 * its document as HTML with inline CSS and embedded images. They also build a fresh document from
 * one image, or from every PDF page a processor supplies. Each page is appended as an image, and
 * non-seekable page streams are first buffered into memory.
 */
using System;
using System.IO;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export.Html;
using System.Threading.Tasks;

namespace WorkBook.Shared.Media
{
    internal static class RichEditDocumentServerExtensions
    {
        /// <summary>
        /// The caller owns the returned MemoryStream, which is already rewound to position 0 for
        /// reading.
        /// </summary>
        internal static Stream SaveHtmlDocument(this RichEditDocumentServer documentServer)
        {
            MemoryStream stream = new MemoryStream();
            documentServer.SaveHtmlDocument(stream);
            return stream;
        }

        internal static void SaveHtmlDocument(this RichEditDocumentServer documentServer, Stream stream)
        {
            // These options are set on the server itself, so they stay in effect for its later
            // exports.
            documentServer.Options.Export.Html.CssPropertiesExportType = CssPropertiesExportType.Inline;
            documentServer.Options.Export.Html.EmbedImages = true;
            documentServer.SaveDocument(stream, DocumentFormat.Html);
            // Only seekable targets are rewound; a non-seekable stream is left as written.
            if (stream.CanSeek)
            {
                stream.Seek(0, SeekOrigin.Begin);
            }
        }

        internal static void ConvertImageToDocument(this RichEditDocumentServer documentServer, Stream imageStream)
        {
            if (documentServer == null)
                throw new ArgumentException("documentServer");
            if (imageStream == null)
                throw new ArgumentException("imageStream");

            // This replaces any existing content, so the result holds just this image at the
            // document start.
            documentServer.CreateNewDocument();
            var documentStart = documentServer.Document.Range.Start;
            documentServer.Document.Images.Insert(documentStart, DocumentImageSource.FromStream(imageStream));
        }

        internal static async Task AppendImageToDocument(this RichEditDocumentServer documentServer, Stream bitmapStream)
        {
            // A seekable stream is used as-is; any other is copied to a MemoryStream that is
            // disposed once the image is appended.
            if (bitmapStream.CanSeek)
                AppendImageToDocumentInternal(documentServer, bitmapStream);
            else
            {
                using (MemoryStream ms = await bitmapStream.CopyToNewMemoryStream())
                    AppendImageToDocumentInternal(documentServer, ms);
            }
        }

        private static void AppendImageToDocumentInternal(RichEditDocumentServer documentServer, Stream bitmapStream)
        {
            documentServer.Document.Images.Append(DocumentImageSource.FromStream(bitmapStream));
        }

        public static async Task ConvertPdfToDocumentAsync(this RichEditDocumentServer documentServer, IPdfPagesProcessor processor, Stream inputStream)
        {
            // Starting with a new document discards earlier content; each page the processor
            // passes to the callback is then appended in turn.
            documentServer.CreateNewDocument();
            await processor.ProcessAllPages(inputStream, async page =>
            {
                await documentServer.AppendImageToDocument(page);
            });
        }

        public static async Task<MemoryStream> CopyToNewMemoryStream(this Stream stream)
        {
            var ms = new MemoryStream();
            await stream.CopyToAsync(ms);
            // This rewinds the copy for reading from the start, while the source is read from its
            // current position through to its end.
            ms.Position = 0;
            return ms;
        }

    }
}
