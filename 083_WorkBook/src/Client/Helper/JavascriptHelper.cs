using System;
using System.Windows.Browser;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Opens and closes browser windows beside the application page through the HTML bridge (not in the first commit;
    /// written from its callers): links open in a window of their own so that the application page stays loaded,
    /// popups (report viewer, sign-in pages) are remembered so that the last one can be closed again, and downloads and
    /// token revocations go through a popup that only fetches its address.
    /// </summary>
    public static class JavascriptHelper
    {
        private static HtmlWindow lastWindow;

        /// <summary>
        /// True while a file is being downloaded through the page; the page's leave confirmation
        /// (JavascriptIntergration.StopNavigation) is not asked for then.
        /// </summary>
        public static bool IsDownloadingFile { get; set; }

        public static void OpenWindow(string url)
        {
            HtmlPage.Window.Navigate(new Uri(url, UriKind.RelativeOrAbsolute), "_blank");
        }

        /// <summary>Opens the address in a popup window, which CloseLastWindow closes again.</summary>
        public static void OpenPopupWindow(string url)
        {
            lastWindow = HtmlPage.Window.Navigate(new Uri(url, UriKind.RelativeOrAbsolute), "_blank");
        }

        /// <summary>
        /// Fetches the address in a popup that the user does not work in (downloads, token revocation); it is not
        /// remembered as the last window.
        /// </summary>
        public static void OpenPopupWindowAlmostNoneExistant(string url)
        {
            HtmlPage.Window.Navigate(new Uri(url, UriKind.RelativeOrAbsolute), "_blank");
        }

        /// <summary>Closes the popup that OpenPopupWindow opened last, if it is still known.</summary>
        public static void CloseLastWindow()
        {
            if (lastWindow == null)
                return;
            lastWindow.Invoke("close");
            lastWindow = null;
        }
    }
}
