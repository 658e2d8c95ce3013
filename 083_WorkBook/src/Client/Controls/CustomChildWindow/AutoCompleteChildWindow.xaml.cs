/*
 * Code-behind for a child dialog whose OK button closes it with a DialogResult of true and whose
 * Cancel button closes it with false; the constructor only loads the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.CustomChildWindow
{
    public partial class AutoCompleteChildWindow : WBChildWindow
    {
              

        public AutoCompleteChildWindow()
        {
            InitializeComponent();           
        }

      
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
