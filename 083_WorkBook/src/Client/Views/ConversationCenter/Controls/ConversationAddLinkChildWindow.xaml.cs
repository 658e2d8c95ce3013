using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    /// <summary>
    /// Asks for a link (its URL and title) to attach to a comment (in no file of the first commit; written from its
    /// callers). OK closes with true when a URL is given; the title falls back to the URL.
    /// </summary>
    public partial class ConversationAddLinkChildWindow : WBChildWindow
    {
        public ConversationAddLinkChildWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The URL given (trimmed).
        /// </summary>
        public string LinkURL { get; private set; }

        /// <summary>
        /// The title given (trimmed), or the URL when none was given.
        /// </summary>
        public string LinkTitle { get; private set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var url = (LinkUrlTextBox.Text ?? string.Empty).Trim();
            if (url.Length == 0)
            {
                LinkUrlTextBox.Focus();
                return;
            }

            var title = (LinkTitleTextBox.Text ?? string.Empty).Trim();
            LinkURL = url;
            LinkTitle = title.Length == 0 ? url : title;
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
