/*
 * Lets the user pick tasks from a plan's phase tree and choose how to move them: by calendar days,
 * by work days, or to a new start or deadline date. Loading runs as a chain: the phases for PlanID
 * are loaded first, then their tasks, and the two are merged into a two-level tree of
 * TaskPhsTreeItem. Checkbox clicks push a phase's state down to its tasks and recompute the
 * parents. On OK the form is validated and the checked task ids are sent to UpdateMultiTask.
 * MoveDays and MoveDirection are then filled in before DialogResult is set to true. For date
 * moves, that only happens after a compare date comes back from the server.
 */
#pragma warning disable 1591

namespace WorkBook.Client.Views.JobSheduling
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media;
    using System.Windows.Media.Animation;

    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.CustomChildWindow;
    using WorkBook.Client.Helper;
    using WorkBook.SharedResources.Language;
    using WorkBook.Client.Views;
    using WorkBook.Server.Services.JobBook.Scheduling;
    using WorkBook.UI.Controls.CustomControls;
    using WorkBook.Client.Common.Utilities;

    public partial class RescheduleTaskPopup : WBChildWindow
    {
        #region fields

        private SchedulingDomainContext domainContext;
        /// <summary>
        /// Source of the tree. Each entry is a phase whose tasks sit in ListTaskChild, and phases
        /// with no tasks are removed once tasks arrive.
        /// </summary>
        private ObservableCollection<TaskPhsTreeItem> lstTaskPhs = new ObservableCollection<TaskPhsTreeItem>();
        private int planId;
        private bool isFormValid;
        private int moveDays;
        /// <summary>
        /// Date returned by GetCompareDate for the selected tasks; MoveDays is measured from it to
        /// moveDate.
        /// </summary>
        private DateTime compareDate;
        private int moveDirection;
        /// <summary>
        /// Date picked in the start or deadline picker, kept until the compare-date call completes.
        /// </summary>
        private DateTime moveDate;
        /// <summary>
        /// Phase entities from the first load; the tree is rebuilt from this list whenever
        /// HideTaskCheckBox is clicked.
        /// </summary>
        private List<TaskPh> lst;
        private bool isLoading;
        /// <summary>
        /// Ids of the checked child tasks, gathered on OK and reused for the GetCompareDate call.
        /// </summary>
        private List<int> lstTaskId = new List<int>();
        #endregion

        #region constructors

        /// <summary>
        /// OffDayList is used only by the date picker handler to skip off days. PlanID must be set
        /// before the window loads, because the Loaded handler queries with it.
        /// </summary>
        public RescheduleTaskPopup(List<DateTime> offDayList)
        {
            this.InitializeComponent();
            this.domainContext = new SchedulingDomainContext();
            this.Loaded += this.RescheduleTaskPopup_Loaded;
            OffDayList = offDayList;
        }
        #endregion

        #region properties
        public List<TaskPh> Lst
        {
            get
            {
                return lst;
            }
            set
            {
                // Only the first assignment takes effect. Later sets are ignored while lst is not
                // null, so the tree is always rebuilt from the phases of the first load.
                if (lst == null)
                {
                    lst = value;
                }
            }
        }
        public int PlanID
        {
            get
            {
                return planId;
            }
            set
            {
                planId = value;
            }
        }

        /// <summary>
        /// Set by OnUpdateMultiTaskCompleted: 1 for calendar days and start date, 4 for work days,
        /// 2 for deadline.
        /// </summary>
        public int MoveDirection
        {
            get
            {
                return moveDirection;
            }
            set
            {
                moveDirection = value;
            }
        }

        /// <summary>
        /// Number of days to move. For date moves it is the signed day difference computed in
        /// OnGetCompareDateCompleted.
        /// </summary>
        public int MoveDays
        {
            get
            {
                return moveDays;
            }
            set
            {
                moveDays = value;
            }
        }

        public bool IsLoading
        {
            get
            {
                return this.isLoading;
            }

            set
            {
                // PropertyChanged is raised only when the value changes.
                if (this.isLoading != value)
                {
                    this.isLoading = value;
                    this.NotifyPropertyChanged("IsLoading");
                }
            }
        }

        private List<DateTime> OffDayList { get; set; }
        #endregion

        #region methods

        #endregion

        #region event handlers

        private void RescheduleTaskPopup_Loaded(object sender, RoutedEventArgs e)
        {
            this.IsLoading = true;
            // First step of the load chain. Its callback builds the phase entries and then
            // requests the tasks.
            this.domainContext.Load(this.domainContext.GetTaskPhaseWithOrderQuery(this.PlanID)).Completed += this.OnGetTaskPhsWithOrderCompleted;
        }
        //OK
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // FormValidation resets isFormValid and clears it on any failed check, so nothing
            // below runs with invalid input.
            FormValidation();
            if (isFormValid)
            {
                lstTaskId.Clear();
                if (TaskTreeView.Items.Count > 0)
                {
                    foreach (object item in TaskTreeView.Items)
                    {
                        TaskPhsTreeItem tskPhs = item as TaskPhsTreeItem;
                        // Only child tasks are collected; a phase's own checked state is never
                        // sent.
                        if (tskPhs != null && tskPhs.ListTaskChild != null && tskPhs.ListTaskChild.Count > 0)
                        {
                            foreach (TaskPhsTreeItem tsk in tskPhs.ListTaskChild)
                            {
                                if ((bool)tsk.ShouldInstall)
                                {
                                    // lstTaskId is a field and is cleared at the start of each OK
                                    // click, so it holds only the current selection.
                                    lstTaskId.Add(tsk.TaskId);
                                }
                            }
                        }
                    }
                }
                // With no task checked a message is shown and the dialog stays open.
                if (lstTaskId.Count < 1)
                {
                    WorkBookMessageInputBox.Show("Please select a task", "WorkBook", MessageBoxButtons.OK);
                    return;
                }
                // The server update runs first, and the dialog result is decided only in its
                // completion callback.
                this.domainContext.UpdateMultiTask(PlanID, lstTaskId).Completed += this.OnUpdateMultiTaskCompleted;
            }
        }
        private void OnUpdateMultiTaskCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Only one radio is expected to be checked, and each branch reads only the input
                // that radio enables.
                if (CalendarDaysRadio.IsChecked.Value)
                {
                    int numberOfDays = 0;
                    // FormValidation has already made sure this text parses as an integer.
                    int.TryParse(CalendarDaysTextBox.Text.Trim(), out numberOfDays);
                    this.MoveDays = numberOfDays;
                    this.MoveDirection = 1;
                    this.DialogResult = true;
                }
                else if (MoveWorkDaysRadio.IsChecked.Value)
                {
                    int numberOfDays = 0;
                    // This box is not checked by FormValidation, so empty or non-numeric text
                    // leaves numberOfDays at 0.
                    int.TryParse(MoveWorkDaysTextBox.Text.Trim(), out numberOfDays);
                    this.MoveDays = numberOfDays;
                    this.MoveDirection = 4;
                    this.DialogResult = true;
                }
                else if (StartRadio.IsChecked.Value || DealineRadio.IsChecked.Value)
                {
                    bool isStart = StartRadio.IsChecked.Value ? true : false;
                    this.MoveDirection = StartRadio.IsChecked.Value ? 1 : 2;
                    this.moveDate = StartRadio.IsChecked.Value ? StartDatePicker.SelectedDate.Value : DeadlinePicker.SelectedDate.Value;
                    // DialogResult is not set here. The window closes only when the compare date
                    // for the selected tasks arrives.
                    this.domainContext.GetCompareDate(lstTaskId, isStart).Completed += this.OnGetCompareDateCompleted;

                }
            }
        }
        private void OnGetCompareDateCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.compareDate = (sender as InvokeOperation<DateTime>).Value;
                // TimeSpan.Days is signed and drops the fractional part. For example, moveDate the
                // 10th and compareDate the 7th give 3, and the reverse gives -3.
                this.MoveDays = moveDate.Subtract(compareDate).Days;
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void CalendarDaysRadio_Checked(object sender, RoutedEventArgs e)
        {
            // Checking this radio disables both date pickers but does not change the text boxes;
            // the Click handler below sets those.
            this.StartDatePicker.IsEnabled = false;
            this.DeadlinePicker.IsEnabled = false;
        }
        private void CalendarDaysRadio_Click(object sender, RoutedEventArgs e)
        {
            // Each radio's Click handler enables only the input belonging to that radio and
            // disables the other three.
            if ((sender as RadioButton).IsChecked.Value)
            {
                this.CalendarDaysTextBox.IsEnabled = true;
                this.StartDatePicker.IsEnabled = false;
                this.DeadlinePicker.IsEnabled = false;
                this.MoveWorkDaysTextBox.IsEnabled = false;
            }
        }

        private void StartRadio_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as RadioButton).IsChecked.Value)
            {
                this.CalendarDaysTextBox.IsEnabled = false;
                this.StartDatePicker.IsEnabled = true;
                this.DeadlinePicker.IsEnabled = false;
                this.MoveWorkDaysTextBox.IsEnabled = false;
            }
        }

        private void DealineRadio_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as RadioButton).IsChecked.Value)
            {
                this.CalendarDaysTextBox.IsEnabled = false;
                this.StartDatePicker.IsEnabled = false;
                this.DeadlinePicker.IsEnabled = true;
                this.MoveWorkDaysTextBox.IsEnabled = false;
            }
        }

        private void MoveWorkDaysRadio_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as RadioButton).IsChecked.Value)
            {
                this.CalendarDaysTextBox.IsEnabled = false;
                this.StartDatePicker.IsEnabled = false;
                this.DeadlinePicker.IsEnabled = false;
                this.MoveWorkDaysTextBox.IsEnabled = true;
            }
        }

        private void HideTaskCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilds the phase entries from Lst, with every check cleared, and reloads the tasks
            // using the current HideTaskCheckBox value.
            this.IsLoading = true;
            if (lstTaskPhs != null)
            {
                lstTaskPhs.Clear();
            }
            if (Lst != null && Lst.Count > 0)
            {                
                foreach (TaskPh tskPh in Lst)
                {
                    TaskPhsTreeItem newTaskPhs = new TaskPhsTreeItem();
                    newTaskPhs.TaskId = tskPh.RecId;
                    newTaskPhs.PhsNo = tskPh.PhsNo;
                    newTaskPhs.TName = tskPh.PhsName;
                    newTaskPhs.ShouldInstall = false;
                    lstTaskPhs.Add(newTaskPhs);
                }
                // The reload only happens when phases exist. With no phases, IsLoading is cleared.
                this.domainContext.Load(this.domainContext.GetTaskByPhsNoQuery(PlanID, HideTaskCheckBox.IsChecked.Value)).Completed += OnGetTaskByPlanIdCompleted;
            }
            else
            {
                this.IsLoading = false;
            }
        }

        private void ItemCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // The clicked checkbox sits inside its own row's TreeViewItem, so this climbs to that
            // row.
            TreeViewItem item = GetParentTreeViewItem(sender as DependencyObject);
            if (item != null)
            {
                TaskPhsTreeItem tskPhs = item.DataContext as TaskPhsTreeItem;
                if (tskPhs != null)
                {
                    // Children are updated first so that the parent's tri-state recomputation sees
                    // their new values.
                    UpdateChildrenCheckedState(tskPhs);
                    UpdateParentCheckedState(item);
                }
            }
        }
        #region OnCompleted
        private void OnGetTaskPhsWithOrderCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Because of the Lst setter, this only fills Lst when it is still null.
                Lst = (sender as LoadOperation<TaskPh>).Entities.ToList();
                if (Lst != null && Lst.Count > 0)
                {                    
                    foreach (TaskPh tskPh in Lst)
                    {
                        TaskPhsTreeItem newTaskPhs = new TaskPhsTreeItem();
                        newTaskPhs.TaskId = tskPh.RecId;
                        newTaskPhs.PhsNo = tskPh.PhsNo;
                        newTaskPhs.TName = tskPh.PhsName;
                        newTaskPhs.ShouldInstall = false;
                        lstTaskPhs.Add(newTaskPhs);
                    }
                    // Tasks are requested only when the plan has at least one phase. Otherwise
                    // IsLoading is cleared below.
                    this.domainContext.Load(this.domainContext.GetTaskByPhsNoQuery(PlanID, HideTaskCheckBox.IsChecked.Value)).Completed += OnGetTaskByPlanIdCompleted;
                    return;
                }
            }
            // Reached when the load fails or returns no phases, so the busy state is cleared
            // without loading tasks.
            IsLoading = false;
        }

        private void OnGetTaskByPlanIdCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                List<Task> lstTask = (sender as LoadOperation<Task>).Entities.ToList();
                // If no tasks come back, the tree is left as it was, but IsLoading is still
                // cleared below.
                if (lstTask.Count > 0 && lstTaskPhs.Count > 0)
                {
                    foreach (TaskPhsTreeItem taskPhsItem in lstTaskPhs)
                    {
                        // Tasks are attached to a phase by matching PhsNo. For example, phases 1,
                        // 2, 3 and tasks with PhsNo 1, 1, 3 give phase 1 two children, phase 2
                        // none and phase 3 one.
                        List<Task> lstTasks = lstTask.Where(t => t.PhsNo == taskPhsItem.PhsNo).ToList<Task>();
                        List<TaskPhsTreeItem> lst = new List<TaskPhsTreeItem>();
                        if (lstTasks.Count > 0)
                        {
                            foreach (Task tskChlid in lstTasks)
                            {
                                TaskPhsTreeItem newTaskPhsChld = new TaskPhsTreeItem();
                                newTaskPhsChld.TaskId = tskChlid.TaskId;
                                newTaskPhsChld.TName = tskChlid.TName;
                                // TNo is nullable; a task that has no number gets the default
                                // value.
                                newTaskPhsChld.TNo = tskChlid.TNo.GetValueOrDefault();
                                newTaskPhsChld.ShouldInstall = false;
                                newTaskPhsChld.PhsNo = tskChlid.PhsNo;
                                lst.Add(newTaskPhsChld);
                            }
                        }
                        taskPhsItem.ListTaskChild = lst;
                    }
                    // Phases left with no tasks are first gathered and then removed, because
                    // lstTaskPhs cannot change while it is being enumerated. In the example above,
                    // phase 2 is dropped.
                    List<TaskPhsTreeItem> lstItem = new List<TaskPhsTreeItem>();
                    foreach (TaskPhsTreeItem taskPhsItem in lstTaskPhs)
                    {
                        if (taskPhsItem.ListTaskChild.Count < 1)
                        {
                            lstItem.Add(taskPhsItem);
                        }
                    }
                    foreach (TaskPhsTreeItem item in lstItem)
                    {
                        lstTaskPhs.Remove(item);
                    }
                    // Setting ItemsSource to null first forces the tree to rebind, even though the
                    // same collection instance is assigned again.
                    TaskTreeView.ItemsSource = null;
                    TaskTreeView.ItemsSource = lstTaskPhs;
                }
            }
            IsLoading = false;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Only the calendar-days text and the selected date picker are checked. The calendar-days
        /// text must be non-blank and parse as an integer, and the chosen picker must have a date.
        /// </summary>
        private void FormValidation()
        {
            this.isFormValid = true;

            if (CalendarDaysRadio.IsChecked.Value)
            {
                int numberOfDays = 0;
                if (this.CalendarDaysTextBox.Text.Trim() == string.Empty)
                {
                    // isFormValid is passed by ref so ValidationHelper.Validate can clear it.
                    WorkBook.Client.Helper.ValidationHelper.Validate(this.CalendarDaysTextBox, true, "Please enter a calendar days", ref this.isFormValid);
                }
                else if (!int.TryParse(this.CalendarDaysTextBox.Text.Trim(), out numberOfDays))
                {
                    WorkBook.Client.Helper.ValidationHelper.Validate(this.CalendarDaysTextBox, true, "Please enter a valid number", ref this.isFormValid);
                }
            }
            if (StartRadio.IsChecked.Value)
            {
                if (!this.StartDatePicker.SelectedDate.HasValue)
                {
                    WorkBookMessageInputBox.Show("Please select a date", "WorkBook", MessageBoxButtons.OK);
                    this.isFormValid = false;
                }
            }
            if (DealineRadio.IsChecked.Value)
            {
                if (!this.DeadlinePicker.SelectedDate.HasValue)
                {
                    WorkBookMessageInputBox.Show("Please select a date", "WorkBook", MessageBoxButtons.OK);
                    this.isFormValid = false;
                }
            }
        }
        /// <summary>
        /// Recursively walks VisualTreeHelper parents, starting above the given element, and
        /// returns the first TreeViewItem found. It returns null once the walk passes the visual
        /// root.
        /// </summary>
        private TreeViewItem GetParentTreeViewItem(DependencyObject item)
        {
            if (item != null)
            {
                DependencyObject par = VisualTreeHelper.GetParent(item);
                TreeViewItem parTrvItem = par as TreeViewItem;
                if (parTrvItem == null)
                {
                    return GetParentTreeViewItem(par);
                }
                return parTrvItem;
            }
            return null;
        }

        private void UpdateParentCheckedState(TreeViewItem item)
        {
            TreeViewItem parTreeViewItem = GetParentTreeViewItem(item);
            if (parTreeViewItem != null)
            {
                TaskPhsTreeItem parTskPhs = parTreeViewItem.DataContext as TaskPhsTreeItem;
                if (parTskPhs != null)
                {
                    // Tri-state roll-up: true or false when all children agree, null when they
                    // differ. Every phase left in the tree has at least one child, so First has an
                    // element.
                    bool? hasCheckedState = parTskPhs.ListTaskChild.First().ShouldInstall;
                    foreach (TaskPhsTreeItem child in parTskPhs.ListTaskChild)
                    {
                        if (hasCheckedState != child.ShouldInstall)
                        {
                            hasCheckedState = null;
                            break;
                        }
                    }
                    parTskPhs.ShouldInstall = hasCheckedState;
                    // The recursion stops when no enclosing TreeViewItem is found above the phase
                    // row.
                    UpdateParentCheckedState(parTreeViewItem);
                }
            }
        }

        private void UpdateChildrenCheckedState(TaskPhsTreeItem tskPhs)
        {
            // A null (mixed) state is never pushed down, so children keep their own values.
            if (tskPhs.ShouldInstall != null && tskPhs.ListTaskChild != null)
            {
                foreach (TaskPhsTreeItem child in tskPhs.ListTaskChild)
                {
                    child.ShouldInstall = tskPhs.ShouldInstall;
                }
            }
        }

        private void StartDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is DatePicker)
            {
                DatePicker datePicker = sender as DatePicker;
                DateTime tmpDate;
                if (datePicker.SelectedDate.HasValue)
                {
                    tmpDate = datePicker.SelectedDate.Value;
                    // Moves forward one day at a time until GUI.IsOffDay, checking against
                    // OffDayList, no longer reports an off day. A chosen off day followed by one
                    // more off day ends up two days later.
                    while (GUI.IsOffDay(tmpDate, this.OffDayList))
                    {
                        tmpDate = tmpDate.AddDays(1);
                    }
                    // Assigning SelectedDate raises this handler again. That second call finds a
                    // working day and assigns the same date.
                    datePicker.SelectedDate = tmpDate;
                }
            }
        }
        #endregion
        #endregion

        private void deselectAll_Click(object sender, RoutedEventArgs e)
        {
            // Sets every phase to unchecked and pushes that state down to all of its tasks.
            foreach (TaskPhsTreeItem tskPhs in lstTaskPhs)
            {
                tskPhs.ShouldInstall = false;
                UpdateChildrenCheckedState(tskPhs);
            }
        }
        private void selectAll_Click(object sender, RoutedEventArgs e)
        {
            // Sets every phase to checked and pushes that state down to all of its tasks.
            foreach (TaskPhsTreeItem tskPhs in lstTaskPhs)
            {
                tskPhs.ShouldInstall = true;
                UpdateChildrenCheckedState(tskPhs);
            }
        }
    }
}
#pragma warning restore 1591
