/*
 * Confirmation dialog: OK sets DialogResult to true and Cancel sets it to false, and setting
 * DialogResult closes a ChildWindow.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.FetchData
{
    public partial class AnotherPriceList : ChildWindow
    {
        public AnotherPriceList()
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
