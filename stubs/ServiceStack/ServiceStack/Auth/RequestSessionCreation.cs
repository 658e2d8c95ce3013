// Stand-in for ServiceStack's IRequest.CreateNewSession() extension (no registry serves ServiceStack).
using ServiceStack.Auth;
using ServiceStack.Web;

namespace ServiceStack
{
    public static class RequestSessionCreationExtensions
    {
        /// <summary>A new session of the host's session type for the request, bound to the request's session id.</summary>
        public static IAuthSession CreateNewSession(this IRequest httpReq) => SessionFeature.CreateNewSession(httpReq);
    }
}
