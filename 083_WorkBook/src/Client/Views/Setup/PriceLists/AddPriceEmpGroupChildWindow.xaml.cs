/*
 * Provides a dialog whose OK and Cancel buttons close it with DialogResult set to true or false,
 * which the code that opened it can read.
 */
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class AddPriceEmpGroupChildWindow : WBChildWindow
    {
        public AddPriceEmpGroupChildWindow()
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
