/*
 * Serves as an abstract base for job-list views. When the view is visible and the filter is
 * usable, it batch-loads employees, job products and job types, then applies the filter. Filtering
 * sets read-only mode and hands off to the subclass's OnFilterData. Subclasses supply GetJob and
 * OnFilterData, and setting CurrentJobId moves the BindingList view's current item to GetJob's
 * result. Editability comes from JobViewType and UserAccountType through CanEditJobView, and
 * IsBusy follows the domain context's loading and submitting state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Job; (namespace held by no part)
using WorkBook.Client.Views.JobList.EntityModel;
// using WorkBook.Client.Views.Job.EntityModel; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobList;
// using WorkBook.Client.Views.CompanyManagement.EntityModel; (namespace held by no part)
using System.Windows.Browser;
using System.ComponentModel;
using JobBookEMs = WorkBook.Client.Views.JobList.EntityModel;
// using JobInfoEMs = WorkBook.Client.Views.Job.EntityModel; (namespace held by no part)
// using CompanyManagementEMs = WorkBook.Client.Views.CompanyManagement.EntityModel; (namespace held by no part)

namespace WorkBook.Client.Views.JobList
{
    public abstract class JobViewControl : Infrastructure.View.BaseUserControlView
    {
        #region "Event"
        public event ChangeJobHandler JobChanged;
        public event ChangeJobHandler JobTitleChanged;
        #endregion

        #region "Property"
        public JobListDomainContext DomainContext { get; set; }
        public JobFilterParameter FilterParameter { get { return filterParameter; } set { filterParameter = value; } }
        /// <summary>
        /// Every set, even to the same id, tries a move; if GetJob returns null the current item
        /// stays where it was.
        /// </summary>
        public int CurrentJobId { get { return currentJobId; } set { currentJobId = value; this.MoveCurrentJobTo(currentJobId); } }
        public CollectionViewSource BindingList { get; set; }
        public IEnumerable<int> JobCollection { get; set; }
        /// <summary>
        /// Besides storing the value, the setter calls CanEditJobView, which rewrites IsReadOnly;
        /// the returned bool is discarded.
        /// </summary>
        public JobViewType JobViewType { get { return jobViewType; } set { jobViewType = value; this.CanEditJobView(jobViewType); } }
        public JobBookEMs.UserAccountType UserAccountType { get; set; }
        #endregion

        #region "Constructer"
        /// <summary>
        /// Constructs this instance.
        /// </summary>
        public JobViewControl()
        {
            this.IsReadOnly = false;
            // Runs after IsReadOnly is set to false, and the JobViewType setter recomputes
            // IsReadOnly from UserAccountType, so the earlier assignment does not survive.
            this.JobViewType = JobViewType.None;
            this.FilterParameter = new JobFilterParameter();
            this.DomainContext = new JobListDomainContext();
            this.BindingList = new CollectionViewSource();

            // Keeps IsBusy in step with the domain context for the control's lifetime.
            this.DomainContext.PropertyChanged += new PropertyChangedEventHandler(this.OnDomainContextPropertyChanged);
        }
        #endregion

        #region "Method"
        /// <summary>
        /// Moves the current job to.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        protected virtual void MoveCurrentJobTo(int jobId)
        {
            var job = this.GetJob(jobId);
            if (job != null)
            {
                this.BindingList.View.MoveCurrentTo(job);
            }
        }

        /// <summary>
        /// Filters the data.
        /// </summary>
        /// <param name="conditions">The conditions.</param>
        public virtual void FilterData(JobFilterParameter conditions)
        {
            // A null filter, a null status list or a negative CustomerNum skips filtering entirely
            // and leaves IsReadOnly untouched.
            if (conditions != null && conditions.JobStatus != null && conditions.CustomerNum >= 0)
            {
                // Entries of -1 count as no selection: {-1} stops here, while {-1, 3} goes on to
                // filter.
                var jobStatusCollection = conditions.JobStatus.Where(jobStatus => jobStatus > -1);
                if (jobStatusCollection != null && jobStatusCollection.Count() > 0)
                {
                    // This tests the full status list, not the list with -1 removed. Because ||
                    // short-circuits, a RebookI or CancelledM match skips CanEditJobView. When
                    // CanEditJobView does run, it writes IsReadOnly itself, but this assignment
                    // overwrites it with the combined result.
                    this.IsReadOnly = (conditions.JobStatus.Contains((int)JobBookEMs.E_JobStatus.RebookI) || conditions.JobStatus.Contains((int)JobBookEMs.E_JobStatus.CancelledM) || !this.CanEditJobView(this.JobViewType));
                    this.OnFilterData(conditions);
                }
            }
        }
        #endregion

        #region "Abstract Method"
        /// <summary>
        /// Gets the job.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        public abstract object GetJob(int jobId);

        public abstract void OnFilterData(JobFilterParameter conditions);
        #endregion

        #region "Override Method"

        /// <summary>
        /// Ignores isReload; loading uses the same filter guards as FilterData and also requires
        /// the control to be Visible.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (this.FilterParameter != null
                && this.FilterParameter.JobStatus != null
                && this.FilterParameter.CustomerNum >= 0
                && Visibility == System.Windows.Visibility.Visible)
            {
                BatchLoader batch = new BatchLoader(DomainContext);
                batch.Add(DomainContext.GetEmpListBasicsQuery());
                batch.Add(DomainContext.GetSysJobProductsQuery());
                batch.Add(DomainContext.GetSysJobTypesQuery());
                // The lookup queries go out together, and filtering is deferred to the completion
                // callback so it runs after all three are done.
                batch.Execute(OnLoadComboBoxItemSouceCompleted);
            }
        }

        private void OnLoadComboBoxItemSouceCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            OperationBase loadOperation = sender as OperationBase;
            // Filtering runs only when the check reports no error; on error nothing is filtered.
            if (!RIAHelper.CheckError(loadOperation, false))
            {
                this.FilterData(this.FilterParameter);
            }
        }
        #endregion

        #region "Event Handler"
        protected virtual void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy is true while either a load or a submit is in progress, and is recomputed on
            // any property change of the context.
            this.IsBusy = this.DomainContext.IsLoading || this.DomainContext.IsSubmitting;
        }

        /// <summary>
        /// Called when [current job changed].
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <param name="jobName">Name of the job.</param>
        /// <param name="closeDate">The close date.</param>
        /// <param name="custId">The cust id.</param>
        /// <param name="jobStatus">The job status.</param>
        protected virtual void OnCurrentJobChanged(int jobId, string jobName, DateTime closeDate, int custId, int jobStatus)
        {
            // A jobId of zero or less counts as no job, so no JobChanged event is raised.
            if (jobId > 0 && this.JobChanged != null)
            {
                JobEventArgs jobEventArgs = new JobEventArgs
                {
                    CloseDate = closeDate,
                    CustId = custId,
                    JobId = jobId,
                    JobName = jobName,
                    JobStatus = jobStatus
                };
                this.JobChanged(this, jobEventArgs);
            }
        }

        /// <summary>
        /// Unlike OnCurrentJobChanged, this raises for any jobId and leaves CustId at its default.
        /// </summary>
        protected void OnJobTitleChanged(int jobId, string jobName, DateTime dateTime, int jobStatus)
        {
            JobEventArgs jobEventArgs = new JobEventArgs
            {
                JobName = jobName,
                CloseDate = dateTime,
                JobStatus = jobStatus,
                JobId = jobId
            };
            if (this.JobTitleChanged != null)
            {
                this.JobTitleChanged(this, jobEventArgs);
            }
        }
        #endregion

        #region "Set UserControl ReadOnly mode"
        /// <summary>
        /// The six overview and approval types are read-only for every account. Any other type is
        /// read-only only when UserAccountType is ReadOnly. The method both sets IsReadOnly and
        /// returns its inverse.
        /// </summary>
        protected bool CanEditJobView(JobViewType jobViewType)
        {
            switch (jobViewType)
            {
                case JobViewType.ExpenditureOverview:
                case JobViewType.PriceEstimate_Overview:
                case JobViewType.PriceEstimate_ToApproval:
                case JobViewType.SchedulingOverview:
                case JobViewType.OpenInvoices:
                case JobViewType.InvoicesForApproval:
                    this.IsReadOnly = true;
                    break;
                default:
                    this.IsReadOnly = (this.UserAccountType == JobBookEMs.UserAccountType.ReadOnly);
                    break;
            }
            return !this.IsReadOnly;
        }
        #endregion

        #region "Method Extension"
        /// <summary>
        /// The ItemTemplate comes from this control's Resources by key, and a blank name keeps the
        /// existing template.
        /// </summary>
        protected void LoadComboBoxColumn(ComboBox comboBox, object[] collection, string templateName, string selectedValue, string selectedValuePath)
        {
            if (comboBox != null)
            {
                if (!String.IsNullOrWhiteSpace(templateName))
                {
                    comboBox.ItemTemplate = (DataTemplate)this.Resources[templateName];
                }
                comboBox.ItemsSource = collection;
                comboBox.SelectedValue = selectedValue;
                comboBox.SelectedValuePath = selectedValuePath;
                // selectedValue serves twice: first as a literal SelectedValue, then as the
                // binding path. The two-way binding set here replaces that literal with the
                // DataContext property of that name.
                var binding = new Binding(selectedValue);
                binding.Mode = BindingMode.TwoWay;
                comboBox.SetBinding(ComboBox.SelectedValueProperty, binding);
            }
        }

        protected void LoadTextBlockColumn<T>(TextBlock textBlock, IList<T> collection, Func<T, bool> fuction, string propertyName)
        {
            if (textBlock != null)
            {
                // A null DataContext is the only gate; the predicate does not receive this item,
                // so the lookup depends only on the collection and the predicate.
                var item = textBlock.DataContext;
                if (item != null)
                {
                    // SingleOrDefault throws if more than one element matches. With no match, the
                    // TextBlock keeps its current text.
                    var comment = collection.SingleOrDefault(fuction);
                    if (comment != null)
                    {
                        // Reads the property named by propertyName through ReflectionHelper; a
                        // null value also leaves the text unchanged.
                        var value = ReflectionHelper.GetPropertyValue(comment, propertyName);
                        if (value != null)
                        {
                            textBlock.Text = value.ToString();
                        }
                    }
                }
            }
        }
        #endregion

        #region "Fields"
        /// <summary>
        /// Backing fields for the properties whose setters have side effects (MoveCurrentJobTo,
        /// CanEditJobView).
        /// </summary>
        private JobFilterParameter filterParameter;
        private int currentJobId;
        private JobViewType jobViewType;
        #endregion
    }
}
