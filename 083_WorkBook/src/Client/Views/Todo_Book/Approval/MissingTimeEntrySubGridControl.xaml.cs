/*
 * Shows one user's time entries for one day in an editable grid and lets the user add, copy,
 * re-assign, record absence for and approve them. The grid is bound to the TimeEntryDayLists of
 * one domain context, while saves go through a second context that loads the matching TimeReg for
 * an edited row. An edit runs from SubGrid_CellEditEnded through CheckStuffAndSubmit, and
 * optionally through the extra-info dialog, to SubmitCompleted, which sets the approve button's
 * state, raises Refresh and reloads. currentRow, currentTimeReg, AddTimeDialog and the JumpToSeq
 * pair carry state between these asynchronous callbacks. Changing RegDate or SelectedUserId starts
 * a reload through OnLoadData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Server.Services.TimeAndExpense;
using TimeRegLockText = WorkBook.Server.Services.TimeAndExpense.TimeRegLockText;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class MissingTimeEntrySubGridControl : global::Infrastructure.View.BaseUserControlView
    {
        #region Private/Protected Fields and Properties

        /// <summary>
        /// Source of the grid rows; its loads, clears and pending changes show directly in SubGrid.
        /// </summary>
        private ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        /// <summary>
        /// Loads and saves the TimeReg entities behind the rows; its loading and submitting flags
        /// also feed IsBusy.
        /// </summary>
        private TimeAndExpenseDomainContext timeAndExpDomainContext = new TimeAndExpenseDomainContext();
        private WBContextMenu contextMenu = new WBContextMenu();
        /// <summary>
        /// Starts as an empty row not attached to the grid; SubGrid_CellEditEnded replaces it with
        /// the edited row before any submit, and SubmitCompleted reads it to find the entry and its
        /// approve button.
        /// </summary>
        private DataGridRow currentRow = new DataGridRow();
        /// <summary>
        /// Used directly in every query, so until RegDate is set, loads ask for 1900-01-01 in UTC
        /// kind.
        /// </summary>
        private DateTime regDate = new DateTime(1900, 1, 1).ToUtcKind();

        /// <summary>
        /// Non-null only while the extra-info dialog is open; SubGrid_CellEditEnded neither commits
        /// nor rejects changes during that time.
        /// </summary>
        private AddHoursInfoTimeEntryDialog AddTimeDialog;
        /// <summary>
        /// TimeReg loaded for the most recently edited row; its SeqNo is used to find that row
        /// again after an error, after the dialog and after a reload.
        /// </summary>
        private TimeReg currentTimeReg;

        /// <summary>
        /// SeqNo of a row to focus when the next load completes; 0 means none.
        /// </summary>
        private int JumpToSeq = 0;
        /// <summary>
        /// True when JumpToSeq comes from the new-entry dialog, so the new row wins over the row of
        /// currentTimeReg. For example, SeqNo 57 from the dialog focuses row 57, and then both
        /// fields are reset.
        /// </summary>
        private bool UseJumpToSeq = false;
        /// <summary>
        /// Null until set; OnLoadData then falls back to the logged-in account's user ID.
        /// </summary>
        private int? selectedUserId;

        #endregion //Private/Protected Fields and Properties

        #region Constructors

        /// <summary>
        /// NewLoadDataMethod is set before InitializeComponent. Both contexts share one
        /// PropertyChanged handler so that IsBusy covers both.
        /// </summary>
        public MissingTimeEntrySubGridControl()
        {
            base.NewLoadDataMethod = true;
            InitializeComponent();
            // Binding to the live entity set means Clear() in LoadTimeEntryDayList empties the
            // grid at once.
            SubGrid.ItemsSource = domainContext.TimeEntryDayLists;
            contextMenu.EnumId = 814;
            contextMenu.ItemClicked += new RoutedEventHandler(contextMenu_ItemClicked);

            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            timeAndExpDomainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        #endregion //Constructors

        #region Events
        /// <summary>
        /// Raised by ApproveDay_Click with that click's sender and arguments.
        /// </summary>
        public event ApproveDelegate ApproveEvent;
        public delegate void ApproveDelegate(object sender, EventArgs e);

        /// <summary>
        /// Raised with null arguments after saves, approvals, absences and activity changes, so the
        /// host can reload its own data.
        /// </summary>
        public event EventHandler Refresh;
        #endregion //Events

        #region Properties
        /// <summary>
        /// The setter notifies and reloads on every assignment, even when the date is unchanged.
        /// </summary>
        public DateTime RegDate
        {
            get
            {
                return regDate;
            }
            set
            {
                regDate = value;
                this.NotifyPropertyChanged("RegDate");
                this.OnLoadData(LoadDataOperationArgs.LoadData);
            }
        }

        /// <summary>
        /// Reloads only when the new value is non-null and differs. For example, 5 to 5 does
        /// nothing, 5 to 7 reloads, and 7 to null clears the value without reloading.
        /// </summary>
        public int? SelectedUserId
        {
            get
            {
                return selectedUserId;
            }
            set
            {
                bool changed = false;
                if (value != null)
                {
                    if (value != selectedUserId)
                    {
                        changed = true;
                    }
                }
                selectedUserId = value;
                if (changed)
                {
                    this.OnLoadData(LoadDataOperationArgs.LoadData);
                }
            }
        }
        #endregion //Properties

        /// <summary>
        /// Subscribed by SubmitCompleted after a failed save and unsubscribed here, so it runs once
        /// per failure. It unlocks the grid and scrolls back to the edited row without reopening
        /// the editor.
        /// </summary>
        void MissingTimeEntrySubGridControl_ErrorWindowClosed(object sender, EventArgs e)
        {
            (Application.Current as App).ErrorWindowClosed -= new EventHandler(MissingTimeEntrySubGridControl_ErrorWindowClosed);
            SubGrid.IsReadOnly = false;

            //Select current edited row again
            TimeEntryDayList dayListItem = domainContext.TimeEntryDayLists.FirstOrDefault(a => a.SeqNo == currentTimeReg.SeqNo);

            this.EnterEditMode(SubGrid, dayListItem, 3, false);
        }

        #region Private Methods

        /// <summary>
        /// Recomputes IsBusy from all four flags. If one context has finished loading while the
        /// other is still submitting, the control stays busy.
        /// </summary>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsLoading" || e.PropertyName == "IsSubmitting")
            {
                this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || timeAndExpDomainContext.IsLoading || timeAndExpDomainContext.IsSubmitting;
            }
        }

        /// <summary>
        /// The whole load is skipped while busy, so a reload requested during another load or
        /// submit is dropped.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (SelectedUserId == null)
            {
                // Assigning through the setter changes null to an ID, so the setter itself calls
                // OnLoadData once before this call continues.
                SelectedUserId = MainPage.Instance.CurrentAccount.UserID;
            }

            if (this.IsBusy == false)
            {
                // The completion puts the day's total in the hours column header. Null hours are
                // skipped and an all-null sum shows 0, so rows of 7.5 and 0.25 show 7.75 in the
                // current culture's N2 format.
                domainContext.Refresh(domainContext.GetTimeEntryDayListQuery((int)SelectedUserId, regDate)).Completed += (s1, e1) =>
                {
                    SubGrid["colRegHrs"].Header =
                        WorkBook.SharedResources.Language.Strings.IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_HOURS +
                        Environment.NewLine +
                        domainContext.TimeEntryDayLists.Sum(x => x.RegHrs).GetValueOrDefault()
                        .ToString("N2");

                    if (JumpToSeq != 0)
                    {
                        // When a row was just edited and no new-entry jump is pending, that row is
                        // refocused and edited, and JumpToSeq is left as it is.
                        if (currentTimeReg != null && UseJumpToSeq == false)
                        {
                            TimeEntryDayList dayListItem = domainContext.TimeEntryDayLists.FirstOrDefault(a => a.SeqNo == currentTimeReg.SeqNo);
                            EnterEditMode(SubGrid, dayListItem, 3, true);
                            return;
                        }

                        // Otherwise the jump target is focused and edited, then the jump state is
                        // cleared so later loads don't jump again.
                        TimeEntryDayList jumpdayListItem = domainContext.TimeEntryDayLists.FirstOrDefault(a => a.SeqNo == JumpToSeq);
                        EnterEditMode(SubGrid, jumpdayListItem, 3, true);
                        JumpToSeq = 0;
                        UseJumpToSeq = false;

                    }
                };
            }
        }

        /// <summary>
        /// Does nothing for a null grid or item. Otherwise it focuses the grid, scrolls the item
        /// and column into view and, if asked, starts editing the cell the grid treats as current.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item, int column, bool beginEdit = true)
        {
            if (grid == null || item == null)
            {
                return;
            }

            grid.Focus();
            grid.ScrollIntoView(item, grid.Columns[column]);

            if (beginEdit)
            {
                grid.BeginEdit();
            }
        }

        /// <summary>
        /// Dispatches on the clicked menu item's Value. -2 opens the new-entry flow with no job
        /// text, -1 opens the add-task dialog, 1 to 5 are passed as they are to
        /// TimeEntryAutoAddTask, 6 copies the selected row, and 0 or any other value does nothing.
        /// </summary>
        void contextMenu_ItemClicked(object sender, RoutedEventArgs e)
        {
            switch ((sender as WBContextMenuItem).Value)
            {
                case -2:
                    InsertNewTimeEntry(string.Empty);
                    break;
                case -1:
                    // The cast needs SelectedUserId to be set, which OnLoadData does on the first
                    // load.
                    MissingTimeEntryAddTaskDlg dlg = new MissingTimeEntryAddTaskDlg((int)SelectedUserId, regDate);
                    dlg.AddTimeEntry += (ss, ee) =>
                    {
                        if (Refresh != null)
                        {
                            Refresh(this, null);
                        }
                        this.OnLoadData(LoadDataOperationArgs.LoadData);
                    };
                    dlg.Show();
                    // Closing the dialog empties the list and reloads it through both LoadData and
                    // LoadTimeEntryDayList.
                    dlg.Closed += (s2, e2) =>
                    {
                        domainContext.TimeEntryDayLists.Clear();
                        this.LoadData(LoadDataOperationArgs.LoadData);
                        LoadTimeEntryDayList();
                    };
                    break;
                case 1:
                    domainContext.TimeEntryAutoAddTask(SelectedUserId, 1, regDate).Completed += (ss, ee) =>
                    {
                        LoadTimeEntryDayList();
                    };
                    break;
                case 2:
                    domainContext.TimeEntryAutoAddTask(SelectedUserId, 2, regDate).Completed += (ss, ee) =>
                    {
                        LoadTimeEntryDayList();
                    };
                    break;
                case 3:
                    domainContext.TimeEntryAutoAddTask(SelectedUserId, 3, regDate).Completed += (ss, ee) =>
                    {
                        LoadTimeEntryDayList();
                    };
                    break;
                case 4:
                    domainContext.TimeEntryAutoAddTask(SelectedUserId, 4, regDate).Completed += (ss, ee) =>
                    {
                        LoadTimeEntryDayList();
                    };
                    break;
                case 5:
                    domainContext.TimeEntryAutoAddTask(SelectedUserId, 5, regDate).Completed += (ss, ee) =>
                    {
                        LoadTimeEntryDayList();
                    };
                    break;
                case 6:
                    if (SubGrid.SelectedItem is TimeEntryDayList)
                    {
                        TimeEntryDayList copySourceItem = (TimeEntryDayList)SubGrid.SelectedItem;
                        domainContext.CopyTimeReg(copySourceItem.SeqNo).Completed += (s2, e2) =>
                        {
                            if (!RIAHelper.CheckError(s2 as OperationBase, false))
                            {
                                LoadData(LoadDataOperationArgs.LoadData);
                                LoadTimeEntryDayList();
                            }
                        };
                    }
                    break;

                case 0:
                    break;
            }
        }

        /// <summary>
        /// Clears before loading so that old rows don't mix with the new result. Unlike OnLoadData,
        /// it ignores IsBusy and doesn't update the hours header total.
        /// </summary>
        private void LoadTimeEntryDayList()
        {
            domainContext.TimeEntryDayLists.Clear();
            domainContext.Load(domainContext.GetTimeEntryDayListQuery((int)SelectedUserId, regDate));
        }

        /// <summary>
        /// Blocks editing when the row has lock text with CanEdit false or IsLocked true. A row
        /// without lock text, or with null flags, stays editable.
        /// </summary>
        private void SubGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if ((e.Row.DataContext as TimeEntryDayList).TimeRegLockText != null)
            {
                if (((e.Row.DataContext as TimeEntryDayList).TimeRegLockText.CanEdit == false ||
                    (e.Row.DataContext as TimeEntryDayList).TimeRegLockText.IsLocked == true))
                {
                    e.Cancel = true;
                }
            }
        }

        private void SubGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Ignores edits that end while a load or submit is running.
            if (IsBusy)
            {
                return; // we do not allow multiple edit action at the same time.
            }

            // Saves only real, valid changes when no extra-info dialog is open. Other edits are
            // rolled back by the else branch.
            if (this.domainContext.HasChanges && !RIAHelper.HasValidationError(this.domainContext) && AddTimeDialog == null)
            {
                SubGrid.CommitEdit();
                // Kept for SubmitCompleted, which runs after two more asynchronous calls.
                currentRow = e.Row;
                TimeEntryDayList currentTimeEntryDayList = currentRow.DataContext as TimeEntryDayList;

                // Only rows of TimeEntryDayList type are saved, by loading the TimeReg with the
                // row's RecId.
                if (currentTimeEntryDayList != null)
                {
                    // Get associated timereg
                    timeAndExpDomainContext.Load(timeAndExpDomainContext.GetTimeRegForMissingTimeEntryQuery(currentTimeEntryDayList.RecId)).Completed += (sss, eee) =>
                    {
                        LoadOperation loadOP = sss as LoadOperation;
                        if (loadOP != null && !loadOP.HasError)
                        {
                            // Only the first entity returned is used; if none comes back, nothing
                            // is saved.
                            currentTimeReg = loadOP.Entities.FirstOrDefault() as TimeReg;
                            if (currentTimeReg == null)
                            {
                                return;
                            }
                            // Hours and description from the grid row are copied onto the TimeReg,
                            // and it is submitted only if that actually changed it.
                            currentTimeReg.RegHrs = currentTimeEntryDayList.RegHrs;
                            currentTimeReg.RegDescr = currentTimeEntryDayList.RegDescr;
                            if (currentTimeReg.HasChanges)
                            {
                                CheckStuffAndSubmit();
                            }
                        }
                    };
                }
                
            }
            else
            {
                if (AddTimeDialog == null)
                {
                    domainContext.RejectChanges();
                }
            }
        }

        /// <summary>
        /// Submits at once when the basic settings 725, 728, 601 and 750 are all "0" and the
        /// TimeReg doesn't require a description. Otherwise, non-zero hours with an empty
        /// description open the extra-info dialog first, and any other case submits directly. For
        /// example, 2 hours with an empty description gives the dialog, while 0 hours submits.
        /// </summary>
        private void CheckStuffAndSubmit()
        {
            if (EnumMessageBasicSettingHelper.GetBasicSetting(725) == "0" &&
                EnumMessageBasicSettingHelper.GetBasicSetting(728) == "0" &&
                EnumMessageBasicSettingHelper.GetBasicSetting(601) == "0" &&
                EnumMessageBasicSettingHelper.GetBasicSetting(750) == "0" &&
                !currentTimeReg.RegDescrReq)
            {
                // Clears any earlier dialog reference so SubGrid_CellEditEnded treats the grid as
                // free again.
                AddTimeDialog = null;
                timeAndExpDomainContext.CustomUpdateTimeReg(currentTimeReg).Completed += (ssss, eeee) => SubmitCompleted(ssss, eeee);
                return;
            }

            if (currentTimeReg.RegHrs != null && currentTimeReg.RegHrs != 0 && string.IsNullOrEmpty(currentTimeReg.RegDescr))
            {
                AddTimeDialog = new AddHoursInfoTimeEntryDialog(currentTimeReg);

                if (AddTimeDialog != null)
                {
                    AddTimeDialog.Show();
                    // Submission waits for AddTimeDialog_Closed; this method returns without
                    // saving.
                    AddTimeDialog.Closed += new EventHandler(AddTimeDialog_Closed);
                    return;
                }
            }

            timeAndExpDomainContext.CustomUpdateTimeReg(currentTimeReg).Completed += (ssss, eeee) => SubmitCompleted(ssss, eeee);
        }

        /// <summary>
        /// On OK, copies the remaining-hours estimate if it parses and submits. On cancel or a null
        /// result, rolls back both contexts and stops. After OK, the row is refocused without
        /// waiting for the save.
        /// </summary>
        void AddTimeDialog_Closed(object s, EventArgs arg)
        {
            if (AddTimeDialog.DialogResult != null && AddTimeDialog.DialogResult.Value == true)
            {
                decimal estimate = 0;
                // Uses the current culture. Text that doesn't parse, such as an empty box, leaves
                // HrsEstRem unchanged.
                if (decimal.TryParse(AddTimeDialog.EstimateTimeToCompletion.InteredHrsTxt.Text, out estimate) == true)
                {
                    currentTimeReg.HrsEstRem = estimate;
                }

                if (AddTimeDialog.DialogResult.Value)
                {
                    timeAndExpDomainContext.CustomUpdateTimeReg(currentTimeReg).Completed += (ssss, eeee) => SubmitCompleted(ssss, eeee);
                }
                else
                {
                    timeAndExpDomainContext.RejectChanges();
                    domainContext.RejectChanges();
                }

                AddTimeDialog = null;
            }
            else
            {
                AddTimeDialog = null;
                timeAndExpDomainContext.RejectChanges();
                domainContext.RejectChanges();
                return;
            }
            TimeEntryDayList dayListItem = domainContext.TimeEntryDayLists.FirstOrDefault(a => a.SeqNo == currentTimeReg.SeqNo);
            EnterEditMode(SubGrid, dayListItem, 3, false);
        }

        /// <summary>
        /// On success, asks the server for the row's lock state to enable or disable that row's
        /// approve button. On failure, the grid stays read-only until the application's error
        /// window is closed.
        /// </summary>
        void SubmitCompleted(object sender, EventArgs e)
        {
            if (!((OperationBase)sender).HasError)
            {
                TimeEntryDayList tr = currentRow.DataContext as TimeEntryDayList;

                timeAndExpDomainContext.GetTimeRegForTaskListLockText(tr.RecId).Completed += (s3, e3) =>
                {
                    // Counts as unlocked when the call fails or returns no lock value.
                    bool isLocked = false;

                    InvokeOperation invOpGetIsLocked = s3 as InvokeOperation;
                    if (invOpGetIsLocked != null && !invOpGetIsLocked.HasError)
                    {
                        TimeRegLockText ret = invOpGetIsLocked.Value as TimeRegLockText;

                        if (ret != null && ret.IsLocked != null)
                        {
                            isLocked = ret.IsLocked.Value;
                        }
                    }

                    bool unLockApprovalButton = true;

                    // find approve button
                    var buttonColumn = SubGrid["TestMe"]; //WBButtonColumn
                    // The first Button in the row's visual tree is treated as the approve button.
                    Button btnColumn = (Button)currentRow.FindVisualChildrenByType<Button>();

                    if (btnColumn != null)
                    {
                        if (isLocked == true)
                        {
                            unLockApprovalButton = false;
                        }

                        // Rows without hours stay unapprovable even when they are unlocked.
                        if (tr.RegHrs == null)
                        {
                            unLockApprovalButton = false;
                        }

                        btnColumn.IsEnabled = unLockApprovalButton;
                    }

                    if (Refresh != null)
                    {
                        Refresh(this, null);
                    }
                    // Goes through OnLoadData, so nothing reloads if the control is still busy.
                    this.OnLoadData(LoadDataOperationArgs.Refresh);
                };
            }
            else
            {
                SubGrid.CancelEdit();
                SubGrid.IsReadOnly = true;
                (Application.Current as App).ErrorWindowClosed += new EventHandler(MissingTimeEntrySubGridControl_ErrorWindowClosed);
            }
        }

        /// <summary>
        /// Approves the clicked row only, and disables the whole control until
        /// TimeRegApproval_Completed or an approval error re-enables it.
        /// </summary>
        void TimeRegApprove_Click(object sender, EventArgs e)
        {
            if (IsBusy)
            {
                return; // we do not allow multiple multiple click..
            }

            if (sender is Button)
            {
                var context = (sender as Button).DataContext as TimeEntryDayList;
                if (context != null)
                {
                    TimeEntryDayList item = context;
                    // Init approveal state
                    this.IsEnabled = false;

                    // Open edits are cancelled so that uncommitted cell values aren't submitted
                    // with the approval.
                    SubGrid.CancelEdit();
                    TimeApproval(new List<TimeEntryDayList> { item });
                }

            }
        }

        private void AddJob_Click(object sender, RoutedEventArgs e)
        {
            InsertNewTimeEntry(AddJobTextBox.Text);
        }

        /// <summary>
        /// The server checks the typed job input for the sub-menu's EmpID, not SelectedUserId.
        /// Errors and non-integer results do nothing. A result of 2 clears the box and reloads, and
        /// any other integer is passed as JobId to the new-entry dialog.
        /// </summary>
        private void InsertNewTimeEntry(string jobInput)
        {
            this.timeAndExpDomainContext.TimeEntryCheckAddJobInput(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID, jobInput, RegDate).Completed += (s, e) =>
            {
                //if the InvokeOperation returns the JobID than open the dialog
                if (!(s as InvokeOperation).HasError)
                {
                    if ((s as InvokeOperation).Value is int)
                    {
                        int JobId = (int)(s as InvokeOperation).Value;
                        if (JobId == 2)
                        {
                            AddJobTextBox.Text = "";
                            this.OnLoadData(LoadDataOperationArgs.LoadData);
                        }
                        else
                        {
                            // The "more options" view comes from an app setting that defaults to
                            // false, and it is forced off whenever job text was typed.
                            bool showMoreOptions = SettingHelper.GetAppSetting<bool?>("AddNewTimeEntryDlgShowMoreOptions") ?? false;
                            if (jobInput.Length > 0)
                            {
                                showMoreOptions = false;
                            }

                            var dlg = new AddNewTimeEntryWithCustomerAndPlanDlg(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID, JobId, jobInput, RegDate, showMoreOptions);
                            dlg.Show();
                            dlg.Closed += (s2, e2) =>
                            {
                                if (dlg.DialogResult == true)
                                {
                                    AddJobTextBox.Text = "";
                                    // On OK the new row's SeqNo becomes the jump target, so the
                                    // reload scrolls to it and starts editing it.
                                    JumpToSeq = dlg.SeqNo;
                                    UseJumpToSeq = true;
                                    this.OnLoadData(LoadDataOperationArgs.LoadData);
                                }
                            };
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Shows or hides the add-task menu handled by contextMenu_ItemClicked.
        /// </summary>
        void TaskAdd_Click(object sender, RoutedEventArgs e)
        {
            contextMenu.Toggle();
        }

        /// <summary>
        /// Approval is left to ApproveEvent subscribers; with none attached the click has no
        /// visible effect.
        /// </summary>
        void ApproveDay_Click(object sender, EventArgs e)
        {
            IList<int> recIds = SubGrid.SelectedItems.Cast<TimeEntryDayList>().Select(x => x.RecId).ToList();

            if (ApproveEvent != null)
            {
                ApproveEvent(sender, e);
            }
        }

        /// <summary>
        /// Edits are cancelled before the dialog opens. On OK the host is told to refresh and the
        /// list reloads.
        /// </summary>
        void OnRecordAbsenceClick(object sender, EventArgs e)
        {
            SubGrid.CancelEdit();
            RecordAbsence dlg = new RecordAbsence(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID);
            dlg.LockWbAcbResource = true;
            dlg.Show();
            dlg.Closed += (s2, e2) =>
                {
                    if (((RecordAbsence)s2).DialogResult == true)
                    {
                        if (this.Refresh != null)
                        {
                            this.Refresh(this, null);
                        }
                        this.LoadData(LoadDataOperationArgs.LoadData);
                    }
                };
        }

        /// <summary>
        /// Approves rows one at a time: it removes the first item, approves it and calls itself on
        /// the rest, and the last item ends in TimeRegApproval_Completed. For example, [A,B,C]
        /// approves A, then B, then C. The list passed in is emptied down to one item and must not
        /// be empty. An error stops the chain, rolls back and re-enables the control.
        /// </summary>
        private void TimeApproval(IList<TimeEntryDayList> Approvals)
        {
            TimeEntryDayList item;

            if (Approvals.Count > 1)
            {
                item = Approvals[0];
                Approvals.Remove(item);

                domainContext.TimeRegApproveUserApproval(item.RecId).Completed += (s, e) =>
               {
                   if ((s as InvokeOperation).HasError)
                   {
                       domainContext.RejectChanges();
                       this.IsEnabled = true;
                   }
                   else
                   {
                       TimeApproval(Approvals);
                   }
               };
            }
            else
            {
                domainContext.TimeRegApproveUserApproval(Approvals[0].RecId).Completed += TimeRegApproval_Completed;
            }
        }

        /// <summary>
        /// On success, commits the grid and submits pending changes, then refreshes the rows
        /// directly rather than through OnLoadData, so there is no busy check and no header update,
        /// and finally raises Refresh.
        /// </summary>
        void TimeRegApproval_Completed(object sender, EventArgs e)
        {
            // Init approveal state
            this.IsEnabled = true;

            if ((sender as InvokeOperation).HasError)
            {
                domainContext.RejectChanges();
            }
            else
            {
                SubGrid.CommitEdit();
                domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    domainContext.Refresh(domainContext.GetTimeEntryDayListQuery(SelectedUserId.Value, regDate)).Completed += (s2, e2) =>
                    {
                        // Check refresh evt
                        if (Refresh != null)
                        {
                            Refresh(this, null);
                        }
                    };
                };
            }
        }
        #endregion //Private Methods

        /// <summary>
        /// Enter in the job box acts like the AddJob button.
        /// </summary>
        private void AddJobTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.InsertNewTimeEntry(AddJobTextBox.Text);
            }
        }

        /// <summary>
        /// Copies the selected row by its SeqNo, the same as menu value 6, and reloads only if
        /// RIAHelper.CheckError reports no error. With no selection nothing happens.
        /// </summary>
        private void CopyJob_Click(object sender, RoutedEventArgs e)
        {
            if (SubGrid.SelectedItem is TimeEntryDayList)
            {
                TimeEntryDayList copySourceItem = (TimeEntryDayList)SubGrid.SelectedItem;
                domainContext.CopyTimeReg(copySourceItem.SeqNo).Completed += (s2, e2) =>
                {
                    if (!RIAHelper.CheckError(s2 as OperationBase, false))
                    {
                        LoadData(LoadDataOperationArgs.LoadData);
                        LoadTimeEntryDayList();
                    }
                };
            }
        }

        private void SubGrid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens the activity dialog for the logged-in account, the row's job and RegDate, with the
        /// row's current activity preselected. On OK the server moves the row to the chosen
        /// activity, then the host is told to refresh and the list reloads.
        /// </summary>
        private void WBButtonAId_ButtonClicked(object sender, EventArgs e)
        {
            var context = (sender as Button).DataContext as TimeEntryDayList;
            int? userID = MainPage.Instance.CurrentAccount.UserID;
            int? jobID = null;
            if (context != null)
            {
                jobID = context.JobID;
            }
            DateTime? currentRegDate = RegDate;

            TimeEntryChangeActivityDlg dlg = new TimeEntryChangeActivityDlg(userID, jobID, currentRegDate);
            dlg.ActivityId = context.AId;
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    domainContext.TimeRegChangeAId(context.SeqNo, dlg.ActivityId).Completed += (s3, e3) =>
                    {
                        // Check refresh evt
                        if (Refresh != null)
                        {
                            Refresh(this, null);
                        }
                        this.OnLoadData(LoadDataOperationArgs.Refresh);
                    };
                }
            };
            dlg.Show();
        }

    }
}
