// Stand-in for the browser-hosted XAML runtime's HttpWebRequest (System.Net.HttpWebRequest there): an abstract
// request that applications derive from to wrap the runtime's requests, which .NET's HttpWebRequest does not allow.
// It lives in System.Net.Browser (the runtime's HTTP stack) so that it does not clash with .NET's class; the client
// HTTP stack (WebRequestCreator.ClientHttp) makes ClientHttpWebRequest, which sends through .NET's HttpWebRequest.
namespace System.Net.Browser
{
    public abstract class HttpWebRequest : WebRequest
    {
        public abstract bool AllowReadStreamBuffering { get; set; }

        public abstract bool AllowWriteStreamBuffering { get; set; }

        public abstract CookieContainer CookieContainer { get; set; }

        public abstract bool HaveResponse { get; }

        public abstract bool SupportsCookieContainer { get; }

        /// <summary>The creator that made the request.</summary>
        public new abstract IWebRequestCreate CreatorInstance { get; }
    }

    /// <summary>A request of the client HTTP stack: every member goes to .NET's HttpWebRequest for the same address.</summary>
    public sealed class ClientHttpWebRequest : HttpWebRequest
    {
        private readonly System.Net.HttpWebRequest request;

        public ClientHttpWebRequest(Uri uri)
        {
            // CreateDefault bypasses the registered prefixes, so a creator registered for "http://" is not called again.
            request = (System.Net.HttpWebRequest)WebRequest.CreateDefault(uri);
        }

        public override void Abort() => request.Abort();

        public override IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state) => request.BeginGetRequestStream(callback, state);

        public override IO.Stream EndGetRequestStream(IAsyncResult asyncResult) => request.EndGetRequestStream(asyncResult);

        public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state) => request.BeginGetResponse(callback, state);

        public override WebResponse EndGetResponse(IAsyncResult asyncResult) =>
            new ClientHttpWebResponse((System.Net.HttpWebResponse)request.EndGetResponse(asyncResult));

        public override WebResponse GetResponse() => new ClientHttpWebResponse((System.Net.HttpWebResponse)request.GetResponse());

        public override IO.Stream GetRequestStream() => request.GetRequestStream();

        public override string ContentType { get => request.ContentType; set => request.ContentType = value; }

        public override long ContentLength { get => request.ContentLength; set => request.ContentLength = value; }

        public override WebHeaderCollection Headers { get => request.Headers; set => request.Headers = value; }

        public override string Method { get => request.Method; set => request.Method = value; }

        public override Uri RequestUri => request.RequestUri;

        public override ICredentials Credentials { get => request.Credentials; set => request.Credentials = value; }

        public override bool UseDefaultCredentials { get => request.UseDefaultCredentials; set => request.UseDefaultCredentials = value; }

        public override bool AllowReadStreamBuffering { get => request.AllowReadStreamBuffering; set => request.AllowReadStreamBuffering = value; }

        public override bool AllowWriteStreamBuffering { get => request.AllowWriteStreamBuffering; set => request.AllowWriteStreamBuffering = value; }

        public override CookieContainer CookieContainer { get => request.CookieContainer; set => request.CookieContainer = value; }

        public override bool HaveResponse => request.HaveResponse;

        public override bool SupportsCookieContainer => request.SupportsCookieContainer;

        public override IWebRequestCreate CreatorInstance => WebRequestCreator.ClientHttp;
    }
}
