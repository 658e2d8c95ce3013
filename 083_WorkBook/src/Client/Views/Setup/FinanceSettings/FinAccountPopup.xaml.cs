/*
 * Code-behind for a child dialog that lets the user pick one entry from the lstFinAcc list. OK
 * reads the selected item as a KeyValuePair<int, string>, stores its key in SelectedId and sets
 * DialogResult to true. With nothing selected it shows a message box instead and leaves
 * DialogResult unset. Cancel sets DialogResult to false.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.SharedResources.Language;
#pragma warning disable 1591

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class FinAccountPopup : WBChildWindow
    {

        public FinAccountPopup()
        {
            this.InitializeComponent();
        }

        public int SelectedId { get; set; }
        public bool IsArpVat { get; set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (lstFinAcc.SelectedItem != null)
            {
                // The cast requires the list's items to be KeyValuePair<int, string>; any other
                // item type throws InvalidCastException here.
                this.SelectedId = ((KeyValuePair<int, string>)lstFinAcc.SelectedItem).Key;
                this.DialogResult = true;
            }
            else
            {
                WorkBookMessageInputBox wbStuff = new WorkBookMessageInputBox("WorkBook", "Please select an item", MessageBoxButtons.OK, MessageBoxType.None);
                wbStuff.Show();
            }
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
