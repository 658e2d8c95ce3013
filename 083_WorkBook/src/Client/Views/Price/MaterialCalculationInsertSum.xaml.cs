/*
 * Shows a grid of material rows to copy from a job price or job invoice into a material
 * calculation for the current job. The constructor picks price or invoice mode from
 * priceOrInvoice, loads the matching list and may preselect an entry. Setting PriceOrInvoiceId
 * reloads the grid through LoadDataForGrid, and so do the Method radio buttons. Scope changes are
 * only stored and take effect on the next reload. OK and Cancel only set DialogResult.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobPrice;
// using WorkBook.Words; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Price
{
    public partial class MaterialCalculationInsertSum : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {

        #region Properties

        private JobPriceDomainContext domainContext = new JobPriceDomainContext();
        public int MatCalcId;
        public bool PriceOrInvoice;

        /// <summary>
        /// Zero means no price or invoice is chosen yet; LoadDataForGrid skips the query in that
        /// case.
        /// </summary>
        private int priceOrInvoiceId;

        public int PriceOrInvoiceId
        {
            get { return priceOrInvoiceId; }
            set
            {
                priceOrInvoiceId = value;
                NotifyPropertyChanged("PriceOrInvoiceId");
                // The setter reloads on every assignment, even when the same id is set again.
                LoadDataForGrid();
            }
        }
        /// <summary>
        /// Method and Scope both start at 1 and are sent with every grid query.
        /// </summary>
        public int Method = 1;
        public int Scope = 1;
        #endregion

        private int currentPriceId;
        public int CurrentPriceId
        {
            get { return currentPriceId; }
            set
            {
                currentPriceId = value;
                NotifyPropertyChanged("CurrentPriceId");
            }
        }

        #region Initialize
        public MaterialCalculationInsertSum(int matCalcId, bool priceOrInvoice, int currentPriceId)
        {
            MatCalcId = matCalcId;
            PriceOrInvoice = priceOrInvoice;
            CurrentPriceId = currentPriceId;
            InitializeComponent();
            #region Initialize DomainContext
            domainContext = new JobPriceDomainContext();

            if (!priceOrInvoice)
            {
                //Set visibility of combo boxes
                InvoiceACB.Visibility = Visibility.Collapsed;
                //Set ItemsSource of combo box
                PriceACB.ItemsSource = domainContext.JobPrices;
                //Load data
                domainContext.Load<global::WorkBook.Server.Services.JobBook.JobPrice.JobPrice>(domainContext.GetJobPriceForACBQuery(JobBook.Instance.CurrentJob.JobID)).Completed += (s, e) =>
                    {
                        // Preselects the price whose id equals currentPriceId. For example,
                        // currentPriceId 42 with a loaded price 42 sets PriceOrInvoiceId to 42 and
                        // loads the grid with Method 1 and Scope 1. With no match the id stays 0
                        // and the grid stays empty.
                        var jobprice = domainContext.JobPrices.FirstOrDefault(x => x.PriceId == CurrentPriceId);
                        if (jobprice != null)
                            PriceOrInvoiceId = jobprice.PriceId;

                    };

            }
            else
            {
                //Set visibility of combo boxes
                PriceACB.Visibility = Visibility.Collapsed;
                //Set ItemsSource of combo box
                InvoiceACB.ItemsSource = domainContext.JobInvoices;
                //Load data
                domainContext.Load<JobInvoice>(domainContext.GetJobInvoicesForACBQuery(JobBook.Instance.CurrentJob.JobID)).Completed += (s, e) =>
                {
                    // An invoice is preselected only when the job has exactly one; with several or
                    // none, the user must choose.
                    if (domainContext.JobInvoices.Count == 1)
                        PriceOrInvoiceId = domainContext.JobInvoices.FirstOrDefault().InvoiceId;
                };
            }
            #endregion
            // The grid shows the result set that LoadDataForGrid clears and refills.
            Grid.ItemsSource = domainContext.JobPrepareWorkTableMaterialCopyResults;
        }



        #endregion

        #region Events
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void ScopeRadioButton1_Checked(object sender, RoutedEventArgs e)
        {
            Scope = 1;
        }

        private void ScopeRadioButton2_Checked(object sender, RoutedEventArgs e)
        {
            // Unlike the Method handlers, this does not reload; the new scope is used by the next
            // query.
            Scope = 2;
        }

        private void MethodRadioButton1_Checked(object sender, RoutedEventArgs e)
        {
            Method = 1;
            LoadDataForGrid();
        }

        private void MethodRadioButton2_Checked(object sender, RoutedEventArgs e)
        {
            Method = 2;
            LoadDataForGrid();
        }
        #endregion

        private void LoadDataForGrid()
        {
            if (PriceOrInvoiceId != 0)
            {
                // Clearing first keeps rows from an earlier price, invoice or method from staying
                // beside the new results.
                domainContext.JobPrepareWorkTableMaterialCopyResults.Clear();
                domainContext.Load<JobPrepareWorkTableMaterialCopyResult>(
                domainContext.GetJobPrepareWorkTableMaterialCopyDataSetQuery(JobBook.Instance.CurrentJob.JobID, MatCalcId, PriceOrInvoiceId, Scope, Method, PriceOrInvoice));
            }
        }
    }
}
