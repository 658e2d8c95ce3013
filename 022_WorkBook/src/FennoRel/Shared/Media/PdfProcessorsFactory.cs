/*
 * Hands out page processors and report exporters behind their interfaces. The Azure variant wraps
 * a ReportServerAccessor, built from the base URL and token provider, in a
 * ZippedPdfPagesProcessor. The inline variant renders pages locally with PdfPageToImageConverter.
 */
namespace FennoRel.Shared.Media;

public static class PdfProcessorsFactory
{
    public static IPdfPagesProcessor CreatePdfProcessorInAzure(string baseUrl, Func<Task<string>> tokenProvider)
    {
        return new ZippedPdfPagesProcessor(new ReportServerAccessor(new(baseUrl), tokenProvider));
    }

    public static IPdfPagesProcessor CreateInlinePdfProcessor()
    {
        return new PdfPagesProcessor();
    }

    public static IReportPdfExporter CreateReportExporter(string baseUrl, Func<Task<string>> tokenProvider) => 
        new ReportServerAccessor(new Uri(baseUrl), tokenProvider);
}

internal class PdfPagesProcessor : IPdfPagesProcessor
{
    public async Task ProcessFirstPage(Stream pdfStream, Action<Stream> action)
    {
        using PdfPageToImageConverter converter = new();
        await converter.LoadDocument(pdfStream);

        using Stream streamOut = converter.CreatePngStreamFromPage(0, largestEdgeLength: 2338);
        action(streamOut);
    }

    public async Task ProcessAllPages(Stream pdfStream, Func<Stream, Task> action)
    {
        using PdfPageToImageConverter converter = new();
        await converter.LoadDocument(pdfStream);

        for (int page = 0; page < converter.PageCount; page++)
        {
            using Stream pageStream = converter.CreatePngStreamFromPage(page, largestEdgeLength: 1169);
            await action(pageStream);
        }
    }
}
