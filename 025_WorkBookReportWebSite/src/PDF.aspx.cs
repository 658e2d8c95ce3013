/*
 * Sends the browser to Document.aspx under the "/report" path of the same host. It forwards the
 * token and Save query values, escaped, and adds format=pdf. The two helpers join the base URL and
 * the relative part with exactly one slash between them.
 */
using System;
using System.Web.UI;

namespace WorkBook.Report.WebSite
{
    public class PDF : Page
    {
        private readonly char[] Slashes = {'/', '\\'};

        protected void Page_Load(object sender, EventArgs e)
        {
            //Request.ApplicationPath is /report in prod and / when debug
            var reportUri = new Uri(new Uri(Request.Url.Scheme + "://" + Request.Url.Authority), "report").AbsoluteUri;
            Response.Redirect(CombineWith(reportUri, $"/Document.aspx?token={Uri.EscapeDataString(Request.QueryString["token"] ?? "")}&Save={Uri.EscapeDataString(Request.QueryString["Save"] ?? "")}&format=pdf"));
        }

        private string CombineWith(string path, string withPath)
        {
            if (path == null)
            {
                path = "";
            }

            if (string.IsNullOrEmpty(withPath))
            {
                return path;
            }

            // "a/" joined with "b" and "a" joined with "/b" both give "a/b".
            return TrimEndIf(path, Slashes) + (withPath[0] == '/' ? withPath : ("/" + withPath));
        }

        private string TrimEndIf(string path, char[] chars)
        {
            if (string.IsNullOrEmpty(path) || chars == null || chars.Length == 0)
            {
                return path;
            }

            var lastChar = path[path.Length - 1];
            foreach (var item in chars)
            {
                if (item == lastChar)
                {
                    // TrimEnd removes every trailing slash of either kind, so "a/\\/" becomes "a".
                    return path.TrimEnd(chars);
                }
            }
            return path;
        }
    }
}
