/*
 * Lets the SAML library write its response into a ServiceStack HttpResult by forwarding content
 * type, body stream, cookies, headers and redirects to the wrapped result.
 */
using System;
using System.IO;
using ComponentSpace.Saml2.Bindings;
using Microsoft.Extensions.Primitives;
using ServiceStack;

namespace WorkBook.RestEngine.Authentication.SAML
{
#pragma warning disable CS0649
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
            // Without an expiry the cookie becomes a session cookie that keeps only the path from
            // the options.
            if (!cookieOptions.Expires.HasValue)
            {
                result.SetSessionCookie(cookieName, cookieValue, cookieOptions.Path);
            }
            else
            {
                // The DateTimeOffset's DateTime part is used, so its offset is dropped.
                result.SetCookie(cookieName, cookieValue, cookieOptions.Expires.Value.DateTime, cookieOptions.Path);
            }

        }

        public void AddHeader(string headerName, string headerValue)
        {
            // Dictionary Add throws if the header name is already present, unlike the StringValues
            // overload, which assigns through the indexer and replaces any earlier value.
            result.Headers.Add(headerName, headerValue);
        }

        public void AddHeader(string headerName, StringValues headerValues)
        {
            // The values are combined into a single comma-separated header entry.
            result.Headers[headerName] = string.Join(", ", headerValues.ToArray());
        }

        public void Redirect(string url)
        {
            // Location is added with Add, so an existing Location header makes this throw.
            result.Headers.Add("Location", url);
            // This uses status 302, so the client follows the Location URL with a plain GET.
            result.StatusCode = System.Net.HttpStatusCode.Redirect;
        }
    }
#pragma warning restore CS0649
}
