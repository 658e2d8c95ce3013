/*
 * Shows a connection or version-check failure in a child window titled WorkBook, with optional
 * extended detail and an optional link, and offers a button that restarts the application.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views
{
    public partial class VersionCheckFailed : ChildWindow
    {
        /// <summary>
        /// Ready-made texts for the message argument; the \n escapes become line breaks in the text
        /// block.
        /// </summary>
        public const string NoServerConnectionOrError = "Your WorkBook could not connect to the server. Please verify that you have access to the internet on a stable connection.\nSometimes a WIFI connection can drop out so make sure that you have a reliable connection.";
        public const string NoDatabaseConnection = "Your WorkBook could not connect to the database.\nThe database server might be down.\n\nPlease contact your IT department.";

        public VersionCheckFailed(string message, string extendedText = "", string url = null)
        {
            this.InitializeComponent();

            this.MessageTextBlock.Text = message;
            this.Title = "WorkBook";

            // A null or empty extendedText hides the whole expander rather than showing an empty
            // one.
            if (string.IsNullOrEmpty(extendedText))
                this.ErrorExpander.Visibility = Visibility.Collapsed;
            else
                this.ExtendedErrorTextBlock.Text = extendedText;

            // The link is set only for a non-blank url; new Uri throws UriFormatException when the
            // string is not an absolute URI, so a relative path makes the constructor fail.
            if (!string.IsNullOrWhiteSpace(url))
            {
                linkButton.NavigateUri = new Uri(url);
                linkButton.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Delegates entirely to App.RestartApplication; this window does not close itself first.
        /// </summary>
        public void Restart_Application_Click(object sender, RoutedEventArgs e)
        {
            App.RestartApplication();
        }
    }
}
