/*
 * Drives a page that applies one dimension value to many jobs at once. Jobs are selected by
 * company, customer, single job, date range, status checkboxes and an optional filter dimension
 * value. A single domain context is shared by every lookup list and by the update call: OnLoadData
 * fills its entity collections, and the constructor binds the page's autocomplete boxes to those
 * same collections. Changing the company or customer reloads the job list filtered by the checked
 * statuses, and changing a dimension number rebuilds the value lists from the loaded dimension
 * detail names. The Update button asks for confirmation, then invokes the server operation with
 * every selection and clears IsBusy when it completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using static WorkBook.Client.Helper.Extensions;
// using WorkBook.Client.Model.Common; (namespace held by no part)
// using WorkBook.Client.Views.Common; (namespace held by no part)
// using WorkBook.Server.Services.Common; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    [UriMapping("FinanceAdministration/Maintenance/JobDimensionUpdateMulti")]
    public partial class JobDimensionUpdateMulti : BasePageView
    {
        /// <summary>
        /// Its collections back the autocomplete lists, and its loading and submitting flags drive
        /// IsBusy.
        /// </summary>
        JobDimensionUpdateMultiDomainContext jobDimensionUpdateMultiDomainContext = new JobDimensionUpdateMultiDomainContext();

        /// <summary>
        /// Starts from the company selected in the main page, so the first job and dimension
        /// lookups are scoped to it.
        /// </summary>
        private int? compId = MainPage.Instance.CurrentCompany.CompID;

        private int? custId;

        /// <summary>
        /// Both date bounds start at today's date with the time dropped and the kind set by
        /// ToUtcKind; OnCancelClick restores the same values.
        /// </summary>
        private DateTime? toDate = DateTime.Now.Date.ToUtcKind();

        /// <summary>
        /// Backing field for FromDate, which is also passed directly to the update call.
        /// </summary>
        private DateTime? date = DateTime.Now.Date.ToUtcKind();

        private bool quotation;

        private bool inProcess;

        private bool onHoldProp;

        private bool invoicing;

        private bool invoiced;

        private bool cancelled;

        private int? dimId;

        private int? dimDtlId;

        private int? dimRestrictDtlId;

        private int? filterDimNum;

        private int? filterDimDtlId;

        private int? jobId;

        private bool overwriteExDimVals;

        /// <summary>
        /// Holds six flags in the order quotation, in process, on hold, ready for invoicing,
        /// invoiced, cancelled. It is filled on the first update and overwritten from the
        /// checkboxes on each later one.
        /// </summary>
        public List<bool> jobStat = new List<bool>();
       
        public int? CompId
        {
            get { return this.compId; }
            set
            {
                // Only an actual change clears the job and reloads the job list; the notification
                // is raised either way.
                if (this.compId != value)
                {
                    this.compId = value;
                    this.JobId = null;
                    this.CompOrCustIdChanged();
                }

                this.NotifyPropertyChanged("CompId");
            }
        }

        public int? CustId
        {
            get { return this.custId; }
            set
            {
                if (this.custId != value)
                {
                    this.custId = value;

                    // Only a newly chosen customer clears the job here, but CompOrCustIdChanged
                    // below clears JobId in every case as well.
                    if (this.custId.HasValue)
                    {
                        this.JobId = null;
                    }

                    this.CompOrCustIdChanged();
                }

                this.NotifyPropertyChanged("CustId");
            }
        }

        public DateTime? ToDate
        {
            get { return this.toDate; }
            set
            {
                this.toDate = value;
                this.NotifyPropertyChanged("ToDate");
            }
        }

        public DateTime? FromDate
        {
            get { return this.date; }
            set
            {
                this.date = value;
                this.NotifyPropertyChanged("FromDate");
            }
        }

        public bool Quotation
        {
            get { return this.quotation; }
            set
            {
                this.quotation = value;
                this.NotifyPropertyChanged("Quotation");
            }
        }

        public bool InProcess
        {
            get { return this.inProcess; }
            set
            {
                this.inProcess = value;
                this.NotifyPropertyChanged("InProcess");
            }
        }

        public bool OnHoldProp
        {
            get { return this.onHoldProp; }
            set
            {
                this.onHoldProp = value;
                this.NotifyPropertyChanged("OnHoldProp");
            }
        }

        public bool Invoicing
        {
            get { return this.invoicing; }
            set
            {
                this.invoicing = value;
                this.NotifyPropertyChanged("Invoicing");
            }
        }

        public bool Invoiced
        {
            get { return this.invoiced; }
            set
            {
                this.invoiced = value;
                this.NotifyPropertyChanged("Invoiced");
            }
        }

        public bool Cancelled
        {
            get { return this.cancelled; }
            set
            {
                this.cancelled = value;
                this.NotifyPropertyChanged("Cancelled");
            }
        }

        public int? DimNum
        {
            get { return this.dimId; }
            set
            {
                // When the dimension changes, the value box and the restrict value box get the
                // same list of that dimension's values and lose their old selections. This is
                // needed because the old ids belong to the previous dimension.
                if (this.dimId != value)
                {
                    this.dimId = value;
                    var source = this.GetDimValues(this.dimId);
                    this.DimensionRestrictValueWBAbc.ItemsSource = source;
                    this.DimensionValueWBAbc.ItemsSource = source;
                    this.DimDtlId = null;
                    this.DimRestrictDtlId = null;
                }

                this.NotifyPropertyChanged("DimNum");
            }
        }

        public int? DimDtlId
        {
            get { return this.dimDtlId; }
            set
            {
                this.dimDtlId = value;
                this.NotifyPropertyChanged("DimDtlId");
            }
        }

        public int? DimRestrictDtlId
        {
            get { return this.dimRestrictDtlId; }
            set
            {
                this.dimRestrictDtlId = value;
                this.NotifyPropertyChanged("DimRestrictDtlId");
            }
        }

        public int? FilterDimNum
        {
            get { return this.filterDimNum; }
            set
            {
                // Same pattern for the filter dimension: its value list is rebuilt and the filter
                // value is cleared.
                if (this.filterDimNum != value)
                {
                    this.filterDimNum = value;
                    var source = this.GetDimValues(this.filterDimNum);
                    this.FilterDimensionValueWBAbc.ItemsSource = source;
                    this.FilterDimDtlId = null;
                }

                this.NotifyPropertyChanged("FilterDimNum");
            }
        }

        public int? FilterDimDtlId
        {
            get { return this.filterDimDtlId; }
            set
            {
                this.filterDimDtlId = value;
                this.NotifyPropertyChanged("FilterDimDtlId");
            }
        }

        public int? JobId
        {
            get { return this.jobId; }
            set
            {
                this.jobId = value;
                this.NotifyPropertyChanged("JobId");
            }
        }

        public bool OverwriteExDimVals
        {
            get { return this.overwriteExDimVals; }
            set
            {
                this.overwriteExDimVals = value;
                this.NotifyPropertyChanged("OverwriteExDimVals");
            }
        }

        public JobDimensionUpdateMulti()
        {
            // DataContext is set before InitializeComponent so the XAML bindings resolve against
            // this page's properties from the start.
            this.DataContext = this;
            this.InitializeComponent();
            this.jobDimensionUpdateMultiDomainContext.PropertyChanged += this.jobDimensionUpdateMultiDomainContext_PropertyChanged;
            // These collections hold nothing until OnLoadData's queries return, so the boxes show
            // whatever the context has loaded so far.
            this.FilterAutoCompleteBox.ItemsSource = this.jobDimensionUpdateMultiDomainContext.JobDimensionUpdateComps;
            this.CustomerAutoCompleteBox.ItemsSource = this.jobDimensionUpdateMultiDomainContext.JobDimensionUpdateCusts;
            this.jobWBAbc.ItemsSource = this.jobDimensionUpdateMultiDomainContext.JobDimensionUpdateJobs;
            this.DimensionWBAbc.ItemsSource = this.jobDimensionUpdateMultiDomainContext.Dimensions;
            this.FilterDimensionWBAbc.ItemsSource = this.jobDimensionUpdateMultiDomainContext.Dimensions;
        }  

        private void jobDimensionUpdateMultiDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Keeps the page's busy state in step with the context, so the page stays busy while a
            // load or submit is running.
            this.IsBusy = this.jobDimensionUpdateMultiDomainContext.IsLoading || this.jobDimensionUpdateMultiDomainContext.IsSubmitting;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }       

        /// <summary>
        /// Builds the value list for one dimension number. A null number yields an empty list
        /// because every item fails the HasValue test.
        /// </summary>
        private List<DimensionDetailNameList> GetDimValues(int? dimensionNumber)
        {
            var result = new List<DimensionDetailNameList>();

            // With a company chosen, the list keeps that company's values plus those with no
            // company, and items keep their own keys.
            if (this.CompId.HasValue)
            {
                result = this.jobDimensionUpdateMultiDomainContext.DimensionDetailNameLists.Where(x => x.DimNum == dimensionNumber && dimensionNumber.HasValue && (x.CompId == this.CompId || x.CompId == null)).ToList();
            }
            else
            {
                // With no company, the same value can appear once per company, so rows are grouped
                // on number, id and name to keep one of each. For example, id 5 with the same name
                // held by two companies becomes a single entry.
                var rawData = this.jobDimensionUpdateMultiDomainContext.DimensionDetailNameLists.Where(x => x.DimNum == dimensionNumber && dimensionNumber.HasValue)
                    .GroupBy(dv => new { dv.DimNum, dv.DimDtlId, dv.DimDtlName })
                     .Select(dvg => new { dvg.Key.DimNum, dvg.Key.DimDtlId, dvg.Key.DimDtlName });

                // The grouped rows are new objects, so KeyColumn is numbered 0, 1, 2 and so on in
                // enumeration order to give each row a distinct key.
                var count = 0;
                foreach (var data in rawData)
                {
                    result.Add(new DimensionDetailNameList { KeyColumn = count++, DimNum = data.DimNum, DimDtlId = data.DimDtlId, DimDtlName = data.DimDtlName });
                }
            }

            return result;
        }

        /// <summary>
        /// Resets only the status checkboxes, the overwrite option and both dates to today; the
        /// company, customer, job and dimension selections stay as they are.
        /// </summary>
        private void OnCancelClick(object sender, System.Windows.RoutedEventArgs e)
        {
            this.ckbQuotation.IsChecked = false;
            this.FromDate = DateTime.Now.Date.ToUtcKind();
            this.ToDate = DateTime.Now.Date.ToUtcKind();
            this.ckbInprocess.IsChecked = false;
            this.ckbOnHold.IsChecked = false;
            this.ckbReadyForInvoicing.IsChecked = false;
            this.ckbInvoiced.IsChecked = false;            
            this.ckbCancelled.IsChecked = false;           
            this.OverwriteExDimensionOnJob.IsChecked = false;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Each Refresh runs separately against the shared context, and only the job load
            // attaches a completion handler.
            DomainContextExtensionLoadMergeRefresh.Refresh(this.jobDimensionUpdateMultiDomainContext, this.jobDimensionUpdateMultiDomainContext.GetCurrentCompQuery());

            // An empty status list is passed, so this first job load is filtered only by company
            // and customer.
            var jobStats = new List<int>();
            DomainContextExtensionLoadMergeRefresh.Refresh(this.jobDimensionUpdateMultiDomainContext, this.jobDimensionUpdateMultiDomainContext.GetCustomerJobQuery(this.compId, jobStats, this.custId)).Completed += (s4, e4) =>
            {
                this.jobWBAbc.ItemsSource = this.jobDimensionUpdateMultiDomainContext.JobDimensionUpdateJobs;
            };

            DomainContextExtensionLoadMergeRefresh.Refresh(this.jobDimensionUpdateMultiDomainContext, this.jobDimensionUpdateMultiDomainContext.GetCustQuery());
            DomainContextExtensionLoadMergeRefresh.Refresh(this.jobDimensionUpdateMultiDomainContext, this.jobDimensionUpdateMultiDomainContext.GetDimensionQuery());
            DomainContextExtensionLoadMergeRefresh.Refresh(this.jobDimensionUpdateMultiDomainContext, this.jobDimensionUpdateMultiDomainContext.GetDimensionDetailNameListQuery());
        }
              
        private void OnUpdateClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // The confirmation text comes from message id 64185. The update itself runs only from
            // the Closed handler.
            var confirmBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64185), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            confirmBox.Show();
            confirmBox.Closed += this.OnConfirmBoxClosed;
        }

        private void OnConfirmBoxClosed(object sender, EventArgs e)
        {
            // Any result other than OK leaves the page untouched.
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == System.Windows.MessageBoxResult.OK)
            {
                // IsBusy is raised before the invoke, and the completion handler in
                // GetParameterValuesAndCallSP resets it.
                if (!this.IsBusy)
                {
                    this.IsBusy = true;
                }

                this.GetParameterValuesAndCallSP();
            }
        }

        /// <summary>
        /// Gathers the current selections and invokes the multi-update operation. The status flags
        /// come from the checkboxes directly, not from the bound boolean properties.
        /// </summary>
        private void GetParameterValuesAndCallSP()
        {
            int counter;

            // The list starts empty, so the first call adds six entries and later calls reuse
            // them.
            if (jobStat.Count == 0)
            {
                for (counter = 0; counter < 6; counter++)
                {
                    jobStat.Add(false);
                }
            }

            // IsChecked.Value throws if a checkbox is in the indeterminate state, so each box must
            // be either checked or unchecked here.
            this.jobStat[0] = this.ckbQuotation.IsChecked.Value ? true : false;
            this.jobStat[1] = this.ckbInprocess.IsChecked.Value ? true : false;
            this.jobStat[2] = this.ckbOnHold.IsChecked.Value ? true : false;
            this.jobStat[3] = this.ckbReadyForInvoicing.IsChecked.Value ? true : false;
            this.jobStat[4] = this.ckbInvoiced.IsChecked.Value ? true : false;
            this.jobStat[5] = this.ckbCancelled.IsChecked.Value ? true : false;

            // The arguments go in this order: user, company, customer, job, from and to dates, the
            // six status flags, target dimension, its value, restrict value, overwrite flag, null,
            // then the filter dimension and filter value.
            this.jobDimensionUpdateMultiDomainContext.SPJobDimensionUpdateMulti(MainPage.Instance.CurrentAccount.UserID, this.CompId, this.CustId, this.jobId, this.date, this.toDate, this.jobStat[0], this.jobStat[1], this.jobStat[2], this.jobStat[3], this.jobStat[4], this.jobStat[5], this.DimNum, this.DimDtlId, this.DimRestrictDtlId, this.OverwriteExDimVals, null, this.FilterDimNum, this.FilterDimDtlId).Completed += (s2, e2) =>
            {
                // Busy is cleared whether or not the call failed, and only a call without an error
                // shows the done message.
                this.IsBusy = false;
                var invokeOperation = s2 as InvokeOperation;
                if (!invokeOperation.HasError)
                {
                    WorkBookMessageInputBox.Show(Strings.IDS_DONE);
                }
            };            
        }

        /// <summary>
        /// On focus, reloads the jobs for the current company with no customer and no status
        /// filter, and refreshes the dimensions. The job list then ignores any selected customer
        /// and checked statuses until the next company or customer change.
        /// </summary>
        private void MultiUpdate_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            var jobStats = new List<int>();
            DomainContextExtensionLoadMergeRefresh.Refresh(this.jobDimensionUpdateMultiDomainContext, this.jobDimensionUpdateMultiDomainContext.GetCustomerJobQuery(compId, jobStats, null)).Completed += (s2, e2) =>
            {
                this.jobWBAbc.ItemsSource = this.jobDimensionUpdateMultiDomainContext.JobDimensionUpdateJobs;
            };
            DomainContextExtensionLoadMergeRefresh.Refresh(this.jobDimensionUpdateMultiDomainContext, this.jobDimensionUpdateMultiDomainContext.GetDimensionQuery());
        }

        /// <summary>
        /// Each dimension grid column gets the full detail list, without the company and
        /// dimension-number filtering that GetDimValues applies.
        /// </summary>
        private void WBADimensionColumn_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            var wbAutoCompleteColumn = sender as WBAutoCompleteColumn;
            wbAutoCompleteColumn.ItemsSource = this.jobDimensionUpdateMultiDomainContext.DimensionDetailNameLists;
        }

        private void JobListUpdateChooseDimensionACCB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the job list after a company or customer change, sending the status codes of
        /// the checked boxes. For example, with only In process and Invoiced checked, those two
        /// codes are sent in that order.
        /// </summary>
        private void CompOrCustIdChanged()
        {
            var jobStats = new List<int>();
            // Each cast throws if its checkbox is in the indeterminate state.
            if ((bool)this.ckbCancelled.IsChecked)
            {
                jobStats.Add((int)ShipStatusEnum.Cancelled);
            }

            if ((bool)this.ckbInprocess.IsChecked)
            {
                jobStats.Add((int)ShipStatusEnum.InProcess);
            }

            if ((bool)this.ckbInvoiced.IsChecked)
            {
                jobStats.Add((int)ShipStatusEnum.Invoiced);
            }

            if ((bool)this.ckbOnHold.IsChecked)
            {
                jobStats.Add((int)ShipStatusEnum.OnHold);
            }

            if ((bool)this.ckbQuotation.IsChecked)
            {
                jobStats.Add((int)ShipStatusEnum.Quotation);
            }

            if ((bool)this.ckbReadyForInvoicing.IsChecked)
            {
                jobStats.Add((int)ShipStatusEnum.Ready);
            }

            DomainContextExtensionLoadMergeRefresh.Refresh(this.jobDimensionUpdateMultiDomainContext, this.jobDimensionUpdateMultiDomainContext.GetCustomerJobQuery(this.compId, jobStats, this.custId)).Completed += (s4, e4) =>
            {
                this.jobWBAbc.ItemsSource = this.jobDimensionUpdateMultiDomainContext.JobDimensionUpdateJobs;
            };
            // JobId is cleared at once, before the reload completes, so a job from the old list
            // does not stay selected.
            this.JobId = null;
        }
    }
}
