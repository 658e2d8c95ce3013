/*
 * Loads one PDF into a PdfDocumentProcessor and renders single pages as bitmaps. A page comes back
 * as a MagickImage, as a new PNG stream, or as PNG data written into a caller's stream. Callers
 * pass zero-based page numbers, which CreateLegacyBitmapFromPage converts to the processor's
 * one-based numbering. LoadDocument must run before PageCount or any render call, and Dispose
 * releases the processor.
 */
using DevExpress.Drawing;
using DevExpress.Pdf;
using ImageMagick;

namespace FennoRel.Shared.Media
{
    public class PdfPageToImageConverter : IDisposable
    {
        private readonly PdfDocumentProcessor _pdfDocumentProcessor;
        private bool disposed;

        public PdfPageToImageConverter()
        {
            _pdfDocumentProcessor = new PdfDocumentProcessor();
        }

        public async Task LoadDocument(Stream stream)
        {
            // Non-seekable input is first copied through CopyToNewMemoryStream and loaded with the
            // true argument. That argument detaches the processor from the stream once loading
            // completes, which the using disposal of the copy right after relies on.
            if (stream.CanSeek)
            {
                _pdfDocumentProcessor.LoadDocument(stream);
            }
            else
            {
                using var inMemoryStream = await stream.CopyToNewMemoryStream();
                _pdfDocumentProcessor.LoadDocument(inMemoryStream, true);
            }
        }

        public int PageCount => _pdfDocumentProcessor.Document.Pages.Count;

        public MagickImage? CreateBitmapFromPage(int pageNumber, int largestEdgeLength)
        {
            // An out-of-range page gives null here, whereas the stream-based methods throw
            // ArgumentOutOfRangeException.
            if (pageNumber >= PageCount)
            {
                return null;
            }

            using Stream pageStream = CreatePngStreamFromPage(pageNumber, largestEdgeLength);
            return new MagickImage(pageStream);
        }

        public Stream CreatePngStreamFromPage(int pageNumber, int largestEdgeLength)
        {
            if (pageNumber >= PageCount)
            {
                throw new ArgumentOutOfRangeException(nameof(pageNumber));
            }

            using DXBitmap pageImage = CreateLegacyBitmapFromPage(pageNumber, largestEdgeLength);
            // The returned MemoryStream is rewound to 0 and belongs to the caller; the bitmap is
            // disposed once it has been saved.
            return SaveBitmapToStream(pageImage, DXImageFormat.Png);
        }

        public void WritePageAsPngToStream(int pageNumber, int largestEdgeLength, Stream stream)
        {
            if (pageNumber >= PageCount)
            {
                throw new ArgumentOutOfRangeException(nameof(pageNumber));
            }

            using DXBitmap pageImage = CreateLegacyBitmapFromPage(pageNumber, largestEdgeLength);
            // Writes at the target stream's current position and does not rewind it.
            pageImage.Save(stream, DXImageFormat.Png);
        }

        private DXBitmap CreateLegacyBitmapFromPage(int pageNumber, int largestEdgeLength)
        {
            return _pdfDocumentProcessor.CreateDXBitmap(pageNumber + 1, largestEdgeLength);
        }

        private static Stream SaveBitmapToStream(DXBitmap bitmap, DXImageFormat format)
        {
            MemoryStream outStream = new MemoryStream();
            bitmap.Save(outStream, format);
            outStream.Seek(0, SeekOrigin.Begin);

            return outStream;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    _pdfDocumentProcessor.Dispose();
                }

                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
    }
}
