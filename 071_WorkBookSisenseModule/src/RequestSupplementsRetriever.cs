/*
 * Adapts ServiceStack's request extension methods to the retriever interface: one reads the typed
 * session asynchronously, the other reports authentication.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Authentication;
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.Sisense.Module
{
    public class RequestSupplementsRetriever : IRequestSupplementsRetriever
    {
        public Task<PelreTiaUserSession> GetSessionAsync(IRequest request)
        {
            return request.SessionAsAsync<PelreTiaUserSession>();
        }

        public bool IsAuthenticated(IRequest request)
        {
            // A null request counts as unauthenticated and never reaches the extension call.
            if (request == null)
            {
                return false;
            }

            return request.IsAuthenticated();
        }
    }
}
