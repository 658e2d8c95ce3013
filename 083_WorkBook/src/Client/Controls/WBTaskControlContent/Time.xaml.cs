/*
 * Shows the time registrations of one task in four switchable grids: the user's own editable
 * registrations, all entries, a task summary and a job summary. All four draw on one shared
 * TimeAndExpenseDomainContext. Each change of TaskId calls OnLoadData, which refreshes only the
 * grids that are visible, so Refresh first switches visibility and then reloads. Hour edits are
 * normalised while editing and submitted when the edit ends, and a server lock check then enables
 * or disables the row's approve button. Approvals and week creation from the date picker go
 * through the same context and finish with a reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

// using Workbook.SharedResources; (namespace held by no part)

using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.TimeAndExpenses; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
// using WorkBook.UI.Infrastructure.Command; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    /// <summary>
    /// Ignores the bound value and decides visibility from a basic setting and the current account
    /// only.
    /// </summary>
    public class ShowMenuItemConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter,
                            System.Globalization.CultureInfo culture)
        {
            // The element is collapsed only when setting 740 is exactly the string "0" and
            // UserAcountType equals 3; every other combination leaves it visible.
            string basicSetting = EnumMessageBasicSettingHelper.GetBasicSetting(740);
            if (basicSetting == "0" && MainPage.Instance.CurrentAccount.UserAcountType ==  3)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        /// <summary>
        /// Only one-way bindings can use this converter, because writing back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
    
    public class ImageConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter,
                            System.Globalization.CultureInfo culture)
        {
            // The cast needs a non-null bool. false yields the green traffic image file name and
            // true yields the red one, returned as a string rather than an image.
            bool value1 = (bool) value;
            if (!value1)
            {
                return "Traffic_GREEn_16.png";
            }
            return "Traffic_RED_16.png";
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }

    public partial class Time : BaseUserControlView
    {
        #region Dependency Properties
        /// <summary>
        /// JobId has no change callback, so setting it does not reload anything. It is read when
        /// the job summary loads, and a value of 0 stops week creation in
        /// CalendarDatePicker_SelectedDateChanged.
        /// </summary>
        public static readonly DependencyProperty JobIdProperty = DependencyProperty.Register(
        "JobId", typeof(int), typeof(Time), null);

        public int JobId
        {
            get { return (int)GetValue(JobIdProperty); }
            set { SetValue(JobIdProperty, value); }
        }
        /// <summary>
        /// Every change of TaskId reloads the visible grids; OnLoadData does nothing while TaskId
        /// is 0.
        /// </summary>
        public static readonly DependencyProperty TaskIdProperty = DependencyProperty.Register(
        "TaskId", typeof(int), typeof(Time),
        new PropertyMetadata(new PropertyChangedCallback((ss, ee) =>
        {
            Time me = ss as Time;
            if (me == null)
                return;
            me.OnLoadData(LoadDataOperationArgs.Load);
        })));

        public int TaskId
        {
            get { return (int)GetValue(TaskIdProperty); }
            set { SetValue(TaskIdProperty, value); }
        }

        #endregion

        /// <summary>
        /// Sorted view over the same TimeRegs entity set that grdEntries shows, newest RegDate
        /// first. The two grids therefore share one collection, even though OnLoadData fills it
        /// with different queries for each.
        /// </summary>
        private PagedCollectionView filterPCV = null;

        /// <summary>
        /// Date of a registration to open in edit mode once the next load of TimeEntryDataGrid
        /// completes; it is reset to null after a match is found.
        /// </summary>
        private DateTime? newDateTime = null;
        public DateTime? NewDateTime
        {
            get { return newDateTime; }
            set
            {
                newDateTime = value;
                NotifyPropertyChanged("NewDateTime");
            }
        }

        private TimeAndExpenseDomainContext timeAndExpDomainContext = new TimeAndExpenseDomainContext();

        public Time()
        {
            this.NewLoadDataMethod = true;
    
            
            this.InitializeComponent();
            this.grdEntries.ItemsSource = timeAndExpDomainContext.TimeRegs;
            // The PagedCollectionView adds sorting without changing grdEntries, which binds to the
            // unsorted TimeRegs directly.
            filterPCV = new PagedCollectionView(timeAndExpDomainContext.TimeRegs);
            filterPCV.SortDescriptions.Add(new SortDescription("RegDate", ListSortDirection.Descending));
            this.TimeEntryDataGrid.ItemsSource = filterPCV;

            // int.Parse throws if the setting text is not an integer. A value of 1 shows the
            // internal description column in both registration grids, and any other number hides
            // it.
            int basicSetting = int.Parse(EnumMessageBasicSettingHelper.GetBasicSetting(728));
            this.TimeEntryDataGrid["InternalDescr"].Visibility = basicSetting == 1 ?
                Visibility.Visible : Visibility.Collapsed;
            this.grdEntries["InternalDescr2"].Visibility = basicSetting == 1 ?
                Visibility.Visible : Visibility.Collapsed;

            // IsBusy tracks whether the context is loading or submitting. OnLoadData and the
            // approve click read it to avoid starting overlapping operations.
            timeAndExpDomainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            this.grdJobSummary.ItemsSource = timeAndExpDomainContext.TimeEntrySummaryEmployeeAndTotals;
            this.grdTaskSummary.ItemsSource = timeAndExpDomainContext.TimeRegUltraSimples;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = timeAndExpDomainContext.IsSubmitting || timeAndExpDomainContext.IsLoading;
        }

        /// <summary>
        /// A call made while busy is dropped, not queued. Each visible grid gets its own query, and
        /// hidden grids keep their old data until Refresh shows them and reloads.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (TaskId != 0)
            {
                if (IsBusy)
                    return;

                if (this.grdEntries.Visibility == Visibility.Visible)
                {
                    timeAndExpDomainContext.Refresh<TimeReg>(
                        timeAndExpDomainContext.GetTodoSideBarTimeRegInfoQuery(TaskId));
                }

                if (this.TimeEntryDataGrid.Visibility == Visibility.Visible)
                {
                    // Loads the current user's registrations for the task. The Completed handler
                    // then looks for the first registration whose RegDate equals NewDateTime
                    // exactly and opens it for editing in column index 1. If nothing matches,
                    // NewDateTime stays set and is tried again after the next load.
                    timeAndExpDomainContext.Refresh<TimeReg>(
                         timeAndExpDomainContext.GetTimeRegForTaskListQuery(MainPage.Instance.CurrentAccount.UserID, TaskId)
                    ).Completed += (s2, e2) =>
                        {
                            if (NewDateTime == null)
                                return;

                            TimeReg tr = timeAndExpDomainContext.TimeRegs.FirstOrDefault(x => x.RegDate == NewDateTime);

                            if (tr == null)
                                return;

                            EnterEditMode(this.TimeEntryDataGrid, tr, 1);

                            NewDateTime = null;
                        };
                }

                if (this.grdTaskSummary.Visibility == Visibility.Visible)
                {
                    timeAndExpDomainContext.Refresh<TimeRegUltraSimple>(
                        timeAndExpDomainContext.GetTaskSummaryTotalQuery(TaskId));
                }

                if (this.grdJobSummary.Visibility == Visibility.Visible)
                {
                    timeAndExpDomainContext.Refresh<TimeEntrySummaryEmployeeAndTotal>(
                        timeAndExpDomainContext.GetTimeEntrySummaryEmployeeAndTotalQuery(JobId));
                }
            }
        }
        

        private void TimeEntryDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Only text typed in the Hours column is handled, and text that does not parse is left
            // as typed. For example, "-2" becomes 0 unless setting 541 is "1", and the result then
            // goes through TimeEntryHelper.CorrectTime. The corrected value is written back into
            // the TextBox before the binding commits it.
            if (e.EditingElement is TextBox && e.Column == this.TimeEntryDataGrid["HoursColumn"])
            {
                double a = 0;

                bool success = double.TryParse(((TextBox)e.EditingElement).Text, out a);

                if (!success)
                    return;

                if (EnumMessageBasicSettingHelper.GetBasicSetting(541) != "1" && a < 0)
                    a = 0;

                a = TimeEntryHelper.CorrectTime(a);

                ((TextBox) e.EditingElement).Text = a.ToString();
            }
        }

        /// <summary>
        /// Editing is cancelled only when lock info with a CanEdit value exists and that value is
        /// false. A missing lock object or a null CanEdit allows editing, and a row whose
        /// DataContext is not a TimeReg makes the cast throw.
        /// </summary>
        private void TimeEntryDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if ((((TimeReg)e.Row.DataContext).TimeRegLockText) != null &&
                    ((TimeReg) e.Row.DataContext).TimeRegLockText.CanEdit != null)
            e.Cancel = !((TimeReg)e.Row.DataContext).TimeRegLockText.CanEdit.Value;
        }
        
       
        /// <summary>
        /// After the row edit is committed, any pending changes are submitted, but only if the
        /// context is not busy. A failed submit rejects every pending change in the context. A
        /// successful one fetches the server's lock state for the row, resets the approve button
        /// and reloads.
        /// </summary>
        private void TimeEntryDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            TimeEntryDataGrid.CommitEdit();
            if (timeAndExpDomainContext.HasChanges && !timeAndExpDomainContext.IsBusy())
            {
                SubmitOperation so = timeAndExpDomainContext.SubmitChanges();
                so.Completed += (s2, e2) =>
                    {
                        if (((SubmitOperation) (s2)).HasError)
                        {
                            timeAndExpDomainContext.RejectChanges();
                            return;
                        }
                        TimeReg tr = e.Row.DataContext as TimeReg;
                        // The lock state is read from the server again here because the cached
                        // TimeRegLockText may be out of date after the submit.
                        InvokeOperation<TimeRegLockText> op = timeAndExpDomainContext.GetTimeRegForTaskListLockText(tr.RecId);

                        op.Completed += (s3, e3) =>
                                            {
                                                bool isLocked = false;
                                                InvokeOperation<TimeRegLockText> invokeOp = s3 as InvokeOperation<TimeRegLockText>;
                                                // A failed lock request, or a missing IsLocked,
                                                // counts as unlocked.
                                                if (invokeOp != null && !invokeOp.HasError)
                                                {
                                                    TimeRegLockText trlt = invokeOp.Value as TimeRegLockText;
                                                    if (trlt != null && trlt.IsLocked != null)
                                                    {
                                                        isLocked = trlt.IsLocked.Value;
                                                    }
                                                }
                                                // The approve button is enabled only when a required
                                                // description is present, the registration is not
                                                // locked, and RegHrs has a value.
                                                bool isApprovable = true;
                                                FrameworkElement f = e.Row.FindVisualChildrenByType<Button>();
                                                if (f != null)
                                                {
                                                    if (tr.RegDescrReq && string.IsNullOrEmpty(tr.RegDescr))
                                                    {
                                                        isApprovable = false;
                                                    }
                                                    if (isLocked)
                                                    {
                                                        isApprovable = false;
                                                    }
                                                    if (tr.RegHrs == null)
                                                    {
                                                        isApprovable = false;
                                                    }
                                                    ((Button)f).IsEnabled = isApprovable;
                                                }
                                                // Reloading after the lock check lets the grids show
                                                // the state the server saved.
                                                OnLoadData(LoadDataOperationArgs.Load);

                                            };
                    };
                // Returns here so the local check below does not override the button state the
                // asynchronous callback will set.
                return;
            }
            // With no submit started, the button state comes from the cached lock info; a null
            // IsLocked counts as unlocked.
            bool Approvable = true;
            TimeReg TR = e.Row.DataContext as TimeReg;
            if (TR != null)
            {
                 FrameworkElement _f = e.Row.FindVisualChildrenByType<Button>();
                if (_f != null)
                {
                    if (TR.RegDescrReq && string.IsNullOrEmpty(TR.RegDescr))
                    {
                        Approvable = false;
                    }
                    if (TR.TimeRegLockText != null)
                    {
                        if (TR.TimeRegLockText.IsLocked.GetValueOrDefault())
                        {
                            Approvable = false;
                        }
                    }
                    if (TR.RegHrs == null)
                    {
                        Approvable = false;
                    }
                    ((Button)_f).IsEnabled = Approvable;
                }
            }
        }

        /// <summary>
        /// The button is disabled at once to block repeat clicks. If committing an open edit leaves
        /// the control busy, approval is abandoned and the button re-enabled.
        /// </summary>
        private void TimeRegApprove_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn == null || IsBusy)
                return;

            TimeReg tr = btn.DataContext as TimeReg;
            if (tr != null)
            {
                (btn as Button).IsEnabled = false;
                if (TimeEntryDataGrid.IsInEditMode)
                {
                    TimeEntryDataGrid.CommitEdit();
                    if (IsBusy)
                    {
                        (btn as Button).IsEnabled = true;
                        return;
                    }
                }                      
                // The same three approval rules are checked again against a fresh server lock
                // state before anything is approved; a failed lock request counts as unlocked.
                InvokeOperation<TimeRegLockText> op = timeAndExpDomainContext.GetTimeRegForTaskListLockText(tr.RecId);

                op.Completed += (s3, e3) =>
                {
                    bool isLocked = false;
                    InvokeOperation<TimeRegLockText> invokeOp = s3 as InvokeOperation<TimeRegLockText>;
                    if (invokeOp != null && !invokeOp.HasError)
                    {
                        TimeRegLockText trlt = invokeOp.Value as TimeRegLockText;
                        if (trlt != null && trlt.IsLocked != null)
                        {
                            isLocked = trlt.IsLocked.Value;
                        }
                    }

                    if ((tr.RegDescrReq && string.IsNullOrEmpty(tr.RegDescr)) || isLocked || tr.RegHrs == null)
                    {
                        (btn as Button).IsEnabled = false;
                        return;
                    }
                    
                    // Discards any edit still open in the grid before the approval call and the
                    // reload that follows it.
                    TimeEntryDataGrid.CancelEdit();
                    TimeApproval(new List<TimeReg>() { tr });

                };
            }
        }
        /// <summary>
        /// Approves registrations one at a time and consumes the caller's list as it goes. Each
        /// call removes the first item and recurses only after the server answers, so calls never
        /// overlap. For a list of A, B and C, A is approved, then B, then C, and only C's
        /// completion reloads. An error at any step rejects the context's changes and stops the
        /// chain without a reload.
        /// </summary>
        private void TimeApproval(IList<TimeReg> Approvals)
        {
            if (Approvals.Count > 1)
            {
                TimeReg temptr = Approvals[0];
                Approvals.Remove(temptr);
                timeAndExpDomainContext.TimeRegApproveUserApproval(temptr.RecId).Completed += (s, e) =>
                {
                    if (((InvokeOperation)s).HasError)
                    {
                        timeAndExpDomainContext.RejectChanges();
                        return;
                    }
                    TimeApproval(Approvals);
                };
                return;
            }
            timeAndExpDomainContext.TimeRegApproveUserApproval(Approvals[0].RecId).Completed += TimeRegApproval_Completed;
        }
        /// <summary>
        /// Runs for the last approval in the chain; only a successful approval triggers the reload.
        /// </summary>
        void TimeRegApproval_Completed(object sender, EventArgs e)
        {
            if (((InvokeOperation)sender).HasError)
            {
                timeAndExpDomainContext.RejectChanges();
                return;
            }
            OnLoadData(LoadDataOperationArgs.Load);
        }

      
        

        private void rbn_Click(object sender, RoutedEventArgs e)
        {
            Refresh(sender);
        }

        /// <summary>
        /// The sender must be a RadioButton. Its Name picks the one grid to show, and the other
        /// three are collapsed. An unknown name leaves visibility unchanged but still reloads, and
        /// the name is saved in the app setting "TaskCardSelectedRadio".
        /// </summary>
        public void Refresh(object sender)
        {
            RadioButton rbn = sender as RadioButton;

            if (rbn.Name == "rbnReg")
            {
                this.TimeEntryDataGrid.Visibility = Visibility.Visible;
                this.grdEntries.Visibility = Visibility.Collapsed;
                this.grdTaskSummary.Visibility = Visibility.Collapsed;
                this.grdJobSummary.Visibility = Visibility.Collapsed;
            }

            if (rbn.Name == "rbnEntries")
            {
                this.TimeEntryDataGrid.Visibility = Visibility.Collapsed;
                this.grdEntries.Visibility = Visibility.Visible;
                this.grdTaskSummary.Visibility = Visibility.Collapsed;
                this.grdJobSummary.Visibility = Visibility.Collapsed;
            }

            if (rbn.Name == "rbnTaskSummary")
            {
                this.TimeEntryDataGrid.Visibility = Visibility.Collapsed;
                this.grdEntries.Visibility = Visibility.Collapsed;
                this.grdTaskSummary.Visibility = Visibility.Visible;
                this.grdJobSummary.Visibility = Visibility.Collapsed;
            }

            if (rbn.Name == "rbnJobSummary")
            {
                this.TimeEntryDataGrid.Visibility = Visibility.Collapsed;
                this.grdEntries.Visibility = Visibility.Collapsed;
                this.grdTaskSummary.Visibility = Visibility.Collapsed;
                this.grdJobSummary.Visibility = Visibility.Visible;
            }

            OnLoadData(LoadDataOperationArgs.Load);

            SettingHelper.UpdateAppSetting<String>("TaskCardSelectedRadio", rbn.Name);
        }



        /// <summary>
        /// Switches to the registration view before opening the picker. rbn_Click is called
        /// directly because setting IsChecked in code does not raise Click.
        /// </summary>
        private void WeekButton_Click(object sender, RoutedEventArgs e)
        {
            if (!this.rbnReg.IsChecked.GetValueOrDefault())
            {
                this.rbnReg.IsChecked = true;
                rbn_Click(this.rbnReg, null);
            }

            this.CalendarDatePicker.IsDropDownOpen = true;
        }

        /// <summary>
        /// Nothing happens without a picked date and a non-zero JobId. The call passes the
        /// employee, job, task and picked date to NewTimeRegTaskWeek.
        /// </summary>
        private void CalendarDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CalendarDatePicker.SelectedDate != null && JobId != 0)
            {
                this.timeAndExpDomainContext.NewTimeRegTaskWeek(MainPage.Instance.CurrentEmployee.RessID, JobId, TaskId,
                    this.CalendarDatePicker.SelectedDate.Value).Completed +=
                    (s2, e2) =>
                    {
                        InvokeOperation obj = (InvokeOperation)s2;
                        if (obj == null)
                            return;

                        if (obj.HasError)
                        {
                            return;
                        }

                        // Clearing the date fires this handler again, but the null check makes
                        // that second call do nothing. On error the date stays selected and no
                        // reload happens.
                        this.CalendarDatePicker.SelectedDate = null;
                        OnLoadData(LoadDataOperationArgs.Load);
                    };
            }
        }

        private void TimeEntryDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Focuses the grid, scrolls to the item, selects it and makes the given column index
        /// current before editing starts. The index must be within Columns, or the indexer throws.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            if (grid == null || item == null)
                return;

            grid.Focus();

            grid.ScrollIntoView(item, false);
                

            grid.SelectedItem = item;


            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }

        /// <summary>
        /// Behaves the same as rbn_Click, so the task summary button uses the shared Refresh logic.
        /// </summary>
        private void rbnTaskSummary_Click(object sender, RoutedEventArgs e)
        {
            Refresh(sender);
        }
    }
}
