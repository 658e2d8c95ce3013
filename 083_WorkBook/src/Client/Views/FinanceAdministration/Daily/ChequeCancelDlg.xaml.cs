/*
 * Child window where the user picks the date for a cheque cancellation. Date raises a change
 * notification so bindings pick up a value set by the caller before the window is shown. OK sets
 * DialogResult to true and Cancel sets it to false. The caller reads that result and Date in its
 * Closed handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class ChequeCancelDlg : WBChildWindow
    {
        #region Public property
        private DateTime? _date;
        public DateTime? Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
                this.NotifyPropertyChanged("Date");
            }
        }
        #endregion

        public ChequeCancelDlg()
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
