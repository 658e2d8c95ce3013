/*
 * Lets the user choose, for one company, the journal type used by each kind of posting. All
 * fourteen combo boxes share the journal header collection of one domain context, and a single
 * batch fills that collection together with the companies. When the batch finishes, the company
 * whose CompID matches the id read at construction becomes the data context, and any property
 * change on it submits the context at once. The first completed load also replaces the lazily
 * created placeholder company and schedules one more load. Later loads find matching ids and stop
 * there.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View.UriMapper;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class JournaTypeMapping : BaseUserControlView
    {
        /// <summary>
        /// Label text for the adjustment journal type, fetched from the message helper on every
        /// read.
        /// </summary>
        public string JournalTypeForAdjustmentText
        {
            get { return EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.JournalTypeForAdjustment); }
        }
        /// <summary>
        /// This id is read once, when the view is created, so later changes to the main page's
        /// current company do not alter it.
        /// </summary>
        private int compId = MainPage.Instance.CurrentCompany.CompID;
        private JournalTypeDomainContext domainService = new JournalTypeDomainContext();
        private BatchLoader loader;
        private Company company;

        public JournaTypeMapping()
        {
            InitializeComponent();
            cboResidualPosting.ItemsSource = domainService.FinJournalHdrs;
            cboAdjustments.ItemsSource = domainService.FinJournalHdrs;
            cboAutomaticPayment.ItemsSource = domainService.FinJournalHdrs;
            cboAnnualClosing.ItemsSource = domainService.FinJournalHdrs;
            cboSuplieInvoice.ItemsSource = domainService.FinJournalHdrs;
            cboTimeRecording.ItemsSource = domainService.FinJournalHdrs;
            cboMaterialEntries.ItemsSource = domainService.FinJournalHdrs;
            cboSaleInvoices.ItemsSource = domainService.FinJournalHdrs;
            cboJobClosing.ItemsSource = domainService.FinJournalHdrs;
            cboCompanyPosting.ItemsSource = domainService.FinJournalHdrs;
            cboCrossCompanyVouchers.ItemsSource = domainService.FinJournalHdrs;
            cboBankPosting.ItemsSource = domainService.FinJournalHdrs;
            cboJournalTypeIDCurrencyRevaluations.ItemsSource = domainService.FinJournalHdrs;
            cboJournalTypeIDInterestNotes.ItemsSource = domainService.FinJournalHdrs;
            // Keeps IsBusy in step with the context's loading and submitting flags.
            domainService.PropertyChanged += OnDomainContextPropertyChanged;
        }
        public Company CurrentCompany
        {
            get
            {
                // Until a company is assigned, a new empty Company is returned, so the first
                // completed load compares against its default CompID.
                if (company == null)
                {
                    company = new Company();
                }
                return company;
            }
            set
            {
                company = value;

                if (company != null)
                {
                    company.PropertyChanged += OnCurrentCompanyPropertyChanged;
                }
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Both sets are emptied before the batch runs, so the combo boxes and the company
            // lookup see only what this load returns.
            domainService.Companies.Clear();
            domainService.FinJournalHdrs.Clear();
            loader = new BatchLoader(domainService);
            loader.Add(domainService.GetCompanyQuery());
            loader.Add(domainService.GetFinJournalHdrByCompIdForJournalTypeMappingQuery(compId));
            loader.Execute(OnBatchLoaderDone);//Execute load
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (domainService.Companies.Count > 0)
            {
                // Detaching the handler from the previous company stops edits on an entity that is
                // no longer shown from triggering submits.
                if (DataContext is Company)
                {
                    ((Company)DataContext).PropertyChanged -= OnCurrentCompanyPropertyChanged;
                }

                // SingleOrDefault gives null when no company matches and throws when more than one
                // does.
                Company newCompany = domainService.Companies.SingleOrDefault(c => c.CompID == compId);

                DataContext = domainService.Companies.SingleOrDefault(c => c.CompID == compId);

                if (DataContext != null)
                {
                    ((Company)DataContext).PropertyChanged += OnCurrentCompanyPropertyChanged;
                }
                // newCompany is null when no loaded company has compId, and the comparison is
                // then skipped.
                if (newCompany != null && CurrentCompany.CompID != newCompany.CompID)
                {
                    CurrentCompany = newCompany;

                    // The reload is posted through the dispatcher, so it runs after this
                    // completion handler returns. On that second pass the ids match and no further
                    // reload is queued.
                    Dispatcher.BeginInvoke(() => OnLoadData(true));
                }
            }
        }
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainService.IsLoading || domainService.IsSubmitting;
        }

        private void OnCurrentCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RIAHelper.SubmitChangesAndHandleErrors(domainService);
        }

        private void OnDropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            WBAutoCompleteComboBox cbo = sender as WBAutoCompleteComboBox;
            if (cbo != null)
            {
                // Moves keyboard focus to the combo box whose list just opened.
                cbo.Focus();
            }
        }
    }
}
