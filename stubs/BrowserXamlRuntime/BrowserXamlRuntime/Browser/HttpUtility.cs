// Stand-in for System.Windows.Browser.HttpUtility of the browser-hosted XAML runtime.
using System.Net;

namespace System.Windows.Browser
{
    /// <summary>URL and HTML encoding, as the runtime offered it in the Browser namespace.</summary>
    public static class HttpUtility
    {
        public static string UrlEncode(string url)
        {
            return url == null ? null : WebUtility.UrlEncode(url);
        }

        public static string UrlDecode(string url)
        {
            return url == null ? null : WebUtility.UrlDecode(url);
        }

        public static string HtmlEncode(string html)
        {
            return WebUtility.HtmlEncode(html);
        }

        public static string HtmlDecode(string html)
        {
            return WebUtility.HtmlDecode(html);
        }
    }
}
