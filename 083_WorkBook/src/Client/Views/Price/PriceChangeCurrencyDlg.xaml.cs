/*
 * Offers the caller's currencies minus the blocked ones, and enables OK only while a currency is
 * chosen, by watching the dialog's own PropertyChanged for CurrencyID. OK disables the window and
 * calls the price service's conversion with the price id, the chosen currency and the
 * convert-lines flag. On success the dialog closes with true; on error it is re-enabled and stays
 * open.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Written from its caller (JobPrice's "change currency"; no file holds it), as the invoice's InvoiceChangeCurrencyDlg
    /// beside it: the price's new currency is chosen among the currencies that are not blocked, and OK converts the price
    /// (and its lines, ConvertLines, on by default) with the price service's ExecuteJobPriceCurrencyConvert.
    /// </summary>
    public partial class PriceChangeCurrencyDlg : WBChildWindow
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

        private JobPriceDomainContext domainContext = new JobPriceDomainContext();
        private int priceId;

        public PriceChangeCurrencyDlg(int priceId, List<Currency> currencyList)
        {
            this.priceId = priceId;
            ConvertLines = true;
            InitializeComponent();
            // Where builds a filtered view, so the caller's list itself is left unchanged.
            CurrencyACB.ItemsSource = currencyList.Where(x => x.IsBlocked == false);
            // Attached after ConvertLines is set, so the handler sees only later changes.
            // CurrencyID starts null, so OK stays disabled until a currency is chosen.
            this.PropertyChanged += new PropertyChangedEventHandler(PriceChangeCurrencyDlg_PropertyChanged);
        }

        private void PriceChangeCurrencyDlg_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrencyID")
            {
                // Clearing the currency back to null disables OK again.
                OkButtonEnabled = CurrencyID.HasValue;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Re-enabled only when the call fails, since a successful call closes the dialog.
            IsEnabled = false;
            domainContext.ExecuteJobPriceCurrencyConvert(priceId, currencyID, convertLines).Completed += (ss, ee) =>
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
