/*
 * Provides the Gantt converters and the job description panel. EffortConverter turns a task's
 * start and end dates into working time on the 24x5 schedule, and it lays an edited effort back
 * from the start date. AdjustEndTimeConverter remembers the last activity it showed, so an edited
 * end date can be written onto that activity. JobDescription loads job details and their data rows
 * through domain contexts, groups the grid by detail title, narrows the autocomplete values to the
 * detail type of the row being edited, and submits changes after each cell edit. An access check
 * run on load decides whether edits may begin.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Portal.PortalJob.JobContent;
using WorkBook.Server.Services.JobBook.JobDetailedDescription;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.Events; (namespace held by no part)
// using WorkBook.Client.Events.Portal; (namespace held by no part)
// using WorkBook.Client.Events.FlyoutWindowOpen.Render; (namespace held by no part)
// using WorkBook.Client.Events.Input; (namespace held by no part)
using System.Windows.Controls.Primitives;
using WorkBook.Client.Controls;
using WorkBook.UI;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Portal.PortalJob;
using RadiantQ.Windows.Controls.Gantt;
using ActivityDurationUnit = RadiantQ.Windows.Controls.Gantt.Model.ActivityDurationUnit;
// using GttimeLine = RadiantQ.Windows.Controls.Gantt.Timeline; (type held by no part; nothing here names the alias)
using RadiantQ.Windows.Controls.Gantt.Model;
// using RadiantQ.Windows.Controls.Gantt.WpfPrintPreview; (namespace held by no part)
// using WorkBook.Client.ViewModels.Portal.PortalJob.Activity; (namespace held by no part)
// using System.Windows.Printing; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;



namespace WorkBook.Client.Views.Portal.PortalJob.JobContent
{
    /// <summary>
    /// Works from the binding parameter, not the bound value: the parameter must be the task row,
    /// and the value passed to Convert is ignored.
    /// </summary>
    public class EffortConverter : IValueConverter
    {
        /// <summary>
        /// Returns null when the parameter is not a task row. Errors from GetTaskEffort end here: a
        /// message box names the task's RowId and adds a note when StartDate is later than EndDate,
        /// and null is returned instead of an effort.
        /// </summary>
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            PortalJobListGanttViewResult task = null;
            try
            {
                task = parameter as PortalJobListGanttViewResult;
                if (task == null)
                    return null;

                return GetTaskEffort(task);
            }
            catch (Exception)
            {
                string errorMessage = string.Format("RadiantQ parameter error, operation aborted.");
                if (task != null)
                {
                   
                    errorMessage = string.Format("Parameter conversion error on task {0}.", task.RowId);
                    if (task.StartDate > task.EndDate)
                        errorMessage += string.Format(" Start date beyond end date.", task.RowId);
                }
                Controls.WorkBookMessageInputBox.Show(errorMessage, "Fatal error", Controls.MessageBoxButtons.OK);
            }
            return null;
        }

        /// <summary>
        /// Measures working time between the task's dates on the 24x5 schedule. An
        /// ArgumentOutOfRangeException from the schedule becomes a plain Exception naming the
        /// prospect, which Convert turns into a message box. Any other failure, including a missing
        /// StartDate or EndDate whose .Value throws, leaves the effort at TimeSpan.Zero.
        /// </summary>
        public static TimeSpan GetTaskEffort(PortalJobListGanttViewResult task)
        {
            TimeSpan effort = new TimeSpan();
            string errorMessage;

            try
            {
                effort = WorkTimeSchedule.Schedule24X5.GetEffort(task.StartDate.Value, task.EndDate.Value);
            }
            catch (ArgumentOutOfRangeException)
            {
                 errorMessage = string.Format("Invalid arguments in task {0}, task start date exceeds end date.", task.ProspectName);

                throw new Exception(errorMessage);
            }

            catch (Exception)
            {
            }


            return effort;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The edited effort is laid onto the 24x5 schedule from the task's start, the same
            // schedule Convert measures on, so a round trip returns the original end date.
            TimeSpan transformValue =(TimeSpan)value;
            var source = parameter as PortalJobListGanttViewResult;
            // If the schedule throws, or the parameter is not a task row, the default DateTime
            // (0001-01-01) is returned in place of an end date.
            DateTime convertedDate = new DateTime();
            try
            {
                convertedDate = WorkTimeSchedule.Schedule24X5.GetEnd(source.StartDate.Value, transformValue);
                return convertedDate;
            }
            catch (Exception)
            {
            }
            return convertedDate;
        }
    }

    /// <summary>
    /// Keeps state between calls: Convert with a non-string target records the activity, and
    /// ConvertBack writes onto that recorded activity. An instance used by several bindings
    /// therefore writes to whichever activity was converted last.
    /// </summary>
    public class AdjustEndTimeConverter : IValueConverter
    {
        IActivity latestEdited;

        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value must be an IActivity, or the cast throws. Text targets get the short
            // date only and do not update latestEdited.
            IActivity activity = (IActivity)value;
            DateTime endDate = activity.EndTime;

            if (targetType.Equals(typeof(string)))
            {
                return endDate.ToShortDateString();
            }
            else
            {
                latestEdited = activity;
                return endDate;
            }

        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            IActivity activity = latestEdited;
            DateTime endDate = (DateTime)value;

            // An edit is applied when the activity has effort, or when the new date falls on a
            // different day from the start. Example: a zero-effort activity starting on 3 March
            // keeps its end time if 3 March is picked, but takes the new date if 5 March is
            // picked. The activity, not the date, goes back to the source.
            if (activity.Effort != TimeSpan.Zero || (endDate.Date != activity.StartTime.Date))
            {
                activity.EndTime = endDate;
            }
            return activity;
        }

    }

    public partial class JobDescription : BaseUserControlView
    {
        /// <summary>
        /// Registered with no metadata, so the value defaults to 0.
        /// </summary>
        public static readonly DependencyProperty CurrentJobIDProperty = DependencyProperty.Register("CurrentJobID", typeof(int), typeof(JobDescription), null);
        /// <summary>
        /// 현재 Job의 ID를 반환한다.
        /// </summary> 
        public int CurrentJobID
        {
            get { return (int)this.GetValue(CurrentJobIDProperty); }
            set { this.SetValue(CurrentJobIDProperty, value); }
        }

        /// <summary>
        /// PortalJobDetail 데이터를 저장하기 위한 도메인컨텍스트
        /// </summary>
        private JobDetailedDescriptionDomainContext domainContext = new JobDetailedDescriptionDomainContext();

        /// <summary>
        /// A separate context, used here only for the access check.
        /// </summary>
        private JobBookDomainContext portalDomainContext = new JobBookDomainContext();

        public JobDescription()
        {

            this.NewLoadDataMethod = true;

            InitializeComponent();

            // Replaces the context created by the field initializer with the one declared in the
            // control's resources, so code here works on that instance. If the resource is missing
            // or of another type, the field becomes null.
            this.domainContext = this.Resources["domainContext"] as JobDetailedDescriptionDomainContext;

            // A PortalJobDescriptionType setting of "0" hides the value autocomplete column.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSettingCode.PortalJobDescriptionType) == "0")
                this.dtgDetailData["colDetailValueACB"].Visibility = System.Windows.Visibility.Collapsed;

        }

        /// <summary>
        /// Stays false until the access check in OnLoadData succeeds with true. While it is false,
        /// dtgDetailData_BeginningEdit cancels every edit.
        /// </summary>
        private bool hasAccess = false;

        #region Contents 관련

        /// <summary>
        /// Filter for the autocomplete value list. An item passes only when it is a
        /// SysJobTypeDetailValue of the detail type recorded for the row being edited and its
        /// IsActive is true. A null IsActive counts as inactive, and with no recorded detail type
        /// nothing passes.
        /// </summary>
        private bool FilterDetailValues(object item)
        {
            WorkBook.Server.Services.JobBook.JobDetailedDescription.SysJobTypeDetailValue objWantedValue = item as WorkBook.Server.Services.JobBook.JobDetailedDescription.SysJobTypeDetailValue;

            if (objWantedValue != null && sysJobTypeDetailId != null)
            {
                if (objWantedValue.SysJobTypeDetailId == sysJobTypeDetailId && sysJobTypeDetailId != null)
                {
                    if (objWantedValue.IsActive ?? false)
                    {
                        return true;
                    }
                }
            }
          
            return false;
        }

        #endregion



        #region 오버라이드

        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            // Runs the access check only when arg is the enum value 0. HasAccess(1) completes
            // asynchronously, and hasAccess is set only when the call ends without error, so a
            // failed call leaves editing blocked.
            if (arg ==0)
            {
                var op = portalDomainContext.HasAccess(1);
                op.Completed += (s2, e2) =>
                {
                    var op2 = s2 as InvokeOperation<bool>;
                    if (!op2.HasError)
                    {
                        hasAccess = op2.Value;
                    }
                };
                

            }

            if (this.GetJobDetailDatasBuJobId.AutoLoad == false)
            {
                this.GetJobDetailDatasBuJobId.AutoLoad = true;
            }
            // Discards pending edits in the detail data source before reloading.
            this.GetJobDetailDatasBuJobId.RejectChanges();

            // The detail data is reloaded only when the context is neither loading nor submitting.
            // The open grid edit is cancelled before the reload replaces the rows.
            if (!this.domainContext.IsLoading && !this.domainContext.IsSubmitting)
            {
                this.dtgDetailData.CancelEdit();

                if (arg == LoadDataOperationArgs.AddNew)
                {
                   this.domainContext.JobDetails.Clear();
                   this.GetJobDetails.Load();
                }

                if (this.GetJobDetailDatasBuJobId.CanLoad == false)
                {
                    this.GetJobDetailDatasBuJobId.RejectChanges();
                }
                this.GetJobDetailDatasBuJobId.Load();
            }


            // Runs on every call, whether or not the idle check above passed, so on AddNew the job
            // details are cleared and loaded a second time.
            this.domainContext.JobDetails.Clear();
            this.GetJobDetails.Load();
        }

        #endregion

        #region 데이터 저장
        /// <summary> 
        /// 데이터를 업데이트한다.
        /// </summary>
        private void UpdateData()
        {
            // Submits only when there are changes and the context is idle. The result goes to
            // SubmitChangesCompleted.
            if (this.domainContext.HasChanges && !this.domainContext.IsSubmitting &&
                !this.domainContext.IsLoading)
            {
                domainContext.SubmitChanges().Completed += this.SubmitChangesCompleted;
            }
        }

        /// <summary> 
        /// 데이터 업데이트 완료 후 실행한다.
        /// </summary> 
        /// <param name="sender">SubmitOperation</param>
        /// <param name="e">EventArgs</param> 
        void SubmitChangesCompleted(object sender, EventArgs e)
        {
            // Focus returns to the grid only when RIAHelper.CheckError reports no error for the
            // operation.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.dtgDetailData.Focus();
            }
        }
        #endregion

        private void WBDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {


            // The value list is loaded only on loads where the grid has no selection. In that case
            // the first detail data row, if any, is selected.
            if (this.dtgDetailData.SelectedItem == null)
            {
                if (this.domainContext.JobDetailDatas.Count != 0)
                    this.dtgDetailData.SelectedItem = this.domainContext.JobDetailDatas.FirstOrDefault();

                LoadOperation<SysJobTypeDetailValue> op = domainContext.Load(domainContext.GetSysJobTypeDetailValuesQuery());
                op.Completed += (ss, ee) =>
                {

                    // Each completed load builds a fresh view over the values, filtered by
                    // FilterDetailValues and sorted by ValueContent ascending, and hands it to the
                    // autocomplete column.
                    pcvDetailVal = new PagedCollectionView(domainContext.SysJobTypeDetailValues);
                    pcvDetailVal.Filter = new Predicate<object>(FilterDetailValues);
                    pcvDetailVal.SortDescriptions.Add(new System.ComponentModel.SortDescription("ValueContent", System.ComponentModel.ListSortDirection.Ascending));
                    (this.dtgDetailData["colDetailValueACB"] as WBAutoCompleteColumn).ItemsSource = pcvDetailVal;
                };
            }
        }

        private void GetJobDetails_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The grid's ItemsSource must be a PagedCollectionView. Otherwise the cast yields null
            // and the CanGroup check throws.
            PagedCollectionView GroupedView = dtgDetailData.ItemsSource as PagedCollectionView;
            if (GroupedView.CanGroup == true)
            {
                GroupedView.GroupDescriptions.Clear();
                PropertyGroupDescription groupDescription;
                // Groups rows by their job detail's title, with one preset group name per loaded
                // job detail, added in the order of JobDetails.
                groupDescription = new PropertyGroupDescription("JobDetail.DisplayTitle");

                foreach (var detailData in domainContext.JobDetails)
                {
                    ((PropertyGroupDescription)groupDescription).GroupNames.Add(detailData.DisplayTitle);
                }
                GroupedView.GroupDescriptions.Add(groupDescription);
            }
        }
        private void GetJobDetails_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // Emptied before each load so entities from an earlier job are not left in the set.
            domainContext.JobDetails.Clear();
        }

        #region 속성

        /// <summary>
        /// Null until the value list first loads, and replaced on each such load.
        /// </summary>
        private PagedCollectionView pcvDetailVal;

      
        /// <summary>
        /// Detail type of the row whose edit began last; FilterDetailValues matches against it.
        /// </summary>
        private int? sysJobTypeDetailId = null;

        #endregion

        private void dtgDetailData_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Cancelling does not stop the rest of this handler: the detail type is still recorded
            // and the filter is refreshed.
            e.Cancel = !hasAccess;

            WorkBook.Server.Services.JobBook.JobDetailedDescription.JobDetailData detailData = e.Row.DataContext as WorkBook.Server.Services.JobBook.JobDetailedDescription.JobDetailData;
                    
            if (detailData != null && detailData.SysJobTypeDetailId != null)
            {
                sysJobTypeDetailId = detailData.SysJobTypeDetailId.Value;                 
            }
            else
            {
                sysJobTypeDetailId = null;
            }

            // pcvDetailVal is null until the value list has loaded, so no refresh happens before
            // then.
            if (this.pcvDetailVal != null && this.pcvDetailVal.CanFilter)
                this.pcvDetailVal.Refresh();
        }  

        /// <summary>
        /// Commits the row edit, then submits straight away when there are changes and the view is
        /// not busy.
        /// </summary>
        private void dtgDetailData_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {  
            dtgDetailData.CommitEdit();
            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges();
            }
        }  
    }
}
