/*
 * A Silverlight sidebar control that edits a job's financial settings and keeps the account
 * method, default account and related input controls in step. Assigning CurrentJob raises change
 * notifications, which the constructor's PropertyChanged handler turns into an OnLoadData call or
 * an IsDirty flag. The account method and default account are read from and written to the current
 * Job, and clearing a default account under method 3 falls back to method 1. OnLoadData fills the
 * debtor and account lists from the shared DomainContext. A company change runs a server call,
 * then reloads and raises UpdateSingleJob.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
// using WorkBook.Client.Client_Resources; (namespace held by no part)
// using WorkBook.Client.Dialog; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Layout; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
// using System.Windows.Controls.Dialog; (namespace held by no part)
using System.Windows.Input;
// using WorkBook.Client.ServiceAndRepository; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.Topbar.JobProperty;
// using WorkBook.Client.Controls.Settings; (namespace held by no part)
using WorkBook.UI.Plugins.Enum121;
// using WorkBook.Client.Helper.Extensions; (a class, not a namespace)
using WorkBook.Client.Views;
// using WBEnumTextboxControl = WorkBook.Client.Helper.ConstantValues.WBEnumTextboxControlIDs; (class held by no part; the alias is not used)
using Job = WorkBook.Server.Services.JobBook.JobList.Job;
using DebtorListJob = WorkBook.Server.Services.Topbar.JobProperty.DebtorListJob;
using Comp = WorkBook.Server.Services.Topbar.JobProperty.Comp;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class FinancialSettingsControl : BaseUserControlView
    {
        JobPropertyDomainContext _domainContext;
        public event EventHandler UpdateSingleJob;
       
        public JobPropertyDomainContext DomainContext
        {
            get { return _domainContext; }
            set { _domainContext = value; }
        }

        Job _currentJob;

        public Job CurrentJob
        {
            get { return _currentJob; }
            // The notifications fire before ExpAccMtdChanged runs, so the PropertyChanged handler
            // starts a reload or marks the control dirty first. The retainer checkbox is enabled
            // only for JobStatusID values below 4.
            set 
            {
                _currentJob = value;
                NotifyPropertyChanged("CurrentJob");
                NotifyPropertyChanged("ExpAccMtd");
                NotifyPropertyChanged("ExpDefaultAccId");
                ExpAccMtdChanged(CurrentJob.ExpAccMtd);
                if (value.JobStatusID < 4)
                {
                    retainerCheckbox.IsEnabled = true;
                }
                else
                {
                    retainerCheckbox.IsEnabled = false;
                }           
            }
        }

        public int ExpAccMtd
        {
            get
            {
                if(CurrentJob != null)
                    return CurrentJob.ExpAccMtd;

                return 0;
            }
            // A non-zero value focuses accountACB. Values 1 to 3 also enable it through
            // ExpAccMtdChanged. Zero clears the default account and disables the box. The
            // notification is raised even when there is no current job.
            set
            {
                if (CurrentJob != null)
                {
                    CurrentJob.ExpAccMtd = value;
                    ExpAccMtdChanged(value);
                    if (value != 0)
                        accountACB.Focus();
                }
                NotifyPropertyChanged("ExpAccMtd");
            }
        }

        public int? ExpDefaultAccId
        {
            get
            {
                if (CurrentJob != null)
                    return CurrentJob.ExpDefaultAccId;

                return null;
            }
            // The job is captured in a local so the value lands on the job that was current at
            // call time, even if CurrentJob changes first. The fixed-method fallback and the
            // notification run only if that job is still current.
            set
            {
                if (CurrentJob != null)
                {
                    Job job = CurrentJob;
                    // The write is handed to DoWhenReadyHelper together with the condition that
                    // the job is not read-only and the number 30.
                    DoWhenReadyHelper.DoWhenReady(() =>
                         {
                             job.ExpDefaultAccId = value;
                             if (job == CurrentJob)
                             {
                                 ChangeFixedIfNoAccount(value);
                                 NotifyPropertyChanged("ExpDefaultAccId");
                             }
                         }, () => !job.IsReadOnly, 30);
                }
            }
        }

        void ExpAccMtdChanged(int value)
        {
            // Values other than 0 to 3 leave accountACB's enabled state as it is.
            switch (value)
            {
                case 0:
                    ExpDefaultAccId = null;
                    accountACB.IsEnabled = false;
                    break;
                case 1:
                case 2:
                case 3:
                    accountACB.IsEnabled = true;
                    break;
                default:
                    break;
            }
        }

        void ChangeFixedIfNoAccount(int? value)
        {
            // Example: the method is 3 and the account is cleared to null, so ExpAccMtd becomes 1.
            // That runs ExpAccMtdChanged(1), which keeps accountACB enabled and moves focus back
            // to it.
            if (ExpAccMtd == 3 && !value.HasValue)
            {
                ExpAccMtd = 1;
            }
        }

        /// <summary>
        /// Uses the box's current selection, or null if nothing is selected, so leaving the box
        /// empty under method 3 falls back to method 1.
        /// </summary>
        private void accountACB_LostFocus(object sender, RoutedEventArgs e)
        {
            int? I = null;
            FinAccount AccDefault = accountACB.SelectedItem as FinAccount;
            if (AccDefault != null)
                I = AccDefault.AccId;

            ChangeFixedIfNoAccount(I);
        }

        public FinancialSettingsControl()
        {
            InitializeComponent();
            NewLoadDataMethod = true;
            PropertyChanged += new PropertyChangedEventHandler(FinancialSettingsControl_PropertyChanged);

            expAccAllowedACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(165);

            // The flex-time checkbox is hidden when basic setting 503 reads "0".
            if(EnumMessageBasicSettingHelper.GetBasicSetting(503) == "0")
            {
                chkFlexTime.Visibility = Visibility.Collapsed;
            }
        }

        void FinancialSettingsControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentJob")
            {
                // When the control is inactive, it only marks itself dirty instead of loading.
                if (IsActive)             
                    OnLoadData(LoadDataOperationArgs.Custom1);
                else                
                    IsDirty = true;
                // Template jobs keep the disabledIfTemplateCC section disabled.
                disabledIfTemplateCC.IsEnabled = !JobBook.Instance.CurrentJob.TemplateJob; 
            }            
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // accountACB is bound to the context's FinAccounts set, so the FinAccount refresh
            // below has no completion handler of its own.
            accountACB.ItemsSource = DomainContext.FinAccounts;

            if (JobBook.Instance.CurrentJob != null)
            {
                // Each debtor box is cleared before its query, so another job's debtors are not
                // shown while the load is in progress. The results are assigned when the operation
                // completes.
                fixedDebtorACB.ItemsSource = null;
                DomainContext.Refresh<DebtorListJob>(DomainContext.GetDebtorListJobsWithFilterQuery(JobBook.Instance.CurrentJob.JobID))
                    .Completed += (s2, e2) =>
                {
                    fixedDebtorACB.ItemsSource = ((LoadOperation)s2).Entities;
                };
                deliveryDebtorACB.ItemsSource = null;
                DomainContext.Refresh<DeliveryDebtorListJob>(DomainContext.GetDebtorListJobsWithOutFilterQuery(JobBook.Instance.CurrentJob.JobID))
                    .Completed += (s2, e2) =>
                        {
                            deliveryDebtorACB.ItemsSource = ((LoadOperation)s2).Entities;
                        };
                DomainContext.Refresh<FinAccount>(DomainContext.GetFinAccountsQuery(JobBook.Instance.CurrentJob.SelID));
                // Companies are loaded only for Custom3 or Initiate. Custom1, used by the
                // CurrentJob handler and by a company change, skips them.
                if (e == LoadDataOperationArgs.Custom3 || e == LoadDataOperationArgs.Initiate)
                {
                    DomainContext.Load<Comp>(DomainContext.GetCompaniesQuery());
                }
            }
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter pushes the text into the binding source right away. Otherwise a Silverlight
            // TextBox binding updates only when the box loses focus.
            if (e.Key == Key.Enter)
                (sender as System.Windows.Controls.TextBox).GetBindingExpression(System.Windows.Controls.TextBox.TextProperty).UpdateSource();
        }

        private void fixedDebtorACB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        void OnClickChangeCompany(object sender, RoutedEventArgs e)
        {
            JobChangeCompanyDlg dlg = new JobChangeCompanyDlg();
            dlg.Closed += (ss, ee) =>
            {
                // A null DialogResult counts as a cancel.
                if (dlg.DialogResult ?? false)
                {
                    DomainContext.JobChangeCompany(JobBook.Instance.CurrentJob.JobID, dlg.CompId).Completed += (s2, e2) =>
                    {
                        InvokeOperation<int> invokeOp = s2 as InvokeOperation<int>;
                        // On success, the job's data is reloaded and listeners are told through
                        // UpdateSingleJob, which is raised with null sender and arguments. A
                        // failed call does nothing here.
                        if (!invokeOp.HasError)
                        {
                            OnLoadData(LoadDataOperationArgs.Custom1);
                            if (UpdateSingleJob != null)
                                UpdateSingleJob(null, null);
                        }
                    };
                }
            };
            dlg.Show();
        }
    }
}
