/*
 * Page for managing a company's job number range and its table of job number rows. Loading is a
 * chain of asynchronous calls: the company list loads first, and the company matching compId is
 * bound to txtStart and txtEnd. The expense default accounts load next, and only then are the job
 * number rows fetched and shown in MainGrid. A new range is entered in NewJobNumberPopup, checked,
 * and sent to SetNewJobNumber while a progress window is shown, and each successful server call
 * reloads the whole chain. Grid cell edits are submitted right away, and IsBusy follows both
 * domain contexts.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.CompanySettings;
using Infrastructure.View;
using WorkBook.Client.Helper;
// using WorkBook.Client.ChildWindows; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CompanySettings/JobNumberManagement")]
    public partial class JobNumberSetup : BasePageView
    {
        
        private System.Windows.Data.Binding binding;
        private Company company;
        /// <summary>
        /// Set only by FormValidation; popup_Closed reads it right after calling that method.
        /// </summary>
        private bool isFormValid = false;
        
        /// <summary>
        /// Range parsed from the popup just before it is sent to SetNewJobNumber.
        /// </summary>
        int start = 0, end = 0;

        CompanySettingsDomainContext companySettingsDomainContext = new CompanySettingsDomainContext();
        ProfileSettingDomainContext profileSettingDomainContext = new ProfileSettingDomainContext();

        /// <summary>
        /// Read once when the page is built, so every query and SetNewJobNumber call on this page
        /// uses the company that was current at that moment.
        /// </summary>
        int compId = MainPage.Instance.CurrentCompany.CompID;

        /// <summary>
        /// Both contexts feed one handler, so IsBusy reflects loads and submits on either of them.
        /// </summary>
        public JobNumberSetup()
        {
            InitializeComponent();

            companySettingsDomainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            profileSettingDomainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
        }

        /// <summary>
        /// The getter never returns null: with no company set it creates an empty Company. The
        /// setter rebinds txtStart and txtEnd two-way to JobNumberBegin and JobNumberEnd of the new
        /// company, so edits in those boxes go straight to the entity. A null value leaves the
        /// existing bindings in place.
        /// </summary>
        public Company CurrentCompany
        {
            get
            {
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
                    txtStart.DataContext = CurrentCompany;
                    binding = new System.Windows.Data.Binding("JobNumberBegin");
                    binding.Mode = System.Windows.Data.BindingMode.TwoWay;
                    txtStart.SetBinding(TextBox.TextProperty, binding);
                    
                    txtEnd.DataContext = CurrentCompany;
                    binding = new System.Windows.Data.Binding("JobNumberEnd");
                    binding.Mode = System.Windows.Data.BindingMode.TwoWay;
                    txtEnd.SetBinding(TextBox.TextProperty, binding);
                }
                NotifyPropertyChanged("CurrentCompany");
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            GetFormData();
        }

        /// <summary>
        /// Clearing first makes the company list hold only this load's results; the chain continues
        /// in GetCompanyInfo_Completed.
        /// </summary>
        private void GetFormData()
        {
            this.companySettingsDomainContext.Companies.Clear();
            companySettingsDomainContext.Load(companySettingsDomainContext.GetCompaniesQuery()).Completed += new EventHandler(GetCompanyInfo_Completed);
        }

        #region Expense Default Account

        /// <summary>
        /// Fills FinAccounts, which account_Loading hands to the account autocomplete column, then
        /// moves on to the job number rows.
        /// </summary>
        private void GetExpDefaultAccount()
        {
            this.companySettingsDomainContext.FinAccounts.Clear();
            companySettingsDomainContext.Load(companySettingsDomainContext.GetExpDefaultAccountQuery(compId)).Completed += new EventHandler(GetExpDefaultAccount_Completed);
        }

        void GetExpDefaultAccount_Completed(object sender, EventArgs e)
        {
            // Pushes any pending cell edit into its entity before the rows behind the grid are
            // cleared and reloaded.
            MainGrid.CommitEdit();

            this.companySettingsDomainContext.JobNumberTables.Clear();
            companySettingsDomainContext.Load(companySettingsDomainContext.GetJobNumberSetupQuery(compId)).Completed += new EventHandler(GetJobNumberSetup_Completed);
        }

        void GetJobNumberSetup_Completed(object sender, EventArgs e)
        {
            // Resetting ItemsSource to null first forces the grid to rebind, even though the same
            // JobNumberTables collection is assigned again.
            MainGrid.ItemsSource = null;
            MainGrid.ItemsSource = companySettingsDomainContext.JobNumberTables;
        }

        #endregion

        #region get company info

        /// <summary>
        /// Picks the company whose CompID equals compId. SingleOrDefault gives null when none
        /// matches, which leaves the text box bindings as they were, and it throws if several
        /// match. The next load starts whether or not a company was found.
        /// </summary>
        void GetCompanyInfo_Completed(object sender, EventArgs e)
        {
            // Set bound company

            if ((sender as LoadOperation<Company>).Entities.Count() > 0)
                CurrentCompany = (sender as LoadOperation<Company>).Entities.Where(c => c.CompID == compId).SingleOrDefault();

            GetExpDefaultAccount();
        }

        #endregion

        /// <summary>
        /// Gives the account column the FinAccounts collection, which is filled once
        /// GetExpDefaultAccount completes.
        /// </summary>
        private void account_Loading(object sender, RoutedEventArgs e)
        {
            Controls.WBDataGridColumns.WBAutoCompleteColumn wbAutoCompleteColumn = sender as Controls.WBDataGridColumns.WBAutoCompleteColumn;

            wbAutoCompleteColumn.ItemsSource = companySettingsDomainContext.FinAccounts;
        }

        /// <summary>
        /// Calls SetNewJobNumber with null start and end values; the page reloads only if the call
        /// succeeds.
        /// </summary>
        private void btnRecalculate_Click(object sender, RoutedEventArgs e)
        {
            companySettingsDomainContext.SetNewJobNumber(compId, null, null).Completed += new EventHandler(Recalculated_Completed);
        }

        /// <summary>
        /// RIAHelper.CheckError returns true on failure, so the reload runs only when no error is
        /// reported.
        /// </summary>
        void Recalculated_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                OnLoadData(true);
            }
        }

        private void OnAddNew_Click(object sender, RoutedEventArgs e)
        {
            CreateNew();
        }


        /// <summary>
        /// Runs for both OK and cancel closes; only a true DialogResult whose two values pass
        /// FormValidation leads to a server call.
        /// </summary>
        void popup_Closed(object sender, EventArgs e)
        {
            NewJobNumberPopup popup = sender as NewJobNumberPopup;

            if (popup.DialogResult == true)
            {
                FormValidation(popup.txtStart.Text, popup.txtEnd.Text);
                if (isFormValid)
                {
                    // For example, text 1000 and 1999 becomes start 1000 and end 1999, and both
                    // are sent as the new range.
                    start = int.Parse(popup.txtStart.Text);
                    end = int.Parse(popup.txtEnd.Text);

                    // A separate context is used so that its channel can get a ten-minute send
                    // timeout for this call without changing the page's shared context.
                    CompanySettingsDomainContext context = new CompanySettingsDomainContext();
                    ((WebDomainClient<CompanySettingsDomainContext.ICompanySettingsDomainServiceContract>)context.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 0);
                    var operation = context.SetNewJobNumber(compId, start, end);
                    operation.Completed += new EventHandler(SetNewJobNumber_Completed);

                    // The progress window receives the operation and is shown at once; the reload
                    // happens in SetNewJobNumber_Completed.
                    OperationInProgressChildWindow OIWD = new OperationInProgressChildWindow(operation, EnumMessageBasicSettingHelper.GetMessage(MsgString.SettingNewJobNoYouCanTakeOffFromOtherFUnctionsFromTh), null);
                    OIWD.Show();
                }
            }
        }

        void SetNewJobNumber_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                OnLoadData(true);
            }
        }

        /// <summary>
        /// Focusing a text box wired to this handler opens the popup, prefilled with the current
        /// range.
        /// </summary>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            CreateNew();
        }
        
        #region submit changes
        
        /// <summary>
        /// Submit changes end with cell edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            SubmitChanges();
        }

        /// <summary>
        /// Submit Changes
        /// </summary>
        private void SubmitChanges()
        {
            // Committing first moves the edited cell value into its entity, so HasChanges can see
            // it.
            MainGrid.CommitEdit();

            if (companySettingsDomainContext.HasChanges && !this.IsBusy)
            {
                // The submit is skipped while a load or submit is running; those changes stay in
                // the context and go out with the next submit.
                MainGrid.CancelEdit();
                companySettingsDomainContext.SubmitChanges().Completed += new EventHandler(RIAHelper.HandleError);
            }
        }

        #endregion

        #region validate

        private void FormValidation(string start, string end)
        {
            // Starts from valid. Each Validate call gets the flag by ref and can clear it for a
            // value that is not a number. The error marks go on the page's txtStart and txtEnd,
            // not on the popup.
            isFormValid = true;

            ValidationHelper.Validate(txtStart, Common.Utilities.GUI.IsNumber(start) == false, "is not number", ref isFormValid);
            ValidationHelper.Validate(txtEnd, Common.Utilities.GUI.IsNumber(end) == false, "is not number", ref isFormValid);
        }
        #endregion


        /// <summary>
        /// Raised on any property change of either context; it recomputes IsBusy, which
        /// SubmitChanges checks before submitting.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = companySettingsDomainContext.IsLoading || companySettingsDomainContext.IsSubmitting || profileSettingDomainContext.IsLoading || profileSettingDomainContext.IsSubmitting;
        }

        /// <summary>
        /// Copies the page's current range into the popup so the user edits from the stored values;
        /// popup_Closed later reads the popup's text boxes directly.
        /// </summary>
        private void CreateNew()
        {
            NewJobNumberPopup popup = new NewJobNumberPopup();
            popup.txtStart.Text = txtStart.Text;
            popup.txtEnd.Text = txtEnd.Text;
            popup.Closed += new EventHandler(popup_Closed);
            popup.Show();
        }
    }
}
