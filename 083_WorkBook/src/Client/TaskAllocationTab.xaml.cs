/*
 * Edits a task's manual hour allocations in a grid backed by a JobSchedulingDomainContext taken
 * from the control's resources. A non-zero TaskId loads that task's rows, and view or date
 * property changes drop pending edits and relabel the day columns. Edits save themselves: when the
 * context reports new changes and the grid is valid, the edit is committed and submitted, then
 * data reloads and sibling tabs are flagged dirty. Navigation buttons set ViewPoint and
 * ViewFromDate before reloading, and SetupColumns derives headers, column visibility and button
 * states from the first loaded row.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Client.Converter;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client
{
    /// <summary>
    /// Interaction logic for TaskAllocationTab.xaml
    /// </summary>
    public partial class TaskAllocationTab : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Raised only after a successful submit of allocation edits, just before the reload
        /// starts.
        /// </summary>
        public delegate void TaskAllocationTabHoursChangedHandler();
        public event TaskAllocationTabHoursChangedHandler TaskAllocationTabHoursChanged;

        /// <summary>
        /// A zero TaskId clears the rows and resets _oldTaskId. Any other new value discards
        /// pending edits and requests an initial load, which OnLoadData runs unless the tab is
        /// inactive or busy, because _oldTaskId no longer matches.
        /// </summary>
        public static readonly DependencyProperty TaskIdProperty =
            DependencyProperty.Register(
                "TaskId",
                typeof(int),
                typeof(TaskAllocationTab),
                new PropertyMetadata(0, (s2, e2) =>
                {
                    TaskAllocationTab ctrl = s2 as TaskAllocationTab;

                    if (ctrl == null
                        || (e2.NewValue != null
                            && e2.OldValue != null
                            && e2.NewValue == e2.OldValue)
                        || (int)e2.NewValue == 0)
                    {
                        ctrl._oldTaskId = 0;
                        ctrl.domainService.GetTaskManualHourAllocationListResults.Clear();
                        return;
                    }

                    // Always reject changes
                    ctrl.domainService.RejectChanges();

                    // Any move to a non-zero task loads here, after the edits are dropped.
                    ctrl.OnLoadData(LoadDataOperationArgs.InitialLoad);
                }));

        /// <summary>
        /// Only discards pending edits; columns and rows are left alone, so callers reload
        /// afterwards, as OnGotoDateView_Click does.
        /// </summary>
        public static readonly DependencyProperty ViewPointProperty =
            DependencyProperty.Register(
                "ViewPoint",
                typeof(int?),
                typeof(TaskAllocationTab),
                new PropertyMetadata(null, (s2, e2) =>
                {
                    TaskAllocationTab ctrl = s2 as TaskAllocationTab;

                    if (ctrl == null)
                        return;

                    // Always reject changes
                    ctrl.domainService.RejectChanges();
                }));

        /// <summary>
        /// Unlike ViewPoint, this also relabels the day columns at once, from the loaded rows or
        /// from FromDate/ToDate when there are none.
        /// </summary>
        public static readonly DependencyProperty ViewFromDateProperty =
            DependencyProperty.Register(
                "ViewFromDate",
                typeof(DateTime?),
                typeof(TaskAllocationTab),
                new PropertyMetadata(null, (s2, e2) =>
                {
                    TaskAllocationTab ctrl = s2 as TaskAllocationTab;

                    if (ctrl == null)
                        return;

                    // Always reject changes
                    ctrl.domainService.RejectChanges();
                    ctrl.SetupColumns();
                }));

        /// <summary>
        /// The DateTime.Now default is evaluated once at registration, so every instance starts
        /// from that same value until set.
        /// </summary>
        public static readonly DependencyProperty FromDateProperty =
            DependencyProperty.Register(
                "FromDate",
                typeof(DateTime),
                typeof(TaskAllocationTab),
                new PropertyMetadata(DateTime.Now, (s2, e2) =>
                {
                    TaskAllocationTab ctrl = s2 as TaskAllocationTab;

                    if (ctrl == null)
                        return;

                    // Always reject changes
                    ctrl.domainService.RejectChanges();
                    ctrl.SetupColumns();
                }));

        /// <summary>
        /// Used as the window end only when the grid is empty; a loaded row's ViewToDate takes
        /// priority in SetupColumns.
        /// </summary>
        public static readonly DependencyProperty ToDateProperty =
            DependencyProperty.Register(
                "ToDate",
                typeof(DateTime),
                typeof(TaskAllocationTab),
                new PropertyMetadata(DateTime.Now, (s2, e2) =>
                {
                    TaskAllocationTab ctrl = s2 as TaskAllocationTab;

                    if (ctrl == null)
                        return;

                    // Always reject changes
                    ctrl.domainService.RejectChanges();
                    ctrl.SetupColumns();
                }));

        /// <summary>
        /// Its callback discards edits and redraws columns, but SetupColumns itself never reads
        /// WorkDays.
        /// </summary>
        public static readonly DependencyProperty WorkDaysProperty =
            DependencyProperty.Register(
                "WorkDays",
                typeof(int),
                typeof(TaskAllocationTab),
                new PropertyMetadata(0, (s2, e2) =>
                {
                    TaskAllocationTab ctrl = s2 as TaskAllocationTab;

                    if (ctrl == null)
                        return;

                    // Always reject changes
                    ctrl.domainService.RejectChanges();
                    ctrl.SetupColumns();
                }));

        public int TaskId
        {
            get { return (int)GetValue(TaskIdProperty); }
            set { SetValue(TaskIdProperty, value); }
        }

        /// <summary>
        /// TaskId of the last issued query. OnLoadData skips a non-reload request while it still
        /// matches, and zero means nothing is loaded.
        /// </summary>
        private int _oldTaskId;

        /// <summary>
        /// The window actually shown, set by SetupColumns; the date-view buttons hand these back as
        /// ViewFromDate.
        /// </summary>
        public DateTime? StartViewDate;
        public DateTime? EndViewDate;

        public int? ViewPoint
        {
            get { return (int?)GetValue(ViewPointProperty); }
            set { SetValue(ViewPointProperty, value); }
        }

        public DateTime? ViewFromDate
        {
            get { return (DateTime?)GetValue(ViewFromDateProperty); }
            set { SetValue(ViewFromDateProperty, value); }
        }

        public DateTime FromDate
        {
            get { return (DateTime)GetValue(FromDateProperty); }
            set { SetValue(FromDateProperty, value); }
        }

        public DateTime ToDate
        {
            get { return (DateTime)GetValue(ToDateProperty); }
            set { SetValue(ToDateProperty, value); }
        }

        public int WorkDays
        {
            get { return (int)GetValue(WorkDaysProperty); }
            set { SetValue(WorkDaysProperty, value); }
        }

        /// <summary>
        /// Its GetTaskManualHourAllocationListResults collection is the grid's ItemsSource, so
        /// clearing it empties the grid.
        /// </summary>
        JobSchedulingDomainContext domainService;
        bool isMessageEmerged;
        /// <summary>
        /// This file only ever resets the flag to false, after a cell edit ends.
        /// </summary>
        public bool IsMessageEmerged
        {
            get { return isMessageEmerged; }
            set
            {
                isMessageEmerged = value;
                this.NotifyPropertyChanged("IsMessageEmerged");
            }
        }

        public TaskAllocationTab()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            domainService = this.Resources["JobSchedulingDomainContextDataSource"] as JobSchedulingDomainContext;
            // Every context property change refreshes IsBusy. Only HasChanges turning true, with
            // the context idle and the grid valid, starts a save.
            domainService.PropertyChanged += (s2, e2) =>
            {
                this.IsBusy = domainService.IsLoading || domainService.IsSubmitting;

                if (e2.PropertyName != "HasChanges")
                    return;

                if (!domainService.HasChanges)
                    return;

                if (domainService.IsBusy())
                    return;

                if (allocationGrid.IsValid == false)
                    return;

                // Commit and submit run later on the dispatcher, outside this notification. The
                // edit is committed first so the grid's pending value is part of the submitted
                // changes.
                this.Dispatcher.BeginInvoke(() =>
                {
                    allocationGrid.CommitEdit();
                    domainService.SubmitChanges().Completed += (s, e) =>
                    {
                        // A failed save raises nothing; the reload shows the stored hours and ends
                        // the pending changes, so the next edit is saved again.
                        if (((SubmitOperation)s).HasError)
                        {
                            this.LoadData(LoadDataOperationArgs.ReloadData);
                            return;
                        }

                        // Listeners hear of the new hours before this tab's own reload.
                        if (TaskAllocationTabHoursChanged != null)
                            TaskAllocationTabHoursChanged();

                        this.LoadData(LoadDataOperationArgs.ReloadData);

                        // Set dirty for other parent tabs
                        if (this.Parent is TabItem)
                        {
                            // Walks the TabControl holding this tab's TabItem and flags every
                            // other tab whose content is a BaseUserControlView; this tab is
                            // refreshed by the reload above instead.
                            foreach (TabItem ctrl in ((this.Parent as TabItem).Parent as TabControl).Items)
                            {
                                if (ctrl != this.Parent
                                    && ctrl.Content is Infrastructure.View.BaseUserControlView)
                                    (ctrl.Content as Infrastructure.View.BaseUserControlView).IsDirty = true;
                            }
                        }
                        
                    };
                });
                Console.WriteLine("SNOT");
            };

            this.allocationGrid.ItemsSource = domainService.GetTaskManualHourAllocationListResults;
        }

        /// <summary>
        /// An inactive or busy tab is only marked dirty, and a TaskId of 0 clears the rows. A
        /// repeat request for the same task is skipped unless it is ReloadData; otherwise the query
        /// runs with the current dates and view settings.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!this.IsActive || this.IsBusy)
            {
                this.IsDirty = true;
                return;
            }

            if (this.TaskId == 0)
            {
                domainService.GetTaskManualHourAllocationListResults.Clear();
                _oldTaskId = 0;
                
                return;
            }

            // If TaskId stays 12, InitialLoad returns here while ReloadData queries again.
            if (_oldTaskId == TaskId && e != LoadDataOperationArgs.ReloadData)
                return;

            _oldTaskId = TaskId;
            domainService.Refresh(
                domainService.GetTaskManualHourAllocationListQuery(this.TaskId, this.FromDate, this.ToDate, this.ViewPoint, this.ViewFromDate))
                .Completed += TaskAllocationTab_Completed;
        }

        /// <summary>
        /// After a refresh, leftover edits are discarded and the grid edit is cancelled both before
        /// and after SetupColumns rebuilds the headers.
        /// </summary>
        void TaskAllocationTab_Completed(object sender, EventArgs e)
        {
            domainService.RejectChanges();
            allocationGrid.CancelEdit();
            SetupColumns();
            allocationGrid.CancelEdit();
        }

        /// <summary>
        /// Takes the window from the first row's ViewFromDate/ViewToDate, or FromDate/ToDate when
        /// the grid is empty, and falls back to Now for a null end.
        /// </summary>
        void SetupColumns()
        {
            if (allocationGrid == null)
                 return;

            StartViewDate = FromDate;
            EndViewDate = ToDate;

            GetTaskManualHourAllocationListResult firstElement = allocationGrid.ItemsSource.Cast<GetTaskManualHourAllocationListResult>().FirstOrDefault();
            if (firstElement != null)
            {
                StartViewDate = firstElement.ViewFromDate;
                EndViewDate = firstElement.ViewToDate;
            }

            DateTime startDate = StartViewDate ?? DateTime.Now;
            DateTime endDate = EndViewDate ?? DateTime.Now;
            // One extra day keeps the window's last day visible in the loop below.
            endDate = endDate.Add(new TimeSpan(1, 0, 0, 0));
            DaysColumnHeaderConverter daysColumnDayConverter = new DaysColumnHeaderConverter();

            // Columns 0–3 are fixed, and each later column gets the next day. With a Mon–Wed
            // window, endDate is Thu. Columns 4–6 show Mon–Wed, and column 7 (Thu) collapses
            // because startDate has moved on to Fri, past endDate.
            for (int i = 4; i < allocationGrid.Columns.Count; i++)
            {
                DataGridColumn column = allocationGrid.Columns[i] as DataGridColumn;

                column.Header = daysColumnDayConverter.Convert(startDate, null, 0, null);
                startDate = startDate.Add(new TimeSpan(1, 0, 0, 0));

                if (endDate < startDate)
                    column.Visibility = System.Windows.Visibility.Collapsed;
                else
                    column.Visibility = System.Windows.Visibility.Visible;
            }

            // First/Prev are off when ViewPoint is null or 1. Next/End are off only at 4, so a
            // null ViewPoint leaves them enabled.
            bool prevBtnEnabled = (ViewPoint != null) && ViewPoint != 1;
            bool nextBtnEnabled = ViewPoint != 4;
            btnFirst.IsEnabled = prevBtnEnabled;
            btnPrev.IsEnabled = prevBtnEnabled;
            btnNext.IsEnabled = nextBtnEnabled;
            btnEnd.IsEnabled = nextBtnEnabled;
        }

        /// <summary>
        /// The Tag picks the view: "1" and "4" clear ViewFromDate, "2" starts from the shown end
        /// date and "3" from the shown start date. Rows are cleared first, so any property callback
        /// lays out columns from FromDate/ToDate, and ReloadData bypasses the same-task check.
        /// </summary>
        private void OnGotoDateView_Click(object sender, RoutedEventArgs e)
        {
            allocationGrid.CancelEdit();

            domainService.GetTaskManualHourAllocationListResults.Clear();

            Button ctrl = sender as Button;
            if (ctrl == null)
                return;

            // A Tag outside "1"–"4" leaves the grid emptied with no reload.
            switch (ctrl.Tag.ToString())
            {
                case "1":
                    ViewFromDate = null;
                    ViewPoint = 1;
                    OnLoadData(LoadDataOperationArgs.ReloadData);
                    break;

                case "2":
                    ViewFromDate = EndViewDate;
                    ViewPoint = 2;
                    OnLoadData(LoadDataOperationArgs.ReloadData);
                    break;

                case "3":
                    ViewFromDate = StartViewDate;
                    ViewPoint = 3;
                    OnLoadData(LoadDataOperationArgs.ReloadData);
                    break;

                case "4":
                    ViewFromDate = null;
                    ViewPoint = 4;
                    OnLoadData(LoadDataOperationArgs.ReloadData);
                    break;
            }
        }

        /// <summary>
        /// A failed load has its error marked handled and calls LoadData again. A successful one
        /// relabels the columns and reapplies the grid template.
        /// </summary>
        private void allocationDS_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                e.MarkErrorAsHandled();

                this.LoadData();

                return;
            }
            SetupColumns();

            allocationGrid.OnApplyTemplate();
        }

        private void WBButtonCheckBoxColumn_Checked(object sender, EventArgs e)
        {
            // Toggles ManualCalc on the row bound to the clicked button. That entity change can
            // turn HasChanges true and so start the save set up in the constructor.
            GetTaskManualHourAllocationListResult selected = (sender as Button).DataContext as GetTaskManualHourAllocationListResult;

            selected.ManualCalc = !selected.ManualCalc;
        }

        private void allocationGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            IsMessageEmerged = false;
        }
    }

}
