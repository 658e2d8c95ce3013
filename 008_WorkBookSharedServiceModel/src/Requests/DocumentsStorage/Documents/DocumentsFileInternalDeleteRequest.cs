/*
 * Declares a request for deleting a document file that can only be sent in-process and is hidden
 * from service metadata; its file-location fields come from DocumentFileBaseRequest.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Restrict(
        VisibilityTo = RequestAttributes.None,
        AccessTo = RequestAttributes.InProcess)]
    public class DocumentsFileInternalDeleteRequest : DocumentFileBaseRequest, IReturn<HttpResult>
    {

    }
}
