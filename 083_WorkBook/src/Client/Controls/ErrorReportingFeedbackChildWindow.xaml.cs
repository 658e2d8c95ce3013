/*
 * Dialog that shows the error id it is given and lets the user copy that id to the clipboard, send
 * it in a new e-mail, or close with a true dialog result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;	

namespace WorkBook.Client.Controls
{
    public partial class ErrorReportingFeedbackChildWindow 
    {
        public ErrorReportingFeedbackChildWindow(string errorId)
        {
            InitializeComponent();
            errorTextBlock.Text = errorId;
        }

      
        private void CopyButton_Click(object sender, RoutedEventArgs e)
        {
            Clipboard.SetText(errorTextBlock.Text);
        }

        private void EmailButton_Click(object sender, RoutedEventArgs e)
        {
            // The mailto URI has no recipient, so the mail client opens a blank draft, and %0A is
            // a URL-encoded line break inside the body.
            HtmlPage.Window.Navigate(new Uri(string.Format("mailto:?body=A error just happend in WorkBook%0AThe error id is: {0}", errorTextBlock.Text)));
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
