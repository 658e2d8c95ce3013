/*
 * A child window showing a list box of checkable items with OK and Cancel buttons that set
 * DialogResult to true or false. Pressing Space in the list flips the checked state of the
 * selected item, so items can be ticked from the keyboard.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Input;

namespace WorkBook.Client.Controls
{
    public partial class WBChecboxListChildWindow : WBChildWindow
    {

        public WBChecboxListChildWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void lbxItems_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                var list = sender as ListBox;
                
                if (list == null) return;

                // Nothing happens when there is no selection or the selection is not a
                // ListBoxItems.
                ListBoxItems item = list.SelectedItem as ListBoxItems;
                
                if (item == null) return;

                item.IsChecked = !item.IsChecked;
            }

        }
    }
}
