using System;
using System.Windows.Browser;
using System.Windows.Controls;

namespace WorkBook.UI
{
    /// <summary>
    /// Shows one report of the report web site by its one-time token. Written for the build (the first
    /// commit lacks the control) from its one caller, the report viewer (049 MainPage: LoadReport(token,
    /// print)), and from the report web site (025): its Document.aspx takes the token of the report to show
    /// (a report token, checked by ReportPage), renders the report as PDF and, with Print=1, makes the PDF
    /// open the print dialog. The viewer is served by the report web site, so the page's own address is
    /// the base of Document.aspx.
    /// </summary>
    public class WorkBookReportPreview : UserControl
    {
        private readonly WebBrowser browser = new WebBrowser();

        public WorkBookReportPreview()
        {
            this.Content = this.browser;
        }

        /// <summary>The address of the report last loaded, or null.</summary>
        public Uri ReportUri { get; private set; }

        public void LoadReport(string token, bool print)
        {
            if (string.IsNullOrEmpty(token))
            {
                throw new ArgumentNullException("token");
            }

            this.ReportUri = new Uri(HtmlPage.Document.DocumentUri,
                "Document.aspx?token=" + Uri.EscapeDataString(token) + "&format=pdf" + (print ? "&Print=1" : string.Empty));
            this.browser.Navigate(this.ReportUri);
        }
    }
}
