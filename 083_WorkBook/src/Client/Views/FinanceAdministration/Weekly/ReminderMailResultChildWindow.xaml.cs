/*
 * Shows the per-debtor results of a reminder mail send in a grid, using the given sequence as its
 * items, and closes with true when OK is clicked.
 */
using System.Collections.Generic;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Weekly;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class ReminderMailResultChildWindow : WBChildWindow
    {
        public ReminderMailResultChildWindow(IEnumerable<SendDebtorReminderMailResult> itemsSource)
        {
            InitializeComponent();
            this.ResultDataGrid.ItemsSource = itemsSource;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
