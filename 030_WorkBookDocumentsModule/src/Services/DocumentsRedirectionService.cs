/*
 * Dispatches one catch-all documents request to DocumentsService by HTTP verb. It converts the
 * request into the DTO type that the matching DocumentsService method expects. Requests without a
 * file name go to the non-file handlers for HEAD, GET, PUT, POST, DELETE, COPY and MOVE. Requests
 * with a file name go to file handlers, which take only HEAD, GET, DELETE, COPY and MOVE. Any
 * other verb, including PUT or POST with a file name, falls through to a NotImplementedException.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using ServiceStack;

namespace WorkBook.Documents.Module.Services;

/// <summary>
/// Authenticate on the class requires a signed-in caller for every verb, and DocumentsService's
/// ErrorHandlingResponseFilter is applied to these responses as well.
/// </summary>
[Authenticate]
[DocumentsService.ErrorHandlingResponseFilter]
public class DocumentsRedirectionService : RestEngine.WorkBookService
{
    /// <summary>
    /// This service redirects requests to the appropriate service routes based on the verb of the request and the presence of a filename route match
    /// Request: say a user does a GET to: http://host/storageProviderId
    /// </summary>
    /// <param name="request"></param>
    public async Task<object> Any(DocumentsRedirectorRequest request)
    {
        // A blank or whitespace-only file name counts as absent, so such a request takes the
        // non-file branch.
        if (string.IsNullOrWhiteSpace(request.FileName))
        {
            // redirect to StorageProviderDetails routes
            // DocumentsService
            switch (Request.Verb.ToUpper())
            {
                case "HEAD":
                    // ResolveService supplies a DocumentsService for this request, and the using
                    // block disposes it. The await sits inside the block so disposal happens only
                    // after the call completes.
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Head(request.ConvertTo<DocumentsHeadRequest>());
                    }
                case "GET":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Get(request.ConvertTo<DocumentsRequest>());
                    }
                case "PUT":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        // PUT and POST both convert to DocumentsCreateRequest and differ only in
                        // which DocumentsService method receives it.
                        return await service.Put(request.ConvertTo<DocumentsCreateRequest>());
                    }
                case "POST":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Post(request.ConvertTo<DocumentsCreateRequest>());
                    }
                case "DELETE":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Delete(request.ConvertTo<DocumentsDeleteRequest>());
                    }
                // COPY and MOVE without a file name use DocumentsModifyRequest. With a file name
                // they use DocumentsFileModifyRequest instead.
                case "COPY":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Copy(request.ConvertTo<DocumentsModifyRequest>());
                    }
                case "MOVE":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Move(request.ConvertTo<DocumentsModifyRequest>());
                    }
            }
        }
        else
        {
            // In this branch PUT and POST have no case, so they reach the exception below.
            switch (Request.Verb.ToUpper())
            {
                /* Verbs for methods that affect file(s) */
                /* File Services */
                case "HEAD":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        // HEAD, GET and DELETE on a file all share DocumentsFileRequest and differ
                        // only in the target method.
                        return await service.Head(request.ConvertTo<DocumentsFileRequest>());
                    }
                case "GET":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Get(request.ConvertTo<DocumentsFileRequest>());
                    }
                case "DELETE":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Delete(request.ConvertTo<DocumentsFileRequest>());
                    }
                case "COPY":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Copy(request.ConvertTo<DocumentsFileModifyRequest>());
                    }
                case "MOVE":
                    using (var service = base.ResolveService<DocumentsService>())
                    {
                        return await service.Move(request.ConvertTo<DocumentsFileModifyRequest>());
                    }
            }
        }
        // Reached for any verb not matched in the chosen branch. The message carries the verb and
        // the absolute URL on separate lines.
        throw new NotImplementedException("The documents redirection service is unable redirect your request" +
                                          Environment.NewLine +
                                          "Verb: {0}".Fmt(Request.Verb) +
                                          Environment.NewLine +
                                          "Request Url: {0}".Fmt(Request.AbsoluteUri));
    }
}
