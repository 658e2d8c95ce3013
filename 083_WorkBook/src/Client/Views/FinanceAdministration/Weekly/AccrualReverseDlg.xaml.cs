/*
 * Dialog that asks for a reverse date, which starts as today. OK closes it with a true result and
 * Cancel with false, and the caller reads ReverseDate afterwards.
 */
using System;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class AccrualReverseDlg : WBChildWindow
    {
        DateTime reverseDate;
        public DateTime ReverseDate
        {
            get
            {
                return reverseDate;
            }
            set
            {
                reverseDate = value;
                NotifyPropertyChanged("ReverseDate");
            }
        }

        public AccrualReverseDlg()
        {
            InitializeComponent();
            // Sets the field, not the property, so no change notification is raised for this first
            // value.
            reverseDate = DateTime.Today;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
