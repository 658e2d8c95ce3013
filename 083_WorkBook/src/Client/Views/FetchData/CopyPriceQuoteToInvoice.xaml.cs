/*
 * Lists one job's price quotes in a grid, loading them each time the window is loaded and
 * selecting the first row once the query completes. A checkbox narrows the grid to quotes with
 * status 40 or 50. The OK and Cancel buttons close the window with a true or false DialogResult.
 * ShareRate starts at 1 and raises a change notification on every set.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
// using System.Windows.Controls.Navigation; (namespace held by no part)
using WorkBook.Server.Services.JobBook.FetchData;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.FetchData
{
    public partial class CopyPriceQuoteToInvoice : WBChildWindow
    {
        #region public properties

        public int JobId { get; set; }

        private decimal? shareRate;
        public decimal? ShareRate
        {
            get
            {
                return shareRate;
            }
            set
            {
                shareRate = value;
                NotifyPropertyChanged("ShareRate");
            }
        }
        #endregion

        #region private fields

        private FetchDataDomainContext domainContext = new FetchDataDomainContext();

        #endregion

        #region constructors

        public CopyPriceQuoteToInvoice(int jobId)
        {
            InitializeComponent();

            this.JobId = jobId;

            this.Loaded += OnCopyPriceQuoteToInvoiceLoaded;

            // The grid is bound to the context's collection before anything is loaded, so rows
            // appear as the query fills that collection.
            this.PriceQuoteDataGrid.ItemsSource = domainContext.PriceQuotes;

            this.ShareRate = 1;
        }

        #endregion

        #region eventhandling methods

        private void OnCopyPriceQuoteToInvoiceLoaded(object sender, RoutedEventArgs e)
        {
            // Clearing first removes quotes from an earlier load before the query refills the
            // collection.
            this.domainContext.PriceQuotes.Clear();

            this.domainContext.Load(this.domainContext.GetJobPriceQuoteQuery(this.JobId)).Completed +=
                (s2, e2) =>
                {
                    // This runs only after loading finishes, because selecting index 0 any earlier
                    // would find no rows.
                    this.PriceQuoteDataGrid.SelectedIndex = 0;
                };
        }

        private void ApprovedPrice_Clicked(object sender, RoutedEventArgs e)
        {
            // Unchecking binds the grid to the full collection again instead of the filtered
            // sequence.
            if ((sender as CheckBox).IsChecked.Value)
                this.PriceQuoteDataGrid.ItemsSource = this.domainContext.PriceQuotes.Where(p => p.Stat == 40 || p.Stat == 50);
            else
                this.PriceQuoteDataGrid.ItemsSource = this.domainContext.PriceQuotes;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        #endregion
    }
}
