/*
 * Child window whose OK and Cancel buttons set DialogResult to true or false, for the code that
 * opened it to read once it closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    public partial class FolderSelectorDlg : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        public FolderSelectorDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
