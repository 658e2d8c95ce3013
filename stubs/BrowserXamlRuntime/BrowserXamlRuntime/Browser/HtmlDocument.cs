// Stand-in for System.Windows.Browser.HtmlDocument of the browser-hosted XAML runtime (Silverlight's HTML bridge).
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Browser
{
    /// <summary>The page's document: its address, query string and cookies.</summary>
    public sealed class HtmlDocument : HtmlObject
    {
        private readonly List<KeyValuePair<string, string>> cookies = new List<KeyValuePair<string, string>>();

        internal HtmlDocument(Uri documentUri)
        {
            DocumentUri = documentUri;
        }

        public Uri DocumentUri { get; private set; }

        public IDictionary<string, string> QueryString
        {
            get
            {
                var result = new Dictionary<string, string>(StringComparer.Ordinal);
                var query = DocumentUri == null ? string.Empty : DocumentUri.Query;
                foreach (var pair in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var at = pair.IndexOf('=');
                    var key = HttpUtility.UrlDecode(at < 0 ? pair : pair.Substring(0, at));
                    var value = at < 0 ? string.Empty : HttpUtility.UrlDecode(pair.Substring(at + 1));
                    result[key] = value;
                }
                return result;
            }
        }

        /// <summary>The document's cookies as "name=value; name2=value2".</summary>
        public string Cookies
        {
            // Silverlight's HtmlDocument.Cookies can also be set; this stub's is read-only, and
            // cookies are stored only through SetProperty("cookie", ...).
            get { return string.Join("; ", cookies.Select(c => c.Key + "=" + c.Value)); }
        }

        /// <summary>
        /// Both are new elements that belong to no page, whereas the real HtmlDocument returns the
        /// page's own html and body elements.
        /// </summary>
        public HtmlElement DocumentElement { get; } = new HtmlElement("html");

        public HtmlElement Body { get; } = new HtmlElement("body");

        public override object GetProperty(string name)
        {
            if (name == "cookie") return Cookies;
            return base.GetProperty(name);
        }

        /// <summary>Setting "cookie" stores (or, with a past expiry, removes) one cookie, as a browser does.</summary>
        public override void SetProperty(string name, object value)
        {
            if (name != "cookie")
            {
                base.SetProperty(name, value);
                return;
            }
            var parts = Convert.ToString(value).Split(';');
            var at = parts[0].IndexOf('=');
            var cookieName = (at < 0 ? parts[0] : parts[0].Substring(0, at)).Trim();
            var cookieValue = at < 0 ? string.Empty : parts[0].Substring(at + 1).Trim();
            var expired = parts.Skip(1)
                .Select(p => p.Trim())
                .Where(p => p.StartsWith("expires=", StringComparison.OrdinalIgnoreCase))
                .Select(p => { DateTime d; return DateTime.TryParse(p.Substring(8), out d) ? d.ToUniversalTime() : DateTime.MaxValue; })
                .Any(d => d <= DateTime.UtcNow);
            cookies.RemoveAll(c => c.Key == cookieName);
            if (!expired)
            {
                cookies.Add(new KeyValuePair<string, string>(cookieName, cookieValue));
            }
        }

        internal void Navigate(Uri uri)
        {
            if (uri == null) throw new ArgumentNullException(nameof(uri));
            DocumentUri = uri.IsAbsoluteUri || DocumentUri == null ? uri : new Uri(DocumentUri, uri);
        }
    }
}
