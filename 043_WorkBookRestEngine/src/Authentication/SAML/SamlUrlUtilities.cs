/*
 * Derives the application and assertion consumer service URLs from a ServiceStack request and
 * builds redirect results.
 */
using ServiceStack;
using ServiceStack.Web;
using System;
using System.Net;

namespace WorkBook.RestEngine.Authentication.SAML
{
    internal static class SamlUrlUtilities
    {
        public static Uri GetApplicationUrl(IRequest request)
        {
            var uriBuilder = new UriBuilder(request.GetApplicationUrl());
            return uriBuilder.Uri;
        }

        public static Uri GetAssertionConsumerServiceUrl(IRequest request)
        {
            // AbsoluteUri includes the query string, so the ACS URL is the full current request
            // URL.
            var uriBuilder = new UriBuilder(request.AbsoluteUri);
            return uriBuilder.Uri;
        }

        public static HttpResult Redirect(Uri uri)
        {
            return Redirect(uri.ToString());
        }

        public static HttpResult Redirect(string url)
        {
            // RedirectMethod is status 303, so the client fetches the target with GET.
            return HttpResult.Redirect(url, HttpStatusCode.RedirectMethod);
        }
    }
}
