/*
 * Drives a weekly timesheet page for one employee: a grid with one row per job or task and seven
 * day-hour cells (D1–D7), a totals grid, a week picker and a sidebar for adding jobs, copying
 * weeks and approval. The employee comes from the side menu and the week from a combo box of week
 * numbers; weekList maps each week number to its Monday, and both values feed the server queries.
 * A load first fetches activities and plan tasks; once tasks arrive, the week's rows are fetched
 * and SetDataSource binds them, restores the selection, and recomputes the lock flags and totals.
 * Editing a day cell opens an HourEditControl popup; when the cell edit ends, changed rows go
 * through RoundHoursQuery, the rounded hours are copied back, and SubmitChanges saves them. The
 * shared state (startDate, employeeId, selectedTimeEntry and the edit-mode fields) is read and
 * written by many asynchronous domain-context callbacks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Collections;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Client.Views.TimeAndExpense.Entities;
// using WorkBook.Client.UserControls; (namespace held by no part)
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls.Time;
using static WorkBook.Client.Controls.Time.JobSelector;
using WorkBook.Server.Services.Setup.Miscellaneous;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
// using Infrastructure.Attributes.NavigationAttributes; (namespace held by no part)
using WorkBook.Client.Converter;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Controls.Sidebars;
using System.ComponentModel;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    [UriMapping("TimeAndMaterial/PersonalEntry/TimeEntryWeekView")]
    public partial class Time : BasePageView
    {
        #region Properties and Constructor

        /// <summary>
        /// Field names for the seven day cells; ShowLockDescDXInformation switches on them to pick
        /// the matching Lock/LockDescr pair of a row.
        /// </summary>
        private const string ControlD1 = "D1";
        private const string ControlD2 = "D2";
        private const string ControlD3 = "D3";
        private const string ControlD4 = "D4";
        private const string ControlD5 = "D5";
        private const string ControlD6 = "D6";
        private const string ControlD7 = "D7";

        /// <summary>
        /// Week number to the Monday that starts that week, filled once by BindingToWeekComboBox.
        /// SetDateOfTimeArrange, SetSelectedDate, IsDateValid and approval all resolve a week
        /// through it, so a week outside this table can be neither shown nor approved.
        /// </summary>
        private Dictionary<int, DateTime> weekList = new Dictionary<int, DateTime>();
        private TimeAndExpenseDomainContext timeExpenseDatacontext;
        private CompanyBankHolidayDomainContext domainContext;

        /// <summary>
        /// Monday of the current week: subtract DayOfWeek (Sunday is 0), then add one day. For a
        /// Wednesday, 3 days back is Sunday and one forward is Monday. On a Sunday nothing is
        /// subtracted, so the result is the following Monday. SetDateOfTimeArrange overwrites it
        /// once a week is chosen.
        /// </summary>
        private DateTime startDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified).AddDays(-(int)DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified).DayOfWeek).AddDays(1);
        /// <summary>
        /// Employee whose rows are shown, copied from the side menu. While it is 0 or less,
        /// GetTimeRegWeekEdits and OnLoadData skip every server load.
        /// </summary>
        private int employeeId;
        private TimeArrange timeArrangeClass = new TimeArrange();
        private MainPage parent = MainPage.Instance;
        /// <summary>
        /// Bound to HourInforStackPanel. LockDescr and SelectedDate are cleared whenever focus
        /// leaves a day cell or the rows reload.
        /// </summary>
        private HourInfor hourInfor;
        /// <summary>
        /// Set after a successful submit so that the next SetDataSource moves the cursor with
        /// GotoCell; GotoCell resets it.
        /// </summary>
        private bool isGoToCell;

        /// <summary>
        /// Row to reselect after the grid source is replaced. It tracks grid selection and is also
        /// set to a newly added row, so the row can be found again by JobId/TaskId after reload.
        /// </summary>
        private TimeRegWeekEdit selectedTimeEntry;
        /// <summary>
        /// Day index 1–7, parsed from the Tag of the cell's TextBlock in MainGrid_BeginningEdit and
        /// passed to HourEditControl.LoadData.
        /// </summary>
        private int selectedDay;

        /// <summary>
        /// Column captured on each key or mouse action on the grid. It is separate from the
        /// CurrentColumn property, which is saved after a submit for GotoCell.
        /// </summary>
        DataGridColumn currentColumn;
        /// <summary>
        /// Editor inside the popup of the day cell being edited. It is set in
        /// OnMainGridPreparingCellForEdit and made visible again in MainGrid_BeginningEdit.
        /// </summary>
        HourEditControl currentHourEditControl;
        /// <summary>
        /// Set true by the key and mouse handlers and false at the end of every
        /// PreparingCellForEdit, so the popup opens only for an edit that one of those handlers
        /// started.
        /// </summary>
        bool GoIntoEditMode = true;// To indicate whether user is going into edit mode when they click inside a cell

        /// <summary>
        /// Remains -1 when no seeding key was pressed. OnMainGridPreparingCellForEdit reads it to
        /// decide whether to pre-fill the editor, then resets it to -1.
        /// </summary>
        private int HourType = -1;//0 for number keys and 1 for .(period), ,(comma), .(on numerical keypad) keys
        /// <summary>
        /// Read only when HourType is NumberKey; both digit branches of OnMainGridKeyUp set it
        /// together with that type, so the cast to decimal in PreparingCellForEdit has a value.
        /// </summary>
        decimal? NewHourValue;// Numerical value of the key pressed to go into edit mode by user

        /// <summary>
        /// Gets or sets whether buttons for locking columns
        /// are visible
        /// </summary>
        public bool VisibleLock1
        {
            get { return this.visiblelock1; }
            set
            {
                if (visiblelock1 != value)
                {
                    this.visiblelock1 = value;
                    NotifyPropertyChanged("VisibleLock1");
                }
            }
        }

        /// <summary>
        /// Same pattern as VisibleLock1 for day 2. Notification is raised only when the value
        /// actually changes, and the same holds for days 3 to 7.
        /// </summary>
        public bool VisibleLock2
        {
            get { return this.visiblelock2; }
            set
            {
                if (visiblelock2 != value)
                {
                    this.visiblelock2 = value;
                    NotifyPropertyChanged("VisibleLock2");
                }
            }
        }

        public bool VisibleLock3
        {
            get { return this.visiblelock3; }
            set
            {
                if (visiblelock3 != value)
                {
                    this.visiblelock3 = value;
                    NotifyPropertyChanged("VisibleLock3");
                }
            }
        }

        public bool VisibleLock4
        {
            get { return this.visiblelock4; }
            set
            {
                if (visiblelock4 != value)
                {
                    this.visiblelock4 = value;
                    NotifyPropertyChanged("VisibleLock4");
                }
            }
        }

        public bool VisibleLock5
        {
            get { return this.visiblelock5; }
            set
            {
                if (visiblelock5 != value)
                {
                    this.visiblelock5 = value;
                    NotifyPropertyChanged("VisibleLock5");
                }
            }
        }

        public bool VisibleLock6
        {
            get { return this.visiblelock6; }
            set
            {
                if (visiblelock6 != value)
                {
                    this.visiblelock6 = value;
                    NotifyPropertyChanged("VisibleLock6");
                }
            }
        }

        public bool VisibleLock7
        {
            get { return this.visiblelock7; }
            set
            {
                if (visiblelock7 != value)
                {
                    this.visiblelock7 = value;
                    NotifyPropertyChanged("VisibleLock7");
                }
            }
        }

        private bool visiblelock1;//backing field
        private bool visiblelock2;//backing field
        private bool visiblelock3;//backing field
        private bool visiblelock4;//backing field
        private bool visiblelock5;//backing field
        private bool visiblelock6;//backing field
        private bool visiblelock7;//backing field


        /// <summary>
        /// Per-day helpers for CheckingLockXField. Once any row has that day unlocked, the flag
        /// stays true for the rest of the scan and keeps the matching VisibleLock property false.
        /// </summary>
        bool flaglock1;
        bool flaglock2;
        bool flaglock3;
        bool flaglock4;
        bool flaglock5;
        bool flaglock6;
        bool flaglock7;

        /// <summary>
        /// Job passed in the navigation URI. TimeEntryWeek_Navigated uses it to add or search for
        /// that job, and it is cleared to an empty string once handled so the action runs once.
        /// </summary>
        [UriParameter("jobId")]
        public string JobId { get; set; }

        /// <summary>
        /// When set from the URI, the first navigation that is not the initial load opens the
        /// sidebar on its Approve tab, then the flag is cleared.
        /// </summary>
        [UriParameter("approval")]
        public bool ShowApproval { get; set; }

        /// <summary>
        /// Width of the Task column saved before it is widened to 250 for editing.
        /// MainGrid_CellEditEnded restores it, but never below minTaskWidth.
        /// </summary>
        private double taskWidth;
        private double minTaskWidth = 120;

        /// <summary>
        /// Used as a counter: reset to 0 by TaskNameTextBlockLoaded, then the first row load or
        /// unload reinitializes the sidebar and increments it so later rows skip that work.
        /// </summary>
        private double runJobAddSideBarOnce;

        /// <summary>
        /// Snapshot of the rows on screen, taken by AddJobSidebar_CopyWeek just before the local
        /// entity set is cleared for the copy query.
        /// </summary>
        private IEnumerable<TimeRegWeekEdit> timeRegWeekEdits;

        /// <summary>
        /// Sets up both domain contexts, raises the send timeout of the time-and-expense channel to
        /// one hour, creates the sidebar, and binds the info panels. It then builds the week list,
        /// which selects the current week, and only after that wires the selection, menu,
        /// navigation and busy handlers. Because of that order, the initial combo selection does
        /// not trigger a load through OnNumberOfWeekComboBoxSelectionChanged.
        /// </summary>
        public Time()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            timeExpenseDatacontext = new TimeAndExpenseDomainContext();
            domainContext = new CompanyBankHolidayDomainContext();
            TimeRangeStackPanel.DataContext = timeArrangeClass;
            ((WebDomainClient<TimeAndExpenseDomainContext.ITimeAndExpenseDomainServiceContract>)timeExpenseDatacontext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            addJobSidebar = SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(TimeSheetPopup) }, LayoutRoot) as TimeSheetPopup;
            hourInfor = new HourInfor();
            HourInforStackPanel.DataContext = hourInfor;
            MainGrid.ClearValue(DataGrid.DataContextProperty);  // Unknown who set this, but only Silverlight5 complains, for now

            //===For WeekComboBox
            BindingToWeekComboBox();
            timeExpenseDatacontext.PropertyChanged += OnTimeExpenseDatacontextPropertyChanged; // For Busyindicator
            parent.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged += OnLeftMenuChanged;
            NumberOfWeekComboBox.SelectionChanged += OnNumberOfWeekComboBoxSelectionChanged;
            Navigated += TimeEntryWeek_Navigated;
            MainGrid.SelectionChanged += OnMainGridSelectionChanged;
        }

        private DataGridColumn CurrentColumn { get; set; }
        /// <summary>
        /// Grid row index saved after a successful submit. SetDataSource moves to the row below it
        /// (index + 1) when isGoToCell is set.
        /// </summary>
        private int CurrentSelectedIndex { get; set; }
        private int JobID { get; set; }
        /// <summary>
        /// Starts true, so charts are refreshed after each submit until OnShowCharts collapses
        /// them.
        /// </summary>
        private bool IsChartOpen = true;

        #endregion

        #region Methods

        // Get TimeRegWeekEdits and param for buttons locking
        public void GetTimeRegWeekEdits()
        {
            // Clear the lock description panel first; the old values would belong to a row that is
            // about to be replaced.
            hourInfor.LockDescr = null;
            hourInfor.SelectedDate = null;

            if (employeeId > 0)
            {
                // Emptying the local set first means the grid shows only what this query returns,
                // not rows left over from another week or employee. The week is sent as an
                // invariant-culture string so the server parses it the same way in every client
                // locale.
                timeExpenseDatacontext.TimeRegWeekEdits.Clear();

                timeExpenseDatacontext.Load(
                    timeExpenseDatacontext.GetTimeRegWeekEditsQuery(employeeId, startDate.ToString(CultureInfo.InvariantCulture)))
                    .Completed += GetTimeRegWeekEditFillTableComplete;
            }
        }

        /// <summary>
        /// On Refresh the cached rows are dropped. The employee is always re-read from the menu and
        /// the week from the combo box. Activities and tasks load only for a valid employee; the
        /// week rows themselves are fetched from OnGetTasksCompleted, so the task list exists
        /// before the rows that refer to it are bound.
        /// </summary>
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            if (e == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Refresh)
            {
                timeExpenseDatacontext.TimeRegWeekEdits.Clear();
            }

            employeeId = parent.Menu.TimeMaterialSubMenu.EmpID;
            SetDateOfTimeArrange();
            if (employeeId > 0)
            {
                LoadActivites();
                LoadTasks();
            }
        }


        private void OnLeftMenuChanged()
        {
            // The menu event may fire while another page is in the frame. Only the page currently
            // shown reacts, and only when an employee is selected.
            if (parent.Frame.Content == this && parent.Menu.TimeMaterialSubMenu.ResourceSelector.SelectedItem != null)
            {
                EmployeeNameText.Text = parent.Menu.TimeMaterialSubMenu.ResourceSelector.SelectedItem + " -";
                LoadData();
            }
        }

        /// <summary>
        /// Moves startDate and the displayed range to the week in the combo box. The range runs
        /// from Monday to Monday + 6 days. If the selection is missing, not an integer, or not in
        /// weekList, startDate keeps its previous value.
        /// </summary>
        private void SetDateOfTimeArrange()
        {
            object weekComboID = NumberOfWeekComboBox.SelectedItem;
            int weekID;
            if (weekComboID != null && int.TryParse(weekComboID.ToString(), out weekID) && weekList.Count > 0 && weekList.ContainsKey(weekID))
            {
                startDate = weekList[weekID];
                timeArrangeClass.StartTime = startDate;
                timeArrangeClass.EndTime = startDate.AddDays(6);
            }
        }

        private void OnNumberOfWeekComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Fills the week combo with roughly nine weeks back to about 130 days ahead. The start is
        /// today minus 63 days, moved back to its Sunday and then forward to Monday, and the loop
        /// steps 7 days while the date is before today + 130. Each Monday is keyed by
        /// FindWeekOfYear; if two Mondays give the same week number, weekList keeps the first one
        /// while the combo list still shows both numbers.
        /// </summary>
        private void BindingToWeekComboBox()
        {
            DateTime startDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified).AddDays(-63);
            List<int> intList = new List<int>();
            int weekCount = 0;
            startDate = startDate.AddDays(-(int)startDate.DayOfWeek);
            // Always reset this to Sunday  //<<-- 7 = Sunday
            startDate = startDate.AddDays(1);//never change this becuase time entry, overview Staff each day is similar

            for (; startDate < DateTime.Today.AddDays(130); startDate = startDate.AddDays(7))
            {
                weekCount = GUI.FindWeekOfYear(startDate);
                intList.Add(weekCount);
                if (!weekList.ContainsKey(weekCount))
                {
                    weekList.Add(weekCount, startDate);
                }
            }

            NumberOfWeekComboBox.ItemsSource = intList;//bind to combobox
            // Selects the week containing today. The selection handler is not attached yet, so
            // this only sets the item, and SetDateOfTimeArrange then aligns startDate with it.
            NumberOfWeekComboBox.SelectedItem = GUI.FindWeekOfYear(DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified));//Set to the week of current day.
            SetDateOfTimeArrange();
        }

        private void OnWeekButtonClick(object sender, RoutedEventArgs e)
        {
            CalendarDatePicker.IsDropDownOpen = true;
        }

        private void OnCalendarDatePickerClosed(object sender, RoutedEventArgs e)
        {
            if (sender is DatePicker)
            {
                // A closed picker with no chosen date falls back to today.
                DateTime dt = (sender as DatePicker).SelectedDate ?? DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                SetSelectedDate(dt);
            }
        }

        private void OnNextWeekButtonClick(object sender, RoutedEventArgs e)
        {
            // Moves one week from the current Monday. SetSelectedDate rejects the move with a
            // message when it leaves the range held in weekList.
            SetSelectedDate(startDate.AddDays(7));
        }

        private void OnPrevWeekButtonClick(object sender, RoutedEventArgs e)
        {
            SetSelectedDate(startDate.AddDays(-7));
        }

        /// <summary>
        /// For a date inside the known range, selects its week in the combo, which reloads through
        /// the selection handler when the value changes. It then normalizes the date to that week's
        /// Monday, resets all seven day columns to the edit style, and colours a column yellow when
        /// CompHolis has an entry on that day. When no holiday matches, FirstOrDefault yields null,
        /// ToString throws, the empty catch swallows it, and holiday stays empty, so that column
        /// keeps the edit style.
        /// </summary>
        private void SetSelectedDate(DateTime date)
        {
            //if valid, select week combobox accurately
            if (IsDateValid(date))
            {
                NumberOfWeekComboBox.SelectedItem = (object)GUI.FindWeekOfYear(date);
                // From here on date is the Monday, so date.AddDays(n) below is day n + 1 of the
                // shown week (D1 is Monday).
                date = weekList[GUI.FindWeekOfYear(date)];
                MainGrid["D1Column"].CellStyle = (Style)Application.Current.Resources["EditCellStyle"];
                MainGrid["D2Column"].CellStyle = (Style)Application.Current.Resources["EditCellStyle"];
                MainGrid["D3Column"].CellStyle = (Style)Application.Current.Resources["EditCellStyle"];
                MainGrid["D4Column"].CellStyle = (Style)Application.Current.Resources["EditCellStyle"];
                MainGrid["D5Column"].CellStyle = (Style)Application.Current.Resources["EditCellStyle"];
                MainGrid["D6Column"].CellStyle = (Style)Application.Current.Resources["EditCellStyle"];
                MainGrid["D7Column"].CellStyle = (Style)Application.Current.Resources["EditCellStyle"];

                string holiday = "";
                try
                {
                    holiday = domainContext.CompHolis.Where(t => t.DayOff == date).FirstOrDefault().ToString();
                }
                catch { }
                if (holiday.Length > 0)
                {
                    MainGrid["D1Column"].CellStyle = (Style)Application.Current.Resources["BackgroundYellow"];
                }
                holiday = "";
                try
                {
                    holiday = domainContext.CompHolis.Where(t => t.DayOff == date.AddDays(1)).FirstOrDefault().ToString();
                }
                catch { }
                if (holiday.Length > 0)
                {
                    MainGrid["D2Column"].CellStyle = (Style)Application.Current.Resources["BackgroundYellow"];
                }

                holiday = "";
                try
                {
                    holiday = domainContext.CompHolis.Where(t => t.DayOff == date.AddDays(2)).FirstOrDefault().ToString();
                }
                catch { }
                if (holiday.Length > 0)
                {
                    MainGrid["D3Column"].CellStyle = (Style)Application.Current.Resources["BackgroundYellow"];
                }

                holiday = "";
                try
                {
                    holiday = domainContext.CompHolis.Where(t => t.DayOff == date.AddDays(3)).FirstOrDefault().ToString();
                }
                catch { }
                if (holiday.Length > 0)
                {
                    MainGrid["D4Column"].CellStyle = (Style)Application.Current.Resources["BackgroundYellow"];
                }

                holiday = "";
                try
                {
                    holiday = domainContext.CompHolis.Where(t => t.DayOff == date.AddDays(4)).FirstOrDefault().ToString();
                }
                catch { }
                if (holiday.Length > 0)
                {
                    MainGrid["D5Column"].CellStyle = (Style)Application.Current.Resources["BackgroundYellow"];
                }

                holiday = "";
                try
                {
                    holiday = domainContext.CompHolis.Where(t => t.DayOff == date.AddDays(5)).FirstOrDefault().ToString();
                }
                catch { }
                if (holiday.Length > 0)
                {
                    MainGrid["D6Column"].CellStyle = (Style)Application.Current.Resources["BackgroundYellow"];
                }

                holiday = "";
                try
                {
                    holiday = domainContext.CompHolis.Where(t => t.DayOff == date.AddDays(6)).FirstOrDefault().ToString();
                }
                catch { }
                if (holiday.Length > 0)
                {
                    MainGrid["D7Column"].CellStyle = (Style)Application.Current.Resources["BackgroundYellow"];
                }
            }
            else
            {
                WorkBookMessageInputBox.Show("The selected date is either too far into the future or too far into the past", "Info", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Approval needs a selected row. It uses that row's EmpId and the Monday of the combo's
        /// week, not startDate, and nothing happens when the combo value cannot be resolved through
        /// weekList.
        /// </summary>
        private void OnApproveButtonClick(object sender, RoutedEventArgs e)
        {
            if (MainGrid.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show("Please select an item to approve", "Select Item", MessageBoxButtons.OK);
                return;
            }

            TimeRegWeekEdit timeRegWeekEdit = MainGrid.SelectedItem as TimeRegWeekEdit;

            if (timeRegWeekEdit != null)
            {
                object weekComboID = NumberOfWeekComboBox.SelectedItem;
                int weekID;
                if (weekComboID != null && int.TryParse(weekComboID.ToString(), out weekID) && weekList.Count > 0 && weekList.ContainsKey(weekID))
                {
                    DateTime startDate = weekList[weekID];
                    timeExpenseDatacontext.TimeRegApprEmp(timeRegWeekEdit.EmpId, startDate, null, null, null).Completed += OnTimeRegApprEmpCompelted;
                }
            }
        }

        private void OnTimeRegApprEmpCompelted(object sender, EventArgs e)
        {
            // On success, shows the shared save-successful message and reloads so the new lock
            // states appear.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)(EnumMessageCompany.Web.EmployeeList.Validation.RecordSaveSuccessful)), "Approve successfully", MessageBoxButtons.OK);
                LoadData();
            }
        }

        private void OnApproveInSidebarButtonClick(object sender, RoutedEventArgs e)
        {
            ShowAddJobSidebar(popupTab: TimeSheetPopup.PopupTabs.Approve);
        }

        private void OnCopyWeekButtonClick(object sender, RoutedEventArgs e)
        {
            ShowAddJobSidebar(popupTab: TimeSheetPopup.PopupTabs.CopyWeek);
        }

        private void OnCopyCurrentLineClick(object sender, RoutedEventArgs e)
        {
            if (MainGrid.SelectedItem is TimeRegWeekEdit)
            {
                TimeRegWeekEdit timeRegWeekSelected = MainGrid.SelectedItem as TimeRegWeekEdit;
                // The server returns the rows for the week including the copy of the line with
                // this SeqNo; the completion replaces the grid source with that result.
                timeExpenseDatacontext.Load(timeExpenseDatacontext.TimeRegCopySeqQuery(timeRegWeekSelected.SeqNo)).Completed += CopyCurrentLineCompleted;
            }
        }

        private void CopyCurrentLineCompleted(object sender, EventArgs e)
        {
            if (sender is LoadOperation<TimeRegWeekEdit> && !RIAHelper.CheckError(sender as OperationBase, false))
            {
                SetDataSource(sender);
                MainGrid.Focus();
            }
        }

        private void OnRecordAbsenceClick(object sender, RoutedEventArgs e)
        {
            RecordAbsence popup = new RecordAbsence(employeeId);
            popup.Show();
            popup.Closed += OnRecordAbsenceClosed;
        }

        private void OnRecordAbsenceClosed(object sender, EventArgs e)
        {
            RecordAbsence recordAbsence = sender as RecordAbsence;
            // The week is reloaded only when the dialog closes with a true result; cancel or close
            // leaves the grid as is.
            if (recordAbsence != null && recordAbsence.DialogResult != null && (bool)recordAbsence.DialogResult)
            {
                GetTimeRegWeekEdits();
            }
        }

        private void OnDeleteSelectedRecordClick(object sender, RoutedEventArgs e)
        {
            if (MainGrid.SelectedItem is TimeRegWeekEdit)
            {
                TimeRegWeekEdit timeRegWeekEditDelete = MainGrid.SelectedItem as TimeRegWeekEdit;
                if (timeRegWeekEditDelete != null)
                {
                    DeleteTimeRegEdit(timeRegWeekEditDelete);
                }
            }
        }

        /// <summary>
        /// Rows linked to an absence (EmpHoliRecID set), or with hours on any day, need
        /// confirmation first. A row with no hours and no absence is deleted at once.
        /// </summary>
        private void DeleteTimeRegEdit(TimeRegWeekEdit timeRegWeekEdit)
        {
            if (timeRegWeekEdit.EmpHoliRecID.HasValue) // Delete record warning
            {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Info", "Delete absence entry?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
                // Lets the first row of the message box take the remaining height; the same
                // adjustment is made for every confirmation box on this page.
                msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                msgBox.Closed += MsgBoxDelete_Closed;

                msgBox.Show();
            }
            else
                if (timeRegWeekEdit.D1 != null ||
                    timeRegWeekEdit.D2 != null ||
                    timeRegWeekEdit.D3 != null ||
                    timeRegWeekEdit.D4 != null ||
                    timeRegWeekEdit.D5 != null ||
                    timeRegWeekEdit.D6 != null ||
                    timeRegWeekEdit.D7 != null)
                {
                    WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Info", "Delete record with data?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
                    msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                    msgBox.Closed += MsgBoxDelete_Closed;

                    msgBox.Show();
                }
                else
                {
                    DeleteTimeRegWeekEdit(timeRegWeekEdit);
                }
        }

        /// <summary>
        /// Deletes whatever row is selected in the grid at the moment the box closes with OK; any
        /// other result leaves the data unchanged.
        /// </summary>
        private void MsgBoxDelete_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                TimeRegWeekEdit timeRegWeekEditDelete = MainGrid.SelectedItem as TimeRegWeekEdit;
                DeleteTimeRegWeekEdit(timeRegWeekEditDelete);
            }
        }

        /// <summary>
        /// Removes the row locally, then submits if nothing else is submitting. If a submit is
        /// already running, the removal stays pending in the context until a later submit.
        /// </summary>
        private void DeleteTimeRegWeekEdit(TimeRegWeekEdit timeRegWeekEdit)
        {
            if (timeExpenseDatacontext.TimeRegWeekEdits.Contains(timeRegWeekEdit))
            {
                timeExpenseDatacontext.TimeRegWeekEdits.Remove(timeRegWeekEdit);
            }

            if (!timeExpenseDatacontext.IsSubmitting && timeExpenseDatacontext.HasChanges)
            {
                timeExpenseDatacontext.SubmitChanges().Completed += OnDeleteCompleted;
            }
        }

        /// <summary>
        /// After OK, the server removes every empty row of this employee for the week starting at
        /// startDate, and the page reloads only if that call reports no error.
        /// </summary>
        private void OnDeleteRecordWithNoDataClick(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Info", "Delete all records with no data?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            msgBox.Closed += (s2, e2) =>
             {
                 if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                 {
                     timeExpenseDatacontext.TimeRegDeleteEmpty(employeeId, startDate)
                         .Completed += (s3, e3) =>
                         {
                             if (!RIAHelper.CheckError(s3 as OperationBase, false))
                             {
                                 LoadData();
                             }
                         };
                 }
             };

            msgBox.Show();
        }

        private void OnRefreshButtonClick(object sender, RoutedEventArgs e)
        {
            GetTimeRegWeekEdits();
        }

        /// <summary>
        /// Puts searchText into the sidebar's job search, running the search only when text was
        /// given. The sidebar is (re)initialized on its first use, when collapsed, or when a URI
        /// JobId is pending. Its events are subscribed only while HasActived is still false, so
        /// repeated calls do not add duplicate handlers. It is placed in the container when no
        /// JobId is pending, or when it is collapsed or not yet activated.
        /// </summary>
        private void ShowAddJobSidebar(JobListTypes? jobListType = null, string searchText = null, TimeSheetPopup.PopupTabs popupTab = TimeSheetPopup.PopupTabs.AddJob)
        {
            if (addJobSidebar != null)
            {
                addJobSidebar.taskJobSelector.SearchTextBox.Text = searchText ?? string.Empty;
                if (searchText != null)
                {
                    addJobSidebar.taskJobSelector.OnSearchJob();
                }

                if (!addJobSidebar.HasActived || addJobSidebar.Visibility == Visibility.Collapsed || !string.IsNullOrWhiteSpace(JobId))
                {
                    InitializeAddJobSidebar_AddJob(jobListType, popupTab: popupTab);

                    if (!addJobSidebar.HasActived)
                    {
                        addJobSidebar.AddJob += AddJobSidebar_AddJob;
                        addJobSidebar.CopyWeek += AddJobSidebar_CopyWeek;
                        addJobSidebar.GetTimeRegWeekEdit += GetTimeRegWeekEdits;
                    }
                }

                if (string.IsNullOrWhiteSpace(JobId) || addJobSidebar.Visibility == Visibility.Collapsed || !addJobSidebar.HasActived)
                {
                    SidebarContainer.PlaceSidebar(addJobSidebar, 0, 5, true);
                }
            }
        }
        TimeSheetPopup addJobSidebar; // The add jobs sidebar

        private void InitializeAddJobSidebar_AddJob(JobListTypes? jobListType = null, string searchText = null, TimeSheetPopup.PopupTabs popupTab = TimeSheetPopup.PopupTabs.AddJob)
        {
            // The sidebar works on the same employee and Monday as the grid, so it must be
            // reinitialized whenever either changes.
            this.addJobSidebar.InitializeSidebar(employeeId, startDate, jobListType, searchText, popupTab);
        }

        /// <summary>
        /// Creates a row for the chosen job and task on the current Monday and submits it right
        /// away. On completion, AddJobCompleted reselects it after the reload.
        /// </summary>
        private void AddJobSidebar_AddJob(TimeRegAddJobList job)
        {
            TimeRegWeekEdit timeRegWeekEdit = new TimeRegWeekEdit
            {
                EmpId = employeeId,
                JobId = job.JobID,
                TaskId = job.TaskId,
                RegDate = startDate
            };
            timeExpenseDatacontext.TimeRegWeekEdits.Add(timeRegWeekEdit);
            if (!timeExpenseDatacontext.IsSubmitting && timeExpenseDatacontext.HasChanges)
            {
                // Commits any open cell edit before saving, so the submit does not overwrite the
                // previously edited item.
                MainGrid.CommitEdit();// Add this line to prevent overwrite value in previous EditedItem 
                timeExpenseDatacontext.SubmitChanges().Completed += AddJobCompleted;
            }
        }

        /// <summary>
        /// On success, remembers the added entity so SetDataSource can reselect it, reloads the
        /// week, and refreshes the sidebar. On failure, the added entity is removed from the set so
        /// it does not stay pending and get resent with the next submit; the sidebar is reopened
        /// and the error is marked handled so it is not raised again.
        /// </summary>
        private void AddJobCompleted(object sender, EventArgs e)
        {
            if (sender is SubmitOperation)
            {
                SubmitOperation operation = sender as SubmitOperation;
                if (!RIAHelper.CheckError(operation, false))
                {
                    selectedTimeEntry = operation.ChangeSet.AddedEntities.FirstOrDefault() as TimeRegWeekEdit;
                    GetTimeRegWeekEdits();
                    MainGrid.Focus();
                    addJobSidebar.ReLoadData();
                }
                else
                {
                    ((EntitySet)timeExpenseDatacontext.TimeRegWeekEdits).Remove(operation.ChangeSet.AddedEntities.First());
                    ShowAddJobSidebar();
                    operation.MarkErrorAsHandled();
                }
            }
        }

        //Copy week
        private void AddJobSidebar_CopyWeek(DateTime fromWeekStartDate, DateTime toWeekStartDate)
        {
            // Keeps a copy of the current rows, because InvokeCopyWeekQuery clears the entity set
            // before loading.
            timeRegWeekEdits = new List<TimeRegWeekEdit>(timeExpenseDatacontext.TimeRegWeekEdits);
            this.InvokeCopyWeekQuery(fromWeekStartDate, toWeekStartDate);
        }

        /// <summary>
        /// Asks the server to copy the week starting at copyDate onto newDate for this employee.
        /// The returned rows become the grid source. Both dates are sent as invariant-culture
        /// strings.
        /// </summary>
        private void InvokeCopyWeekQuery(DateTime copyDate, DateTime newDate)
        {
            timeExpenseDatacontext.TimeRegWeekEdits.Clear();
            timeExpenseDatacontext.Load(
                timeExpenseDatacontext.CopyWeekQuery(employeeId, copyDate.ToString(CultureInfo.InvariantCulture), newDate.ToString(CultureInfo.InvariantCulture)))
                .Completed += CopyWeekQueryCompleted;
        }

        private void CopyWeekQueryCompleted(object sender, EventArgs e)
        {
            if (sender is LoadOperation<TimeRegWeekEdit> && !RIAHelper.CheckError(sender as OperationBase, false))
            {
                SetDataSource(sender);
                MainGrid.Focus();
            }
        }

        /// <summary>
        /// The button name chooses the job list; any other name falls back to AllCustomers. The
        /// trimmed text of the add box is passed as the search text.
        /// </summary>
        private void OnGotoJobListClick(object sender, RoutedEventArgs e)
        {
            JobListTypes jobListType = JobListTypes.AllCustomers;
            switch (((Button)sender).Name)
            {
                case "GotoJobList1":
                    jobListType = JobListTypes.MyCustomers;
                    break;
                case "GotoJobList3":
                    jobListType = JobListTypes.MyTodoCurrent;
                    break;
                case "GotoJobList5":
                    jobListType = JobListTypes.JobsLastWeek;
                    break;
            }

            ShowAddJobSidebar(jobListType, AddJobTextBox.Text.Trim());
        }

        /// <summary>
        /// On Enter, the text is parsed three ways. Plain digits are a job id added without a task.
        /// "job-task" picks a task by its 1-based position among that job's plan tasks; for
        /// "1234-2", the second PlanTask with JobId 1234 supplies the TaskId. Anything else opens
        /// the sidebar searching for the text.
        /// </summary>
        private void OnAddJobTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                int jobIDAdd;

                //If user enters 'Job id'
                if (AddJobTextBox.Text.Trim().IsNumber())
                {
                    jobIDAdd = Convert.ToInt32(AddJobTextBox.Text.Trim());
                    JobID = jobIDAdd;

                    AddJob(employeeId, jobIDAdd, null, startDate);
                }
                else
                {
                    string[] jobTaskCombo = AddJobTextBox.Text.Trim().Split('-');

                    //If user enters value based on the required Jobid's Task 
                    if (jobTaskCombo.Length == 2 && jobTaskCombo[0].Trim().IsNumber() && jobTaskCombo[1].Trim().IsNumber())
                    {
                        int jobId = Convert.ToInt32(jobTaskCombo[0].Trim());
                        int taskNumber = Convert.ToInt32(jobTaskCombo[1].Trim());

                        // Task order here is the order of the loaded PlanTasks. If no task matches
                        // the position (for example "1234-0" or a number past the count), the user
                        // is sent to the sidebar instead.
                        IEnumerable<PlanTask> planTask = timeExpenseDatacontext.PlanTasks.Where(item => item.JobId == jobId);
                        //If taskNumber (Task name 001, 002, ...) specified by user exists for the particular jobid then continue
                        if (taskNumber > 0 && taskNumber <= planTask.Count())
                        {
                            int taskIDAdd = planTask.ToList()[taskNumber - 1].TaskId; //get taskId based on the task number specified

                            JobID = jobId;
                            AddJob(employeeId, jobId, taskIDAdd, startDate);
                        }
                        else
                        {
                            WorkBookMessageInputBox.Show("Please select a task in the right-hand sidebar", "Workbook", MessageBoxButtons.OK);
                            ShowAddJobSidebar();
                        }
                    }
                    else
                    {
                        ShowAddJobSidebar(JobListTypes.AllCustomers, AddJobTextBox.Text.Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Valid only when the date's week number is in weekList and the date lies between that
        /// week's Monday and Monday + 6. A week number present in the table but belonging to a
        /// different Monday fails the range check.
        /// </summary>
        private bool IsDateValid(DateTime date)
        {
            int week = GUI.FindWeekOfYear(date);
            if (weekList.ContainsKey(week))
            {
                DateTime startWeekDate = weekList[week];
                DateTime endWeekDate = startWeekDate.AddDays(6);
                if (date >= startWeekDate && date <= endWeekDate)
                    return true;
                else
                    return false;
            }
            return false;
        }



        /// <summary>
        /// Moves one row down when the current column's display index is 5 or more and the index is
        /// below the row count, then returns focus to the grid and forces a layout pass.
        /// </summary>
        private void GotoNextCell()
        {
            if (MainGrid.CurrentColumn != null)
            {
                if (MainGrid.CurrentColumn.DisplayIndex >= 5 && MainGrid.SelectedIndex < timeExpenseDatacontext.TimeRegWeekEdits.Count)
                {
                    MainGrid.SelectedIndex++;
                }

                TakeFocus();
                MainGrid.Focus();
                MainGrid.UpdateLayout();
            }
        }

        /// <summary>
        /// Restores the cell position after a reload. It exits early when the grid has no rows or
        /// no column was saved. The row changes only when the target column's display index is 5 or
        /// more. Focus is queued on the dispatcher so it lands after the layout update.
        /// </summary>
        private void GotoCell(int selectedIndex, DataGridColumn column)
        {
            IEnumerable<TimeRegWeekEdit> timeRegWeekEdits = MainGrid.ItemsSource as IEnumerable<TimeRegWeekEdit>;
            if (timeRegWeekEdits == null || timeRegWeekEdits.Count() == 0 || CurrentColumn == null) return;
            MainGrid.CurrentColumn = column;

            if (MainGrid.CurrentColumn != null)
            {
                if (MainGrid.CurrentColumn.DisplayIndex >= 5 && MainGrid.SelectedIndex < timeExpenseDatacontext.TimeRegWeekEdits.Count)
                {
                    MainGrid.SelectedIndex = selectedIndex;
                }

                Dispatcher.BeginInvoke(() =>
                {
                    MainGrid.Focus();
                });
                MainGrid.UpdateLayout();
            }
            isGoToCell = false;
        }

        /// <summary>
        /// For a day field name D1–D7, publishes that day's lock description to the info panel and
        /// returns its lock value. A null lock value or an unknown name returns 0, and a null row
        /// returns 0 without touching the panel.
        /// </summary>
        private int ShowLockDescDXInformation(TimeRegWeekEdit newTimeReg, string fieldName)
        {
            int? result = 0;
            string strLockDescr = null;

            if (newTimeReg == null)
                return 0;

            // Determine cell based on current selected date
            switch (fieldName)
            {
                case ControlD1:
                    strLockDescr = newTimeReg.LockDescr1;
                    result = newTimeReg.Lock1;
                    break;
                case ControlD2:
                    strLockDescr = newTimeReg.LockDescr2;
                    result = newTimeReg.Lock2;
                    break;
                case ControlD3:
                    strLockDescr = newTimeReg.LockDescr3;
                    result = newTimeReg.Lock3;
                    break;
                case ControlD4:
                    strLockDescr = newTimeReg.LockDescr4;
                    result = newTimeReg.Lock4;
                    break;
                case ControlD5:
                    strLockDescr = newTimeReg.LockDescr5;
                    result = newTimeReg.Lock5;
                    break;
                case ControlD6:
                    strLockDescr = newTimeReg.LockDescr6;
                    result = newTimeReg.Lock6;
                    break;
                case ControlD7:
                    strLockDescr = newTimeReg.LockDescr7;
                    result = newTimeReg.Lock7;
                    break;
            }

            hourInfor.LockDescr = strLockDescr;

            if (result != null)
                return (int)result;

            return 0;
        }

        /// <summary>
        /// Sums each day column over the rows in the grid source; null hours count as 0, and
        /// D8Total sums each row's DTotal. With two rows whose D1 is 7.5 and null, D1Total is 7.5.
        /// The single total row replaces the totals grid's source, and focus is queued back to the
        /// main grid.
        /// </summary>
        private void UpdateHourTotals()
        {
            List<TotalHour> listTotalHour = new List<TotalHour>();

            TotalHour totalHour = new TotalHour
            {
                D1Total = 0,
                D2Total = 0,
                D3Total = 0,
                D4Total = 0,
                D5Total = 0,
                D6Total = 0,
                D7Total = 0,
                D8Total = 0
            };

            IEnumerable<TimeRegWeekEdit> timeRegWeekEdits = MainGrid.ItemsSource as IEnumerable<TimeRegWeekEdit>;
            // Without a typed grid source, the totals grid keeps its previous values.
            if (timeRegWeekEdits == null) return;
            foreach (var timeRegWeekEdit in timeRegWeekEdits)
            {
                totalHour.D1Total += timeRegWeekEdit.D1 ?? 0;
                totalHour.D2Total += timeRegWeekEdit.D2 ?? 0;
                totalHour.D3Total += timeRegWeekEdit.D3 ?? 0;
                totalHour.D4Total += timeRegWeekEdit.D4 ?? 0;
                totalHour.D5Total += timeRegWeekEdit.D5 ?? 0;
                totalHour.D6Total += timeRegWeekEdit.D6 ?? 0;
                totalHour.D7Total += timeRegWeekEdit.D7 ?? 0;
                totalHour.D8Total += timeRegWeekEdit.DTotal ?? 0;
            }

            listTotalHour.Clear();
            listTotalHour.Add(totalHour);

            // Clears the old binding before assigning, so the totals grid takes the new one-row
            // list instead of keeping the earlier one.
            TotalDataGrid.ClearValue(DataGrid.ItemsSourceProperty);
            TotalDataGrid.ItemsSource = listTotalHour.AsEnumerable();

            Dispatcher.BeginInvoke(new Action(() =>
                {
                    MainGrid.Focus();
                }));
        }

        /// <summary>
        /// Reinitializes the sidebar on whichever tab is currently selected, with the current
        /// employee and week. This runs once per reset of runJobAddSideBarOnce. With no tab
        /// selected, the counter still advances.
        /// </summary>
        private void OnMainGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            if (runJobAddSideBarOnce == 0)
            {
                if (addJobSidebar.ApproveTabItem.IsSelected)
                {
                    InitializeAddJobSidebar_AddJob(popupTab: TimeSheetPopup.PopupTabs.Approve);
                }
                else if (addJobSidebar.TasksTabItem.IsSelected)
                {
                    InitializeAddJobSidebar_AddJob(popupTab: TimeSheetPopup.PopupTabs.AddJob);
                }
                else if (addJobSidebar.CopyWeekTabItem.IsSelected)
                {
                    InitializeAddJobSidebar_AddJob(popupTab: TimeSheetPopup.PopupTabs.CopyWeek);
                }
                runJobAddSideBarOnce++;
            }
        }

        /// <summary>
        /// Mirrors OnMainGridLoadingRow, so a reload that only unloads rows also triggers the
        /// single sidebar reinitialization.
        /// </summary>
        private void OnMainGridUnloadingRow(object sender, DataGridRowEventArgs e)
        {
            if (runJobAddSideBarOnce == 0)
            {
                if (addJobSidebar.ApproveTabItem.IsSelected)
                {
                    InitializeAddJobSidebar_AddJob(popupTab: TimeSheetPopup.PopupTabs.Approve);
                }
                else if (addJobSidebar.TasksTabItem.IsSelected)
                {
                    InitializeAddJobSidebar_AddJob(popupTab: TimeSheetPopup.PopupTabs.AddJob);
                }
                else if (addJobSidebar.CopyWeekTabItem.IsSelected)
                {
                    InitializeAddJobSidebar_AddJob(popupTab: TimeSheetPopup.PopupTabs.CopyWeek);
                }
                runJobAddSideBarOnce++;
            }
        }

        /// <summary>
        /// Each task name cell rebinds its text to TaskId through a converter that receives a
        /// snapshot list of PlanTasks, so the displayed name reflects the tasks loaded at that
        /// moment. It also rearms the one-time sidebar refresh in the row handlers.
        /// </summary>
        private void TaskNameTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            runJobAddSideBarOnce = 0;
            TextBlock txtBlock = sender as TextBlock;
            if (txtBlock != null)
            {
                Binding b = new Binding("TaskId");
                b.Converter = new TaskConverterForComboBox();
                b.ConverterParameter = timeExpenseDatacontext.PlanTasks.ToList();
                b.Mode = BindingMode.TwoWay;
                txtBlock.SetBinding(TextBlock.TextProperty, b);
            }
        }

        /// <summary>
        /// For a day cell, the editing element is a StackPanel holding a Popup. The popup is placed
        /// one row height below the cell and, if a key or click started the edit, opened with the
        /// HourEditControl loaded for the selected row and selectedDay. A digit key pre-fills its
        /// value and a separator key starts a decimal entry with the UI culture's currency decimal
        /// separator. The PopUpClosed handler is added on each open and removed again in
        /// OnEditControlPopUpClosed.
        /// </summary>
        private void OnMainGridPreparingCellForEdit(object sender, DataGridPreparingCellForEditEventArgs e)
        {
            if (e.EditingElement is StackPanel)
            {
                foreach (UIElement el in (e.EditingElement as StackPanel).Children)
                {
                    if (el is Popup)
                    {
                        Popup p = el as Popup;
                        p.VerticalOffset = e.Row.ActualHeight;

                        currentHourEditControl = p.Child as HourEditControl;

                        // When the edit was not started by the key or mouse handlers, the popup is
                        // left closed. Returning here also skips the GoIntoEditMode reset and the
                        // task-width logic below.
                        if (!GoIntoEditMode)
                        {
                            return;
                        }

                        //To bind the selected row to the edit control
                        if (MainGrid.SelectedItem != null)
                        {
                            currentHourEditControl.LoadData(MainGrid.SelectedItem as TimeRegWeekEdit, selectedDay);
                        }

                        currentHourEditControl.PopUpClosed += OnEditControlPopUpClosed;
                        p.IsOpen = true;

                        if (HourType == (int)Constants.KeyType.NumberKey)
                        {
                            currentHourEditControl.UpdateHours((decimal)NewHourValue);
                        }
                        else if (HourType == (int)Constants.KeyType.PeriodOrCommaKey)
                        {
                            currentHourEditControl.TheSmurfIsAnnoying(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator.ToString());
                        }

                        HourType = -1;

                        currentHourEditControl.Visibility = Visibility.Visible;
                        currentHourEditControl.Focus();
                    }
                }
            }

            GoIntoEditMode = false;

            // Entering a combo-box cell rechecks the selected row's locks, which may turn the task
            // and activity columns read-only.
            if (e.EditingElement is WBAutoCompleteComboBox)
            {
                LockTaskAndActivityColumn();
            }

            // The Task column is widened to 250 while editing; its previous width is kept in
            // taskWidth for MainGrid_CellEditEnded.
            if (e.Column.Header != null && e.Column.Header.Equals("Task"))
            {
                taskWidth = e.Column.ActualWidth;
                e.Column.Width = new DataGridLength(250);
            }
        }

        /// <summary>
        /// Keeps the totals grid aligned with the main grid. The first total column spans the
        /// combined width of main columns 0–4, and total columns 1–8 copy the widths of main
        /// columns 5–12. This assumes both grids already have those columns.
        /// </summary>
        private void OnMainGridLayoutUpdated(object sender, EventArgs e)
        {
            double width = 0;
            for (int i = 0; i < 5; i++)
            {
                width += MainGrid.Columns[i].ActualWidth;
            }

            var test = new DataGridLength(width);
            TotalDataGrid.Columns[0].Width = test;

            TotalDataGrid.Columns[1].Width = new DataGridLength(MainGrid.Columns[5].ActualWidth);
            TotalDataGrid.Columns[2].Width = new DataGridLength(MainGrid.Columns[6].ActualWidth);
            TotalDataGrid.Columns[3].Width = new DataGridLength(MainGrid.Columns[7].ActualWidth);
            TotalDataGrid.Columns[4].Width = new DataGridLength(MainGrid.Columns[8].ActualWidth);
            TotalDataGrid.Columns[5].Width = new DataGridLength(MainGrid.Columns[9].ActualWidth);
            TotalDataGrid.Columns[6].Width = new DataGridLength(MainGrid.Columns[10].ActualWidth);
            TotalDataGrid.Columns[7].Width = new DataGridLength(MainGrid.Columns[11].ActualWidth);
            TotalDataGrid.Columns[8].Width = new DataGridLength(MainGrid.Columns[12].ActualWidth);
        }

        /// <summary>
        /// Allow buttons that have been pressed to retain their 
        /// highlighted appearance
        /// </summary>
        /// <param name="timeRegEnumerable"></param>
        private void CheckingLockXField(IEnumerable<TimeRegWeekEdit> timeRegEnumerable)
        {
            // All flags start cleared, so an empty or null row set leaves every lock button
            // hidden.
            VisibleLock1 = false;
            VisibleLock2 = false;
            VisibleLock3 = false;
            VisibleLock4 = false;
            VisibleLock5 = false;
            VisibleLock6 = false;
            VisibleLock7 = false;

            flaglock1 = false;
            flaglock2 = false;
            flaglock3 = false;
            flaglock4 = false;
            flaglock5 = false;
            flaglock6 = false;
            flaglock7 = false;

            if (timeRegEnumerable == null) return;
            // For each day, a lock button stays visible only when no row has that day unlocked
            // (null or 0 or less) and at least one row has it Invoiced, Approved or Periodored.
            // For example, rows with Lock1 values Approved then 0 end with VisibleLock1 false.
            // Rows Approved then Invoiced end true. A positive value outside those three neither
            // shows nor blocks the button.
            foreach (TimeRegWeekEdit timeRegWeekEdit in timeRegEnumerable)
            {
                if ((timeRegWeekEdit.Lock1 <= 0) || (timeRegWeekEdit.Lock1 == null))
                {
                    VisibleLock1 = false;
                    flaglock1 = true;
                }

                if ((timeRegWeekEdit.Lock1 == (int)Constants.Locked.Invoiced) || (timeRegWeekEdit.Lock1 == (int)Constants.Locked.Approved) || (timeRegWeekEdit.Lock1 == (int)Constants.Locked.Periodored))
                {
                    if (!flaglock1)
                    {
                        VisibleLock1 = true;
                    }
                }

                if ((timeRegWeekEdit.Lock2 <= 0) || (timeRegWeekEdit.Lock2 == null))
                {
                    VisibleLock2 = false;
                    flaglock2 = true;
                }

                if ((timeRegWeekEdit.Lock2 == (int)Constants.Locked.Invoiced) || (timeRegWeekEdit.Lock2 == (int)Constants.Locked.Approved) || (timeRegWeekEdit.Lock2 == (int)Constants.Locked.Periodored))
                {
                    if (!flaglock2)
                    {
                        VisibleLock2 = true;
                    }
                }

                if ((timeRegWeekEdit.Lock3 <= 0) || (timeRegWeekEdit.Lock3 == null))
                {
                    VisibleLock3 = false;
                    flaglock3 = true;
                }

                if ((timeRegWeekEdit.Lock3 == (int)Constants.Locked.Invoiced) || (timeRegWeekEdit.Lock3 == (int)Constants.Locked.Approved) || (timeRegWeekEdit.Lock3 == (int)Constants.Locked.Periodored))
                {
                    if (!flaglock3)
                    {
                        VisibleLock3 = true;
                    }
                }

                if ((timeRegWeekEdit.Lock4 <= 0) || (timeRegWeekEdit.Lock4 == null))
                {
                    VisibleLock4 = false;
                    flaglock4 = true;
                }

                if ((timeRegWeekEdit.Lock4 == (int)Constants.Locked.Invoiced) || (timeRegWeekEdit.Lock4 == (int)Constants.Locked.Approved) || (timeRegWeekEdit.Lock4 == (int)Constants.Locked.Periodored))
                {
                    if (!flaglock4)
                    {
                        VisibleLock4 = true;
                    }
                }

                if ((timeRegWeekEdit.Lock5 <= 0) || (timeRegWeekEdit.Lock5 == null))
                {
                    VisibleLock5 = false;
                    flaglock5 = true;
                }

                if ((timeRegWeekEdit.Lock5 == (int)Constants.Locked.Invoiced) || (timeRegWeekEdit.Lock5 == (int)Constants.Locked.Approved) || (timeRegWeekEdit.Lock5 == (int)Constants.Locked.Periodored))
                {
                    if (!flaglock5)
                    {
                        VisibleLock5 = true;
                    }
                }

                if ((timeRegWeekEdit.Lock6 <= 0) || (timeRegWeekEdit.Lock6 == null))
                {
                    VisibleLock6 = false;
                    flaglock6 = true;
                }

                if ((timeRegWeekEdit.Lock6 == (int)Constants.Locked.Invoiced) || (timeRegWeekEdit.Lock6 == (int)Constants.Locked.Approved) || (timeRegWeekEdit.Lock6 == (int)Constants.Locked.Periodored))
                {
                    if (!flaglock6)
                    {
                        VisibleLock6 = true;
                    }
                }

                if ((timeRegWeekEdit.Lock7 <= 0) || (timeRegWeekEdit.Lock7 == null))
                {
                    VisibleLock7 = false;
                    flaglock7 = true;
                }

                if ((timeRegWeekEdit.Lock7 == (int)Constants.Locked.Invoiced) || (timeRegWeekEdit.Lock7 == (int)Constants.Locked.Approved) || (timeRegWeekEdit.Lock7 == (int)Constants.Locked.Periodored))
                {
                    if (!flaglock7)
                    {
                        VisibleLock7 = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enter, a digit, or a decimal separator restarts editing of the current cell with
        /// GoIntoEditMode set. CancelEdit followed by BeginEdit ensures a new edit, and so a fresh
        /// PreparingCellForEdit. Digits also record NewHourValue and NumberKey so the popup opens
        /// pre-filled; the separator records PeriodOrCommaKey. Every key also rechecks the row's
        /// locks.
        /// </summary>
        private void OnMainGridKeyUp(object sender, KeyEventArgs e)
        {
            //For ENTER KEY
            if (e.Key == Key.Enter)
            {
                currentColumn = MainGrid.CurrentColumn;
                GoIntoEditMode = true; //For behaviour similar to PAT
                MainGrid.CancelEdit();
                MainGrid.BeginEdit();
                e.Handled = true;
            }

            decimal i, j;

            //For 0-9 keys
            if ((int)e.Key >= 20 && (int)e.Key <= 29)
            {
                // For the first key range, the digit comes from the platform key code read as a
                // character.
                decimal.TryParse(((char)e.PlatformKeyCode).ToString(), out i);
                NewHourValue = (decimal?)i;

                currentColumn = MainGrid.CurrentColumn;
                GoIntoEditMode = true;
                MainGrid.CancelEdit();
                MainGrid.BeginEdit();
                HourType = (int)Constants.KeyType.NumberKey;
            }
            else if ((int)e.Key >= 68 && (int)e.Key <= 77)
            {
                // For the second key range, the digit is the last character of the key's name; a
                // key whose name ends in 5 gives 5.
                decimal.TryParse(e.Key.ToString().ToString()[e.Key.ToString().ToString().Count() - 1].ToString(), out j);
                currentColumn = MainGrid.CurrentColumn;
                NewHourValue = (decimal?)j;
                GoIntoEditMode = true;
                MainGrid.CancelEdit();
                MainGrid.BeginEdit();
                HourType = (int)Constants.KeyType.NumberKey;
            }
            else if ((e.PlatformKeyCode == (int)Constants.KeyPadKeys.PeriodOrCommaKey2 || e.PlatformKeyCode == (int)Constants.KeyPadKeys.PeriodOrCommaKey1 || e.PlatformKeyCode == (int)Constants.KeyPadKeys.PeriodOrCommaKeyOnPad))
            {
                GoIntoEditMode = true;
                MainGrid.CancelEdit();
                MainGrid.BeginEdit();
                HourType = (int)Constants.KeyType.PeriodOrCommaKey;
            }

            LockTaskAndActivityColumn();
        }

        /// <summary>
        /// Handle mouse click on grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMainGridMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A click always requests edit mode. The popup opens only if the clicked cell is an
            // editable day cell that MainGrid_BeginningEdit does not cancel.
            currentColumn = MainGrid.CurrentColumn;
            GoIntoEditMode = true; //For behaviour similar to PAT

            // If scrolling, and out of sync with data will cause error, so refresh it
            // Or if change made and out of focus, will revert
            if (domainContext.HasChanges)
                MainGrid.CommitEdit();

            LockTaskAndActivityColumn();
            MainGrid.BeginEdit();
        }

        /// <summary>
        /// If the selected row has any non-zero day lock or LockAll, the columns at index 3 and 4
        /// become read-only; a row with every lock null or 0 unlocks them again. Outside template
        /// columns, the hour info panel is cleared.
        /// </summary>
        private void LockTaskAndActivityColumn()
        {

            if (MainGrid.SelectedItem is TimeRegWeekEdit)
            {
                TimeRegWeekEdit timeReg = MainGrid.SelectedItem as TimeRegWeekEdit;

                bool isLocked = false;

                if ((timeReg.Lock1 ?? 0) == 0 && (timeReg.Lock2 ?? 0) == 0 && (timeReg.Lock3 ?? 0) == 0 && (timeReg.Lock3 ?? 0) == 0 && (timeReg.Lock4 ?? 0) == 0 && (timeReg.Lock5 ?? 0) == 0 && (timeReg.Lock6 ?? 0) == 0 && (timeReg.Lock7 ?? 0) == 0 && (timeReg.LockAll ?? 0) == 0)
                {
                    isLocked = false;
                }
                else
                {
                    isLocked = true;
                }

                MainGrid.Columns[3].IsReadOnly = isLocked;
                MainGrid.Columns[4].IsReadOnly = isLocked;
            }

            if (!(MainGrid.CurrentColumn is DataGridTemplateColumn))
            {
                hourInfor.LockDescr = null;
                hourInfor.SelectedDate = null;
            }
        }

        /// <summary>
        /// Goto selected customer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGotoCustomer_Click(object sender, RoutedEventArgs e)
        {
            TimeRegWeekEdit timeReg = MainGrid.SelectedItem as TimeRegWeekEdit;
            if (timeReg == null) return;

            // Navigates to the resource list filtered to the selected row's customer id. Without a
            // selected row, the click does nothing.
            string url = "Resources/ResourceList?resourceId=" + timeReg.CustId + "&&selectedRessourceType=3&&selectedRessourceStatus=3";
            MainPage.Instance.NavigateTo(url);
        }

        /// <summary>
        /// Goto selected job
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGotoJob_Click(object sender, RoutedEventArgs e)
        {
            TimeRegWeekEdit timeReg = MainGrid.SelectedItem as TimeRegWeekEdit;
            if (timeReg == null) return;

            string url = "JobBook/Scheduling/Tasks?jobId=" + timeReg.JobId;
            MainPage.Instance.NavigateTo(url);
        }

        private void LoadActivites()
        {
            // Clearing first replaces the activity list instead of merging into entries left from
            // an earlier load; the combo boxes bind to this set directly.
            timeExpenseDatacontext.Activities.Clear();
            timeExpenseDatacontext.Load(timeExpenseDatacontext.GetActivitiesQuery());
        }

        /// <summary>
        /// Feeds every activity combo from the shared Activities set and binds its selected value
        /// two-way to the row's AId. The DataContext is the grid's selected row, so it is set for
        /// the row being edited.
        /// </summary>
        private void OnActivityComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            hourInfor.SelectedDate = null;
            hourInfor.LockDescr = null;

            WBAutoCompleteComboBox comboBox = sender as WBAutoCompleteComboBox;
            comboBox.ItemsSource = timeExpenseDatacontext.Activities;
            comboBox.SelectedValuePath = "AID";
            comboBox.SelectedValue = "AId";

            Binding b = new Binding("AId");
            b.Mode = BindingMode.TwoWay;
            comboBox.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, b);

            comboBox.DataContext = MainGrid.SelectedItem;
        }

        /// <summary>
        /// Lists only the plan tasks of the selected row's job and binds the selection two-way to
        /// the row's TaskId. A row without a JobId gets no items or binding.
        /// </summary>
        private void TaskComboBoxLoaded(object sender, RoutedEventArgs e)
        {

            hourInfor.SelectedDate = null;
            hourInfor.LockDescr = null;

            WBAutoCompleteComboBox comboBox = sender as WBAutoCompleteComboBox;
            if (comboBox != null && MainGrid.SelectedItem is TimeRegWeekEdit)
            {
                int? jobID = (MainGrid.SelectedItem as TimeRegWeekEdit).JobId;
                if (jobID != null)
                {
                    comboBox.ItemsSource = timeExpenseDatacontext.PlanTasks.Where(item => item.JobId == jobID.Value);
                    comboBox.SelectedValuePath = "TaskId";
                    comboBox.SelectedValue = "TaskId";

                    Binding b = new Binding("TaskId");
                    b.Mode = BindingMode.TwoWay;
                    comboBox.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, b);

                    comboBox.DataContext = MainGrid.SelectedItem;
                }
            }
        }

        /// <summary>
        /// When the chosen task has an activity, it is copied into the row's AId, and the activity
        /// cell's TextBlock is rebound to AId so it shows the new value. A task with a null AId
        /// leaves the row's activity unchanged.
        /// </summary>
        private void OnDropDownClosedTaskWBAutoCompleteComboBox(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            WBAutoCompleteComboBox comboBox = sender as WBAutoCompleteComboBox;

            if (comboBox.SelectedItem != null)
            {
                int? aId = (comboBox.SelectedItem as PlanTask).AId;
                if (aId != null)
                {
                    var row = MainGrid.SelectedItem as TimeRegWeekEdit;
                    row.AId = aId;
                    DataGridColumn activityColumn = MainGrid["ActivityColumn"];
                    var activityComboBox = activityColumn.GetCellContent(MainGrid.GetSelectedRow()) as TextBlock;
                    Binding b = new Binding("AId");
                    b.Mode = BindingMode.TwoWay;
                    activityComboBox.SetBinding(TextBlock.TextProperty, b);
                }
            }
        }

        private void OnDropDownOpenedWBAutoCompleteComboBox(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            WBAutoCompleteComboBox comboBox = sender as WBAutoCompleteComboBox;
            comboBox.Focus();
        }

        /// <summary>
        /// Applies the same task-to-activity copy on every selection change, not only when the
        /// drop-down closes.
        /// </summary>
        private void TaskComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WBAutoCompleteComboBox comboBox = sender as WBAutoCompleteComboBox;

            if (comboBox.SelectedItem != null)
            {
                int? aId = (comboBox.SelectedItem as PlanTask).AId;
                if (aId != null)
                {
                    var row = MainGrid.SelectedItem as TimeRegWeekEdit;
                    row.AId = aId;
                    DataGridColumn activityColumn = MainGrid["ActivityColumn"];

                    var activityComboBox = activityColumn.GetCellContent(MainGrid.GetSelectedRow()) as TextBlock;

                    Binding b = new Binding("AId");
                    b.Mode = BindingMode.TwoWay;
                    activityComboBox.SetBinding(TextBlock.TextProperty, b);
                }
            }
        }

        /// <summary>
        /// While the page is not busy, the cell edit is committed and, if the context has changes,
        /// sent for rounding and saving. The Task column's width is restored from taskWidth, raised
        /// to at least 120; a saved width of 90 comes back as 120. When busy, the edit is neither
        /// committed nor submitted here.
        /// </summary>
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (!IsBusy)
            {
                MainGrid.CommitEdit();//commit even already validated in edit control.

                if (timeExpenseDatacontext.HasChanges)
                {
                    SubmitChangeToDomainService();

                    if (e.Column.Header != null && e.Column.Header.Equals("Task"))
                    {
                        if (taskWidth < minTaskWidth)
                        {
                            taskWidth = minTaskWidth;
                        }
                        e.Column.Width = new DataGridLength(taskWidth);
                    }
                }
            }
        }

        /// <summary>
        /// Sends each modified week row to RoundHoursQuery with its seven day values. IsBusy is
        /// raised before each load, so MainGrid_CellEditEnded will not start a second round until
        /// the context reports idle through OnTimeExpenseDatacontextPropertyChanged. Saving happens
        /// in OnRoundHoursQueryCompleted.
        /// </summary>
        private void SubmitChangeToDomainService()
        {
            if (!IsBusy && timeExpenseDatacontext.HasChanges)
            {
                var changeSet = timeExpenseDatacontext.EntityContainer.GetChanges();

                TimeRegWeekEdit timeRegWeekEditChange;
                foreach (var modifiedEntity in changeSet.ModifiedEntities)
                {
                    if (modifiedEntity is TimeRegWeekEdit)
                    {
                        timeRegWeekEditChange = modifiedEntity as TimeRegWeekEdit;

                        // The previous rounding result is dropped so the completion handler reads
                        // only the row returned for this query.
                        timeExpenseDatacontext.TimeRoundHours.Clear();
                        IsBusy = true;
                        timeExpenseDatacontext.Load(timeExpenseDatacontext.RoundHoursQuery(timeRegWeekEditChange.WeekEditRecId,
                                                                                                timeRegWeekEditChange.D1,
                                                                                                timeRegWeekEditChange.D2,
                                                                                                timeRegWeekEditChange.D3,
                                                                                                timeRegWeekEditChange.D4,
                                                                                                timeRegWeekEditChange.D5,
                                                                                                timeRegWeekEditChange.D6,
                                                                                                timeRegWeekEditChange.D7)
                                                             ).Completed += OnRoundHoursQueryCompleted;
                    }
                }
            }
            TakeFocus();
        }

        /// <summary>
        /// Takes the first rounded row returned and copies its D1–D7 into the modified row with the
        /// same WeekEditRecId; other modified rows keep their values. The change set is captured
        /// before the wait, and the copy and save run through DoWhenReady on the context. The save
        /// starts only when the context is neither loading nor submitting and still has changes.
        /// </summary>
        private void OnRoundHoursQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadOperation<TimeRoundHour> loadOperation = sender as LoadOperation<TimeRoundHour>;
                TimeRoundHour timeRegWeekEditChange = loadOperation.Entities.FirstOrDefault();

                EntityChangeSet changeSet = timeExpenseDatacontext.EntityContainer.GetChanges();
                DomainContextExtensionDoWhenReady.DoWhenReady(timeExpenseDatacontext, () =>
                {
                    //Set D1-D7 from timeRegWeekEditChange to modifiedEntity. 
                    foreach (var modifiedEntity in changeSet.ModifiedEntities)
                    {
                        if (modifiedEntity is TimeRegWeekEdit)
                        {
                            TimeRegWeekEdit timeRegWeekEdit = modifiedEntity as TimeRegWeekEdit;

                            //TO FIX THE HOURS UPDATE BUG WHICH HAPPENS WHEN USER TABS THROUGH THE CELLS
                            //For e.g. Hours 7.5 and 8 are rounded to 8 and 8 and then when user moves to the next cell to edit 4.5 it is showing 8 and 12.5 instead of 8 and 4.5
                            if (timeRegWeekEditChange != null && timeRegWeekEditChange.WeekEditRecId == timeRegWeekEdit.WeekEditRecId)
                            {
                                timeRegWeekEdit.D1 = timeRegWeekEditChange.D1;
                                timeRegWeekEdit.D2 = timeRegWeekEditChange.D2;
                                timeRegWeekEdit.D3 = timeRegWeekEditChange.D3;
                                timeRegWeekEdit.D4 = timeRegWeekEditChange.D4;
                                timeRegWeekEdit.D5 = timeRegWeekEditChange.D5;
                                timeRegWeekEdit.D6 = timeRegWeekEditChange.D6;
                                timeRegWeekEdit.D7 = timeRegWeekEditChange.D7;

                                // When jobs / clients are changed there could be a race condition when DTotal is
                                // changed by LookupData and updated from the server. To avoid this, don't update DTotal if
                                // we are changing data.
                                if (DomainContextExtensionSubmitWhenReady.IsBusy(domainContext) == false)
                                    timeRegWeekEdit.DTotal = timeRegWeekEditChange.DTotal;
                            }
                        }
                    }

                    //Save
                    if (!timeExpenseDatacontext.IsLoading && !timeExpenseDatacontext.IsSubmitting && timeExpenseDatacontext.HasChanges)
                    {
                        MainGrid.CommitEdit();// Add this line to prevent overwrite value in previous EditedItem 
                        timeExpenseDatacontext.SubmitChanges().Completed += OnSubmitChangedCompleted;
                    }
                });
            }
        }

        /// <summary>
        /// A delete is finished like any submit (cursor, totals, chart), then the week is reloaded
        /// so the removed row disappears.
        /// </summary>
        private void OnDeleteCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                OnSubmitChangedCompleted(sender, e);
                GetTimeRegWeekEdits();
            }
        }

        /// <summary>
        /// On success, the grid position is saved and isGoToCell set for the next SetDataSource,
        /// and the sidebar is refreshed. On error, the error is marked handled and all pending
        /// changes in the context are rejected, then the week is reloaded. Either way, the cursor
        /// is reset, the chart is refreshed if open, and totals are recomputed.
        /// </summary>
        private void OnSubmitChangedCompleted(object sender, EventArgs e)
        {
            SubmitOperation operation = sender as SubmitOperation;
            Cursor = Cursors.Arrow;
            MainGrid.Cursor = Cursors.Arrow;

            if (!RIAHelper.CheckError(operation, false))
            {
                CurrentSelectedIndex = MainGrid.SelectedIndex;
                CurrentColumn = MainGrid.CurrentColumn;

                isGoToCell = true;
                addJobSidebar.ReLoadData();
            }
            else
            {
                operation.MarkErrorAsHandled();
                MainGrid.Focus();
                timeExpenseDatacontext.RejectChanges();
                GetTimeRegWeekEdits();
            }

            if (IsChartOpen)
                TimeEntryStat.LoadData(true);

            UpdateHourTotals();
            TakeFocus();
        }

        /// <summary>
        /// Flags a non-empty entry that does not parse as a decimal under the current culture; an
        /// empty box is accepted. Any earlier validation error is cleared first.
        /// </summary>
        private void HourTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txtHourValue = sender as TextBox;

            decimal dec = 0;
            txtHourValue.ClearValidationError();

            if (txtHourValue.Text.Trim().Length > 0 && !decimal.TryParse(txtHourValue.Text.Trim(), out dec))
            {
                txtHourValue.SetValidation("Input string was not in a correct format");
                txtHourValue.RaiseValidationError();
            }
        }

        private void ImageLoaded(object sender, RoutedEventArgs e)
        {
            var img = sender as Image;
            // The image binds against the page itself rather than the grid row it sits in.
            img.DataContext = this;
        }

        /// <summary>
        /// Re-enables clicks on the grid and detaches the handler added in PreparingCellForEdit, so
        /// one close is handled once. Escape cancels the cell and rejects every pending change in
        /// the context, not just this cell. Otherwise, the edit is committed, which leads to
        /// MainGrid_CellEditEnded and the save. Focus is queued on the dispatcher so it lands after
        /// the popup has closed.
        /// </summary>
        private void OnEditControlPopUpClosed(object sender, EventArgs e)
        {
            MainGrid.IsHitTestVisible = true;
            Dispatcher.BeginInvoke(new Action(() =>
                {
                    MainGrid.Focus();
                }));

            var editControl = sender as HourEditControl;
            editControl.PopUpClosed -= OnEditControlPopUpClosed;

            Dispatcher.BeginInvoke(new Action(() =>
                {
                    MainGrid.Focus();
                }));

            if (editControl.IsEscape)
            {
                MainGrid.CancelEdit();
                timeExpenseDatacontext.RejectChanges();
            }
            else
            {
                MainGrid.CommitEdit();//Just commit HH:mm already validated in edit control.
            }

            Dispatcher.BeginInvoke(new Action(() =>
                {
                    MainGrid.Focus();
                }));
        }

        private void GetTimeRegWeekEditFillTableComplete(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                SetDataSource(sender);
            }
        }

        /// <summary>
        /// Makes the loaded entities the grid source; an empty list is used when the sender is not
        /// a row load. When a remembered row exists and the page is active, it is found again: by
        /// JobId alone if its WeekEditRecId is 0, otherwise by JobId and TaskId. If found it gets
        /// focus, otherwise the first row is selected. After that, lock flags and totals are
        /// recomputed, and a pending GotoCell moves one row below the saved index.
        /// </summary>
        private void SetDataSource(object parameter)
        {
            IList<TimeRegWeekEdit> timeRegWeekEdits = new List<TimeRegWeekEdit>();
            var loadOperation = parameter as LoadOperation<TimeRegWeekEdit>;
            if (loadOperation != null)
            {
                timeRegWeekEdits = loadOperation.Entities.ToList();
            }

            MainGrid.ItemsSource = timeRegWeekEdits;
            if (selectedTimeEntry != null && IsActive)
            {
                if (selectedTimeEntry.WeekEditRecId == 0)
                {
                    this.selectedTimeEntry = timeRegWeekEdits.Where(t => t.JobId == selectedTimeEntry.JobId).FirstOrDefault();
                }
                else
                {
                    this.selectedTimeEntry = timeRegWeekEdits.Where(t => t.JobId == selectedTimeEntry.JobId && t.TaskId == selectedTimeEntry.TaskId).FirstOrDefault();
                }

                if (this.selectedTimeEntry != null)
                {
                    MainGrid.UpdateLayout();
                    MainGrid.FocusOnNewRow(3, selectedTimeEntry, false);
                }
                else
                {
                    MainGrid.SelectedIndex = 0;
                }
            }
            else if (timeRegWeekEdits.Count() > 0)
            {
                MainGrid.SelectedIndex = 0;
                MainGrid.Focus();
            }

            //Check buttons for resetting colours of locks
            CheckingLockXField(timeRegWeekEdits);
            UpdateHourTotals();

            if (isGoToCell)
            {
                GotoCell(CurrentSelectedIndex + 1, this.CurrentColumn);
            }
        }

        /// <summary>
        /// Builds a row for the given job and optional task on the given Monday, then adds and
        /// submits it through DoWhenReady on the context. AddJobCompleted handles the result in the
        /// same way as a sidebar add.
        /// </summary>
        private void AddJob(int empID, int? jobID, int? taskID, DateTime firstDayOfWeek)
        {
            TimeRegWeekEdit timeregWeekEdit = new TimeRegWeekEdit { EmpId = empID, JobId = jobID, TaskId = taskID, RegDate = firstDayOfWeek };
            DomainContextExtensionDoWhenReady.DoWhenReady(timeExpenseDatacontext, () =>
            {
                timeExpenseDatacontext.TimeRegWeekEdits.Add(timeregWeekEdit);
                if (!timeExpenseDatacontext.IsSubmitting && timeExpenseDatacontext.HasChanges)
                {
                    timeExpenseDatacontext.SubmitChanges().Completed += AddJobCompleted;
                }
            });
        }

        #endregion

        #region Event Handle

        /// <summary>
        /// Loads plan tasks. The week rows are fetched only after this succeeds, because task
        /// names, task combos and the job-task shortcut read PlanTasks.
        /// </summary>
        private void LoadTasks()
        {
            timeExpenseDatacontext.Load(timeExpenseDatacontext.GetPlanTasksQuery()).Completed += OnGetTasksCompleted;
        }

        private void OnGetTasksCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                GetTimeRegWeekEdits();
            }
        }

        /// <summary>
        /// Clearing the selection leaves the last remembered row in place, so a reload can still
        /// restore it.
        /// </summary>
        private void OnMainGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MainGrid.SelectedItem != null)
            {
                selectedTimeEntry = MainGrid.SelectedItem as TimeRegWeekEdit;
            }
        }

        /// <summary>
        /// With a JobId in the URI, ensures an employee id is set and asks the server whether that
        /// job has tasks for the employee. The list type is passed as the numeric value of
        /// AllCustomers. Opening the approval tab is skipped on the page's first load.
        /// </summary>
        private void TimeEntryWeek_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            if (!string.IsNullOrEmpty(JobId))
            {
                if (employeeId == 0)
                    employeeId = parent.Menu.TimeMaterialSubMenu.EmpID;

                timeExpenseDatacontext.CheckJobHasTask(int.Parse(JobId), employeeId, int.Parse(JobListTypes.AllCustomers.GetHashCode().ToString())).Completed += this.OnCheckTaskExistCompleted;
            }

            if (ShowApproval && !base.IsLoadFirstTime)
            {
                ShowAddJobSidebar(popupTab: TimeSheetPopup.PopupTabs.Approve);
                ShowApproval = false;
            }
        }

        /// <summary>
        /// Switches the week to the current one with the selection handler detached, so no load
        /// fires, then syncs startDate by hand. If the job has tasks, the sidebar opens searching
        /// for the job id and the week reloads. Otherwise the job is added directly as a row
        /// without a task.
        /// </summary>
        private void OnCheckTaskExistCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Set week to current week
                NumberOfWeekComboBox.SelectionChanged -= OnNumberOfWeekComboBoxSelectionChanged;
                this.SetSelectedDate(DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified));
                NumberOfWeekComboBox.SelectionChanged += OnNumberOfWeekComboBoxSelectionChanged;
                SetDateOfTimeArrange();

                bool taskResult = (bool)(sender as InvokeOperation).Value;
                if (taskResult)
                {
                    ShowAddJobSidebar(JobListTypes.AllCustomers, JobId);
                    LoadData();
                    JobId = string.Empty;
                }
                else
                {
                    AddNavigateJob(employeeId, int.Parse(JobId), null);
                }
            }
        }

        /// <summary>
        /// Adds the navigated job to the current Monday and submits; the result goes to
        /// AddNavigateJobCompleted.
        /// </summary>
        private void AddNavigateJob(int empID, int? jobID, int? taskID)
        {
            TimeRegWeekEdit timeregWeekEdit = new TimeRegWeekEdit { EmpId = empID, JobId = jobID, TaskId = taskID, RegDate = startDate };
            timeExpenseDatacontext.TimeRegWeekEdits.Add(timeregWeekEdit);
            if (!timeExpenseDatacontext.IsSubmitting && timeExpenseDatacontext.HasChanges)
            {
                timeExpenseDatacontext.SubmitChanges().Completed += AddNavigateJobCompleted;
            }
        }

        /// <summary>
        /// On error, the added entity is removed so it is not resent, the week is reloaded, and the
        /// error marked handled. On success, the new row is remembered for reselection and both the
        /// week and the sidebar reload. JobId is cleared in both cases so the navigation action
        /// does not repeat.
        /// </summary>
        private void AddNavigateJobCompleted(object sender, EventArgs e)
        {
            if (sender is SubmitOperation)
            {
                SubmitOperation operation = sender as SubmitOperation;
                if (RIAHelper.CheckError(sender as OperationBase, false))
                {
                    // If removing the added entity throws, that exception is ignored and the
                    // reload still runs.
                    try
                    {
                        ((EntitySet)timeExpenseDatacontext.TimeRegWeekEdits).Remove(operation.ChangeSet.AddedEntities.First());
                    }
                    catch { }
                    LoadData();
                    operation.MarkErrorAsHandled();
                }
                else
                {
                    this.selectedTimeEntry = operation.ChangeSet.AddedEntities.FirstOrDefault() as TimeRegWeekEdit;
                    LoadData();
                    addJobSidebar.ReLoadData();
                }

                JobId = string.Empty;
            }
        }

        private void OnTimeExpenseDatacontextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The page counts as busy while the context loads or submits. This is also what clears
            // the IsBusy flag set in SubmitChangeToDomainService once the rounding load and the
            // save finish.
            IsBusy = timeExpenseDatacontext.IsLoading || timeExpenseDatacontext.IsSubmitting;
        }

        private void MainGrid_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the statistics row between 200 pixels and hidden. The chart loads only when the
        /// row is opened, with false; after each submit it reloads with true while open.
        /// </summary>
        private void OnShowCharts(object sender, RoutedEventArgs e)
        {
            if (!IsChartOpen)
            {
                TimeEntryStat.LoadData(false);
                StatisticGrid.RowDefinitions[1].Height = new GridLength(200);
                IsChartOpen = true;
            }
            else
            {
                StatisticGrid.RowDefinitions[1].Height = new GridLength(0);
                IsChartOpen = false;
            }
        }

        /// <summary>
        /// A day cell's content is a Border around a TextBlock whose Tag holds the day number 1–7,
        /// which becomes selectedDay. The edit is cancelled when that day's lock or LockAll is
        /// non-zero. Other cells begin editing normally, and the hour editor, if one exists, is
        /// made visible again.
        /// </summary>
        private void MainGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (MainGrid.SelectedItem != null)
            {
                TimeRegWeekEdit timeRegWeekSelected = MainGrid.SelectedItem as TimeRegWeekEdit;

                if (MainGrid.CurrentColumn.GetCellContent(MainGrid.SelectedItem) is Border)
                {
                    Border bd = MainGrid.CurrentColumn.GetCellContent(MainGrid.SelectedItem) as Border;
                    if (bd.Child is TextBlock)
                    {
                        TextBlock textBlock = bd.Child as TextBlock;
                        Int32.TryParse(textBlock.Tag.ToString(), out this.selectedDay);

                        int? result = IsDayLocked(timeRegWeekSelected, textBlock.Tag.ToString());
                        if ((result ?? 0) != 0 || (timeRegWeekSelected.LockAll ?? 0) != 0)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                if (currentHourEditControl != null)
                {
                    currentHourEditControl.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Maps the tag text "1"–"7" to the row's Lock1–Lock7; any other text returns null, which
        /// the caller treats as unlocked.
        /// </summary>
        private int? IsDayLocked(TimeRegWeekEdit currentTimeRegWeekEdit, string day)
        {
            if (day == "1")
            {
                return currentTimeRegWeekEdit.Lock1;
            }
            else if (day == "2")
            {
                return currentTimeRegWeekEdit.Lock2;
            }
            else if (day == "3")
            {
                return currentTimeRegWeekEdit.Lock3;
            }
            else if (day == "4")
            {
                return currentTimeRegWeekEdit.Lock4;
            }
            else if (day == "5")
            {
                return currentTimeRegWeekEdit.Lock5;
            }
            else if (day == "6")
            {
                return currentTimeRegWeekEdit.Lock6;
            }
            else if (day == "7")
            {
                return currentTimeRegWeekEdit.Lock7;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Returns keyboard focus to the main grid; called after saves and cell moves so typing
        /// continues in the grid.
        /// </summary>
        public void TakeFocus()
        {
            MainGrid.Focus();
        }
    }
}
