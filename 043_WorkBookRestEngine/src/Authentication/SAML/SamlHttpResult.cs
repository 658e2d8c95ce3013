using System;
using System.IO;
using ComponentSpace.Saml2.Bindings;
using Microsoft.Extensions.Primitives;
using ServiceStack;

namespace WorkBook.RestEngine.Authentication.SAML
{
#pragma warning disable CS0649
    /// <summary>
    /// Adapts a ServiceStack HttpResult to the ComponentSpace response interface, so SAML output is
    /// written into a result object rather than straight to the response.
    /// </summary>
    internal class SamlHttpResult : IHttpResponse
    {
        private readonly HttpResult result;
        public SamlHttpResult(HttpResult result) {
            this.result = result;

        }
        public string ContentType { get => result.ContentType; set => result.ContentType = value; }

        public Stream Body => result.ResponseStream;

        public void AddCookie(string cookieName, string cookieValue, CookieOptions cookieOptions)
        {
            // A cookie without an expiry becomes a session cookie. Domain, HttpOnly and Secure are
            // not passed through in either branch.
            if (!cookieOptions.Expires.HasValue)
            {
                result.SetSessionCookie(cookieName, cookieValue, cookieOptions.Path);
            }
            else
            {
                result.SetCookie(cookieName, cookieValue, cookieOptions.Expires.Value.DateTime, cookieOptions.Path);
            }

        }

        public void AddHeader(string headerName, string headerValue)
        {
            result.Headers.Add(headerName, headerValue);
        }

        public void AddHeader(string headerName, StringValues headerValues)
        {
            // Each value is added as its own header entry under the same name.
            foreach (string headerValue in headerValues)
            {
                result.Headers.Add(headerName, headerValue);
            }
        }

        public void Redirect(string url)
        {
            result.Headers.Add("Location", url);
            // This uses status 307, so the client repeats the same method and body at the Location
            // URL.
            result.StatusCode = System.Net.HttpStatusCode.RedirectKeepVerb;
        }
    }
#pragma warning restore CS0649
}
