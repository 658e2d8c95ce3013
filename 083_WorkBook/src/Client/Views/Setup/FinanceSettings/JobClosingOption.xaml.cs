/*
 * Shows and edits the current company's job-closing settings. On load, five combo boxes get their
 * option lists and the company records are queried. The record whose CompID matches the id
 * captured at construction becomes the DataContext. From then on, each property change on that
 * company submits the domain context's pending changes. The page's busy flag follows the context's
 * loading and submitting state.
 */
using System;
using System.Linq;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using System.Windows.Controls;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Setup.Finance;
using System.Windows.Controls.Primitives;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Controls.CustomControls;


namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/JobClosingOptions")]
    public partial class JobClosingOption : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Read once when the page is constructed, so this page does not see a later change of the
        /// main page's company.
        /// </summary>
        private int compId = MainPage.Instance.CurrentCompany.CompID;

        // Holds a reference to the active domain service
        private JournalTypeDomainContext domainService = new JournalTypeDomainContext();

        public JobClosingOption()
        {
            this.InitializeComponent();
            // Register for the PropertyChanged event on the domain
            this.domainService.PropertyChanged += OnDomainContextPropertyChanged;
        }
        private Company company;
        public Company CurrentCompany
        {
            get
            {
                // When none is set, for example after a lookup found no match, this returns a
                // detached new Company; that instance is not made the DataContext and gets no
                // handler.
                if (this.company == null)
                    this.company = new Company();
                return company;
            }
            set
            {
                // The PropertyChanged handler is moved from the previous company to the new one,
                // so a company holds at most one subscription.
                if (this.company != null)
                    this.company.PropertyChanged -= OnCurrentCompanyPropertyChanged;
                this.company = value;
                if (this.company != null)
                {
                    // DataContext is replaced only for a non-null company; setting null keeps the
                    // previous binding.
                    DataContext = value;
                    this.company.PropertyChanged += OnCurrentCompanyPropertyChanged;
                }
            }
        }

        #region IPageActions Members

        protected override void OnLoadData(bool isReload)
        {
            this.cboChkTimereg.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumCommonUIs.UIs.M420);
            this.cboChkMatreg.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumCommonUIs.UIs.M421);
            this.cboChkVouch.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumCommonUIs.UIs.M422);
            this.cboChkExpense.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumCommonUIs.UIs.M742);
            this.cboChkMilage.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumCommonUIs.UIs.M741);

            this.domainService.Load<Company>(this.domainService.GetCompanyQuery()).Completed += OnGetCompanyCompleted;
        }

        void OnGetCompanyCompleted(object sender, EventArgs e)
        {
            if (this.domainService.Companies.Count > 0)
            {
                // SingleOrDefault gives null when no company has this id, which leaves the page
                // unbound, and throws if two companies share it.
                this.CurrentCompany = this.domainService.Companies.SingleOrDefault(c => c.CompID == compId);
            }
        }
        #endregion
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keep the busy state in sync while the domain is submitting changes or performing queries
            if (this.IsInitData)
                return;
            this.IsBusy = this.domainService.IsLoading || this.domainService.IsSubmitting;
        }

        private void OnCurrentCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each single property edit triggers a submit at once, so this page has no separate
            // save step.
            RIAHelper.SubmitChangesAndHandleErrors(this.domainService);
        }

        private void OnComboboxDropDownOpened(object sender, System.Windows.RoutedPropertyChangedEventArgs<bool> e)
        {
            // Gives the combo box keyboard focus when its list opens; senders of other types are
            // ignored.
            WBAutoCompleteComboBox comboBox = sender as WBAutoCompleteComboBox;
            if (comboBox != null)
                comboBox.Focus();
        }


    }
}
