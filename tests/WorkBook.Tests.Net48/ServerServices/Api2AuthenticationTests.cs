// Guards the API2 request filter (WorkBookServiceStackAuthenticationAttribute): a request without an Authorization
// header is answered 401 with a Basic challenge and the response is ended, so no API2 service runs for it.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using ServiceStack.ServiceHost;
using WorkBook.Server.API2;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class Api2AuthenticationTests
    {
        private sealed class Request : IHttpRequest
        {
            public object OriginalRequest => null;
            public string HttpMethod => "GET";
            public string PathInfo => "/Debtor/1";
            public string RawUrl => "/API2/Debtor/1";
            public string AbsoluteUri => "http://localhost/API2/Debtor/1";
            public string ContentType => null;
            public string UserHostAddress => "127.0.0.1";
            public NameValueCollection Headers { get; } = new NameValueCollection();
            public NameValueCollection QueryString { get; } = new NameValueCollection();
            public NameValueCollection FormData { get; } = new NameValueCollection();
            public Stream InputStream => Stream.Null;
            public Dictionary<string, object> Items { get; } = new Dictionary<string, object>();
            public string GetRawBody() => string.Empty;
        }

        private sealed class Response : IHttpResponse
        {
            public readonly Dictionary<string, string> AddedHeaders = new Dictionary<string, string>();
            public readonly StringWriter Body = new StringWriter();
            public object OriginalResponse => null;
            public int StatusCode { get; set; } = 200;
            public string StatusDescription { get; set; }
            public string ContentType { get; set; }
            public Stream OutputStream => Stream.Null;
            public bool IsClosed { get; private set; }
            public void AddHeader(string name, string value) => AddedHeaders[name] = value;
            public void Write(string text) => Body.Write(text);
            public void Flush() { }
            public void End() => IsClosed = true;
        }

        [Fact]
        public void A_request_without_credentials_is_answered_401_with_a_basic_challenge()
        {
            var response = new Response();

            new WorkBookServiceStackAuthenticationAttribute().Execute(new Request(), response, null);

            Assert.Equal(401, response.StatusCode);
            Assert.Equal("Basic realm=\"WorkBook API\"", response.AddedHeaders["WWW-Authenticate"]);
            Assert.Equal("Authentication required.", response.Body.ToString());
            Assert.True(response.IsClosed);
        }
    }
}
