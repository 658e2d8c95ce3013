/*
 * Confirmation dialog whose OK and Cancel buttons set DialogResult to true or false, so the code
 * that opened it can read which button was chosen.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Documents
{
    public partial class AddFolderPathsDlg : WBChildWindow
    {
        public AddFolderPathsDlg()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
