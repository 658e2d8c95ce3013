/*
 * Code-behind for a job's hours view, which loads time-entry results for the current JobBook job
 * and shows them in one of two grids. ShowType selects which server query LoadGridData starts,
 * filtered by the two date pickers. Types 4, 10 and values outside 1–14 start no query.
 * Hours_Completed then binds the loaded set to HourDataGrid, or to the editable HourDataGridEdit
 * for type 12, rebuilds the export menu and reloads the sum panel. Changing ShowType, FromDate or
 * ToDate raises PropertyChanged, and Hours_PropertyChanged turns that into a reload; a lower log
 * panel, toggled from the job context menu, shows the history of the selected type-1 row, with
 * LogViewMode choosing the log grid and query. Grid, log and lookup data share domainContext,
 * whose load and submit state drives IsBusy; hourDomainContext and statusDomainContext serve the
 * show-type list, edit checks and job-level operations started from the context menu.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.Helper.Tooltip; (namespace held by no part)
using Infrastructure.View;
// using WorkBook.Client.Services; (namespace held by no part)
using WorkBook.Client.Views.Status;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using JobExpenditureHourDomainContext = WorkBook.Server.Services.JobBook.JobExpenditureHour.JobExpenditureHourDomainContext;
// using WorkBook.Server.Services.JobBook.Noter; (namespace held by no part)
using WorkBook.Server.Services.JobBook.Status;
using WorkBook.UI.Controls.CustomControls;
using Microsoft.AspNet.SignalR.Client;
using WorkBook.UI.Infrastructure.View;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Helper.DataGrid.Export; (namespace held by no part)
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class Hours : BaseUserControlView
    {
        /// <summary>
        /// Shared context for the twelve hour result sets, the log sets, the sum set and the
        /// currency, resource and price-list lookups. Its PropertyChanged drives IsBusy, and
        /// RejectChanges/SubmitChanges in the edit grid act on every entity it tracks, not just one
        /// row.
        /// </summary>
        private JobExpenditureDomainContext domainContext;
        /// <summary>
        /// Created at field initialisation rather than in the constructor; the add-time-entry menu
        /// item is its only user, for the job check.
        /// </summary>
        private StatusDomainContext statusDomainContext = new StatusDomainContext();
        /// <summary>
        /// Separate context for the show-type enum list, the description-edit dialog data and the
        /// move/update operations. Its loads do not set IsBusy, because only domainContext's
        /// PropertyChanged is watched.
        /// </summary>
        private JobExpenditureHourDomainContext hourDomainContext;
        /// <summary>
        /// Read with .Value when the move-hours window opens, so it must hold a value before that
        /// menu item's server call completes.
        /// </summary>
        public int? CurrentCustomerID { get; set; }
        /// <summary>
        /// Used only to build dialog titles and arguments for the current job.
        /// </summary>
        public string JobName { get; set; }
       
        /// <summary>
        /// Chooses the query in LoadGridData and the binding in Hours_Completed. Because of the
        /// equality check, assigning the current value again raises no PropertyChanged and so
        /// starts no reload; for example setting 3 while already 3 does nothing.
        /// </summary>
        public int ShowType
        {
            get
            {
                return _showType;
            }
            set
            {
                if (_showType != value)
                {
                    _showType = value;
                    this.NotifyPropertyChanged("ShowType");
                }
            }
        }
        
        /// <summary>
        /// Unlike ShowType, every set raises PropertyChanged even when the value is unchanged, so
        /// each assignment reloads the grid through Hours_PropertyChanged. LoadGridData and
        /// LoadSumData read the date pickers directly rather than this backing field.
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return this.toDate;
            }
            set
            {
                this.toDate = value;
                this.NotifyPropertyChanged("ToDate");
            }
        }

        /// <summary>
        /// Same pattern as ToDate: every assignment notifies and therefore reloads the main grid.
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return this.fromDate;
            }
            set
            {
                this.fromDate = value;
                this.NotifyPropertyChanged("FromDate");
            }
        }

        /// <summary>
        /// Setting this does not resize the panel by itself; the menu and selection handlers follow
        /// it with ShowHideLogGrid and, where needed, LoadLogGridData. While false, LoadLogGridData
        /// returns without touching the log sets.
        /// </summary>
        public bool ShowLogGrid
        {
            get
            {
                return showLogGrid;
            }
            set
            {
                showLogGrid = value;
                this.NotifyPropertyChanged("ShowLogGrid");
            }
        }

        /// <summary>
        /// RecId of the selected type-1 row. Every set, including setting null, runs
        /// LoadLogGridData. When the panel is shown, null empties all three log sets and a value
        /// loads that record's log for the current mode.
        /// </summary>
        public int? CurrentRecordId
        {
            get { return currentRecordId; }
            set
            {
                currentRecordId = value;
                this.NotifyPropertyChanged("CurrentRecordId");
                LoadLogGridData();
            }
        }

        /// <summary>
        /// Log mode 1–4 picks the visible log grid and the log query. Each set swaps visibility
        /// first and then reloads, so the grid that will receive the data is already shown. Mode 4
        /// shows FinancePostinGrid, but LoadLogGridData loads nothing for it.
        /// </summary>
        public int LogViewMode
        {
            get { return logViewMode; }
            set
            {
                logViewMode = value;
                this.NotifyPropertyChanged("LogViewMode");
                ShowHideDataGrids();
                LoadLogGridData();
            }
        }

        /// <summary>
        /// For modes 1–4 exactly one of the four log grids is visible afterwards; any other mode
        /// leaves all four visibilities as they were.
        /// </summary>
        void ShowHideDataGrids()
        {
            switch (LogViewMode)
            {
                case 1: EntryUpdatesGrid.Visibility = Visibility.Visible; HourLogDataGrid.Visibility = Visibility.Collapsed; ApprovalLog.Visibility = Visibility.Collapsed; FinancePostinGrid.Visibility = Visibility.Collapsed; break;
                case 2: EntryUpdatesGrid.Visibility = Visibility.Collapsed; HourLogDataGrid.Visibility = Visibility.Visible; ApprovalLog.Visibility = Visibility.Collapsed; FinancePostinGrid.Visibility = Visibility.Collapsed; break;
                case 3: EntryUpdatesGrid.Visibility = Visibility.Collapsed; HourLogDataGrid.Visibility = Visibility.Collapsed; ApprovalLog.Visibility = Visibility.Visible; FinancePostinGrid.Visibility = Visibility.Collapsed; break;
                case 4: EntryUpdatesGrid.Visibility = Visibility.Collapsed; HourLogDataGrid.Visibility = Visibility.Collapsed; ApprovalLog.Visibility = Visibility.Collapsed; FinancePostinGrid.Visibility = Visibility.Visible; break;
            }
        }

        /// <summary>
        /// Starts at 1, so the first load runs the type-01 query, which is also the only type whose
        /// selection feeds the log panel.
        /// </summary>
        int _showType = 1;

        public Hours()
        {
            this.NewLoadDataMethod = true;
            domainContext = new JobExpenditureDomainContext();
            hourDomainContext = new JobExpenditureHourDomainContext();
            // The named grids, pickers and menu controls used below are created by
            // InitializeComponent, so all column and ItemsSource wiring has to come after it.
            InitializeComponent();

           
           
            // Subscribed before the lookup loads at the end of the constructor, so IsBusy already
            // reflects those loads.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            // Listens to its own notifications so ShowType, FromDate and ToDate changes reach
            // Hours_PropertyChanged and reload the grid.
            this.PropertyChanged += Hours_PropertyChanged; 
            // Account type 3 gets neither the job context-menu button nor its separator; all other
            // types see both.
            btnContextMenu.Visibility = MainPage.Instance.CurrentAccount.UserAcountType == 3 ? Visibility.Collapsed : Visibility.Visible;
            contextSeperator.Visibility = MainPage.Instance.CurrentAccount.UserAcountType == 3 ? Visibility.Collapsed : Visibility.Visible; 

            // Mode 1 makes EntryUpdatesGrid the visible log grid; the LoadLogGridData call inside
            // the setter does nothing yet because ShowLogGrid is still false.
            LogViewMode = 1;
            (EntryUpdatesGrid["Enum862"] as WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(862);
            (EntryUpdatesGrid["UpdatedByColumn"] as WBAutoCompleteColumn).ItemsSource = domainContext.Resses;
            (EntryUpdatesGrid["CostCurrencyColumn"] as WBAutoCompleteColumn).ItemsSource = domainContext.Currencies;
            (EntryUpdatesGrid["SaleCurrencyColumn"] as WBAutoCompleteColumn).ItemsSource = domainContext.Currencies;
            (EntryUpdatesGrid["PriceListColumn"] as WBAutoCompleteColumn).ItemsSource = domainContext.Pricelists;
            (ApprovalLog["ApproveResourceColumn"] as WBAutoCompleteColumn).ItemsSource = domainContext.Resses;
            (ApprovalLog["ApprovalRoleColumn"] as WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(676);

            // Log grids are bound once to the live entity sets; later log loads and clears change
            // these same sets, so the grids update without rebinding.
            EntryUpdatesGrid.ItemsSource = domainContext.TimeRegLogs;
            HourLogDataGrid.ItemsSource = domainContext.TimeRegMoveLogViews;
            ApprovalLog.ItemsSource = domainContext.GetTimeRegApproverListResults;
            // Fills the lookups that the auto-complete columns above already point at, so those
            // columns populate when the loads finish.
            domainContext.Load(domainContext.GetCurrenciesQuery());
            domainContext.Load(domainContext.GetRessQuery());
            domainContext.Load(domainContext.GetPricelistQuery());
        }

        /// <summary>
        /// Runs for any domainContext property change; IsBusy is true while either a submit or a
        /// load is pending, and false only when both are done.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        /// <summary>
        /// The main grid reloads before the pickers are adjusted. Types 6, 7 and 8 then disable and
        /// clear both pickers; any other type re-enables them but keeps the selected dates. Because
        /// the reload comes first, a switch to type 6 still queries with whatever dates were
        /// selected at that moment.
        /// </summary>
        private void Hours_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(this.ToDate) || e.PropertyName == nameof(this.FromDate) || e.PropertyName == "ShowType")
            {
                this.LoadGridData();
                if (this.ShowType == 6 || this.ShowType == 7 || this.ShowType == 8)
                {
                    this.FromDatePicker.IsEnabled = false;
                    this.ToDatePicker.IsEnabled = false;
                    this.FromDatePicker.SelectedDate = null;
                    this.ToDatePicker.SelectedDate = null;
                }
                else
                {
                    this.FromDatePicker.IsEnabled = true;
                    this.ToDatePicker.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// JobID of the last job loaded. It starts at 0, so the first OnLoadData for a real job is
        /// promoted to Init. The price-update dialog also reads it.
        /// </summary>
        private int currentJob;
        /// <summary>
        /// A change of JobBook job forces Init whatever args were passed; for example, switching
        /// from job 10 to job 12 with Refilter becomes Init. Init, Refresh, Clean, Refilter and
        /// Recount reload the show-type list and the main grid, and any other args do nothing.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (currentJob != JobBook.Instance.CurrentJob.JobID)
            {
                currentJob = JobBook.Instance.CurrentJob.JobID;
                e = LoadDataOperationArgs.Init;
            }

            if (e == LoadDataOperationArgs.Init || e == LoadDataOperationArgs.Refresh || e == LoadDataOperationArgs.Clean || e == LoadDataOperationArgs.Refilter || e == LoadDataOperationArgs.Recount)
            {
                hourDomainContext.Load(hourDomainContext.GetEnumTableResultQuery()).Completed += new EventHandler(GetEnumTableResult_Completed);

                LoadGridData();
            }
        }
        /// <summary>
        /// Fills the show-type picker sorted by EnumVal; Prev_Click and Next_Click step through the
        /// picker in this order.
        /// </summary>
        void GetEnumTableResult_Completed(object sender, EventArgs e)
        {
            wbAcbShowType.ItemsSource = hourDomainContext.EnumTableResults.OrderBy(x => x.EnumVal);
        }

        /// <summary>
        /// Public reload of the main grid plus, when the panel is shown, the log grid; the
        /// add-time-entry dialog calls it after a confirmed add.
        /// </summary>
        public void LoadGridDataRemote()
        {
            LoadGridData();
            LoadLogGridData();
        }

        private DateTime? fromDate;
        private DateTime? toDate;
        private bool showLogGrid;
        private int? currentRecordId;
        private int logViewMode;

        /// <summary>
        /// Rebuilds the job context menu on every reload, empties all result sets, then starts the
        /// query for the current ShowType. Binding happens later in Hours_Completed. For types 4
        /// and 10, or an unknown type, no query starts, Hours_Completed is not called, and the grid
        /// shows the emptied set it was already bound to.
        /// </summary>
        private void LoadGridData()
        {
            ContextMenuSetup();

            // All twelve sets are cleared, not only the current type's, so rows from an earlier
            // type or job cannot reappear when the user switches back.
            domainContext.GetJobExpenseTimeEntry01AllResults.Clear();
            domainContext.GetJobExpenseTimeEntry02ActivitySumResults.Clear();
            domainContext.GetJobExpenseTimeEntry03EmployeeSumResults.Clear();
            domainContext.GetJobExpenseTimeEntry05EmployeeShareResults.Clear(); 
            domainContext.GetJobExpenseTimeEntry06MonthSumResults.Clear();
            domainContext.GetJobExpenseTimeEntry07EmployeeMonthSumResults.Clear();
            domainContext.GetJobExpenseTimeEntry08TaskSumResults.Clear();
            domainContext.GetJobExpenseTimeEntry09CompanySumResults.Clear();
            domainContext.GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResults.Clear();
            domainContext.GetJobExpenseTimeEntry12EditViewSettingsResults.Clear();
            domainContext.GetJobExpenseTimeEntry13TaskListResults.Clear();
            domainContext.GetJobExpenseTimeEntry14DepartmentSumResults.Clear();
            
            DateTime? fromDate = null;
            if (FromDatePicker.SelectedDate != null)
            {
                fromDate = new DateTime(FromDatePicker.SelectedDate.Value.Ticks, DateTimeKind.Local);
            }

            DateTime? toDate = null;
            if (ToDatePicker.SelectedDate != null)
            {
                toDate = new DateTime(ToDatePicker.SelectedDate.Value.Ticks, DateTimeKind.Local);
            }

            switch (ShowType)
            {
                case 1:
                    // Each query takes the current JobID, null as its second argument and the raw
                    // picker dates. Completed is attached to the new load operation, so repeated
                    // reloads do not pile handlers onto one operation.
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry01AllQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 2:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry02ActivitySumQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 3:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry03EmployeeSumQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 4: break;
                case 5:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry05EmployeeShareQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 6:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry06MonthSumQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 7:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry07EmployeeMonthSumQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 8:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry08TaskSumQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 9:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry09CompanySumQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 10: break;
                case 11:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 12:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry12EditViewSettingsQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 13:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry13TaskListQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                case 14:
                    domainContext.Load(domainContext.GetJobExpenseTimeEntry14DepartmentSumQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate)).Completed += new EventHandler(Hours_Completed);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Does nothing while the log panel is hidden. With a record, modes 1–3 refresh the
        /// matching log for that RecId; the ?? 0 only satisfies the int parameter, because null was
        /// excluded just above. Mode 4 loads nothing, and any other mode clears
        /// TimeRegMoveLogViews. With no record, all three log sets are emptied.
        /// </summary>
        private void LoadLogGridData()
        {
            if (ShowLogGrid)
            {
                if (CurrentRecordId != null)
                {
                    switch (LogViewMode)
                    {
                        case 4: break;
                        case 1: 
                            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetTimeRegLogQuery(CurrentRecordId ?? 0));
                            break;
                        case 2: DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetTimeRegMoveLogViewQuery(CurrentRecordId ?? 0)); break;
                        case 3: DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetTimeRegApproverListQuery(CurrentRecordId ?? 0)); break;
                        default: domainContext.TimeRegMoveLogViews.Clear(); break;
                    }
                }
                else
                {                
                    domainContext.TimeRegLogs.Clear();
                    domainContext.TimeRegMoveLogViews.Clear();
                    domainContext.GetTimeRegApproverListResults.Clear();
                }
            }
        }

        /// <summary>
        /// Shown gives the log row a 0.25-star height, splitting leftover space with the star-sized
        /// rows in the XAML; hidden gives it auto height, so it collapses to its content. The
        /// splitter and log grid visibility follow ShowLogGrid.
        /// </summary>
        private void ShowHideLogGrid()
        {
            if (ShowLogGrid)
            {
                subGridRowdefinition.Height = new GridLength(.25, GridUnitType.Star);
            }
            else
            {
                subGridRowdefinition.Height = new GridLength(1, GridUnitType.Auto);
            }

            LogGridSplitter.Visibility = ShowLogGrid ? Visibility.Visible : Visibility.Collapsed;
            LogGrid.Visibility = ShowLogGrid ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Reads ShowType at completion, not at request, so a type switch during a load binds by
        /// the newer type. Types other than 12 show HourDataGrid and hide HourDataGridEdit, and
        /// type 12 reverses this. ItemsSource is reassigned only when the grid holds a different
        /// result type, so reloading the same type keeps the existing binding.
        /// </summary>
        void Hours_Completed(object sender, EventArgs e)
        {
            switch (ShowType)
            {
                case 1:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry01AllResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry01AllResults;
                    }
                    break;
                case 2:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry02ActivitySumResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry02ActivitySumResults;
                    }
                    break;
                case 3:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry03EmployeeSumResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry03EmployeeSumResults;
                    }
                    break;

                case 5:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry05EmployeeShareResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry05EmployeeShareResults;
                    }
                    break;
                case 6:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry06MonthSumResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry06MonthSumResults;
                    }
                    break;
                case 7:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry07EmployeeMonthSumResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry07EmployeeMonthSumResults;
                    }
                    break;
                case 8:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry08TaskSumResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry08TaskSumResults;
                    }
                    break;
                case 9:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry09CompanySumResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry09CompanySumResults;
                    }
                    break;
                case 11:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResults;
                    }
                    break;
                case 12:
                    HourDataGrid.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry12EditViewSettingsResult>))
                    {
                        HourDataGridEdit.ItemsSource = domainContext.GetJobExpenseTimeEntry12EditViewSettingsResults;
                    }
                    break;
                case 13:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry13TaskListResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry13TaskListResults;
                    }
                    break;
                case 14:
                    HourDataGridEdit.Visibility = System.Windows.Visibility.Collapsed;
                    HourDataGrid.Visibility = System.Windows.Visibility.Visible;
                    if (!(HourDataGrid.ItemsSource is EntitySet<GetJobExpenseTimeEntry14DepartmentSumResult>))
                    {
                        HourDataGrid.ItemsSource = domainContext.GetJobExpenseTimeEntry14DepartmentSumResults;
                    }
                    break;
                default: break;
            }
            // The export menu attaches to whichever grid the switch just made visible, so it must
            // run after the switch; the sum panel then reloads with the same picker dates.
            LoadContextMenu();
            LoadSumData();
        }
        #region FilterStuff
        /// <summary>
        /// Clears both date pickers and the grid search box text in one step.
        /// </summary>
        void FilterOffButton_Click(object sender, RoutedEventArgs e)
        {
            FromDatePicker.SelectedDate = null;
            ToDatePicker.SelectedDate = null;
            dataGridSearch.Text = string.Empty;
        }
        #endregion
        /// <summary>
        /// On success of the move-hours preparation, opens JobMoveChildWindow for the current job;
        /// the returned int is not read here. On error nothing is shown.
        /// </summary>
        void JobManTimeregMoveHoursSetDataCompleted(object sender, EventArgs e)
        {
            InvokeOperation<int> invokeOp = sender as InvokeOperation<int>;
            if (!invokeOp.HasError)
            {
                {
                    JobMoveChildWindow w = new JobMoveChildWindow(JobBook.Instance.CurrentJob.JobID, this.CurrentCustomerID.Value, JobName, JobBook.Instance.CurrentJob.SelID);
                    w.Show();
                    w.Closed += OnJobMoveChildWindowClosed;
                }
            }
        }

        /// <summary>
        /// After a confirmed move, reloads this view as Init and re-searches the job in the parent
        /// JobBook. A cancelled dialog, a null DialogResult or no JobBook ancestor leaves
        /// everything as it was, including no reload.
        /// </summary>
        private void OnJobMoveChildWindowClosed(object sender, EventArgs e)
        {
            var childWindow = sender as JobMoveChildWindow;
            if (childWindow.DialogResult != null)
            {
                if (childWindow.DialogResult.Value)
                {
                    JobBook parent = this.FindParent<JobBook>();
                    if (parent != null)
                    {
                        this.LoadData(LoadDataOperationArgs.Init);
                        parent.SearchJob(JobBook.Instance.CurrentJob.JobID.ToString(), true);
                    }
                }
            }
        }

        /// <summary>
        /// Any nonzero result or a failed call closes the flow silently with no message.
        /// LoadDataToMainGrid runs before Show so the window's grid is filling when it appears.
        /// </summary>
        void OnJobManTimeregActivityUpdateSetDataCompleted(object sender, EventArgs e)
        {
            InvokeOperation<int> invokeOp = sender as InvokeOperation<int>;
            if (!invokeOp.HasError)
            {
                int result = invokeOp.Value; //0 if resource has access to records
                if (result == 0)
                {
                    var timeEntryChildWindow = new UpdateActivitiesTimeEntriesWBChildWindow();
                    timeEntryChildWindow.Title = string.Format("Update activities on time entries, job: ({0} - {1})", JobBook.Instance.CurrentJob.JobID, JobName);
                    timeEntryChildWindow.JobId = JobBook.Instance.CurrentJob.JobID;
                    timeEntryChildWindow.LoadDataToMainGrid();
                    timeEntryChildWindow.Show();
                    timeEntryChildWindow.Closed += OnUpdateActivitiesTimeEntriesWBChildWindowClosed;
                }
            }
        }

        /// <summary>
        /// A confirmed activity update reloads the whole view as Init; cancel or a null result does
        /// nothing.
        /// </summary>
        private void OnUpdateActivitiesTimeEntriesWBChildWindowClosed(object sender, EventArgs e)
        {
            var childWindow = sender as UpdateActivitiesTimeEntriesWBChildWindow;
            if (childWindow.DialogResult != null)
            {
                if (childWindow.DialogResult.Value)
                {
                    this.LoadData(LoadDataOperationArgs.Init);
                }
            }
        }

        /// <summary>
        /// Builds a fresh one-item export menu after each result load and attaches it to whichever
        /// of the two grids is visible; the hidden grid keeps any menu it had before. The icon
        /// comes from the shared resources assembly, and GetResourceStream returns null for a
        /// resource it cannot find, so .Stream would then throw.
        /// </summary>
        private void LoadContextMenu()
        {
            var menu = new ContextMenu();
            MenuItem mnu = new MenuItem();
            mnu.Header = Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_EXPORTTOEXCEL;
            BitmapImage bmimg = new BitmapImage();
            string picture = "Excel_Export.png";
            string uri = "WorkBook.SharedResources;component/Resources/" + picture;
            Stream fileStream = Application.GetResourceStream(new Uri(uri, System.UriKind.RelativeOrAbsolute)).Stream;
            bmimg.SetSource(fileStream);
            mnu.Icon = new Image { Source = bmimg };
            mnu.Click += OnExport_Click;
            menu.Items.Add(mnu);
            if (HourDataGrid.Visibility == Visibility.Visible)
            {
                HourDataGrid.contextMenu = menu;
                HourDataGrid.EnableContextMenu = true;
            }
            else
            {
                HourDataGridEdit.contextMenu = menu;
                HourDataGridEdit.EnableContextMenu = true;
            }
        }

        /// <summary>
        /// Exports whichever grid is visible, using the same visibility test as LoadContextMenu so
        /// menu and export agree.
        /// </summary>
        private void OnExport_Click(object sender, RoutedEventArgs e)
        {
            var export = new WBExport();
            if (HourDataGrid.Visibility == Visibility.Visible)
            {
                export.DataSource = HourDataGrid;
            }
            else
            {
                export.DataSource = HourDataGridEdit;
            }
            export.Show();
        }

        /// <summary>
        /// Loads the job's one-row totals for the picker dates and binds the first row to
        /// StackPanelSum. Unlike LoadGridData, it ignores ShowType and passes the Local-kind copies
        /// of the dates. An empty result leaves the previous DataContext bound, even though the set
        /// was cleared.
        /// </summary>
        private void LoadSumData()
        {
            DateTime? fromDate = null;
            DateTime? toDate = null;

            if (FromDatePicker.SelectedDate != null)
            {
                // Rebuilding from Ticks keeps the same clock time and only sets Kind to Local.
                fromDate = new DateTime(FromDatePicker.SelectedDate.Value.Ticks, DateTimeKind.Local);
            }

            if (ToDatePicker.SelectedDate != null)
            {
                toDate = new DateTime(ToDatePicker.SelectedDate.Value.Ticks, DateTimeKind.Local);
            }

            domainContext.GetJobExpenseTimeEntry00SumResults.Clear();
            // The lambda captures nothing from this call but reads the shared set on completion,
            // so an overlapping later load can decide what FirstOrDefault sees.
            domainContext.Load(domainContext.GetJobExpenseTimeEntry00SumQuery(JobBook.Instance.CurrentJob.JobID, fromDate, toDate)).Completed += (s, e) =>
            {
                var item = domainContext.GetJobExpenseTimeEntry00SumResults.FirstOrDefault();
                if (item != null)
                {
                    StackPanelSum.DataContext = item;
                }
            };
        }

        /// <summary>
        /// Moves the show-type picker to the previous entry of its EnumVal-sorted list.
        /// </summary>
        private void Prev_Click(object sender, RoutedEventArgs e)
        {
            wbAcbShowType.PreviousItem();
        }

        /// <summary>
        /// Moves the show-type picker to the next entry of its EnumVal-sorted list.
        /// </summary>
        private void Next_Click(object sender, RoutedEventArgs e)
        {
            wbAcbShowType.NextItem();
        }        

        /// <summary>
        /// Saves edits from the type-12 grid at once. Rows of any other type are ignored by the
        /// null check.
        /// </summary>
        private void HourDataGridEdit_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var row = (e.Row.DataContext as GetJobExpenseTimeEntry12EditViewSettingsResult);

            if (row == null)
            {
                return;
            }
            else
            {
                // For a row that is not customer-visible, has no journal number and is not marked
                // for invoicing, editing the showCheckbox column also clears IsBillable.
                if(row.RecCustVis == false )
                {
                    if(row.JournNo == null && row.DoInvoice == false )
                    {
                        if (e.Column == HourDataGridEdit["showCheckbox"])
                        {
                            row.IsBillable = false;
                        }
                    }
                }

                // Commit first so the edited cell value is in the entity before HasChanges and the
                // rule below are checked.
                this.HourDataGridEdit.CommitEdit();

                // A billableCheckbox edit on a row with a journal number or marked for invoicing
                // is undone. RejectChanges reverts every pending change in domainContext, not only
                // this cell, and nothing is submitted.
                if (row.JournNo != null || row.DoInvoice == true)
                {
                    if (e.Column == HourDataGridEdit["billableCheckbox"])
                    {
                        domainContext.RejectChanges();
                        return;
                    }
                }

                // Submits everything domainContext holds as changed, including an IsBillable
                // change made above.
                if (domainContext.HasChanges)
                {
                    domainContext.SubmitChanges();
                }
            }
        }

        #region context menu button

        /// <summary>
        /// Needs a type-1 row selected in HourDataGrid: with no selection or another result type,
        /// the as-cast gives null and .RecId throws. The flow runs in three steps: a server
        /// permission check, then a load of the dialog data for that record, then
        /// ChangeTimeEntryDlg. If the permission call errors, nothing opens.
        /// </summary>
        private void EditField_Click(object sender, RoutedEventArgs e)
        {
            int recid = (HourDataGrid.SelectedItem as GetJobExpenseTimeEntry01AllResult).RecId;
            hourDomainContext.TimeRegAllowEditDescription(recid).Completed += (ss, ee) =>
            {
                InvokeOperation<int> invokeOp = ss as InvokeOperation<int>;
                if (!invokeOp.HasError)
                {
                    hourDomainContext.CollectedDlgDataViews.Clear();
                    hourDomainContext.Load(hourDomainContext.GetCollectedDlgDataViewQuery(recid)).Completed += (s2, e2) =>
                    {
                        ChangeTimeEntryDlg dlg = new ChangeTimeEntryDlg();
                        dlg.DataContext = hourDomainContext.CollectedDlgDataViews.FirstOrDefault();
                        dlg.Closed += (s3, e3) =>
                        {
                            // Reloads only the edited record through the type-01 query filtered to
                            // its RecId; RefreshCurrent overwrites the cached entity so the grid
                            // shows the new values without a full reload. The final true is
                            // throwOnError, so a failed refresh raises an exception.
                            domainContext.Load(domainContext.GetJobExpenseTimeEntry01AllQuery(JobBook.Instance.CurrentJob.JobID, null, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate).Where(x => x.RecId == recid), LoadBehavior.RefreshCurrent, true);
                        };
                        dlg.Show();
                    };
                }
            };
        }

        private void HourDataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // The null-conditional chain lets a null column fall through this test safely; the
            // explicit null return follows it.
            if (e.Column?.Header?.ToString() == Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBCHECKBOXCOLUMN_ISBILLABLE)
            {
                var timeRegVis = EnumMessageBasicSettingHelper.GetBasicSetting(725) == "1" ? Visibility.Visible : Visibility.Collapsed;
                e.Column.Visibility = timeRegVis;
            }

            if (e.Column == null)
                return;

            Type t = e.Column.GetType();
            if (t == null)
                return;

            // Tag is read by reflection so any column type exposing an object-typed Tag property
            // is handled; other columns keep their visibility.
            System.Reflection.PropertyInfo info = t.GetProperty("Tag");
            if (info == null || info.PropertyType != typeof(object))
                return;

            object tag = info.GetValue(e.Column, null);
            if (tag != null)
            {
                string tagString = tag.ToString();
                if (tagString == "SysVar118" && sysvar118 == "1" && MainPage.Instance.CurrentAccount.UserAcountType > 1)
                {
                    e.Column.Visibility = Visibility.Collapsed;
                    return;
                }
                if (tagString == "SysVar119" && sysvar119 == "1" && MainPage.Instance.CurrentAccount.UserAcountType > 1)
                {
                    e.Column.Visibility = Visibility.Collapsed;
                    return;
                }
            }
        }

        /// <summary>
        /// Field initialisers run when the view is constructed, so later changes to settings 118
        /// and 119 are not seen by this view.
        /// </summary>
        string sysvar118 = EnumMessageBasicSettingHelper.GetBasicSetting(118);
        string sysvar119 = EnumMessageBasicSettingHelper.GetBasicSetting(119);

        /// <summary>
        /// hoursContextMenu is first created by ContextMenuSetup inside LoadGridData, so this
        /// toggle relies on a load having run.
        /// </summary>
        private void btnContextMenu_Click(object sender, RoutedEventArgs e)
        {
            hoursContextMenu.IsOpen = !hoursContextMenu.IsOpen;
        }

        ContextMenu hoursContextMenu;

        /// <summary>
        /// Replaces the menu on every grid load, so a previously opened menu instance is discarded.
        /// Items come from enum header 819. When the current job's JournNo is nonzero, only the
        /// EnumVal 6 entry, the log-panel toggle, remains. Each item keeps its EnumDescr in Tag for
        /// wbItem_Click.
        /// </summary>
        private void ContextMenuSetup()
        {
            hoursContextMenu = new ContextMenu();

            var menuData = EnumMessageBasicSettingHelper.GetEnumDescr(819);

            if (JobBook.Instance.CurrentJob.JournNo != 0)  //hvis jobbet allerede er timepostet er asocierede timeregistreringr kun mulige at viderebehandle i jobøkonomien til fakturering.
            {
                menuData = menuData.Where(x => x.EnumVal == 6).ToList();
            }

            foreach (var item in menuData)
            {
                WBMenuItem mnuItem = new WBMenuItem();
                mnuItem.Header = item.EnumDescr1;
                mnuItem.Tag = item;
                mnuItem.Click += wbItem_Click;
                // Icons are chosen by EnumVal. Values outside 1–6 get no icon but are still added
                // and clickable.
                switch (item.EnumVal)
                {
                    case 1:
                        mnuItem.Icon = SetIcon("Workbook.SharedResources;component/Resources/TimeEntryAdd.png");
                        break;
                    case 2:
                        mnuItem.Icon = SetIcon("Workbook.SharedResources;component/Resources/MoveHrs.png");
                        break;
                    case 3:
                        mnuItem.Icon = SetIcon("Workbook.SharedResources;component/Resources/UpdAid.png");
                        break;
                    case 4:
                        mnuItem.Icon = SetIcon("Workbook.SharedResources;component/Resources/UpdHrs.png");
                        break;
                    case 5:
                        mnuItem.Icon = SetIcon("Workbook.SharedResources;component/Resources/TaskChange.png");
                        break;
                    case 6:
                        mnuItem.Icon = SetIcon("Workbook.SharedResources;component/Resources/Log2.png");
                        break;
                    default:
                        break;
                }
                hoursContextMenu.Items.Add(mnuItem);
            }
        }

        /// <summary>
        /// Dispatches on the Tag's header and value, and only header 819 has branches. Most
        /// branches start a server call or dialog and return at once; reloading happens later in
        /// their completion or close handlers.
        /// </summary>
        void wbItem_Click(object sender, RoutedEventArgs e)
        {
            WBMenuItem senderMenuItem = sender as WBMenuItem;
            var qwe = senderMenuItem.Tag as EnumDescr;
            switch (qwe.EnumHdrId)
            {
                case 819:

                    switch (qwe.EnumVal)
                    {
                        case 1:
                            {
                                // Job 0 does nothing. Otherwise the server check must report no
                                // error, through RIAHelper.CheckError, before the add dialog
                                // opens. A confirmed add reloads the main grid and the log grid.
                                var job = JobBook.Instance.CurrentJob;  //addToExistingJob
                                if (job.JobID != 0)
                                {
                                    EventHandler act = null;
                                    statusDomainContext.TimeRegAddJobCheckSP(job.JobID).Completed += act = (s2, e2) =>
                                    {
                                        if (!RIAHelper.CheckError(s2 as OperationBase, false))
                                        {
                                            AddTimeEntryMessageBox newTimeEntryWindow = new AddTimeEntryMessageBox();
                                            newTimeEntryWindow.JobId = job.JobID;
                                            newTimeEntryWindow.JobIdAndJobName = job.JobID.ToString() + " - " + job.JobNavn;
                                            newTimeEntryWindow.JobName = job.JobNavn;
                                            newTimeEntryWindow.Closed += (s3, e3) =>
                                            {
                                                if (newTimeEntryWindow.DialogResult == true)
                                                {
                                                    this.LoadGridDataRemote();
                                                }
                                            };
                                            newTimeEntryWindow.Show();
                                        }
                                    };
                                }
                                return;
                            }
                        case 2:
                            {
                                // Server-side preparation for the move;
                                // JobManTimeregMoveHoursSetDataCompleted opens the move window
                                // when it succeeds.
                                hourDomainContext.JobManTimeregMoveHoursSetData(JobBook.Instance.CurrentJob.JobID).Completed += new EventHandler(JobManTimeregMoveHoursSetDataCompleted);
                                return;
                            }
                        case 3:
                            {
                                // Server access check for the activity update; the completion
                                // handler opens the update window only when the result is 0.
                                hourDomainContext.JobManTimeregActivityUpdateSetData(JobBook.Instance.CurrentJob.JobID).Completed += new EventHandler(OnJobManTimeregActivityUpdateSetDataCompleted);
                                return;
                            }
                        case 4:
                            {
                                // Passes currentJob, the JobID from the last OnLoadData, rather
                                // than reading JobBook. A confirmed dialog reloads with Refilter,
                                // which keeps the same job.
                                TimeEntryPriceUpdateDlg tEPUDlg = new TimeEntryPriceUpdateDlg(currentJob);
                                tEPUDlg.Closed += (s2, e2) =>
                                {
                                    if (tEPUDlg.DialogResult == true)
                                    {
                                        this.OnLoadData(LoadDataOperationArgs.Refilter);
                                    }
                                };
                                tEPUDlg.Show();
                                return;
                            }
                        case 5:
                            {
                                // On confirm, runs the multi-update procedure and reloads as Init
                                // when it completes; the completion handler does not check for an
                                // error before reloading.
                                UpdateTaskRefDlg updateTaskRefDlg = new UpdateTaskRefDlg(JobBook.Instance.CurrentJob.JobID);
                                updateTaskRefDlg.Closed += (s2, e2) =>
                                {
                                    var closedDlg = s2 as UpdateTaskRefDlg;
                                    if (closedDlg.DialogResult == true)
                                    {
                                        hourDomainContext.TimeRegTaskMultiUpdateExecuteSP(JobBook.Instance.CurrentJob.JobID).Completed += (s3, e3) =>
                                        {
                                            this.OnLoadData(LoadDataOperationArgs.Init);
                                        };
                                    }
                                };
                                updateTaskRefDlg.Show();
                                return;
                            }
                        case 6:
                            {
                                // Flips the panel, resizes it, then loads the current record's
                                // log. When the panel has just been hidden, LoadLogGridData
                                // returns without work.
                                ShowLogGrid = !ShowLogGrid;
                                ShowHideLogGrid();
                                LoadLogGridData();
                                break;
                            }
                    }
                    break;
            }
        }

        /// <summary>
        /// Loads a bitmap from a relative resource URI into a new Image; it returns object because
        /// MenuItem.Icon takes any content.
        /// </summary>
        private object SetIcon(string image)
        {
            BitmapImage bmimg = new BitmapImage();
            Stream fileStream = Application.GetResourceStream(new Uri(image, System.UriKind.Relative)).Stream;
            bmimg.SetSource(fileStream);
            return new Image { Source = bmimg };
        }

        #endregion

        /// <summary>
        /// Only type-1 rows feed the log panel: selecting one sets CurrentRecordId, whose setter
        /// reloads the log. A selection in any other type clears the record and hides the panel. An
        /// empty selection, for example after a reload clears the rows, returns early, so the last
        /// record and its log stay in place.
        /// </summary>
        private void HourDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WBDataGrid SelectedGrid = (WBDataGrid)sender;

            if (SelectedGrid == null)
            {
                return;
            }

            if (SelectedGrid.SelectedItem == null)
            {
                return;
            }

            switch (ShowType)
            {
                case 1:
                    CurrentRecordId = ((GetJobExpenseTimeEntry01AllResult)SelectedGrid.SelectedItem).RecId;
                    break;

                default:
                    CurrentRecordId = null;
                    ShowLogGrid = false;
                    ShowHideLogGrid();
                    break;
            }
        }
    }
}
