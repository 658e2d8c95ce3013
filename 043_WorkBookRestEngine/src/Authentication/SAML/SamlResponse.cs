/*
 * Presents a ServiceStack IResponse to the SAML library, writing cookies, headers, redirects and
 * body to the live response. AddCookie and Redirect are virtual so that a subclass can change
 * them.
 */
using System;
using System.IO;
using ComponentSpace.Saml2.Bindings;
using Microsoft.Extensions.Primitives;
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.RestEngine.Authentication.SAML
{
#pragma warning disable CS0649
    internal class SamlResponse : ComponentSpace.Saml2.Bindings.IHttpResponse
    {
        protected readonly IResponse _serviceStackResponse;

        public SamlResponse(IResponse serviceStackResponse)
        {
            _serviceStackResponse = serviceStackResponse ?? throw new ArgumentNullException(nameof(serviceStackResponse));
        }

        public string ContentType { get => _serviceStackResponse.ContentType; set => _serviceStackResponse.ContentType=value; }

        public Stream Body => _serviceStackResponse.OutputStream;

        public virtual void AddCookie(string cookieName, string cookieValue, ComponentSpace.Saml2.Bindings.CookieOptions cookieOptions)
        {
            // With no expiry, GetValueOrDefault gives the default DateTimeOffset, whose DateTime
            // is DateTime.MinValue, which a Cookie treats as a session cookie.
            _serviceStackResponse.SetCookie(new System.Net.Cookie(cookieName,cookieValue)
			{
				Domain = cookieOptions.Domain,
				Path = cookieOptions.Path,
				HttpOnly = cookieOptions.HttpOnly,
				Secure = cookieOptions.Secure,
				Expires = cookieOptions.Expires.GetValueOrDefault().DateTime
			});
        }

        public void AddHeader(string headerName, string headerValue)
        {
            _serviceStackResponse.AddHeader(headerName, headerValue);
        }

        public void AddHeader(string headerName, StringValues headerValues)
        {
            // Each value becomes its own header entry instead of one comma-joined entry.
            foreach (string headerValue in headerValues)
            {
                _serviceStackResponse.AddHeader(headerName, headerValue);
            }
        }

        public virtual void Redirect(string url)
        {
            _serviceStackResponse.Redirect(url);
        }
    }
#pragma warning restore CS0649
}
