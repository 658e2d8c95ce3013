/*
 * Contract for rendering a PDF stream's pages as images: all pages zipped, or only the first.
 */
using System.IO;
using System.Threading.Tasks;

namespace WorkBook.Shared.Media
{
    internal interface IPdfPageImageExtractor
    {
        Task<MemoryStream> ExtractAllPagesAsZipFileWithImages(Stream pdfStream);

        Task<MemoryStream> ExtractFirstPageAsImage(Stream pdfStream);
    }
}
