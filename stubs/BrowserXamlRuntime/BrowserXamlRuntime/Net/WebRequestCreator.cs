// Stand-in for System.Net.Browser.WebRequestCreator of the browser-hosted XAML runtime, which chose between the
// browser's HTTP stack and the runtime's own ("client") HTTP stack for WebRequest.
using System.Net;

namespace System.Net.Browser
{
    public static class WebRequestCreator
    {
        /// <summary>Requests through the client's own HTTP stack (ClientHttpWebRequest over .NET's HttpWebRequest).</summary>
        public static IWebRequestCreate ClientHttp { get; } = new ClientHttpCreator();

        /// <summary>
        /// Requests through the hosting browser's HTTP stack. No browser hosts this runtime, so
        /// creating a request through it fails, as it does out of the browser.
        /// </summary>
        public static IWebRequestCreate BrowserHttp { get; } = new BrowserHttpCreator();

        private sealed class ClientHttpCreator : IWebRequestCreate
        {
            public WebRequest Create(Uri uri)
            {
                return new ClientHttpWebRequest(uri);
            }
        }

        private sealed class BrowserHttpCreator : IWebRequestCreate
        {
            public WebRequest Create(Uri uri)
            {
                throw new NotSupportedException("The browser HTTP stack is available only in a browser-hosted application.");
            }
        }
    }
}
