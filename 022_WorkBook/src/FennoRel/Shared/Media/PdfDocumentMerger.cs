/*
 * Gathers the pages of several PDF streams into one output document. That document is created on
 * the first AppendDocument or Save call, and its Producer field is set at that moment. Calling
 * Save before any append writes the empty document, and Dispose does nothing if no document was
 * ever created.
 */
using DevExpress.Pdf;

namespace FennoRel.Shared.Media
{
    public sealed class PdfDocumentMerger : IDisposable
    {
        private PdfDocumentProcessor? outputPdfDocument;

        public void AppendDocument(Stream pdfStream)
        {
            EnsureInitialized();
            outputPdfDocument!.AppendDocument(pdfStream);
        }

        public void Save(Stream outputStream)
        {
            EnsureInitialized();
            outputPdfDocument!.SaveDocument(outputStream);
        }

        private void EnsureInitialized()
        {
            if (outputPdfDocument is null)
            {
                outputPdfDocument = new PdfDocumentProcessor();
                outputPdfDocument.CreateEmptyDocument();
                outputPdfDocument.Document.Producer = "FennoRel Software";
            }
        }

        public void Dispose()
            => outputPdfDocument?.Dispose();
    }
}
