/*
 * Lets an approver review time registrations and approve or reject them, either one entry per row
 * in a day grid or grouped by employee and week in a week grid. Both grids are bound to entity
 * collections of one TimeApprovalDomainContext, and the constructor wires grid selection, the
 * context's busy state and the sub-menu resource selector to handlers. Each approve or reject
 * action disables the page, asks for confirmation or a reject comment through
 * WorkBookMessageInputBox dialogs, calls a domain operation and re-enables the page in the
 * completion callback. After a user-triggered change the page reloads through OnLoadData, and the
 * userAction flag tells UpdateConversationList whether to run its check once that reload
 * completes. A second context, for job expenditure hours, serves the edit-description dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Controls;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using WorkBook.Client.Views.Expenditures;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using Newtonsoft.Json.Linq;
using System.Windows.Media.Imaging;
using Separator = System.Windows.Controls.Separator;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Todo/Approval/TimeUserApproval")]
    public partial class TimeUserApproval : BasePageView
    {
        /// <summary>
        /// Set just before a reload caused by an approve or reject; UpdateConversationList reads
        /// and clears it, so its check runs only after such actions and not after plain refreshes.
        /// </summary>
        private bool userAction;

        /// <summary>
        /// Stays null until SelectedUserId is assigned; while null, the getter falls back to the
        /// sub-menu's EmpID.
        /// </summary>
        private Nullable<int> selectedUserId;

        /// <summary>
        /// Replaced by a new BatchLoader on each single-row approve in btnOk_Click.
        /// </summary>
        private BatchLoader batchSaver;

        /// <summary>
        /// Created once in the constructor; while it is open, its RecId follows the selected
        /// day-grid row.
        /// </summary>
        private TimeUserApprovalPropertySidebar timeSidebar;

        /// <summary>
        /// A nonzero value that differs from the stored one triggers a reload after it is stored,
        /// so the query already uses it. Example: stored null, set 5, then 5 != null, so the page
        /// reloads; setting 5 again does not. Setting 0 stores 0 without reloading, and the getter
        /// then returns 0 rather than the menu's EmpID.
        /// </summary>
        public int SelectedUserId
        {
            get
            {
                return this.selectedUserId.HasValue
                    ? this.selectedUserId.GetValueOrDefault()
                    : MainPage.Instance.Menu.TodoSubMenu.EmpID;
            }
            set
            {
                bool changed = false;

                if (value != 0 && value != selectedUserId)
                    changed = true;

                selectedUserId = value;

                if (changed)
                    OnLoadData(true);
            }
        }

        /// <summary>
        /// Passed to GetTimeRegApproverListQuery on every day-grid load; HideDayRecordsCb_Click
        /// flips it.
        /// </summary>
        bool hidetoday = true;
        /// <summary>
        /// Used only by EditField_Click to unlock a record's description and load the data for the
        /// change dialog.
        /// </summary>
        private JobExpenditureHourDomainContext hourDomainContext = new JobExpenditureHourDomainContext();
        /// <summary>
        /// Shared by both grids, all approve and reject operations and the busy indicator.
        /// </summary>
        private TimeApprovalDomainContext domainContext = new TimeApprovalDomainContext();

        public TimeUserApproval()
        {
            // Must run first, because every step below uses controls defined in the markup.
            InitializeComponent();

            timeSidebar = (SidebarFactory.CreateSidebar(
                    new SidebarType() { Class = typeof(TimeUserApprovalPropertySidebar), Title = "Sidebar" },
                    layoutroot) as TimeUserApprovalPropertySidebar);

            this.TimeApprovalGrid.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(TimeApprovalGrid_SelectionChanged);

            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            // The sub-menu belongs to the shared MainPage, so its event fires whatever page is
            // shown; the handler checks that this page is the frame content.
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += new Controls.SubMenu.ResourceSelectorSelectionChangedHandler(TodoSubMenu_OnResourceSelectorSelectionChanged);

            // The grids are bound straight to the context's entity collections, so every Load,
            // Clear or Detach on them shows up in the grid without further code.
            TimeApprovalWeekGrid.ItemsSource = domainContext.TimeEntryWeekApprovalLists;
            TimeApprovalGrid.ItemsSource = domainContext.TimeRegApproverLists;

            // The overtime column shows only when basic setting 601 equals the string "1"; any
            // other value collapses it.
            TimeApprovalGrid["overtimeColumn"].Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(601) == "1" ? Visibility.Visible : Visibility.Collapsed;
            LoadContextMenu();
        }

        /// <summary>
        /// Load context menu
        /// </summary>
        private void LoadContextMenu()
        {
            // Builds a "go to job" entry whose icon is read as a stream from the SharedResources
            // assembly and inserts it at index 0 with a separator at index 1, so both sit above
            // the grid's existing menu items.
            MenuItem menuItem = new MenuItem();
            menuItem.Header = WorkBook.SharedResources.Language.Strings.IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_BUTTON_GOTOJOB;
            System.Windows.Media.Imaging.BitmapImage img = new System.Windows.Media.Imaging.BitmapImage();
            string name = "GotoJob.png";
            string uriString = String.Format("WorkBook.SharedResources;component/Resources/{0}", name);
            System.IO.Stream source = System.Windows.Application.GetResourceStream(new Uri(uriString, UriKind.RelativeOrAbsolute)).Stream;
            img.SetSource(source);
            menuItem.Icon = new Image { Source = img };
            menuItem.Click += new RoutedEventHandler(JumpTo_Clicked);
            TimeApprovalGrid.contextMenu.Items.Insert(0, menuItem);
            TimeApprovalGrid.contextMenu.Items.Insert(1, new Separator());
        }

        /// <summary>
        /// Go to job scheduling.
        /// </summary>
        void JumpTo_Clicked(object sender, EventArgs e)
        {
            MenuItem item = sender as MenuItem;
            if (item != null)
            {
                // Acts on the grid's current selection, not on the row under the pointer; with no
                // selection, or a selection of another type, nothing happens.
                TimeRegApproverList timeRegApprovListItem = this.TimeApprovalGrid.SelectedItem as TimeRegApproverList;
                if (timeRegApprovListItem != null)
                {
                    // The job is passed to the scheduling page as the jobId query-string value.
                    MainPage.Instance.NavigateTo("JobBook/Scheduling?jobId=" + timeRegApprovListItem.JobID, null);
                }

            }
        }

        /// <summary>
        /// PropertyChanged event handler
        /// </summary>
        /// <param name="sender">
        /// Event source
        /// </param>
        /// <param name="e">
        /// Event arguments
        /// </param>
        private void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Selection changed event handler
        /// </summary>
        /// <param name="sender">
        /// Event source
        /// </param>
        /// <param name="e">
        /// Event arguments
        /// </param>
        private void TimeApprovalGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection leaves the properties button as it was; Week_Click is where
            // it is disabled.
            if (TimeApprovalGrid.SelectedItem != null)
            {
                this.btnProperties.IsEnabled = true;

                // The sidebar is updated only while open, and the cast assumes the day grid holds
                // TimeRegApproverList rows.
                if (this.timeSidebar.IsOpened)
                {
                    this.timeSidebar.RecId = (this.TimeApprovalGrid.SelectedItem as TimeRegApproverList).TimeRecId;
                }
            }
        }

        /// <summary>
        /// Loading row event handler
        /// </summary>
        /// <param name="sender">
        /// Event source
        /// </param>
        /// <param name="e">
        /// Event arguments
        /// </param>
        private void Datagrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            WBDataGrid senderGrid = sender as WBDataGrid;
            TimeEntryWeekApprovalList data = e.Row.DataContext as TimeEntryWeekApprovalList;

            if (senderGrid == null || data == null)
                return;

            // Rows with CustId 0 are the per-employee-week parent rows (the week actions treat
            // them so) and get a fixed opaque colour; other rows are set to Transparent
            // explicitly, since DataGrid can reuse a row for another item and it would otherwise
            // keep an earlier colour.
            if (data.CustId == 0)
                e.Row.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 203, 236, 176));
            else
                e.Row.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
        }

        /// <summary>
        /// Resource selector selection changed event handler
        /// </summary>
        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Reloads only when this page is what the main frame is showing.
            if (this == MainPage.Instance.Frame.Content)
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// PropertyChanged event handler
        /// </summary>
        /// <param name="sender">
        /// Event source
        /// </param>
        /// <param name="e">
        /// Event arguments
        /// </param>
        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change recomputes busy state, so the page stays busy while either a
            // load or a submit is running.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        void Day_Click(object sender, RoutedEventArgs e)
        {
            // Switches to the day view; the collection is cleared before loading so rows from an
            // earlier load do not linger.
            this.TimeApprovalWeekGrid.Visibility = Visibility.Collapsed;
            this.TimeApprovalGrid.Visibility = Visibility.Visible;
            this.HideDayRecordsCb.Visibility = Visibility.Visible;

            this.domainContext.TimeRegApproverLists.Clear();
            this.domainContext.Load(this.domainContext.GetTimeRegApproverListQuery(this.SelectedUserId, hidetoday));
        }

        void Week_Click(object sender, RoutedEventArgs e)
        {
            this.TimeApprovalGrid.Visibility = Visibility.Collapsed;
            this.TimeApprovalWeekGrid.Visibility = Visibility.Visible;
            this.HideDayRecordsCb.Visibility = Visibility.Collapsed;
            // Sidebar and properties button work only with day rows, so they are hidden and
            // disabled in the week view.
            timeSidebar.Hide();
            this.btnProperties.IsEnabled = false;

            // Clears and reloads the week collection, which backs the week grid.
            this.domainContext.TimeEntryWeekApprovalLists.Clear();
            this.domainContext.Load(this.domainContext.GetTimeEntryWeekApprovalListQuery());
        }

        protected override void OnLoadData(bool isReload)
        {
            // Approve and reject paths disable the page, so a reload re-enables it.
            this.IsEnabled = true;

            // The query follows whichever grid is visible; on completion UpdateConversationList
            // runs, and it does nothing unless userAction was set.
            if (this.TimeApprovalGrid.Visibility == Visibility.Visible)
            {
                domainContext.Refresh(domainContext.GetTimeRegApproverListQuery(this.SelectedUserId, hidetoday)).Completed += (ss, ee) => UpdateConversationList();
            }
            else
            {
                domainContext.Refresh(domainContext.GetTimeEntryWeekApprovalListQuery()).Completed += (ss, ee) => UpdateConversationList();
            }
        }

        private void propButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.TimeApprovalGrid.SelectedItem != null)
            {
                // Opens the sidebar, then assigns RecId only when it differs from the one already
                // shown.
                SidebarContainer.PlaceSidebar(this.timeSidebar, 0, 2, true);

                if (this.TimeApprovalGrid.SelectedItem is TimeRegApproverList)
                {
                    // Check if the selected record is the same.
                    int recId = (this.TimeApprovalGrid.SelectedItem as TimeRegApproverList).TimeRecId;
                    if (this.timeSidebar.RecId != recId)
                        this.timeSidebar.RecId = (this.TimeApprovalGrid.SelectedItem as TimeRegApproverList).TimeRecId;
                }
            }
        }

        void btnOkSelected_Click(object sender, RoutedEventArgs e)
        {
            // Disable all user interface that initiate this call.
            this.IsEnabled = false;

            // Every path below either re-enables the page or leaves that to confirm_Closed, which
            // does the approving after a Yes.
            if (this.TimeApprovalGrid.SelectedItems.Count <= 0)
            {
                this.IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }

            WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("Confirm approval",
                EnumMessageBasicSettingHelper.GetMessage(64427), MessageBoxButtons.YesNo, MessageBoxType.Question);
            confirm.Closed += new EventHandler(confirm_Closed);
            confirm.Show();
        }

        void btnRejectSelected_Click(object sender, RoutedEventArgs e)
        {
            // Disable all user interface that initiate this call.
            this.IsEnabled = false;

            if (this.TimeApprovalGrid.SelectedItems.Count == 0)
            {
                this.IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
                return;
            }

            // Starts the chain: Yes in this box opens the comment box (messageInput_Closed), and
            // accepting that box rejects the selected rows (confirmReject_Closed, RejectTimeReg).
            WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("Confirm reject",
                EnumMessageBasicSettingHelper.GetMessage(64428), MessageBoxButtons.YesNo, MessageBoxType.Question);
            confirm.Closed += new EventHandler(messageInput_Closed);
            confirm.Show();
        }

        void btnReject_Click(object sender, RoutedEventArgs e)
        {
            // Disable all user interface that initiate this call.
            this.IsEnabled = false;

            // Opens the comment box without a yes/no step; confirmReject_Closed then rejects the
            // grid's selected rows, not the row whose button was pressed.
            WorkBookMessageInputBox rejectComment = new WorkBookMessageInputBox("Reject Comment", false, null);
            rejectComment.Closed += new EventHandler(confirmReject_Closed);
            rejectComment.Show();
        }

        void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Disable all user interface that initiate this call.
            this.IsEnabled = false;

            Button senderButton = sender as Button;
            // The row is the one whose template holds the clicked button.
            TimeRegApproverList item = senderButton.DataContext as TimeRegApproverList;

            if (item != null)
            {
                // Approves this one row with CurrentEmployee.RessID; when the batch finishes,
                // SubmitChangeToDomainService submits pending changes, reloads the day list and
                // runs the conversation check.
                this.batchSaver = new BatchLoader(this.domainContext);

                this.batchSaver.Add(this.domainContext.TimeRegApproveUserApproval(MainPage.Instance.CurrentEmployee.RessID, item.TimeRecId), null, true);

                this.batchSaver.Execute(SubmitChangeToDomainService);
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Approve whole week
        /// </summary>
        /// <param name="sender">
        /// Event source
        /// </param>
        /// <param name="e">
        /// Event arguments
        /// </param>
        void ApproveWeek_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            Button senderButton = sender as Button;
            TimeEntryWeekApprovalList item = senderButton.DataContext as TimeEntryWeekApprovalList;

            if (item != null)
            {
                // Approves one week row, identified by employee, week start and end and customer;
                // on success userAction is set so the reload runs the conversation check.
                var ret = this.domainContext.ApproveWeek(item.EmpId, item.WeekStartDate, item.WeekEndDate, item.CustId);
                ret.Completed += (ss, ee) =>
                    {
                        this.IsEnabled = true;

                        InvokeOperation<int> approved = ss as InvokeOperation<int>;
                        if (!approved.HasError)
                        {
                            userAction = true;
                            OnLoadData(true);
                        }
                    };
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        void messageInput_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageInput = sender as WorkBookMessageInputBox;
            // Only Yes leads to the comment box. Any other answer re-enables the page.
            if (messageInput.MessageBoxResult == System.Windows.MessageBoxResult.Yes)
            {
                WorkBookMessageInputBox rejectComment = new WorkBookMessageInputBox("Reject Comment", false, null);
                rejectComment.Closed += new EventHandler(confirmReject_Closed);
                rejectComment.Show();
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        void confirmReject_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageInput = sender as WorkBookMessageInputBox;

            // DialogResult true means the comment was accepted; any other answer only re-enables
            // the page.
            if (messageInput.DialogResult.Value)
            {
                if (this.TimeApprovalGrid.SelectedItems.Count > 0)
                {
                    this.IsEnabled = false;

                    // Copied into a new list because RejectTimeReg removes items from it as it
                    // goes, leaving the grid's selection untouched.
                    var items = this.TimeApprovalGrid.SelectedItems.Cast<TimeRegApproverList>().ToList();

                    RejectTimeReg(MainPage.Instance.CurrentEmployee.RessID, items, messageInput.Result);
                }
                else
                {
                    this.IsEnabled = true;
                }
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Sends one rejection at a time: the first item is sent, and on success it is removed and
        /// the method calls itself with the rest, so each call starts only after the previous one
        /// completed. Example: three rows give three calls in order, then a call with an empty list
        /// reloads. On an error the context's changes are rejected and the remaining items are not
        /// sent. userAction is not set here.
        /// </summary>
        void RejectTimeReg(int ressId, IList<TimeRegApproverList> recIds, string rejectComment)
        {
            if (recIds.Count > 0)
                this.domainContext.TimeRegApproveRejectEntry(ressId, recIds[0].TimeRecId, rejectComment).Completed += (s, e) =>
                    {
                        this.IsEnabled = true;

                        if (((InvokeOperation)s).HasError)
                            this.domainContext.RejectChanges();
                        else
                        {
                            recIds.RemoveAt(0);
                            RejectTimeReg(ressId, recIds, rejectComment);
                        }
                    };
            else
            {
                this.IsEnabled = true;
                this.LoadData(true);
            }
        }

        void confirm_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageInput = sender as WorkBookMessageInputBox;
            // Only Yes approves; the rows are approved with CurrentAccount.UserID.
            if (messageInput.MessageBoxResult == System.Windows.MessageBoxResult.Yes)
            {
                if (this.TimeApprovalGrid.SelectedItems.Count > 0)
                {
                    // Copied into a new list because ApproveTimeReg removes items from it as each
                    // one succeeds.
                    var items = this.TimeApprovalGrid.SelectedItems.Cast<TimeRegApproverList>().ToList();

                    ApproveTimeReg(MainPage.Instance.CurrentAccount.UserID, items);
                }
                else
                {
                    this.IsEnabled = true;
                }
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same one-at-a-time recursion as RejectTimeReg; on an error the context's changes are
        /// rejected and the rest are skipped. Once the list is empty it sets userAction and
        /// reloads, so the conversation check runs after the reload.
        /// </summary>
        void ApproveTimeReg(int ressId, IList<TimeRegApproverList> recIds)
        {
            if (recIds.Count > 0)
                this.domainContext.TimeRegApproveUserApproval(ressId, recIds[0].TimeRecId).Completed += (s, e) =>
                {
                    this.IsEnabled = true;

                    if (((InvokeOperation)s).HasError)
                        this.domainContext.RejectChanges();
                    else
                    {
                        recIds.RemoveAt(0);
                        ApproveTimeReg(ressId, recIds);
                    }
                };
            else
            {
                this.IsEnabled = true;
                this.userAction = true;
                this.OnLoadData(true);
            }
        }

        private void UpdateConversationList()
        {
            // The flag is cleared at once, so one user action triggers at most one check.
            if (!this.userAction)
            {
                return;
            }

            this.userAction = false;
            // Returns early unless the day grid's ItemsSource is a PagedCollectionView, whichever
            // view is showing.
            PagedCollectionView pcv = this.TimeApprovalGrid.ItemsSource as PagedCollectionView;
            if (pcv == null)
            {
                return;
            }

            // Checks the collection behind the visible view; when it has no rows left,
            // ApproveConversation(30) is called.
            if (this.TimeApprovalGrid.Visibility == Visibility.Collapsed)
            {
                if (this.domainContext.TimeEntryWeekApprovalLists.Count < 1)
                {
                    WorkBook.Client.Helper.ConversationHelper.ApproveConversation(30);
                }
            }
            else
            {
                if (this.domainContext.TimeRegApproverLists.Count < 1)
                {
                    WorkBook.Client.Helper.ConversationHelper.ApproveConversation(30);
                }
            }
        }

        /// <summary>
        /// Completion callback of the batch started in btnOk_Click. If the page is busy, nothing is
        /// submitted and the page is only re-enabled.
        /// </summary>
        private void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            if (!this.IsBusy)
            {
                // Drops any pending cell edit before submitting.
                this.TimeApprovalGrid.CancelEdit();

                this.domainContext.SubmitChanges(
                    submitOperation =>
                    {
                        // After the submit, the day list is reloaded with RefreshCurrent, which
                        // updates entities already held but does not remove those the server no
                        // longer returns.
                        this.domainContext.Load<TimeRegApproverList>(
                            this.domainContext.GetTimeRegApproverListQuery(this.SelectedUserId, hidetoday),
                            LoadBehavior.RefreshCurrent,
                            (LoadOperation<TimeRegApproverList> loadOperation) =>
                            {
                                this.IsEnabled = true;
                                if (loadOperation.HasError)
                                    return;

                                // Detaches local rows missing from the reload result. Example:
                                // five rows held, server returns three, so two are detached and
                                // leave the grid.
                                var itemsToClear = this.domainContext.TimeRegApproverLists.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                                itemsToClear.ForEach(entity => this.domainContext.TimeRegApproverLists.Detach(entity));

                                this.userAction = true;
                                this.UpdateConversationList();
                            }, null);
                    }, null);
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        void WBCheckBoxColumn_ChangeCurrentCellValue(object sender, WBCheckBoxColumnEventArgs e)
        {
            // Each checkbox change is submitted at once; while a load or submit is running it is
            // not submitted now and stays in the context as a pending change.
            if (this.domainContext.IsLoading || this.domainContext.IsSubmitting)
                return;

            this.domainContext.SubmitChanges();
        }

        void EditField_Click(object sender, RoutedEventArgs e)
        {
            // Assumes a day-grid row is selected.
            int recId = (this.TimeApprovalGrid.SelectedItem as TimeRegApproverList).TimeRecId;

            // Asks the server to allow editing first; the dialog opens only if that call has no
            // error.
            this.hourDomainContext.TimeRegAllowEditDescription(recId).Completed +=
                (ss, ee) =>
                {
                    InvokeOperation<int> obj = ss as InvokeOperation<int>;
                    if (!obj.HasError)
                    {
                        // Cleared so that FirstOrDefault below picks the record just loaded for
                        // this recId.
                        this.hourDomainContext.CollectedDlgDataViews.Clear();

                        this.hourDomainContext.Load(this.hourDomainContext.GetCollectedDlgDataViewQuery(recId)).Completed += (s2, e2) =>
                        {
                            ChangeTimeEntryDlg changeTimeEntryDlg = new ChangeTimeEntryDlg();
                            changeTimeEntryDlg.DataContext = this.hourDomainContext.CollectedDlgDataViews.FirstOrDefault();
                            changeTimeEntryDlg.Closed += (s3, e3) =>
                            {
                                // On close, reloads only the edited row, filtered by TimeRecId,
                                // with RefreshCurrent so the grid shows the new values.
                                this.domainContext.Load(this.domainContext.GetTimeRegApproverListQuery(this.SelectedUserId, hidetoday).Where(x => x.TimeRecId == recId), LoadBehavior.RefreshCurrent, true);
                            };

                            changeTimeEntryDlg.Show();
                        };
                    }
                };
        }

        void WeekApproveAll_Click(object sender, RoutedEventArgs e)
        {
            // Builds the set to approve in two passes over the selection. First, selecting a
            // parent row (CustId 0) adds every row of that employee and week, and each selected
            // row is added once.
            List<TimeEntryWeekApprovalList> approveList = new List<TimeEntryWeekApprovalList>();
            var entitySet = this.domainContext.TimeEntryWeekApprovalLists;

            foreach (TimeEntryWeekApprovalList item in this.TimeApprovalWeekGrid.SelectedItems)
            {
                // All the opened employee customer row, added to the approve list.
                if (item.CustId == 0)
                {
                    foreach (TimeEntryWeekApprovalList x in entitySet.Where(x => x.EmpId == item.EmpId && x.WeekStartDate == item.WeekStartDate))
                    {
                        if (!approveList.Contains(x))
                            approveList.Add(x);
                    }
                }

                // Add the selected soted row to the list.
                if (!approveList.Contains(item))
                    approveList.Add(item);
            }

            // Second, a customer row whose siblings are all in the list pulls in its parent.
            // Example: parent P with customers A and B; selecting A and B gives count1 = 2 and
            // count2 = 2, so P is added; selecting only A gives count2 = 1, so P is not. A copy is
            // iterated because the list grows inside the loop.
            foreach (TimeEntryWeekApprovalList item in approveList.ToList())
            {
                if (item.CustId != 0)
                {
                    var parent = entitySet.FirstOrDefault(x => x.EmpId == item.EmpId && x.WeekStartDate == item.WeekStartDate && x.CustId == 0);
                    int count1 = entitySet.Count(x => x.EmpId == item.EmpId && x.WeekStartDate == item.WeekStartDate && x.CustId != 0);
                    int count2 = approveList.Count(x => x.EmpId == item.EmpId && x.WeekStartDate == item.WeekStartDate && x.CustId != 0);

                    if (!approveList.Select(x => x.RecordId).Contains(parent.RecordId) && count1 == count2)
                        approveList.Add(parent);
                }
            }

            // The page is not disabled on this path; on success userAction is set and the week
            // list reloads.
            this.domainContext.ApproveWeekSelected(approveList).Completed += (ss, ee) =>
            {
                InvokeOperation<int> approved = ss as InvokeOperation<int>;
                if (!approved.HasError)
                {
                    userAction = true;
                    OnLoadData(true);
                }
            };
        }

        void inputBox_Closed(object sender, EventArgs e)
        {
            // A null tmpSender sends messageInput2_Closed to the selected-rows branch; the
            // confirmation's answer is not read, so the comment box opens either way.
            tmpSender = null;
            ShowRejectComment();
        }

        void btnRejectWeek_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            // Storing the button marks the single-row path for messageInput2_Closed, and tmp holds
            // that row.
            this.tmpSender = sender;
            object item = ((Button)sender).DataContext;

            if (item != null)
            {
                this.tmp = item as TimeEntryWeekApprovalList;
                ShowRejectComment();
            }
        }

        void btnRejectSelectedWeek_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;

            WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("WorkBook",
                EnumMessageBasicSettingHelper.GetMessage(64428), MessageBoxButtons.YesNo, MessageBoxType.Question);
            confirm.Closed += new EventHandler(inputBox_Closed);
            confirm.Show();
        }

        /// <summary>
        /// Show reject comment
        /// </summary>
        private void ShowRejectComment()
        {
            // Closing it always goes to messageInput2_Closed, which uses tmpSender and tmp to
            // decide what to reject.
            WorkBookMessageInputBox rejectComment = new WorkBookMessageInputBox("Reject Comment", false, null);
            rejectComment.Width = 400;
            rejectComment.Closed += new EventHandler(messageInput2_Closed);
            rejectComment.Show();
        }

        /// <summary>
        /// tmp and tmpSender are shared between the week reject click handlers and
        /// messageInput2_Closed: a Button in tmpSender means reject the row in tmp, null means
        /// reject the week grid's selection.
        /// </summary>
        private TimeEntryWeekApprovalList tmp;
        private object tmpSender = null;

        void messageInput2_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageInput = sender as WorkBookMessageInputBox;
            if (messageInput != null)
            {
                // A true DialogResult means the comment was accepted; otherwise the page is only
                // re-enabled.
                if (messageInput.DialogResult.Value == true)
                {
                    if (this.tmpSender is Button)
                    {
                        this.IsEnabled = false;
                        if (this.tmp != null)
                        {
                            // Rejects the single week row with the typed comment; on success
                            // userAction is set and the week list reloads.
                            var ret = this.domainContext.RejectWeek(tmp.EmpId, tmp.WeekStartDate, tmp.WeekEndDate, tmp.CustId, messageInput.Result);
                            ret.Completed += (ss, ee) =>
                            {
                                this.IsEnabled = true;

                                InvokeOperation<int> approved = ss as InvokeOperation<int>;
                                if (!approved.HasError)
                                {
                                    userAction = true;
                                    OnLoadData(true);
                                }
                            };
                        }
                        else
                        {
                            this.IsEnabled = true;
                        }
                    }
                    else if (this.tmpSender == null)
                    {
                        // Builds the rows to reject with the same two passes as
                        // WeekApproveAll_Click: a selected parent takes its customer rows along,
                        // and a fully selected set of customer rows takes its parent.
                        var approvesAll = new List<TimeEntryWeekApprovalList>();
                        var entitySet = this.domainContext.TimeEntryWeekApprovalLists;

                        foreach (TimeEntryWeekApprovalList item in this.TimeApprovalWeekGrid.SelectedItems)
                        {
                            // All the opened employee customer row, added to the approve list.
                            if (item.CustId == 0)
                            {
                                foreach (TimeEntryWeekApprovalList x in entitySet.Where(x => x.EmpId == item.EmpId && x.WeekStartDate == item.WeekStartDate))
                                {
                                    if (!approvesAll.Contains(x))
                                        approvesAll.Add(x);
                                }
                            }

                            // Add the selected soted row to the list.
                            if (!approvesAll.Contains(item))
                                approvesAll.Add(item);
                        }

                        foreach (TimeEntryWeekApprovalList item in approvesAll.ToList())
                        {
                            if (item.CustId != 0)
                            {
                                var parent = entitySet.FirstOrDefault(x => x.EmpId == item.EmpId && x.WeekStartDate == item.WeekStartDate && x.CustId == 0);
                                int count1 = entitySet.Count(x => x.EmpId == item.EmpId && x.WeekStartDate == item.WeekStartDate && x.CustId != 0);
                                int count2 = approvesAll.Count(x => x.EmpId == item.EmpId && x.WeekStartDate == item.WeekStartDate && x.CustId != 0);

                                if (!approvesAll.Select(x => x.RecordId).Contains(parent.RecordId) && count1 == count2)
                                    approvesAll.Add(parent);
                            }
                        }

                        // The page is re-enabled whether or not the call failed; only success
                        // triggers the reload and conversation check.
                        this.domainContext.RejectWeekSelected(approvesAll, messageInput.Result).Completed += (ss, ee) =>
                            {
                                InvokeOperation<int> approved = ss as InvokeOperation<int>;
                                if (!approved.HasError)
                                {
                                    userAction = true;
                                    OnLoadData(true);
                                }

                                this.IsEnabled = true;
                            };
                    }
                }
                else
                {
                    this.IsEnabled = true;
                }
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void HideDayRecordsCb_Click(object sender, RoutedEventArgs e)
        {
            // Flips the flag and reloads straight away so the day grid reflects it.
            if (this.hidetoday)
                this.hidetoday = false;
            else
                this.hidetoday = true;


            // Columnbtn decides which query is loaded; when it is checked, the day list is cleared
            // and reloaded with the new flag.
            if (this.Columnbtn.IsChecked == true)
            {
                this.domainContext.TimeRegApproverLists.Clear();
                this.domainContext.Load(this.domainContext.GetTimeRegApproverListQuery(this.SelectedUserId, hidetoday));
            }
            else
            {
                this.domainContext.TimeRegApproverLists.Clear();
                this.domainContext.Load(this.domainContext.GetTimeEntryWeekApprovalListQuery());
            }
        }

        private void TimeApprovalGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits that end during a load or submit are not committed or submitted here.
            if (this.domainContext.IsLoading || this.domainContext.IsSubmitting)
                return;

            // Commits the edit into the entity first, so HasChanges below sees it; a submit is
            // sent only when the context holds changes.
            this.TimeApprovalGrid.CommitEdit();

            if (this.domainContext.HasChanges)
                this.domainContext.SubmitChanges();
        }
    }
}
