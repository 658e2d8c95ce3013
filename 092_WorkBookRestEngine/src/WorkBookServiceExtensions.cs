using System.Net;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;

namespace WorkBook.RestEngine
{
    public static class WorkBookServiceExtensions
    {
        //
        // When a document is requested with a resolution greater than zero and no picture document record exists for that
        // file then this exception will be thrown and an error raised. We need to catch this exception and display the
        // document with the original bits.
        //
        public static async Task<Stream> RetrieveDocument(this WorkBookService service,
            RetrieveDocumentRequest request)
        {
            try
            {
                return await RetrieveDocumentStream(service, request);
            }
            catch (HttpError e)
            {
                if (e.ErrorCode != "WorkBookMessageException" || !e.Options.ContainsKey("ErrorId") || e.Options["ErrorId"] != "66119")
                    throw;
                return null;
            }
        }

        private static async Task<Stream> RetrieveDocumentStream(this WorkBookService service, RetrieveDocumentRequest request)
        {
            var response = await service.ResolveAsync<HttpResult>(request);

            // Anything but 200 gives null; the body is copied so the caller gets a stream
            // independent of the response.
            return response.StatusCode == HttpStatusCode.OK
                ? await response.ResponseStream.CopyToNewMemoryStreamAsync()
                : null;
        }

    }
}
