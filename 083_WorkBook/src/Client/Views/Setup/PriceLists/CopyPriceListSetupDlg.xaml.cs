/*
 * Dialog that sends a price list id, an effect-from date, an optional increase fraction and a
 * rounding step to the server in a single call, PricelistMultiCreateNewRatesSP. The constructor
 * fixes the price list id, fills the rounding choices and sets the date to today by default. The
 * OK button sends the four values and closes the dialog only when the call succeeds, and leaves it
 * open after a failure.
 */
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.UI;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class CopyPriceListSetupDlg : WBChildWindow
    {
        private int priceListId;
        public int PriceListId
        {
            get { return priceListId; }
            set
            {
                priceListId = value;
                NotifyPropertyChanged("PriceListId");
            }
        }

        private DateTime effectFromDate;
        public DateTime EffectFromDate
        {
            get { return effectFromDate; }
            set
            {
                effectFromDate = value;
                NotifyPropertyChanged("EffectFromDate");
            }
        }

        private decimal? increacePricePrc;
        public decimal? IncreacePricePrc
        {
            get { return increacePricePrc; }
            set
            {
                // Lifted comparisons are false for null, so null takes the else branch and is
                // stored as 0. A value outside 0 to 1 is stored as 0 and then throws before
                // NotifyPropertyChanged runs; 0.25 is kept as is, while 1.5 leaves 0 behind and
                // raises the exception, whose message treats 1 as 100%.
                if (value<0 || value>1)
                {
                    increacePricePrc = 0;
                    if(value != null) throw new Exception("Value should be between 0% and 100%.");
                }else
                {
                    increacePricePrc = value ?? 0;
                }
                NotifyPropertyChanged("IncreacePricePrc");
            }
        }

        private int roundAmountTo;
        public int RoundAmountTo
        {
            get { return roundAmountTo; }
            set
            {
                roundAmountTo = value;
                NotifyPropertyChanged("RoundAmountTo");
            }
        }


        

        PriceListDomainContext domainContext = new PriceListDomainContext();
        public CopyPriceListSetupDlg(int priceId)
        {
            // This id is fixed for the dialog's lifetime and is the one OKButton_Click sends.
            PriceListId = priceId;
            InitializeComponent();
            // Rounding steps offered to the user are 0, 1, 10, 100 and 1000; the chosen one is
            // sent unchanged as RoundAmountTo.
            List<int> countsList = new List<int>();
            countsList.Add(0);
            countsList.Add(1);
            countsList.Add(10);
            countsList.Add(100);
            countsList.Add(1000);
            roundingWBA.ItemsSource = countsList;
            // Only the date part of the local time is kept, so the default effect date is today at
            // midnight.
            EffectFromDate = DateTime.Now.Date;
            
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Keeps IsBusy true while the context is loading or submitting.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // With no rounding step chosen the click does nothing and no call is sent.
            if (roundingWBA.SelectedItem == null) return;
            // The window stays disabled while the call runs and is re-enabled only when
            // RIAHelper.CheckError reports a failure, so a second click cannot send the call
            // twice.
            this.IsEnabled = false;
            RoundAmountTo = (int)roundingWBA.SelectedItem;
            var op = domainContext.PricelistMultiCreateNewRatesSP(PriceListId, EffectFromDate, IncreacePricePrc, RoundAmountTo);
            op.Completed += new EventHandler((s2, e2) =>
            {
                if (RIAHelper.CheckError(s2 as OperationBase, false)){
                    this.IsEnabled = true;
                    return;
                }
                // Success sets DialogResult to true, which ends the dialog; a failure leaves it
                // open for another try.
                this.DialogResult = true;
            
            });
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Cancel ends the dialog without sending anything to the server.
            this.DialogResult = false;
           
        }
    }
}
