/*
 * Collects filters and options and asks the server to update the prices of time entries.
 * OnLoadData batch-loads companies, customers and customer jobs. When they arrive, the current
 * company is preselected, the job list is filtered to it and both dates default to today. Changing
 * the company or customer selection, or clicking any job-status box, refilters the job list by
 * company and status. The update button reads every control into fields and invokes
 * UpdatePriceEntry behind a progress window; completion clears IsBusy and reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Account; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    [UriMapping("FinanceAdministration/Maintenance/TimeEntryPriceUpdate")]
    public partial class TimeEntryPriceUpdate : BasePageView
    {
        private TimeEntryPriceUpdateDomainContext timePriceDomainContext;
        /// <summary>
        /// Six status flags indexed the same way as the job status ids used in
        /// AutoCompleteBox_SelectionChanged: quotation 0, in process 1, on hold 2, ready for
        /// invoicing 3, invoiced 4, cancelled 5.
        /// </summary>
        public List<bool> jobStat = new List<bool>();
        private BatchLoader loader;
        int compId;
        int custId;
        int? jobId;
        string jobStatus;
        DateTime date;
        DateTime toDate;
        DateTime? transactionDate;
        bool updateCost;
        bool updateSale;
        bool updateNonApprReg;
        bool updateApprReg;
        bool updateJournReg;

        public TimeEntryPriceUpdate()
        {
            InitializeComponent();
            timePriceDomainContext = new TimeEntryPriceUpdateDomainContext();
            loader = new BatchLoader(timePriceDomainContext);
            timePriceDomainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            FilterAutoCompleteBox.ItemsSource = timePriceDomainContext.CompanyEntries;
            CustomerAutoCompleteBox.ItemsSource = timePriceDomainContext.Customers;
            FilterAutoCompleteBox.SelectionChanged += new SelectionChangedEventHandler(AutoCompleteBox_SelectionChanged);
            CustomerAutoCompleteBox.SelectionChanged += new SelectionChangedEventHandler(AutoCompleteBox_SelectionChanged);
            ckbCancelled.Click += new RoutedEventHandler(ckb_Click);
            ckbInprocess.Click += new RoutedEventHandler(ckb_Click);
            ckbInvoiced.Click += new RoutedEventHandler(ckb_Click);
            ckbOnHold.Click += new RoutedEventHandler(ckb_Click);
            ckbQuotation.Click += new RoutedEventHandler(ckb_Click);
            ckbReadyForInvoicing.Click += new RoutedEventHandler(ckb_Click);
            // This is a deferred LINQ filter over the entity set, so the jobs loaded later still
            // appear when the list enumerates it.
            jobWBAbc.ItemsSource = timePriceDomainContext.CustomerJobs.Where(x => x.SelID == MainPage.Instance.CurrentCompany.CompID);
        }

        private void ckb_Click(object sender, RoutedEventArgs e)
        {
            // Passing nulls is harmless because the handler ignores its arguments and rereads
            // every control.
            AutoCompleteBox_SelectionChanged(null, null);
        }

        /// <summary>
        /// Rebuilds the job list from the selected company, or the current company if none is
        /// selected, and the ticked status boxes; with no box ticked, every status of that company
        /// is shown.
        /// </summary>
        private void AutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            jobWBAbc.ItemsSource = null;
            compId = FilterAutoCompleteBox.SelectedItem == null ?
                MainPage.Instance.CurrentCompany.CompID : (FilterAutoCompleteBox.SelectedItem as CompanyEntry).CompanyId;
            List<int> indx = new List<int>();
            if (ckbCancelled.IsChecked.Value)
            { indx.Add(5); }
            if (ckbInprocess.IsChecked.Value)
            { indx.Add(1); }
            if (ckbInvoiced.IsChecked.Value)
            { indx.Add(4); }
            if (ckbOnHold.IsChecked.Value)
            { indx.Add(2); }
            if (ckbQuotation.IsChecked.Value)
            { indx.Add(0); }
            if (ckbReadyForInvoicing.IsChecked.Value)
            { indx.Add(3); }
            if (indx.Count == 0)
            {
                jobWBAbc.ItemsSource = timePriceDomainContext.CustomerJobs.Where(x => x.SelID == compId);
                return;
            }
            // The indx list is captured by the lambda. For example, ticking Quotation and On hold
            // gives indx = [0, 2], which shows the company's jobs with JobStatusID 0 or 2.
            jobWBAbc.ItemsSource = timePriceDomainContext.CustomerJobs.Where(x => x.SelID == compId && indx.Contains(x.JobStatusID));
        }

        protected override void OnLoadData(bool isReload)
        {
            // A fresh loader is built on each load. Only CompanyEntries is cleared before
            // reloading, and customers and jobs are loaded into their existing sets.
            loader = new BatchLoader(timePriceDomainContext);
            compId = MainPage.Instance.CurrentCompany.CompID;
            timePriceDomainContext.CompanyEntries.Clear();
            loader.Add<CompanyEntry>(timePriceDomainContext.GetCompDataSourceQuery());
            loader.Add<Server.Services.FinanceAdministrator.Customer>(timePriceDomainContext.GetCustDataSourceQuery());
            loader.Add<CustomerJob>(timePriceDomainContext.GetJobsQuery());
            // OnBatchLoaderDone runs once the loader reports completion of the three queries added
            // above.
            loader.Execute(new BatchLoader.BatchLoaderEventHandler(OnBatchLoaderDone));
        }
        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Preselects the company entry matching compId; FirstOrDefault leaves the box empty if
            // that company is not among the loaded entries.
            FilterAutoCompleteBox.SelectedItem =
              timePriceDomainContext.CompanyEntries.Where(item => item.CompanyId == compId).FirstOrDefault();
            jobWBAbc.ItemsSource = timePriceDomainContext.CustomerJobs.Where(x => x.SelID == compId);
            dtpDate.SelectedDate =System.DateTime.Now.Date;
            toDateCDP.SelectedDate = System.DateTime.Now.Date;
        }

        private void OnUpdateClick(object sender, RoutedEventArgs e)
        {
            GetParameterValuesAndCallSP();
        }

        private void OnTimeEntryPriceUpdateCompleted(object sender, EventArgs e)
        {
            IsBusy = false;
            // The success message 61867 is shown only when CheckError returns false for the
            // finished operation.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var msg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(61867), MessageBoxButtons.OK, MessageBoxType.Information);
                msg.Show();

            }
        }

        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            // Discards pending entity changes and resets the options, status boxes and journalized
            // transaction date; the from-date goes back to today. The to-date and the company,
            // customer and job selections are left as they are.
            timePriceDomainContext.RejectChanges();
            ckbUpdateCostPrice.IsChecked = false;
            ckbUpdateSalesPrice.IsChecked = false;
            ckbUpdateApproved.IsChecked = false;
            ckbUpdateUnapproved.IsChecked = false;
            ckbQuotation.IsChecked = false;
            dtpDate.SelectedDate = DateTime.Now.Date;
            ckbInprocess.IsChecked = false;
            ckbOnHold.IsChecked = false;
            ckbReadyForInvoicing.IsChecked = false;
            ckbInvoiced.IsChecked = false;
            ckbCancelled.IsChecked = false;
            ckbUpdateJournalized.IsChecked = false;
            transactionDateForJournalized.SelectedDate = null;
        }

        private void OnFilterAutoCompleteBoxKeyUp(object sender, KeyEventArgs e)
        {

        }

        private void SearchForDataGrid(string keyword)
        {
            FilterAutoCompleteBox.ItemsSource = timePriceDomainContext.CompanyEntries.Where(item => item.CompanyName.ToLower().Contains(keyword.ToLower().Trim()));
            CustomerAutoCompleteBox.ItemsSource = timePriceDomainContext.Customers.Where(item => item.CustName.ToLower().Contains(keyword.ToLower().Trim()));
        }

        void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy covers both loading and submitting, so the page stays busy while either kind of
            // operation runs.
            base.IsBusy = (timePriceDomainContext.IsLoading || timePriceDomainContext.IsSubmitting);
        }

        private void GetParameterValuesAndCallSP()
        {
            // Unlike the filtering code, this fallback takes the company from WebContext's current
            // user, not from MainPage's current company.
            compId = FilterAutoCompleteBox.SelectedItem == null ?
                WebContext.Current.User.CompId : (FilterAutoCompleteBox.SelectedItem as CompanyEntry).CompanyId;
            if (dtpDate.SelectedDate != null)
                date = dtpDate.SelectedDate.Value;
            if (toDateCDP.SelectedDate != null)
                toDate = toDateCDP.SelectedDate.Value;
            // With no customer selected, custId is zero.
            if (CustomerAutoCompleteBox.SelectedItem != null)
                int.TryParse(((Server.Services.FinanceAdministrator.Customer)CustomerAutoCompleteBox.SelectedItem).CustId.ToString(), out custId);
            else custId = 0;
            try
            {
                // With no job selected the property access on the null item throws, and the catch
                // turns that, or any other failure, into a null job id.
                jobId = ((CustomerJob)jobWBAbc.SelectedItem).JobID;
            }
            catch { jobId = null; }
            updateCost = ckbUpdateCostPrice.IsChecked.Value;
            if (ckbUpdateSalesPrice.IsChecked.Value)
                updateSale = true;
            else updateSale = false;
            if (ckbUpdateUnapproved.IsChecked.Value)
                updateNonApprReg = true;
            else updateNonApprReg = false;
            if (ckbUpdateApproved.IsChecked.Value)
                updateApprReg = true;
            else updateApprReg = false;
            updateJournReg = ckbUpdateJournalized.IsChecked.Value;
            // The journalized transaction date is sent only when one is picked; otherwise null is
            // passed.
            if (transactionDateForJournalized.SelectedDate != null && transactionDateForJournalized.SelectedDate.ToString().Length > 0)
                transactionDate = transactionDateForJournalized.SelectedDate.Value;
            else transactionDate = null;
            // Six entries are appended on each call, and indices 0 to 5 are then set from the
            // status boxes in the same order as the status ids used for filtering.
            for (int i = 0; i < 6; i++)
            {
                jobStat.Add(false);
            }
            jobStat[0] = ckbQuotation.IsChecked.Value;
            jobStat[1] = ckbInprocess.IsChecked.Value;
            jobStat[2] = ckbOnHold.IsChecked.Value;
            jobStat[3] = ckbReadyForInvoicing.IsChecked.Value;
            jobStat[4] = ckbInvoiced.IsChecked.Value;
            jobStat[5] = ckbCancelled.IsChecked.Value;
            jobStatus = string.Empty;
            // Builds one character per flag. For example, Quotation and Invoiced ticked give
            // "100010".
            foreach (bool jb in jobStat)
            {
                if (jb == true)
                {
                    jobStatus += "1";
                }
                else
                {
                    jobStatus += "0";
                }
            }
            jobStatus = jobStatus.Trim();

            // Sends the current account's user id together with every collected field, the six
            // status flags and two trailing nulls.
            var invokeOp = timePriceDomainContext.UpdatePriceEntry(MainPage.Instance.CurrentAccount.UserID, compId, custId, jobId, date, toDate, updateCost, updateSale, updateNonApprReg, updateApprReg,
                jobStat[0], jobStat[1], jobStat[2], jobStat[3], jobStat[4], jobStat[5], updateJournReg, transactionDate, null, null);
            invokeOp.Completed += new EventHandler(OnTimeEntryPriceUpdateCompleted);
            // The progress window is given the invoke operation itself, with message 64629, while
            // the Completed handler above does the result reporting.
            OperationInProgressChildWindow win = new OperationInProgressChildWindow(invokeOp, EnumMessageBasicSettingHelper.GetMessage(64629));
            win.Show();
        }
    }
}
