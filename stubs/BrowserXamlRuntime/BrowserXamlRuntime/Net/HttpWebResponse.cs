// Stand-in for the browser-hosted XAML runtime's HttpWebResponse (System.Net.HttpWebResponse there): an abstract
// response that applications derive from to wrap the runtime's responses, which .NET's HttpWebResponse does not allow.
// In System.Net.Browser beside the request (see HttpWebRequest.cs); ClientHttpWebResponse wraps .NET's response.
namespace System.Net.Browser
{
    public abstract class HttpWebResponse : WebResponse
    {
        public abstract CookieCollection Cookies { get; }

        public abstract string Method { get; }

        public abstract HttpStatusCode StatusCode { get; }

        public abstract string StatusDescription { get; }
    }

    /// <summary>A response of the client HTTP stack: every member reads .NET's HttpWebResponse.</summary>
    public sealed class ClientHttpWebResponse : HttpWebResponse
    {
        private readonly System.Net.HttpWebResponse response;

        public ClientHttpWebResponse(System.Net.HttpWebResponse response)
        {
            this.response = response;
        }

        public override long ContentLength => response.ContentLength;

        public override string ContentType => response.ContentType;

        public override IO.Stream GetResponseStream() => response.GetResponseStream();

        public override Uri ResponseUri => response.ResponseUri;

        public override WebHeaderCollection Headers => response.Headers;

        public override bool SupportsHeaders => response.SupportsHeaders;

        public override CookieCollection Cookies => response.Cookies;

        public override string Method => response.Method;

        public override HttpStatusCode StatusCode => response.StatusCode;

        public override string StatusDescription => response.StatusDescription;

        public override void Close() => response.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                response.Dispose();
            base.Dispose(disposing);
        }
    }
}
