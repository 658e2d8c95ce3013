// Stand-in for ServiceStack's ServiceStack.Web.IHttpResponse (no registry serves ServiceStack).
using System.Net;

namespace ServiceStack.Web
{
    public interface IHttpResponse : IResponse
    {
        void SetCookie(Cookie cookie);

        void ClearCookies();
    }
}
