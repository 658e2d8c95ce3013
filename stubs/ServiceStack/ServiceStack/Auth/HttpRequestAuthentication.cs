// Stand-in for ServiceStack's HttpRequestAuthentication (the static class holding the request's credential readers;
// no registry serves ServiceStack). Plain static forwarders to RequestAuthExtensions, so that calling them as extensions
// stays unambiguous.
using System.Collections.Generic;
using ServiceStack.Web;

namespace ServiceStack
{
    public static class HttpRequestAuthentication
    {
        public static string GetBearerToken(IRequest req) => req.GetBearerToken();

        public static string GetBasicAuth(IRequest req) => req.GetBasicAuth();

        public static KeyValuePair<string, string>? GetBasicAuthUserAndPassword(IRequest req) => req.GetBasicAuthUserAndPassword();

        public static string GetCookieValue(IRequest req, string cookieName) => req.GetCookieValue(cookieName);
    }
}
