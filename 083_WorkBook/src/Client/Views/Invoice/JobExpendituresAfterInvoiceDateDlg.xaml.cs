/*
 * Dialog that shows a job name and an invoice date, both bindable through change notification. OK
 * and Cancel only close it with a true or false result for the caller.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Invoice
{
    public partial class JobExpendituresAfterInvoiceDateDlg : WBChildWindow
    {
        private string jobName;
        public string JobName
        {
            get
            {
                return jobName;
            }
            set
            {
                jobName = value;
                NotifyPropertyChanged("JobName");
            }
        }

        /// <summary>
        /// Nullable, so the dialog can be shown without an invoice date.
        /// </summary>
        private DateTime? invoiceDate;
        public DateTime? InvoiceDate
        {
            get
            {
                return invoiceDate;
            }
            set
            {
                invoiceDate = value;
                NotifyPropertyChanged("InvoiceDate");
            }
        }

        /// <summary>
        /// JobName and InvoiceDate are not set here, so the caller assigns them after construction.
        /// </summary>
        public JobExpendituresAfterInvoiceDateDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
