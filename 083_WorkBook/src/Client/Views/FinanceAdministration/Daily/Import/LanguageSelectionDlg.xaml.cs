/*
 * Language picker dialog: clicking a radio button closes it and opens the journal posting import
 * dialog for that button's Tag.
 */
using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.Data.Helper; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.Daily.Import
{
    public partial class LanguageSelectionDlg : ChildWindow
    {
        public LanguageSelectionDlg()
        {
            InitializeComponent();
        }

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes this dialog.
            this.DialogResult = true;
            var dlg = new DataImportJournalPosting(((FrameworkElement)sender).Tag.ToString());
            dlg.Show();
        }

    }
}
