/*
 * Builds document converters whose PDF page processor depends on where the server runs: in Azure,
 * a processor bound to the current request URI that gets one-time tokens through the database;
 * otherwise an inline processor.
 */
namespace WorkBook.Document.Module.Services {
    using WorkBook.RestEngine;
    using WorkBook.RestEngine.Helpers;
    // using WorkBook.Shared.Constants.Server; (namespace held by no part)
    using WorkBook.Shared.Media;
    using ServiceStack;
    using ServiceStack.Data;
    using System;
    using System.Reflection;

    internal static class DocumentHelpers {

        public static DocumentConverter GetDocumentConverter(WorkBookService service){
            // The converter receives a factory delegate rather than a processor, so
            // GetPdfProcessor runs only when the converter invokes it.
            return new DocumentConverter(() => GetPdfProcessor(service));
        }

        public static IPdfPagesProcessor GetPdfProcessor(WorkBookService service) {
            if (service.ServerRunningAzure) {
                var dbFactory = service.TryResolve<IDbConnectionFactory>();
                // The token delegate runs only when the processor calls it, reusing the connection
                // factory resolved above.
                return PdfProcessorsFactory.CreatePdfProcessorInAzure(service.Request!.AbsoluteUri, async () => await OneTimeTokenHelpers.CreateOneTimeTokenForPdfProcessingOnReportServer(dbFactory!));
            }else {
                return PdfProcessorsFactory.CreateInlinePdfProcessor();
            }
        }
    }
}
