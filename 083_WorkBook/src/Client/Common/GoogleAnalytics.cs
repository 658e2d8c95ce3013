using System.Linq;
using System.Windows.Browser;

namespace WorkBook.Client.Common
{
    /// <summary>
    /// Tells the host page's web analytics of the pages shown and of events (not in the first commit; written from its
    /// callers: MainPage's navigation and connection state, the error windows, job copy and creation, report printing).
    /// It hands them to the page's analytics script function ("ga" commands "send pageview" / "send event"); without a
    /// host page, or a page without that function, nothing is sent.
    /// </summary>
    public static class GoogleAnalytics
    {
        public static void TrackPageView(string page)
        {
            Send("pageview", page);
        }

        public static void TrackEvent(string category, string action, string label = null)
        {
            if (label == null)
                Send("event", category, action);
            else
                Send("event", category, action, label);
        }

        private static void Send(params object[] fields)
        {
            if (!HtmlPage.IsEnabled || HtmlPage.Window.GetProperty("ga") == null)
                return;
            HtmlPage.Window.Invoke("ga", new object[] { "send" }.Concat(fields).ToArray());
        }
    }
}
