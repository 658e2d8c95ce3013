/*
 * A modal child window that shows the given text. OK sets DialogResult to true and Cancel sets it
 * to false, and setting either value closes the ChildWindow.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Status
{
    public partial class PopupMessage : ChildWindow
    {
        public PopupMessage(string message)
        {
            InitializeComponent();
            txtMessage.Text = message;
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
