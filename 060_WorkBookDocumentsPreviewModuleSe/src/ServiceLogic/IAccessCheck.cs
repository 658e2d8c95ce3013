/*
 * Contract for an asynchronous check run against a preview thumbnail request.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;

namespace WorkBook.Documents.Preview.Module.Services.ServiceLogic
{
    public interface IAccessCheck
    {
        Task Validate(PreviewThumbnailRequest request);
    }
}
