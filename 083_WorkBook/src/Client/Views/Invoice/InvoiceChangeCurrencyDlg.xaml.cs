/*
 * Dialog that lets the user pick a non-blocked currency for one invoice and choose whether its
 * lines are converted, then asks the server to convert it. Picking a currency sets CurrencyID,
 * whose change notification enables the OK button. OK sends invoiceId, currencyID and convertLines
 * through JobInvoiceDomainContext and sets a true DialogResult only after the call completes
 * without error.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Client.Views.Invoice
{
    public partial class InvoiceChangeCurrencyDlg : WBChildWindow
    {
        private int? currencyID;

        public int? CurrencyID
        {
            get { return currencyID; }
            set { currencyID = value; NotifyPropertyChanged("CurrencyID"); }
        }
        private bool convertLines;

        public bool ConvertLines
        {
            get { return convertLines; }
            set { convertLines = value; NotifyPropertyChanged("ConvertLines"); }
        }
        private bool okButtonEnabled;

        public bool OkButtonEnabled
        {
            get { return okButtonEnabled; }
            set { okButtonEnabled = value; NotifyPropertyChanged("OkButtonEnabled"); }
        }

        private JobInvoiceDomainContext domainContext = new JobInvoiceDomainContext();
        private int invoiceId;

        public InvoiceChangeCurrencyDlg(int invId, List<Currency> currencyList)
        {
            invoiceId = invId;
            // Line conversion is on by default.
            ConvertLines = true;
            InitializeComponent();
            // Blocked currencies are filtered out, so only those with IsBlocked false can be
            // picked.
            CurrencyACB.ItemsSource = currencyList.Where(x=>x.IsBlocked == false);
            this.PropertyChanged += new PropertyChangedEventHandler(InvoiceChangeCurrencyDlg_PropertyChanged);
        }
        
        private void InvoiceChangeCurrencyDlg_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrencyID")
            {
                // OK stays disabled while no currency is chosen; clearing the selection sets
                // CurrencyID to null and disables OK again.
                if (CurrencyID.HasValue == true)
                    OkButtonEnabled = true;
                else
                    OkButtonEnabled = false;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the whole window blocks a second click while the request runs. On error
            // the window is re-enabled and the dialog stays open for another try.
            IsEnabled = false;
            domainContext.JobInvoiceCurrencyConvert(invoiceId, currencyID, convertLines).Completed += (ss, ee) =>
            {
                if (((InvokeOperation)ss).HasError == true)
                {
                    IsEnabled = true; return;
                }
                DialogResult = true;
            };
        }
    }
}
