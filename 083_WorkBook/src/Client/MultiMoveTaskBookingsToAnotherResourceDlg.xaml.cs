/*
 * Lets the user move task bookings from one employee to another resource in bulk. Each filter
 * property (source employee, job-only switch, date range, non-active plans, on-hold tasks) re-runs
 * a server preparation operation with its new value and the current values of the others. When
 * that operation completes, loadDataForDataGrid refreshes the TaskResourceMultiMoveBookings set
 * shown in the grid and stamps TargetEmpId onto every row. Row changes from the target picker or
 * from cell edits are submitted right away unless the context is busy. OK then runs the move
 * operation on the server and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.JobBook.Scheduling;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;

namespace WorkBook.Client
{
    public partial class MultiMoveTaskBookingsToAnotherResourceDlg : FloatableWindow
    {
        private int sourceEmpId;
        /// <summary>
        /// Changing the source employee re-runs the preparation for that employee and reloads the
        /// list.
        /// </summary>
        public int SourceEmpId
        {
            get
            {
                return sourceEmpId;
            }
            set
            {
                sourceEmpId = value;
                NotifyPropertyChanged("SourceEmpId");
                sourceResourceChanged(value);
            }
        }

        private int? targetEmpId;
        /// <summary>
        /// This is the target resource applied to every listed row; setting null clears the target
        /// on all of them.
        /// </summary>
        public int? TargetEmpId
        {
            get
            {
                return targetEmpId;
            }
            set
            {
                targetEmpId = value;

                // While a load or submit is in flight, the rows are left alone. The value is still
                // stored, and loadDataForDataGrid re-applies it after the next refresh.
                if (!domainContext.IsLoading && !domainContext.IsSubmitting)
                {
                    foreach (TaskResourceMultiMoveBooking item in taskDataGrid.ItemsSource)
                    {
                        item.ToResourceId = value;
                    }

                    // Submits only if assigning the target changed a row. CommitEdit first closes
                    // any open cell edit so that edit is part of the same submit.
                    if (domainContext.HasChanges)
                    {
                        taskDataGrid.CommitEdit();
                        domainContext.SubmitChanges();
                    }
                }

                NotifyPropertyChanged("TargetEmpId");
            }
        }

        private int jobId;
        public int JobId
        {
            get
            {
                return jobId;
            }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }

        /// <summary>
        /// Defaults to true, so JobId is passed to the preparation until the user switches it off.
        /// </summary>
        private bool showOnlyFromThisTask = true;
        public bool ShowOnlyFromThisTask 
        {
            get
            {
                return showOnlyFromThisTask;
            }
            set
            {
                showOnlyFromThisTask = value;
                NotifyPropertyChanged("ShowOnlyFromThisTask");
                ShowOnlyFromThisTaskChanged(value);
            }
        }

        private bool includeNonActivePlans;
        public bool IncludeNonActivePlans
        {
            get
            {
                return includeNonActivePlans;
            }
            set
            {
                includeNonActivePlans = value;
                NotifyPropertyChanged("IncludeNonActivePlans");
                IncludeNonActivePlansChanged(value);
            }
        }

        private bool includeTaskOnHold;
        public bool IncludeTaskOnHold
        {
            get
            {
                return includeTaskOnHold;
            }
            set
            {
                includeTaskOnHold = value;
                NotifyPropertyChanged("IncludeTaskOnHold");
                includeTaskOnHoldChanged(value);
            }
        }

        /// <summary>
        /// Defaults to true. This flag is sent only with the move itself, in MoveBookings.
        /// </summary>
        private bool allowOverbooking = true;
        public bool AllowOverbooking
        {
            get
            {
                return allowOverbooking;
            }
            set
            {
                allowOverbooking = value;
                NotifyPropertyChanged("AllowOverbooking");
                // Re-runs the same preparation as toggling on-hold tasks, using the current
                // IncludeTaskOnHold value. The overbooking flag itself is not one of the
                // preparation arguments.
                includeTaskOnHoldChanged(IncludeTaskOnHold);
            }
        }

        /// <summary>
        /// Null by default, and null is what the preparation receives until a date is picked.
        /// </summary>
        private DateTime? fromDate = null;
        public DateTime? FromDate
        {
            get
            {
                return fromDate;
            }
            set
            {
                fromDate = value;
                NotifyPropertyChanged("FromDate");
                fromDateChanged(value);
            }
        }

        /// <summary>
        /// Defaults to midnight on the last day of the current month: the first of this month, plus
        /// one month, minus one day. For example, in a 30-day month this is day 30.
        /// </summary>
        private DateTime? toDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
        public DateTime? ToDate
        {
            get
            {
                return toDate;
            }
            set
            {
                toDate = value;
                NotifyPropertyChanged("ToDate");
                toDateChanged(value);
            }
        }

        /// <summary>
        /// One context is shared by every query, invoke and submit in the dialog. Its IsLoading,
        /// IsSubmitting and HasChanges flags decide when the automatic submits run.
        /// </summary>
        private SchedulingMoveTasksDomainContext domainContext = new SchedulingMoveTasksDomainContext();

        /// <summary>
        /// No preparation runs here, so the grid stays empty until a filter property such as
        /// SourceEmpId is set. The employee pickers and the grid's target column fill only when the
        /// asynchronous employee load completes. The grid is bound to the context's entity set
        /// itself, so later refreshes appear without rebinding.
        /// </summary>
        public MultiMoveTaskBookingsToAnotherResourceDlg(int jobIdInput)
        {
            this.InitializeComponent();

            JobId = jobIdInput;

            domainContext.CleanUp();

            domainContext.Load(domainContext.GetEmployeesQuery()).Completed += (s2, e2) =>
            {
                fromEmployeeWba.ItemsSource = domainContext.Emps;
                toEmployeeAcb.ItemsSource = domainContext.Emps;
                ((WBAutoCompleteColumn)taskDataGrid["toEmployeeWba"]).ItemsSource = domainContext.Emps;
            };

            taskDataGrid.ItemsSource = domainContext.TaskResourceMultiMoveBookings;
        }

        private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The button stays disabled until the move completes or the confirmation is declined.
            OKButton.IsEnabled = false;

            // Counts the rows that have a target. For example, 3 targeted rows show a warning
            // quoting 3, while 0 or 1 go straight to the move.
            int warningCount = domainContext.TaskResourceMultiMoveBookings.Count(x => x.ToResourceId != null); 
            if (warningCount > 1)
            {
                WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Example Software", EnumMessageBasicSettingHelper.GetMessage(Client.Resources.MessageNum.ConfirmMassMoveOfTaskresourceBookings, warningCount.ToString()), MessageBoxButtons.CancelOK, MessageBoxType.Warning);
                msg.Closed += (s3, e3) =>
                {
                    // Closing the box without a result counts as cancel and re-enables OK.
                    if (msg.DialogResult == null || !(bool)msg.DialogResult)
                    {
                        OKButton.IsEnabled = true;
                        return;
                    }

                    MoveBookings();
                };
                msg.Show();
            }
            else
            {
                MoveBookings();
            }

        }

        private void MoveBookings()
        {
            // Runs the move on the server with the overbooking flag; the progress window is shown
            // for this operation.
            InvokeOperation resultHolder = domainContext.TaskResourceMultiMoveBookingExecuteSP(AllowOverbooking);

            resultHolder.Completed += (s2, e2) =>
            {
                OKButton.IsEnabled = true;

                var operation = s2 as InvokeOperation;

                // On error the grid is not reloaded, so the rows stay as they were.
                if (operation.HasError) return;

                // On success the list is refreshed, which also re-stamps TargetEmpId onto the
                // reloaded rows.
                loadDataForDataGrid();
            };

            var operInWindow = new OperationInProgressChildWindow(resultHolder, null, null);
            operInWindow.Show();
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Runs the same CleanUp call as the constructor, then closes with a false result.
            domainContext.CleanUp();

            DialogResult = false;
        }

        private void loadDataForDataGrid()
        {
            // Refreshes the booking set from the server query, then puts TargetEmpId back on every
            // row. If that changes anything, it submits so the server copy matches the picker; for
            // example, a null target resets every row to no target.
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetTaskResourceMultiMoveBookingQuery()).Completed += (s2, e2) =>
            {
                // Apply target emp id to all after refresh
                foreach (TaskResourceMultiMoveBooking item in taskDataGrid.ItemsSource)
                {
                    item.ToResourceId = TargetEmpId;
                }

                // If a submit is already in flight, this one is skipped and the changed rows wait
                // for the next submit.
                if (domainContext.HasChanges && !domainContext.IsSubmitting)
                {
                    taskDataGrid.CommitEdit();
                    domainContext.SubmitChanges();
                }
            };
        }

        private void includeTaskOnHoldChanged(bool includeTaskOnHoldInput)
        {
            // Each of these change handlers passes its new value together with the current values
            // of the other filters.
            callTaskResourceMultiMoveBookingPrepareSP(sourceEmpId, FromDate, ToDate, ShowOnlyFromThisTask, IncludeNonActivePlans, includeTaskOnHoldInput);
        }

        private void IncludeNonActivePlansChanged(bool includeNonActivePlansInput)
        {
            callTaskResourceMultiMoveBookingPrepareSP(sourceEmpId, FromDate, ToDate, ShowOnlyFromThisTask, includeNonActivePlansInput, IncludeTaskOnHold);
        }

        private void fromDateChanged(DateTime? fromDateInput)
        {
            callTaskResourceMultiMoveBookingPrepareSP(sourceEmpId, fromDateInput, ToDate, ShowOnlyFromThisTask, IncludeNonActivePlans, IncludeTaskOnHold);
        }

        private void ShowOnlyFromThisTaskChanged(bool showOnlyFromThisTaskInput)
        {
            callTaskResourceMultiMoveBookingPrepareSP(sourceEmpId, FromDate, ToDate, showOnlyFromThisTaskInput, IncludeNonActivePlans, IncludeTaskOnHold);
        }

        private void toDateChanged(DateTime? toDateInput)
        {
            callTaskResourceMultiMoveBookingPrepareSP(sourceEmpId, FromDate, toDateInput, ShowOnlyFromThisTask, IncludeNonActivePlans, IncludeTaskOnHold);
        }

        private void sourceResourceChanged(int sourceEmpIdInput)
        {
            callTaskResourceMultiMoveBookingPrepareSP(sourceEmpIdInput, FromDate, ToDate, ShowOnlyFromThisTask, IncludeNonActivePlans, IncludeTaskOnHold);
        }

        private void callTaskResourceMultiMoveBookingPrepareSP(int empIdParm, DateTime? fromDateParm, DateTime? toDateParm, bool showOnlyTaskFromThisJobParm, bool includeNonActivePlansParm, bool includeTaskOnHoldParm)
        {
            // The switch chooses the job argument: JobId when true, null when false. Both branches
            // reload the grid when the operation completes, so several quick filter changes each
            // start their own preparation and reload.
            if (showOnlyTaskFromThisJobParm)
            {
                domainContext.TaskResourceMultiMoveBookingPrepareSP(empIdParm, fromDateParm, toDateParm, JobId, includeNonActivePlansParm, includeTaskOnHoldParm).Completed += (s2, e2) =>
                {
                    loadDataForDataGrid();
                };
            }
            else
            {
                domainContext.TaskResourceMultiMoveBookingPrepareSP(empIdParm, fromDateParm, toDateParm, default(int?), includeNonActivePlansParm, includeTaskOnHoldParm).Completed += (s2, e2) =>
                {
                    loadDataForDataGrid();
                };
            }
        }

        private void AllowOverbookingCheckbox_Click(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;

            if (cb == null) return;

            // A null IsChecked is taken as false; the property setter then triggers the
            // re-preparation.
            AllowOverbooking = cb.IsChecked.GetValueOrDefault();
        }

        /// <summary>
        /// Each finished cell edit is checked and then saved immediately.
        /// </summary>
        private void taskDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // If wrong things have been changed in the datagrid then reject the change
            if (e.Column == taskDataGrid["taskTextWBTextColumn"] ||
                e.Column == taskDataGrid["taskStartDateWBDatePickerColumn"] ||
                e.Column == taskDataGrid["taskEndDateWBDatePickerColumn"] ||
                e.Column == taskDataGrid["jobTextWBTextColumn"])
            {
                // Edits to the task text, task date or job text columns are undone. RejectChanges
                // discards every pending change in the context, not only this cell.
                taskDataGrid.CancelEdit();
                domainContext.RejectChanges();
            }

            if (e.Column == taskDataGrid["bookingHoursWBDecimalColumn"])
            {
                WBDataGrid grid = sender as WBDataGrid;
                if (grid != null)
                {
                    // The edited row is read from the grid's selected item.
                    TaskResourceMultiMoveBooking t = grid.SelectedItem as TaskResourceMultiMoveBooking;
                    if (t != null)
                    {
                        // Negative hours are rolled back the same way; null hours pass.
                        if (t.BookingHours < 0 && t.BookingHours != null)
                        {
                            taskDataGrid.CancelEdit();
                            domainContext.RejectChanges();
                        }
                    }
                }
            }

            // Any remaining changes are committed and submitted at once, unless a load or submit
            // is running, in which case they stay pending.
            if (domainContext.HasChanges && !domainContext.IsLoading && !domainContext.IsSubmitting)
            {
                taskDataGrid.CommitEdit(); 
                domainContext.SubmitChanges();
            }
        }

        private void includeNonActivePlansCheckbox_Click(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb != null)
            {
                // Uses the same null-as-false rule as the overbooking box.
                IncludeNonActivePlans = cb.IsChecked.GetValueOrDefault();
            }
        }

        private void IncludeTaskOnHoldCheckbox_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb != null)
            {
                IncludeTaskOnHold = cb.IsChecked.GetValueOrDefault();
            }
        }
    }
}
