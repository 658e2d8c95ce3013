using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.Setup.PriceList;
using Job = WorkBook.Server.Services.JobBook.JobList.Job;

namespace WorkBook.Client.Views.Status
{
    public partial class NewJobPriceListDlg : WBChildWindow
    {
        #region fields

        private PriceListDomainContext domainContext;

        #endregion
        #region public properties

        public int JobId { get; set; }

        private int? currnecyId;
        public int? CurrencyId
        {
            get
            {
                return currnecyId;
            }
            set
            {
                currnecyId = value;

                NotifyPropertyChanged("CurrencyId");

                // OK is only ever turned on here. Setting null later does not turn it off again,
                // so OKButton_Click checks for null as well.
                if (currnecyId.HasValue)
                    OKButton.IsEnabled = true;
            }
        }

        private int priceListId;
        public int PriceListId
        {
            get
            {
                return priceListId;
            }
            set
            {
                priceListId = value;

                NotifyPropertyChanged("PriceListId");
            }
        }



        #endregion

        #region constructors

        public NewJobPriceListDlg()
        {
            InitializeComponent();

            domainContext = this.Resources["domainContext"]
                             as PriceListDomainContext;

            // OK stays off until a currency is known, either from the price list or from the
            // customer.
            OKButton.IsEnabled = false;

            PricelistDataSource.LoadedData += PricelistDataSource_LoadedData;

        }

        private void PricelistDataSource_LoadedData(object sender
            , System.Windows.Controls.LoadedDataEventArgs e)
        {
            // The handler removes itself so the defaults are set only on the first load, and a
            // later reload does not overwrite what the user picked.
            PricelistDataSource.LoadedData -= PricelistDataSource_LoadedData;

            Job StdJob = JobBook.Instance.CurrentJob;

            if (StdJob != null)
            {
                PriceListId = StdJob.PricelistID;

                // The price list's currency comes first. The customer's currency, found through
                // SelID, is only used when the price list is not among the loaded ones.
                bool success = SetCurrencyId();

                if (!success)
                {
                    var comp = MainPage.Instance.Companies
                        .Where(x => x.CompID == StdJob.SelID)
                        .FirstOrDefault();

                    if (comp != null)
                        CurrencyId = comp.CurrencyID;
                }
            }
        }

        private bool SetCurrencyId()
        {
            var pl = domainContext.Pricelists.Where(x => x.PriceListId == PriceListId).FirstOrDefault();

            if (pl != null)
            {
                // Here the "value" of the CurrencyId combobox is set during loading the combobox.
                // During page navigation (from a Job page to another Job page) the binding update of the ItemsSource
                // and changing the SelectItem from a "first item" default value to a real selected value seems to get lost.
                // This "Dispatcher.BeginInvoke" enqueques the "Set CurrencyId" after all binding updates are complete,
                // because they should be done there after the current method 
                // "PricelistDataSource_LoadedData" ends. So the "CurrencyId = pl.CurrencyId;" should come later.
                Dispatcher.BeginInvoke(() =>
                {
                    CurrencyId = pl.CurrencyId;
                });

                // Returns true before CurrencyId is set, because the queued call runs only after
                // this method has ended.
                return true;
            }
            return false;
        }
        #endregion

        #region events

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (CurrencyId == null)
                return;

            // Turning the window off while the call runs stops a second submit. It is turned back
            // on whether or not the call worked.
            IsEnabled = false;

            domainContext.PriceListAddJob(priceListId, CurrencyId.Value, JobId)
                .Completed += (s2, e2) =>
                {
                    var res = s2 as InvokeOperation<int>;

                    // On error DialogResult is not set, so the dialog stays open and the user can
                    // try again.
                    if (!res.HasError)
                        DialogResult = true;

                    IsEnabled = true;
                };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion
    }
}
