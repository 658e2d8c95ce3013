/*
 * Presents a ServiceStack IRequest to the SAML library as its HTTP request type. Each property is
 * read from the wrapped request when accessed, and several are parsed from the absolute URI.
 */
using ComponentSpace.Saml2.Bindings;
using Microsoft.Extensions.Primitives;
using ServiceStack;
using ServiceStack.Web;
using System;
using System.Collections.Generic;
using System.IO;

namespace WorkBook.RestEngine.Authentication.SAML
{
#pragma warning disable CS0649
    public class SamlRequest : ComponentSpace.Saml2.Bindings.IHttpRequest
    {
        private readonly IRequest _serviceStackRequest;
        
        public SamlRequest(IRequest serviceStackRequest)
        {
            _serviceStackRequest = serviceStackRequest ?? throw new ArgumentNullException(nameof(serviceStackRequest));
        }

        public bool IsHttps => _serviceStackRequest.UseHttps();

        /// <summary>
        /// The cast only succeeds when ServiceStack runs on ASP.NET Core; any other original
        /// request type throws InvalidCastException.
        /// </summary>
        public string Protocol => ((Microsoft.AspNetCore.Http.HttpRequest)_serviceStackRequest.OriginalRequest).Protocol;

        public string Method => _serviceStackRequest.Verb;

        /// <summary>
        /// Host, Port and QueryString each parse AbsoluteUri anew on every access.
        /// </summary>
        public string Host => new Uri(_serviceStackRequest.AbsoluteUri).Host;

        /// <summary>
        /// Uri fills in the scheme's default port, so this is 443 for https without an explicit
        /// port and is never null.
        /// </summary>
        public int? Port => new Uri(_serviceStackRequest.AbsoluteUri).Port;

        /// <summary>
        /// PathBase is empty, so Path must carry the whole absolute path.
        /// </summary>
        public string PathBase => string.Empty;

        public string Path=> _serviceStackRequest.GetAbsolutePath();

        /// <summary>
        /// Uri.Query keeps the leading "?", for example "?a=1", and is empty when there is no
        /// query.
        /// </summary>
        public string QueryString => new Uri(_serviceStackRequest.AbsoluteUri).Query;

        /// <summary>
        /// A new adapter over the live collection is created on each access.
        /// </summary>
        public IDictionary<string, StringValues> Query => new NameValueCollectionAdapter(_serviceStackRequest.QueryString);

        public IDictionary<string, StringValues> Headers => new NameValueCollectionAdapter(_serviceStackRequest.Headers);

        public IDictionary<string, string> Cookies => new CookiesAdapter(_serviceStackRequest.Cookies);

        public IDictionary<string, StringValues> Form => new NameValueCollectionAdapter(_serviceStackRequest.FormData);

        public string ContentType => _serviceStackRequest.ContentType;

        public long? ContentLength => _serviceStackRequest.ContentLength;

        public Stream Body => _serviceStackRequest.InputStream;
    }
#pragma warning restore CS0649
}
