/*
 * Sidebar for the current employee's time registrations on one task. Setting CurrentTask updates
 * the header, takes the job id from the task's job plan and, if the view is active, reloads. A
 * reload first asks the server to prepare the week for user, job, task and date, then refreshes
 * the task's registrations into the grid. Hour edits are clamped and rounded, each finished cell
 * edit is submitted, and locked rows cannot be edited. Approvals run one server call at a time
 * with the control disabled until they finish.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Helper;
using WorkBook.Server.Services.TaskControl;
using WorkBook.Server.Services.Todo.TaskAndActivities;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Infrastructure.View;
using Task = WorkBook.Server.Services.TaskControl.Task;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public partial class TimeRegSidebarCtrl : BaseUserControlView
    {
        private TimeAndExpenseDomainContext timeRegDomainContext;
        private Task currentTask;

        public Task CurrentTask
        {
            get { return currentTask; }
            // The value must not be null and must have a JobPlan, because JobId is read from it
            // after the field is stored.
            set
            {
                currentTask = value;
                this.UpdateTimeRegHeader();
                this.NotifyPropertyChanged("CurrentTask");
                this.JobId = value.JobPlan.JobId;

                if (this.IsActive)
                    this.OnLoadData(LoadDataOperationArgs.OpenArgsRefreshData);
            }
        }
        /// <summary>
        /// JobId is normally filled by the CurrentTask setter. Reloads read JobId.Value, so it must
        /// be set before any load.
        /// </summary>
        public int? JobId { get; set; }

        public string _timeRegHeaderText;
        public string TimeRegHeaderText
        {
            get
            {
                return this._timeRegHeaderText;
            }
            set
            {
                this._timeRegHeaderText = value;
                this.NotifyPropertyChanged("TimeRegHeaderText");
            }
        }

        private int? currentUserId;

        /// <summary>
        /// Reads always come from the main page's current employee RessID, not from the backing
        /// field the setter writes.
        /// </summary>
        public int? CurrentUserId
        {
            get { return MainPage.Instance.CurrentEmployee.RessID; }
            set
            {
                this.currentUserId = value;
                this.NotifyPropertyChanged("CurrentUserId");
            }
        }

        public TimeRegSidebarCtrl()
        {
            this.NewLoadDataMethod = true;
            this.InitializeComponent();

            // The context is taken from the control's resources rather than created here. The grid
            // is bound to its TimeRegs, so refreshes show up directly.
            this.timeRegDomainContext = this.Resources["tatDomainContext"] as TimeAndExpenseDomainContext;
            this.timeRegDomainContext.PropertyChanged += timeRegDomainContext_PropertyChanged;
            this.TimeEntryDataGrid.ItemsSource = this.timeRegDomainContext.TimeRegs;

        }


        private void timeRegDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.timeRegDomainContext.IsBusy();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Basic setting 728 must parse as an integer. A value of 1 shows the InternalDescr
            // column, and any other value collapses it.
            var timeregshowonlyhours = int.Parse(EnumMessageBasicSettingHelper.GetBasicSetting(728));
            this.TimeEntryDataGrid["InternalDescr"].Visibility = timeregshowonlyhours == 1 ? Visibility.Visible : Visibility.Collapsed;

            // The week is prepared for today's date. CurrentUserId, JobId and CurrentTask must all
            // be set here.
            var loadOp = this.timeRegDomainContext.NewTimeRegTaskWeek(this.CurrentUserId.Value, this.JobId.Value, this.CurrentTask.TaskId, DateTime.Now);
            loadOp.Completed += (s1, e1) =>
                {
                    // Only refresh and show-all requests reload the registrations. Other arguments
                    // only run the week preparation.
                    if (e == LoadDataOperationArgs.OpenArgsRefreshData || e == LoadDataOperationArgs.OpenArgsShowAll)
                    {
                        this.timeRegDomainContext.Refresh(this.timeRegDomainContext.GetTimeRegForTaskListQuery(CurrentUserId.GetValueOrDefault(0), CurrentTask.TaskId));
                    }
                };
        }

        private void TimeEntryDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Editing is cancelled only when the row's lock is explicitly true. A missing lock
            // text or a null IsLocked allows the edit.
            if (((TimeReg)((FrameworkElement)e.Row).DataContext).TimeRegLockText != null)
                if (((TimeReg)((FrameworkElement)e.Row).DataContext).TimeRegLockText.IsLocked.HasValue)
                    if (((TimeReg)((FrameworkElement)e.Row).DataContext).TimeRegLockText.IsLocked.Value == true)
                        e.Cancel = true;
        }

        private void TimeEntryDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Committing first moves the edited value into the entity, so HasChanges reflects it.
            // If the context is busy, no submit is made and the change stays pending for a later
            // one.
            this.TimeEntryDataGrid.CommitEdit();
            if (this.timeRegDomainContext.HasChanges)
            {
                if (!this.timeRegDomainContext.IsBusy())
                {
                    var so = timeRegDomainContext.SubmitChanges();
                    so.Completed += (s2, e2) =>
                        {
                            if (((SubmitOperation)s2).HasError)
                            {
                                // A failed save rolls back every pending change in the context,
                                // not just this row.
                                timeRegDomainContext.RejectChanges();
                            }
                            else
                            {
                                // After a successful save, the row's OK button is enabled only if
                                // three things hold: a required description is present, the row is
                                // not locked, and hours are set.
                                bool cellvalidated = true;
                                TimeReg thisrow = ((FrameworkElement)e.Row).DataContext as TimeReg;

                                var OkButton = (Button)((FrameworkElement)e.Row).FindVisualChildrenByType<Button>();
                                if (OkButton != null)
                                {
                                    if (thisrow.RegDescrReq && string.IsNullOrEmpty(thisrow.RegDescr))
                                        cellvalidated = false;
                                    if (thisrow.TimeRegLockText != null)
                                        if (thisrow.TimeRegLockText.IsLocked == true)
                                            cellvalidated = false;
                                    if (!thisrow.RegHrs.HasValue)
                                        cellvalidated = false;

                                    OkButton.IsEnabled = cellvalidated;
                                }
                            }
                        };
                }
            }
        }

        private void TimeEntryDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Only text edits in the hours column are adjusted. Text that is not a number is left
            // as typed.
            if (e.EditingElement is TextBox)
                if (e.Column == TimeEntryDataGrid["HoursColumn"])
                {
                    double i;
                    bool tal = double.TryParse(((TextBox)e.EditingElement).Text, out i);

                    if (!tal)
                        return;

                    // Hours are capped at 24. Negative values are raised to 0 unless basic setting
                    // 541 is "1".
                    if ((i) > 24)
                        i = 24;

                    if (EnumMessageBasicSettingHelper.GetBasicSetting(541) != "1")
                    {
                        if ((i) < 0)
                            i = 0;
                    }

                    var inte = 0;
                    int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(183), out inte);
                    // A positive setting 183 selects a rounding step. For example, setting 3 with
                    // 1.1 hours gives 66 minutes, rounded up to 75, which is 1.25.
                    if (inte > 0)
                        i = RoundHours(inte, i);

                    ((TextBox)e.EditingElement).Text = i.ToString();
                }
        }

        /// <summary>
        /// Hours are truncated to whole minutes, then rounded up to a multiple of the step. Values
        /// outside 1 to 6 keep the 5-minute default. For -0.3 hours with a 5-minute step, -18
        /// minutes becomes -15, which is -0.25.
        /// </summary>
        private double RoundHours(int value, double hour)
        {
            var time = (int)(hour * 60);
            int x = 5; //5 min
            switch (value)
            {
                case 1:
                    x = 5;
                    break;
                case 2:
                    x = 10;
                    break;
                case 3:
                    x = 15;
                    break;
                case 4:
                    x = 20;
                    break;
                case 5:
                    x = 30;
                    break;
                case 6:
                    x = 60;
                    break;
            }

            double r = (Math.Ceiling(((double)time / (double)x)) * x) / 60;

            return r;
        }

        private void MultiApprove_Click(object sender, RoutedEventArgs e)
        {
            // With no rows selected, nothing is approved and the control stays enabled.
            if (this.TimeEntryDataGrid.SelectedItems.Count > 0)
            {
                this.IsEnabled = false;
                this.TimeApproval(this.TimeEntryDataGrid.SelectedItems.Cast<TimeReg>().ToList());
            }
        }

        /// <summary>
        /// Approves rows one after another by removing the first item from the given list and
        /// recursing when its call succeeds. For three rows, two chained calls run before the final
        /// one. An error rejects changes, re-enables the control and leaves the remaining rows
        /// unapproved. The list must hold at least one row.
        /// </summary>
        private void TimeApproval(IList<TimeReg> Approvals)
        {
            if (Approvals.Count > 1)
            {
                var item = Approvals[0];
                Approvals.Remove(item);
                var task = this.timeRegDomainContext.TimeRegApproveUserApproval(item.RecId);
                task.Completed += (s, e) =>
                {
                    if (((InvokeOperation)s).HasError)
                    {
                        this.timeRegDomainContext.RejectChanges();
                        this.IsEnabled = true;
                        return;
                    }
                    this.TimeApproval(Approvals);
                };
            }
            else
            {
                // The last row's completion is handled separately so the control is re-enabled and
                // the data reloaded once.
                var task = this.timeRegDomainContext.TimeRegApproveUserApproval(Approvals[0].RecId);
                task.Completed += new EventHandler(TimeRegApproval_Completed);
            }
        }

        private void TimeRegApproval_Completed(object sender, EventArgs e)
        {
            this.IsEnabled = true;
            if (((InvokeOperation)sender).HasError)
            {
                this.timeRegDomainContext.RejectChanges();
            }
            else
            {
                this.OnLoadData(LoadDataOperationArgs.OpenArgsRefreshData);
            }
        }

       private void TimeRegApprove_Click(object sender, EventArgs e)
        {
            if(sender is Button)
                if(((Button)sender).DataContext is TimeReg)
                {
                    TimeReg gridItem = ((Button)sender).DataContext as TimeReg;
                    this.IsEnabled = false;
                    // Any edit in progress is cancelled before the single row is approved.
                    this.TimeEntryDataGrid.CancelEdit();
                    this.TimeApproval(new List<TimeReg>{gridItem});
                }
        }

        private void WeekButton_Click(object sender, RoutedEventArgs e)
        {
            // Opening the picker lets the chosen date drive the week load in the selection
            // handler.
            this.CalendarDatePicker.IsDropDownOpen = true;
        }

        private void CalendarDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // The week containing the picked date is prepared, and the view reloads only if that
            // call succeeded.
            if (this.CalendarDatePicker.SelectedDate != null && this.CurrentUserId != null && this.JobId != null)
            {
                var loadOp = this.timeRegDomainContext.NewTimeRegTaskWeek(this.CurrentUserId.Value, this.JobId.Value, this.CurrentTask.TaskId, this.CalendarDatePicker.SelectedDate.Value);
                loadOp.Completed += (s2, e2) =>
                    {
                        if (!((InvokeOperation)s2).HasError)
                        {
                            this.OnLoadData(LoadDataOperationArgs.OpenArgsRefreshData);
                        }
                    };
            }

        }

        private void UpdateTimeRegHeader()
        {
            if (CurrentTask != null)
            {
                // The header takes the form "TaskId - TName" and is left unchanged when there is
                // no task.
                this.TimeRegHeaderText = CurrentTask.TaskId + " - " + CurrentTask.TName;
            }
        }

        private void TimeRegList_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The grid template is reapplied after the list reports loaded data.
            this.TimeEntryDataGrid.OnApplyTemplate();
        }


    }
}
