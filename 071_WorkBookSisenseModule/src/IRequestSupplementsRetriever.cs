/*
 * Contract for checking whether a ServiceStack request is authenticated and for loading its typed
 * user session.
 */
using System.Threading.Tasks;
using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.Authentication;

namespace WorkBook.Sisense.Module
{
    public interface IRequestSupplementsRetriever
    {
        bool IsAuthenticated(IRequest request);

        Task<PelreTiaUserSession> GetSessionAsync(IRequest request);
    }
}
