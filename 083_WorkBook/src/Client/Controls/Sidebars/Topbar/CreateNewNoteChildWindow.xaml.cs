using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class CreateNewNoteChildWindow : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        /// <summary>
        /// OK/Cancel dialog around a text editor; the caller reads ContentTextBox once DialogResult
        /// is true.
        /// </summary>
        public CreateNewNoteChildWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// False tells the caller to discard whatever was typed.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting the DialogResult property closes the ChildWindow.
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting the DialogResult property closes the ChildWindow.
            this.DialogResult = true;
        }
    }
}
