using System;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its callers (the resource pictures' Gravatar download, the news widget, the two-factor QR code; no
    /// file of the first commit holds it). The browser-hosted client fetched other sites' addresses through a proxy of
    /// its own site; no file shows that proxy, and the desktop client may fetch any address itself, so the address is
    /// used as it is.
    /// </summary>
    public static class UrlHelper
    {
        public static Uri CreateProxyUri(string address)
        {
            return new Uri(address, UriKind.Absolute);
        }
    }
}
