/*
 * Drives a three-tab sidebar for adding jobs, copying a week and approving day entries, and hands
 * results to its host through events instead of changing the timesheet itself. A job search loads
 * TimeRegAddJobList rows through its own domain context and turns them into a customer, job and
 * task tree for the job selector; picking a usable node raises AddJob. The week list holds the 52
 * weeks ending at StartDate, and clicking one raises CopyWeek. Approval grid edits are submitted
 * and reloaded, and GetTimeRegWeekEdit is raised after a load without error. InitializeSidebar
 * supplies the employee id that searches and approval loads use.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using System.Linq;
using WorkBook.UI.Controls.Sidebars;
// using WorkBook.UI.Helpers.Internal; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
// using WorkBook.Server.Services.Entities.TimeMaterial; (namespace held by no part)
using WorkBook.Client.Views.TimeAndExpense.Entities;
using WorkBook.Client.Controls.Time;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls.Menu;
// using WorkBook.Client.Interfaces; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using System.Windows.Controls.Primitives;
using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus; // the type of MenuTreeItem.Status
// using WorkBook.UI.Common; (namespace held by no part)

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public partial class TimeSheetPopup : BaseSidebar
    {
        /// <summary>
        /// Raised with the chosen job; a level-1 job is sent as a new object with TaskId null, and
        /// a level-2 task is sent as it came from the search.
        /// </summary>
        public delegate void AddJobHandler(TimeRegAddJobList job);
        public event AddJobHandler AddJob;

        /// <summary>
        /// The first date is the Monday of the clicked week and the second is the current
        /// StartDate.
        /// </summary>
        public delegate void CopyWeekHandler(DateTime fromWeekStartDate, DateTime toWeekStartDate);
        public event CopyWeekHandler CopyWeek;

        /// <summary>
        /// Raised only after approval edits were submitted and the follow-up reload reported no
        /// error.
        /// </summary>
        public delegate void GetTimeRegWeekEditHandler();
        public event GetTimeRegWeekEditHandler GetTimeRegWeekEdit;

        private List<TimeSheet> timeSheetList;
        private TimeAndExpenseDomainContext domainContext;
        /// <summary>
        /// Stays 0 until InitializeSidebar runs, and a job search is skipped while it is 0.
        /// </summary>
        private int empId;
        private DateTime startDate;
        private string sideBarHeaderTitle;

        private MainPage parent = MainPage.Instance;

        /// <summary>
        /// Token of the newest job search; a completion carrying any other token is treated as
        /// outdated.
        /// </summary>
        private string searchUserState = string.Empty;
        /// <summary>
        /// InitializeSidebar casts these values to int and uses them as TabControlTask indexes.
        /// </summary>
        public enum PopupTabs { AddJob, CopyWeek,Approve }

        public DateTime StartDate
        {
            get { return startDate; }
            // The week list is rebuilt only when the date really changes, so setting the same date
            // keeps the current list and selection.
            set
            {
                if (startDate != value)
                {
                    startDate = value;
                    LoadWeekList();
                }
            }
        }

        public TimeSheetPopup()
        {
            InitializeComponent();

            Header = sidebarHeader;
            Body = BodyGrid;

            domainContext = new TimeAndExpenseDomainContext();
            // The domain context is added to DomainContextCollection, which the sidebar base class
            // receives.
            DomainContextCollection.Add(domainContext);

            // init JobTypeCombo
            taskJobSelector.EnumComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(341);

            // Keeps IsBusy in step with the context's loading and submitting state.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            taskJobSelector.SearchJob += OnJobSelectorSearchJob;
            taskJobSelector.SelectJob += OnTaskJobSelectorSelectJob;

            //TimeRegApproveTab日任务编辑
            ApprovalGrid.CellEditEnded += OnApprovalGridCellEditEnded;
            ApprovalGrid.LoadingRow += OnApprovalGridLoadingRow;

            sideBarHeaderTitle = sidebarHeader.Title;

            // Approve grid init
            ApprovalGrid.ItemsSource = domainContext.TimeRegDayApproves;

            // Called once with null arguments to set the header title for the tab selected at
            // start; the handler does not read its arguments.
            OnTabControlTaskSelectionChanged(null, null);
        }

        /// <summary>
        /// Reloads only when the sidebar is active, visible and not busy, so a load or submit in
        /// progress is not restarted.
        /// </summary>
        public override void ReLoadData()
        {
            if (IsActive && Visibility == System.Windows.Visibility.Visible && !IsBusy)
            {
                LoadDataForJobSelector();
            }
        }

        /// <summary>
        /// empId is stored first because LoadDataForJobSelector at the end loads the approval list
        /// for that employee.
        /// </summary>
        public void InitializeSidebar(int empId, DateTime startDate, JobSelector.JobListTypes? jobListType, string searchText, PopupTabs popupTab)
        {
            this.empId = empId;

            this.StartDate = startDate;

            TabControlTask.SelectedIndex = ((int)(popupTab));
            if (jobListType != null)
                taskJobSelector.JobListType = (JobSelector.JobListTypes)jobListType;
            if (!String.IsNullOrEmpty(searchText))
                taskJobSelector.SearchText = searchText;

            LoadDataForJobSelector();
        }

        private void OnTabControlTaskSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sidebarHeader != null)
            {
                // Tasks tab is checked first, then Approve, then Copy Week; with none selected the
                // title becomes empty.
                Header.Title = TasksTabItem.IsSelected ? Tab1.Text : ApproveTabItem.IsSelected ? Tab3.Text : CopyWeekTabItem.IsSelected ? Tab2.Text : "";
            }
        }

        /// <summary>
        /// Searches need a job list type selected and a known employee; the old job rows are
        /// cleared and a fresh token is sent with the load.
        /// </summary>
        private void OnJobSelectorSearchJob()
        {
            EnumDescr enumDescr = taskJobSelector.EnumComboBox.SelectedItem as EnumDescr;
            if (enumDescr != null && empId != 0)
            {
                domainContext.TimeRegAddJobLists.Clear();
                searchUserState = Guid.NewGuid().ToString();
                domainContext.Load(domainContext.TimeRegAddJobListQuery(
                    empId, enumDescr.EnumVal, taskJobSelector.SearchText), SearchJobsCompleted, searchUserState);
            }
        }

        /// <summary>
        /// Customer nodes (level 0) are ignored, a job (level 1) is added only when it has no task
        /// children, and a task (level 2) is added as is.
        /// </summary>
        private void OnTaskJobSelectorSelectJob(int jobID)
        {
            MenuTreeItem siteMap = taskJobSelector.JobListTreeView.SelectedItem as MenuTreeItem;

            switch (siteMap.Level)
            {
                case 0: //习惯项目
                    break;

                case 1: // Status == NoChildren  末级工序
                    if (siteMap.Status == TreeNodeStatus.NoChildren && siteMap.Tag is TimeRegAddJobList)
                    {
                        TimeRegAddJobList job = siteMap.Tag as TimeRegAddJobList;
                        OnAddJob(new TimeRegAddJobList
                        {
                            JobID = job.JobID,
                            TaskId = null
                        });
                    }
                    break;

                case 2: // Status == NoChildren  子工序
                    if (siteMap.Tag is TimeRegAddJobList)
                    {
                        TimeRegAddJobList job = siteMap.Tag as TimeRegAddJobList;
                        OnAddJob(job);
                    }
                    break;
            }
        }

        /// <summary>
        /// A completion whose token matches searchUserState fills the tree; any older completion
        /// clears the job entity set instead.
        /// </summary>
        private void SearchJobsCompleted(LoadOperation<TimeRegAddJobList> operation)
        {
            if (operation.UserState.ToString() == searchUserState)
            {
                // The tree is built only when CheckError reports no error.
                if (!RIAHelper.CheckError(operation, false))
                {
                    MenuTreeItem defaultItem = null;

                    IEnumerable<TimeRegAddJobList> timeRegAddJobLists = operation.Entities;

                    List<MenuTreeItem> menuTreeItems = ConvertMenuTreeItem(timeRegAddJobLists, ref defaultItem);
                    taskJobSelector.ShowDataForTreeView(menuTreeItems, defaultItem);

                    taskJobSelector.JobListTreeView.Focus();
                }
            }
            else
            {
                domainContext.TimeRegAddJobLists.Clear();
            }
        }

        /// <summary>
        /// Builds three levels: customers ordered by name and grouped by CustId, each customer's
        /// jobs ordered by JobName and grouped by JobID, and each job's tasks ordered by TaskNum
        /// and grouped by TaskId. A job may also become defaultItem, the node the selector starts
        /// on.
        /// </summary>
        private List<MenuTreeItem> ConvertMenuTreeItem(IEnumerable<TimeRegAddJobList> timeRegAddJobLists, ref MenuTreeItem defaultItem)
        {
            List<MenuTreeItem> items = new List<MenuTreeItem>();
            int localSearchTextNum = 0;
            // Non-numeric search text leaves the number at 0; for text "1042" the job with JobID
            // 1042 can become the default item.
            int.TryParse(taskJobSelector.SearchText, out localSearchTextNum);

            // GroupBy keeps the order in which keys first appear, so customers stay in name order
            // and First() gives a row of that customer.
            foreach (IGrouping<int, TimeRegAddJobList> customerGrouping in timeRegAddJobLists.OrderBy(c => c.CustName).GroupBy(c => c.CustId))
            {
                TimeRegAddJobList customer = customerGrouping.First();
                MenuTreeItem menuItem = new MenuTreeItem(customer.CustId, null, customer.CustId, 0,
                    customer.CustName, true, TreeNodeStatus.Collapsed, customer);

                List<MenuTreeItem> customerMenuItems = new List<MenuTreeItem>();
                foreach (IGrouping<int, TimeRegAddJobList> jobGrouping in timeRegAddJobLists.Where(j => j.CustId == customer.CustId).OrderBy(j => j.JobName).GroupBy(j => j.JobID))
                {
                    TimeRegAddJobList job = jobGrouping.First();
                    MenuTreeItem jobMenuItem = new MenuTreeItem(job.JobID, customer.CustId,
                        customer.CustId, 1, job.JobID + " - " + job.JobName, true, TreeNodeStatus.Collapsed, job);

                    Int32 childNumber = 0;

                    var taskPhases = timeRegAddJobLists.Where(t => t.CustId == customer.CustId && t.JobID == job.JobID).OrderBy(t => t.TaskNum).GroupBy(t => t.TaskId);

                    // Only the first matching job is used, because defaultItem is no longer null
                    // once set.
                    if (!String.IsNullOrEmpty(taskJobSelector.SearchText) && (object)defaultItem == null && taskPhases.Count() > 0 && job.JobID == localSearchTextNum)
                    {
                        defaultItem = jobMenuItem;
                    }

                    var jobMenuItems = new List<MenuTreeItem>();
                    foreach (IGrouping<int?, TimeRegAddJobList> taskGrouping in taskPhases)
                    {
                        TimeRegAddJobList task = taskGrouping.First();
                        // Rows with a null TaskId stand for the job itself and produce no task
                        // node.
                        if (task.TaskId != null)
                        {
                            // Task nodes start hidden and carry their job id in NavigateUrl.
                            MenuTreeItem taskMenu = new MenuTreeItem(task.TaskId.Value, job.JobID,
                            customer.CustId, 2, task.TaskNum + " - " + task.TName, true, TreeNodeStatus.NoChildren, task)
                            {
                                Visible = false,
                                NavigateUrl = task.JobID.ToString(),
                            };
                            jobMenuItems.Add(taskMenu);
                            childNumber++;
                        }
                    }
                    jobMenuItem.Children = jobMenuItems;
                    // Only jobs without task nodes get their id as NavigateUrl.
                    if (jobMenuItems.Count == 0)
                    {
                        jobMenuItem.NavigateUrl = job.JobID.ToString();
                    }

                    jobMenuItem.ChildNumber = childNumber.ToString();
                    // A job with no tasks is marked NoChildren, which is the status
                    // OnTaskJobSelectorSelectJob requires before adding a level-1 job.
                    if (childNumber == 0)
                    {
                        jobMenuItem.Status = TreeNodeStatus.NoChildren;
                    }

                    customerMenuItems.Add(jobMenuItem);
                }

                menuItem.Children = customerMenuItems;
                items.Add(menuItem);
            }

            return items;
        }

        /// <summary>
        /// Only reports an error from the finished operation, without showing a dialog.
        /// </summary>
        private void JobMatRegAddCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        //Copy Week----------------------------
        private void OnAddJob(TimeRegAddJobList job)
        {
            if (AddJob != null)
            {
                AddJob(job);
            }
        }

        private void WeekListBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            TimeSheet timeSheet = WeekListBox.SelectedItem as TimeSheet;

            // Copies the clicked week into the week that starts at StartDate.
            OnCopyWeek(timeSheet.Monday, StartDate);
        }

        private void OnCopyWeek(DateTime fromWeekStartDate, DateTime toWeekStartDate)
        {
            if (CopyWeek != null)
            {
                CopyWeek(fromWeekStartDate, toWeekStartDate);
            }
        }

        private void OnGetTimeRegWeekEdit()
        {
            if (GetTimeRegWeekEdit != null)
            {
                GetTimeRegWeekEdit();
            }
        }

       
        /// <summary>
        /// Starts at StartDate and steps back 7 days 52 times; each label runs from that Monday to
        /// the date six days later.
        /// </summary>
        private void LoadWeekList()
        {
            timeSheetList = new List<TimeSheet>();

            DateTime monday = StartDate;
            for (int i = 0; i < 52; i++)
            {
                int week = GUI.FindWeekOfYear(monday);
                TimeSheet timeSheet = new TimeSheet();
                timeSheet.Week = week;
                timeSheet.Monday = monday;
                timeSheet.TimesheetString = monday.ToShortDateString() + " - " + monday.AddDays(6).ToShortDateString();
                timeSheetList.Add(timeSheet);

                monday = monday.AddDays(-7);
            }

            // Newest week comes first, so index 0 is the StartDate week and index 1, selected by
            // default, is the week before it.
            WeekListBox.ItemsSource = timeSheetList.OrderByDescending(x => x.Monday);
            WeekListBox.SelectedIndex = 1;
        }

        //Approve---------------------------
        private void TimeRegApproveDayUserList(int empId)
        {
            // Any pending grid edit is cancelled before the bound entity set is cleared and loaded
            // again.
            ApprovalGrid.CancelEdit();

            domainContext.TimeRegDayApproves.Clear();
            domainContext.Load<TimeRegDayApprove>(domainContext.GetTimeRegDayApproveQuery(empId)).Completed += OnGetTimeRegDayApproveQueryCompleted;
        }

        void OnGetTimeRegDayApproveQueryCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        /// <summary>
        /// Colours the DiffColumn cell red for a negative DiffTime and transparent otherwise, so a
        /// recycled row does not keep the colour of its previous entity.
        /// </summary>
        private void OnApprovalGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            TimeRegDayApprove entity = e.Row.DataContext as TimeRegDayApprove;
            if (entity != null)
            {
                Color backColor = Colors.Transparent;
                if (entity.DiffTime < 0)
                {
                    backColor = Color.FromArgb(255, 192, 80, 77);
                }

                DataGridColumn column = ApprovalGrid["DiffColumn"];
                if (column != null)
                {
                    DataGridCell cell = GUI.GetDataGridCell(ApprovalGrid, e.Row, column.DisplayIndex);
                    if (cell != null) cell.Background = new SolidColorBrush(backColor);
                    e.Row.OnApplyTemplate();
                }
            }
        }


        /// <summary>
        /// Runs only when the grid is a CustomDataGrid, nothing is loading or submitting and the
        /// context has changes; the edit is committed, changes are submitted, and the approval list
        /// is then reloaded.
        /// </summary>
        private void OnApprovalGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CustomDataGrid grid = sender as CustomDataGrid;

            if (grid != null && !IsBusy && domainContext.HasChanges)
            {
                grid.CommitEdit();
                domainContext.SubmitChanges(submitOperation =>
                {
                    domainContext.Load(domainContext.GetTimeRegDayApproveQuery(empId),
                        LoadBehavior.RefreshCurrent, loadOperation =>
                        {
                            // RefreshCurrent updates entities the server returns but leaves the
                            // others, so rows missing from the new result are detached here.
                            List<TimeRegDayApprove> detachEntityList = domainContext.TimeRegDayApproves.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                            detachEntityList.ForEach(entity => domainContext.TimeRegDayApproves.Detach(entity));

                        }, null).Completed += TimeSheetPopupSubmitChangeCompleted;
                }, null);

            }
        }

        private void TimeSheetPopupSubmitChangeCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                OnGetTimeRegWeekEdit();
            }
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy is true while either a load or a submit is running, which blocks ReLoadData
            // and further grid submits.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void LoadDataForJobSelector()
        {
            // Selects the combo entry whose EnumVal equals the numeric value of JobListType, or
            // nothing when no entry matches.
            taskJobSelector.EnumComboBox.SelectedItem =
                    taskJobSelector.EnumComboBox.Items.Cast<EnumDescr>().FirstOrDefault(c => c.EnumVal == (int)taskJobSelector.JobListType);

            // Approval rows are reloaded for the current employee each time the job selector data
            // is loaded.
            TimeRegApproveDayUserList(empId);
        }
    }
}
