/*
 * Reads the hosting page's query string as the page is built and, when a token is present, has the
 * report viewer load that report, printing it when asked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using WorkBook.UI;

namespace WorkBook.Client.ReportViewer
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();

            string token = string.Empty;
            // Without a token the constructor returns early, so no report loads and any print
            // value is ignored.
            if (HtmlPage.Document.QueryString.ContainsKey("token"))
                token = HtmlPage.Document.QueryString["token"];
            else
                return;

            Boolean printReport;
            // Boolean.Parse accepts only "true" or "false" in any letter case and throws
            // FormatException otherwise, for example on "1".
            if (HtmlPage.Document.QueryString.ContainsKey("print"))
                printReport = Boolean.Parse(HtmlPage.Document.QueryString["print"]);
            else
                printReport = false;

            reportViewer.LoadReport(token, printReport);
        }
    }
}
