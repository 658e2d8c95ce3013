using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.Linq;
// using WorkBook.Client.Helper.Logging; (namespace held by no part)
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Controls;
// using WorkBook.Client.SL; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
// using WorkBook.Server.Services.TimeAndExpense.LinqToEntities; (namespace held by no part)
// using WorkBook.Server.Services.TimeAndExpense.BusinessLogicTypes; (namespace held by no part)
// using WorkBook.Client.UI; (namespace held by no part)
using WorkBook.SharedResources.Language;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Sidebar
{
    public partial class PersonalEntrySidebar : BaseSidebar
    {
        public DateTime WeekStartDate { get; set; }

        private TimeAndExpenseDomainContext domainContext;

        public PersonalEntrySidebar()
        {
            // The resource starts as the submenu's selected employee and follows it through the
            // selection changed handler.
            ResourceId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;
            JobTreeViewScope = 3;
            EntryType = 1;
            MainPage.Instance.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged += new SubMenu.ResourceSelectorSelectionChangedHandler(TimeMaterialSubMenu_OnResourceSelectorSelectionChanged);

            InitializeComponent();

            domainContext = Resources["domainContext"] as TimeAndExpenseDomainContext;

            Header = Resources["sidebarHeader"] as SidebarHeader;
        }

        public override void ReLoadData()
        {
            GetTimeRegDayApproveDDS.Load();
            GetRejectedOpenEntriesDDS.Load();
            GetJobTreeViewAddJobEntryDDS.Load();
        }

        public int ResourceId
        {
            get
            {
                return _resourceId;
            }
            set
            {
                _resourceId = value;
                NotifyPropertyChanged("ResourceId");
            }
        }
        private int _resourceId;

        public int RecordId
        {
            get
            {
                return _recordId;
            }
            set
            {
                _recordId = value;
                NotifyPropertyChanged("RecordId");
            }
        }
        private int _recordId;

        public int JobTreeViewScope
        {
            get
            {
                return _jobTreeViewScope;
            }
            set
            {
                _jobTreeViewScope = value;
                NotifyPropertyChanged("JobTreeViewScope");
            }
        }
        private int _jobTreeViewScope;

        public int EntryType
        {
            get
            {
                return _entryType;
            }
            set
            {
                _entryType = value;
                NotifyPropertyChanged("EntryType");
            }
        }
        private int _entryType;

        public int CustId
        {
            get
            {
                return _custId;
            }
            set
            {
                _custId = value;
                NotifyPropertyChanged("CustId");
            }
        }
        private int _custId;

        //Approval List Datagrid button click handler
        public delegate void ApproveDataGridClickedDelegate(WorkBook.Server.Services.TimeAndExpense.TimeRegDayApprove Approval);
        public event ApproveDataGridClickedDelegate ApproveDataGrid_ButtonClick;

        #region Private Methods
        /// <summary>
        /// Resource selector selection changed event handler
        /// </summary>
        private void TimeMaterialSubMenu_OnResourceSelectorSelectionChanged()
        {
            ResourceId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;
        }

        private void ScopeButton_Click(object sender, RoutedEventArgs e)
        {
            int i = 0;
            // If the Tag does not parse, TryParse sets i to 0, so the scope falls back to 0
            // ("Other").
            int.TryParse(((Button)sender).Tag.ToString(), out i);
            JobTreeViewScope = i;
        }


        //Delegate to handle when job task selected.
        public delegate void JobTreeViewClickedDelegate(int jobId, int? taskId);
        public event JobTreeViewClickedDelegate JobTreeView_ItemSelected;

        private void WBTreeView_ItemSelected(object sender, EventArgs e)
        {
            if (e is TreeViewEventArgs)
            {
                GetJobTreeViewAddJobEntryResult item = ((TreeViewEventArgs)e).SelectedItem.DataItem as GetJobTreeViewAddJobEntryResult;
                // A node with no JobId is ignored. item is null if the data item is of another
                // type, and the check would then throw.
                if (item.JobId != null && JobTreeView_ItemSelected != null)
                {
                    JobTreeView_ItemSelected((int)item.JobId, item.TaskId);
                }
            }
        }

        public delegate void JumpToNewDateDelegate(DateTime RejectionDate, bool refresh = false);
        public event JumpToNewDateDelegate JumpToNewDate;

        /// <summary>
        /// To go to a specified filtered entry, when clicked on from the rejection datagrid
        /// </summary>

        private void RejectionDataGrid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // raises an event to the mainpage to get to a specific entry
            if (((WBDataGrid)sender).SelectedItem is TimeRegRejectedOpenEntry)
            {
                if (JumpToNewDate != null)
                    JumpToNewDate((((TimeRegRejectedOpenEntry)((WBDataGrid)sender).SelectedItem).RegDate));
            }
        }

        private void RejectionDataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // raises an event to the mainpage to get to a specific entry
            if (e.Key == Key.Enter || e.Key == Key.Space)
            {
                if (((WBDataGrid)sender).SelectedItem is TimeRegRejectedOpenEntry)
                {
                    if (JumpToNewDate != null)
                        JumpToNewDate((((TimeRegRejectedOpenEntry)((WBDataGrid)sender).SelectedItem).RegDate));
                }
                // Enter and Space are marked handled even when no rejected entry is selected.
                e.Handled = true; //Mark enter as handled to avoid beep
            }
        }
        #endregion

        /// <summary>
        /// Handle approval of the selected datagrid rows
        /// </summary>
        private void MultiApprove_Click(object sender, RoutedEventArgs e)
        {
            // SelectedItems is cast to TimeRegDayApprove, so every selected row must be of that
            // type or Cast throws.
            if (TimeEntryDataGrid.SelectedItems.Count >= 1)
            {
                ApproveRegDay(TimeEntryDataGrid.SelectedItems.Cast<TimeRegDayApprove>().ToList());
            }
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            if (sender is Button && ((Button)sender).DataContext is TimeRegDayApprove)
            {
                TimeRegDayApprove Approval = (sender as Button).DataContext as TimeRegDayApprove;
                // Ends any cell edit before the row's approval fields are changed.
                TimeEntryDataGrid.CancelEdit();
                if (ApproveDataGrid_ButtonClick != null)
                {
                    ApproveDataGrid_ButtonClick(Approval);
                }
                ApproveRegDay(new List<WorkBook.Server.Services.TimeAndExpense.TimeRegDayApprove>() { Approval });
            }
        } // Button_Click

        /// <summary>
        /// Handles the approval of a selected list of TimeRegDayApprove objects. Checks whether the selected item(s) are less than the ideal hours to complete the day. If so, it prompts the authorizer
        /// for a comment to provide the user that approved in addition to the default comment, otherwise just sets the approval and marks the time reg entry as complete and valid.
        /// </summary>
        /// <param name="Approvals"></param>
        /// <param name="message"></param>
        private void ApproveRegDay(IList<TimeRegDayApprove> Approvals, string message = "")
        {
            // Returns without queuing anything while a submit is in flight, so a click during that
            // time is dropped rather than retried.
            if (domainContext.IsSubmitting == true) return; //We still submitting. dont damp on other

            //if more than one, it happens when the user presses the "Approve All"
            if (Approvals.Count >= 1)
            { 

                //we do only one at a time, suspect button press are rapid, and 5 request on top of time, may be enough to confuse the DevExpress Datagrid
                TimeRegDayApprove Approval = Approvals[0];
                // These edits are made before the hours check returns, so if the dialog is
                // cancelled or a submit fails they must be undone with RejectChanges.
                Approval.IsCompleted = true;
                Approval.CompletedResourceId = MainPage.Instance.CurrentAccount.UserID;
                Approval.CompletedDate = DateTime.Now;
                //Check if the entry is below ideal hrs before approval, goes to else case if not below ideal hours.
                ((InvokeOperation)domainContext.IsRegHrsLessThenIdealHrs(MainPage.Instance.CurrentAccount.UserID, Approval.DayDate, Approval.DayDate)).Completed += delegate (object s3, EventArgs e3)
                {
                    InvokeOperation invokeOp = s3 as InvokeOperation;
                    if (invokeOp == null || invokeOp.HasError)
                    {
                        // On a failed check nothing is submitted and the edited fields stay
                        // pending in the context.
                        IsEnabled = true;
                    }
                    else
                    {
                        // The sidebar stays disabled until a submit completes, an error occurs or
                        // the dialog is cancelled.
                        IsEnabled = false;
                        // A negative DiffTime means the day is under the required hours.
                        if (Approval.DiffTime < 0)
                        {
                            // The prompt appears only when flex time is enabled and no comment has
                            // been passed in. After the first prompt in a multiple approval, its
                            // text is passed on, so later short days reuse it without asking
                            // again.
                            if (message.Length <= 0 && Helper.EnumMessageBasicSettingHelper.GetBasicSetting("FlexEnabled") == "1")
                            {
                                //the entry is less than ideal hrs to complete a day, prompt for input
                                string msg = Strings.IDS_TIMEENTRY_APPROVETIMEENTRYUNDERBASICTIME.Replace(@". ", ".\n");
                                WorkBookMessageInputBox dlg = new WorkBookMessageInputBox(msg, "", false);
                                dlg.Show();
                                dlg.Closed += delegate (object s2, EventArgs e2)
                                {
                                    //handle the result
                                    if (dlg.DialogResult.Value == true)
                                    {
                                        Approval.Comment = dlg.InputTextBox.Text;
                                        if (Approvals.Count == 1)
                                        {
                                            domainContext.SubmitChanges().Completed += PersonalEntrySidebarApproval_Completed;
                                        }
                                        else
                                        {
                                            //mutliple approval, is under ideal hours and we should prompt for input!
                                            Approvals.Remove(Approval);
                                            domainContext.SubmitChanges().Completed += delegate (object s, EventArgs e)
                                            {
                                                SubmitOperation op1 = s as SubmitOperation;
                                                if (!op1.HasError)
                                                {
                                                    // The dialog text is read again when the submit
                                                    // completes, after the dialog has closed.
                                                    ApproveRegDay(Approvals, dlg.InputTextBox.Text);
                                                }
                                                else
                                                {
                                                    IsEnabled = true;
                                                    // RejectChanges undoes every pending edit in the
                                                    // context, including items edited earlier, not only
                                                    // the failed one.
                                                    domainContext.RejectChanges();//Reject all pending changes due to the context being flooded
                                                }
                                            };
                                        }
                                    }
                                    else
                                    {
                                        IsEnabled = true;
                                        domainContext.RejectChanges();//Reject all pending changes due to the context being flooded
                                    }
                                };
                            }
                            else
                            {
                                //late comer
                                Approval.Comment = message;
                                // A day that is not short still takes the carried message as its
                                // comment, so in a multiple approval one prompt's text is applied
                                // to every later day.
                                Approvals.Remove(Approval);
                                if (Approvals.Count >= 1)
                                {
                                    //not at end, allows return to the start of function
                                    domainContext.SubmitChanges().Completed += delegate (object s, EventArgs e)
                                    {
                                        SubmitOperation op1 = s as SubmitOperation;
                                        if (!op1.HasError)
                                        {
                                            ApproveRegDay(Approvals, message);
                                        }
                                        else
                                        {
                                            IsEnabled = true;
                                            domainContext.RejectChanges();//Reject all pending changes due to the context being flooded
                                        }
                                    };
                                }
                                else
                                {
                                    domainContext.SubmitChanges().Completed += PersonalEntrySidebarApproval_Completed;
                                }
                            }
                        }
                        else
                        {
                            Approval.Comment = message;
                            Approvals.Remove(Approval);
                            //not under ideal , no prompt but continue
                            if (Approvals.Count >= 1)
                            {
                                domainContext.SubmitChanges().Completed += delegate (object s, EventArgs e)
                                {
                                    SubmitOperation op1 = s as SubmitOperation;
                                    if (!op1.HasError)
                                    {
                                        //next
                                        ApproveRegDay(Approvals, message);
                                    }
                                    else
                                    {
                                        IsEnabled = true;
                                        domainContext.RejectChanges();//Reject all pending changes due to the context being flooded
                                    }
                                };
                            }
                            else
                            {
                                domainContext.SubmitChanges().Completed += PersonalEntrySidebarApproval_Completed;

                            }
                        }
                    }
                };
            }
        }

        private void PersonalEntrySidebarApproval_Completed(object sender, EventArgs e)
        {
            // On success the pending state is cleared here because the grid is reloaded below.
            if (!((SubmitOperation)sender).HasError)
            {
                //element did save ok, clear all pending data and refresh the data source.
                domainContext.RejectChanges();
            }

            //Marking of one approval at a time only, thus we will cause a jump to update the main time entry grid on multiple approval
            if (((SubmitOperation)sender).ChangeSet.Count() == 1)
            {
                // FirstOrDefault is cast with as, so an entity of another type gives null here and
                // DayDate would then throw.
                Server.Services.TimeAndExpense.TimeRegDayApprove approval = ((SubmitOperation)sender).ChangeSet.FirstOrDefault() as Server.Services.TimeAndExpense.TimeRegDayApprove;
                if (approval.DayDate >= WeekStartDate && approval.DayDate <= WeekStartDate.AddDays(6))
                {
                    if (JumpToNewDate != null)
                        JumpToNewDate(approval.DayDate, true);
                }
            }
            // CanLoad is checked because Load is not allowed while the source cannot load, for
            // example during a load already in progress.
            if (GetTimeRegDayApproveDDS.CanLoad)
            {
                GetTimeRegDayApproveDDS.Load();
            }

            // Re-enabled on both success and failure, ending the lock set at the hours check.
            IsEnabled = true;
        }

        private void WBButtonColumn_DayDateJump(object sender, EventArgs e)
        {
            if (JumpToNewDate != null)
                JumpToNewDate(((TimeRegDayApprove)((Button)sender).DataContext).DayDate);
        }

        /// <summary>
        /// Handles the beginning of the edit of a cell in the Time Entry DataGrid. Cancels the edit for every column but the day date column.
        /// </summary>
        /// <param name="sender">Object that sent the event parameters</param>
        /// <param name="e">Event parameters that contains information about the datagrid cell edit event and holds the info on whether the editing should be cancelled or not.</param>
        private void TimeEntryDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Only the day date column may enter edit mode, so its jump button works while the
            // other cells stay read only.
            if (e.Column != TimeEntryDataGrid["DayDateColumn"])
            {
                e.Cancel = true;
            }
        }
        internal void JumpToJobList(int jump)
        {
            // A value of 5 selects the second tab (Approve) and leaves the scope unchanged. Any
            // other value selects the job tree and is used as the scope, matching the scope button
            // tags 0 to 4.
            if (jump == 5)
            {
                SideBarTabControl.SelectedIndex = 1;
                return;
            }
            SideBarTabControl.SelectedIndex = 0;
            JobTreeViewScope = jump;
        }
    }
}
