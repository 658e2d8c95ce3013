/*
 * Shows and edits the administration details of one job, chosen by CurrentJobID, through one RIA
 * Services domain context. OnLoadData starts six queries whose completions all run the same
 * handler, which finds the job, fills the debtor combo box and company name, and makes the job the
 * data context. Selection, text box and check box events submit pending changes, if any, straight
 * away. The busy state follows the context's loading and submitting flags.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using WorkBook.Client.Helper;
// using WorkBook.Client.Messages; (namespace held by no part)
// using WorkBook.Client.Views.Parts; (namespace held by no part)
using WorkBook.Server.Services.JobBook;
using Infrastructure.View;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;


namespace WorkBook.Client.Views.Status
{
    public partial class Administration : BaseUserControlView
    {
        #region DomainContext

        /// <summary>
        /// Created once per view and reused on every reload, so earlier loaded entity sets stay
        /// cached; only Jobs is cleared before reloading.
        /// </summary>
        JobBookDomainContext domainContext = new JobBookDomainContext();

        #endregion


        #region Properties

        /// <summary>
        /// While null, OnLoadData loads nothing and the view keeps whatever it showed before.
        /// </summary>
        public int? CurrentJobID { get; set; }

        public Job CurrentJob { get; set; }

        #endregion


        #region Constructor

        public Administration()
        {
            InitializeComponent();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        #endregion


        #region Data Loading

        protected override void OnLoadData(bool isReload)
        {
            if (CurrentJobID != null)
            {
                // Reset data context and clear entitys.
                DataContext = null;
                // Clearing Jobs drops the previously loaded job, so the completion handler can
                // only find a job from this load.
                domainContext.Jobs.Clear();

                // Load data.
                domainContext.Load(domainContext.GetJobsByJobIDQuery(CurrentJobID.Value)).Completed += Administration_Completed;
                // Every query completion runs Administration_Completed, so it can run up to six
                // times; completions before the job query finishes find no job and do nothing, and
                // later ones rebind the same job.
                domainContext.Load(domainContext.GetDebtorListCustsQuery()).Completed += Administration_Completed;
                domainContext.Load(domainContext.GetRessProjektersQuery()).Completed += Administration_Completed;
                domainContext.Load(domainContext.GetCompaniesQuery()).Completed += Administration_Completed;
                domainContext.Load(domainContext.GetEmpsQuery()).Completed += Administration_Completed;
                domainContext.Load(domainContext.GetDebtorListCustOfJobQuery(CurrentJobID.Value)).Completed += Administration_Completed;
            }
        }

        #endregion



        private void OnDebtorListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateData();
        }

        private void UpdateData()
        {
            // Skips the server round trip when nothing has been edited.
            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges(AdministrationSubmit_Completed, null);
            }
        }


        private void AdministrationSubmit_Completed(SubmitOperation so)
        {
            RIAHelper.CheckError(so, false);
        }

        void Administration_Completed(object sender, EventArgs e)
        {
            // The lookup and binding run only for a completion that RIAHelper.CheckError reports
            // as free of errors.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                CurrentJob = domainContext.Jobs
                    .Where(j => j.JobID == CurrentJobID)
                    .FirstOrDefault();

                if (CurrentJob != null)
                {
                    // Set item source.
                    cboDebtorList.ItemsSource = domainContext.Debtors;

                    // Check if companyname is null.
                    if (CurrentJob.Companies != null)
                    {
                        txtCompanyName.Text = CurrentJob.Companies.CopmpanyName;
                    }

                    // Set data context.
                    DataContext = CurrentJob;
                }
            }
        }

        private void UpdateDataFromTextBox(object sender, RoutedEventArgs e)
        {
            UpdateData();
        }

        private void UpdateDataFromCheckBox(object sender, RoutedEventArgs e)
        {
            UpdateData();
        }

        private void OnButtonDeleteClick(object sender, RoutedEventArgs e)
        {
            if (cboDebtorList.SelectedIndex != -1)
            {
                // Changing the selection raises OnDebtorListSelectionChanged, which then submits
                // any pending change.
                cboDebtorList.SelectedIndex = -1;
                cboDebtorList.SelectedItem = null;
            }
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Combining both flags keeps the view busy while either a load or a submit is running.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

    }
}
