/*
 * Renders a PDF into page images through an injected extractor and hands each image stream to a
 * caller callback. It handles either the first page alone or every page unpacked from a zip
 * archive the extractor returns.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace WorkBook.Shared.Media;

internal class ZippedPdfPagesProcessor : IPdfPagesProcessor
{
    private readonly IPdfPageImageExtractor _pageExtractor;

    public ZippedPdfPagesProcessor(IPdfPageImageExtractor reportServerPdfConverter)
    {
        _pageExtractor = reportServerPdfConverter;
    }

    public async Task ProcessFirstPage(Stream pdfStream, Action<Stream> action)
    {
        // The image stream is disposed as soon as the synchronous action returns.
        using var imageStream = await _pageExtractor.ExtractFirstPageAsImage(pdfStream);
        action(imageStream);
    }

    public async Task ProcessAllPages(Stream pdfStream, Func<Stream, Task> action)
    {
        var compressedPages = await _pageExtractor.ExtractAllPagesAsZipFileWithImages(pdfStream);
        using var zippedPages = new ZipFile(compressedPages);
        // Directory entries are skipped. Pages are passed in archive entry order, awaiting each
        // action before the next.
        foreach (var entry in zippedPages.OfType<ZipEntry>().Where(z => z.IsFile))
        {
            using var pageStream = zippedPages.GetInputStream(entry);
            await action(pageStream);
        }
    }
}
