using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.Documents.Logic
{
    /// <summary>
    /// Interface for Documents Link
    /// </summary>
    public interface IDocumentsLinkLogic
    {
        /// <summary>
        /// Method to create Documents Link
        /// </summary>
        /// <param name="request">request</param>
        /// <param name="ipAddress">ipAddress</param>
        /// <param name="userAgent">userAgent</param>
        /// <returns>Async response</returns>
        Task<DocumentLink> CreateDocumentsLink(CreateDocumentsLinkRequest request, string ipAddress, string userAgent);

        /// <summary>
        /// Method to download file using documents Link
        /// </summary>
        /// <param name="request">Document link request</param>
        /// <param name="isAuthenticated">isAuthenticated</param>
        /// <param name="ipAddress">ipAddress</param>
        /// <param name="plugin">Authentication plugin</param>
        /// <param name="serviceRequest">Service request</param>
        /// <param name="serviceResponse">Service response</param>
        /// <returns>File response</returns>
        Task<object> DownloadDocumentsLink(DownloadDocumentsLinkRequest request, bool isAuthenticated, string ipAddress, AuthFeature plugin, IRequest serviceRequest, IResponse serviceResponse);
    }
}
