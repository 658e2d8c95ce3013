/*
 * Shows follow-up rows for missing time registrations in a grid and lets the user approve those
 * days one at a time or in bulk. Rows come from refreshing the follow-up query on one domain
 * context, filtered by TimeEntryScope and IncludeLastSeen. A second domain context is used only to
 * ask the server whether an approval needs a comment. Approving sets fields on each row's
 * TimeRegDayApprove entity, submits them and reloads; after that reload the row count goes out
 * through TimeEntriesUpdatedEvent, and the conversation is approved when no rows are left.
 * Selection changes pass through a debounce timer before the selected day reaches the sub grid,
 * and the sub grid's approve and refresh events lead back into the same approve and reload paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Office; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.SharedResources.Language;
// using WorkBook.UI.Infrastructure.Framework; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.TimeAndExpense;
// using WorkBook.Client.Controls.Dialogs; (namespace held by no part)

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class MissingTimeEntry : BaseUserControlView
    {

        /// <summary>
        /// Raised by UpdateConversationList with the number of rows left in the grid view, after an
        /// approval reload or a CustomRefresh.
        /// </summary>
        public event TimeEntriesUpdatedDelegate TimeEntriesUpdatedEvent;
        public delegate void TimeEntriesUpdatedDelegate(int count);

        /// <summary>
        /// Passed unchanged as a query argument, together with IncludeLastSeen, on every load. Set
        /// it before the view loads, or call CustomRefresh after changing it.
        /// </summary>
        public int TimeEntryScope;
        public bool IncludeLastSeen { get; set; }

        /// <summary>
        /// Owns the MissingTimeRegFollowupViews set that MainGrid is bound to and tracks the
        /// approval edits that SubmitChanges sends. Its loading and submitting state drives IsBusy.
        /// </summary>
        ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        /// <summary>
        /// Used only for the server call that decides whether approving a day needs a comment
        /// dialog.
        /// </summary>
        private TimeAndExpenseDomainContext timeExpenseDatacontext = new TimeAndExpenseDomainContext();

        WBContextMenu contextMenu = new WBContextMenu();

        /// <summary>
        /// True while the comment-dialog check is running on the server, so ApproveRegDay ignores
        /// further clicks until the answer arrives.
        /// </summary>
        private bool isInvoking = false;

        /// <summary>
        /// Debounces MainGrid selection changes so the sub grid is updated only after the selection
        /// has stayed put for 250 ms.
        /// </summary>
        DispatcherTimer _timer = new DispatcherTimer();

        /// <summary>
        /// Holds the sub grid row height saved on a collapse that Button_Click treats as
        /// user-sized, so the next toggle can restore it. It stays zero until the first such
        /// collapse.
        /// </summary>
        private double previousHeight;

        #region properties

        private DateTime _endDate;
        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
                this.NotifyPropertyChanged("EndDate");
            }
        }
        /// <summary>
        /// Copy of basic setting 917, read after every completed load. While it equals 1,
        /// ApproveRegDay refuses rows whose norm hours exceed their registered hours. It stays 0
        /// until the first load completes, so that check is skipped before then.
        /// </summary>
        private int sysvar917 = 0;

        private int weekNumber;
        public int WeekNumber
        {
            get { return weekNumber; }
            set
            {
                weekNumber = value;
                this.NotifyPropertyChanged("WeekNumber");
            }
        }

        /// <summary>
        /// Set by ApproveRegDay before its final submit so that the next completed load also calls
        /// UpdateConversationList; it is cleared once that has run.
        /// </summary>
        private bool updateConversation = false;

        private DateTime _firstDate;
        /// <summary>
        /// Setting the first day of the week also sets EndDate to six days later and WeekNumber to
        /// the ISO 8601 week of the value. For example, a FirstDate on the 1st gives an EndDate on
        /// the 7th. Only the stored FirstDate is forced to UTC kind with the same ticks; EndDate
        /// keeps the kind of the incoming value.
        /// </summary>
        public DateTime FirstDate
        {
            get
            {
                return _firstDate;
            }
            set
            {
                //Important! Set date to utc (isodate), webservice returns: 2012-09-24T00:00:00.000Z
                this._firstDate = new DateTime(value.Ticks, DateTimeKind.Utc);

                // Set end date
                this.EndDate = value.AddDays(6);

                // Get iso 8601 weekdate
                this.WeekNumber = ISO8601WeekOfYear.GetWeekOfYear(value);

                this.NotifyPropertyChanged("FirstDate");
            }
        }
        #endregion



        /// <summary>
        /// Binds the grid directly to the context's entity set, so later refreshes update it in
        /// place. It then wires the sub grid, busy-state and timer handlers.
        /// </summary>
        public MissingTimeEntry()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            this.MainGrid.ItemsSource = this.domainContext.MissingTimeRegFollowupViews;

            this.wbSubGridControl.ApproveEvent += new MissingTimeEntrySubGridControl.ApproveDelegate(wbSubGridControl_ApproveEvent);
            this.wbSubGridControl.Refresh += new EventHandler(wbSubGridControl_Refresh);

            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            _timer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            _timer.Tick += new EventHandler(_timer_Tick);

        }

        void wbSubGridControl_Refresh(object sender, System.EventArgs e)
        {
            CustomRefresh();
        }

        /// <summary>
        /// Approves only the grid's single SelectedItem, even when several rows are selected. Any
        /// pending cell edit is cancelled first.
        /// </summary>
        void wbSubGridControl_ApproveEvent(object sender, System.EventArgs e)
        {
            this.MainGrid.CancelEdit();
            var ItemsList = this.MainGrid.SelectedItems;

            if (this.MainGrid.SelectedItem != null)
            {
                MissingTimeRegFollowupView item = new MissingTimeRegFollowupView();
                item = this.MainGrid.SelectedItem as MissingTimeRegFollowupView;

                var Itemslist = new System.Collections.Generic.List<MissingTimeRegFollowupView>();
                Itemslist.Add(item);

                ApproveRegDay(Itemslist);
            }

        }
        /// <summary>
        /// Keeps IsBusy in step with the context; the edit and approve guards check it before
        /// submitting.
        /// </summary>
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        /// <summary>
        /// Reloads the rows with the current scope settings and always reports the new count.
        /// Unlike OnLoadData, it neither changes the selection nor rereads setting 917.
        /// </summary>
        public void CustomRefresh()
        {
            this.domainContext.Refresh(this.domainContext.GetMissingTimeRegFollowupViewQuery(this.TimeEntryScope, this.IncludeLastSeen)).Completed += delegate(object s, EventArgs e)
            {
                UpdateConversationList();
            };


        }

        /// <summary>
        /// Reloads the rows. On the first load that returns any rows, the first one is selected,
        /// which fills the sub grid through SelectionChanged and the timer. The pending
        /// conversation update runs here because approval reloads come through this method.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {


            this.domainContext.Refresh(this.domainContext.GetMissingTimeRegFollowupViewQuery(this.TimeEntryScope, this.IncludeLastSeen)).Completed += delegate(object s2, EventArgs e2)
           {
               if (e == LoadDataOperationArgs.FirstLoad && this.domainContext.MissingTimeRegFollowupViews.Count() > 0)
               {
                   this.MainGrid.SelectedIndex = 0;
               }
               if (this.updateConversation)
               {
                   UpdateConversationList();
                   this.updateConversation = false;
               }
               // Read after each load, so a change to the setting takes effect on the next reload.
               this.sysvar917 = Convert.ToInt32(EnumMessageBasicSettingHelper.GetBasicSetting(917));

           };
        }

        /// <summary>
        /// Reports the visible row count and, when it is zero, approves the missing-time-entry
        /// conversation. Nothing happens unless the grid's ItemsSource is a PagedCollectionView.
        /// </summary>
        private void UpdateConversationList()
        {
            var view = this.MainGrid.ItemsSource as PagedCollectionView;

            if (view == null)
            {
                return;
            }

            if (TimeEntriesUpdatedEvent != null)
            {
                TimeEntriesUpdatedEvent(view.ItemCount);
            }

            if (view.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation((int)WorkBook.Server.Services.ConversationType.MissingTimeEntry);
            }
        }

        /// <summary>
        /// Saves only committed edits made while the context is idle. Each one is committed to the
        /// row and submitted at once rather than batched.
        /// </summary>
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.IsBusy || e.EditAction != DataGridEditAction.Commit)
            {
                return;
            }
            if (this.MainGrid.SelectedItem != null)
            {
                this.BtnSplitGrid.IsEnabled = true;
            }

            this.MainGrid.CommitEdit();

            // Rechecked after CommitEdit so that a commit which changed nothing, or a submit
            // already under way, does not start another SubmitChanges.
            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                this.domainContext.SubmitChanges();
            }
        }

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            MissingTimeRegFollowupView gridRowObject = btn.DataContext as MissingTimeRegFollowupView;
            if (gridRowObject != null)
            {
                var firstDate = gridRowObject.DayDate;
                MainPage mp = MainPage.Instance;

                // The day is appended in DateTime's default string form as the FirstDate argument
                // of the week view route.
                mp.NavigateTo("TimeAndMaterial/PersonalEntry/TimeEntryWeekView2?FirstDate=" + firstDate, null);
            }
        }

        /// <summary>
        /// Copies the selection into a new list, because ApproveRegDay removes items from the list
        /// it is given.
        /// </summary>
        private void MultiApprove_Click(object sender, RoutedEventArgs e)
        {
            var items = this.MainGrid.SelectedItems;
            ApproveRegDay(items.Cast<MissingTimeRegFollowupView>().ToList());

        }

        private void SingleApprove_Click(object sender, EventArgs e)
        {
            var items = this.MainGrid.SelectedItems;

            ApproveRegDay(new List<MissingTimeRegFollowupView> { ((Button)sender).DataContext as MissingTimeRegFollowupView });
        }

        /// <summary>
        /// Approves the given rows. A server call first decides, for the current user and the first
        /// row's date, whether a comment is required. If it is, one dialog comment is applied to
        /// every row and all are submitted together. If not, only the first row is approved and
        /// submitted, and on success the method calls itself with the rest, so three rows take
        /// three check-and-submit rounds before the reload. Both paths end in OnLoadData(Refresh)
        /// with updateConversation set.
        /// </summary>
        private void ApproveRegDay(IList<MissingTimeRegFollowupView> Approvals, string message = "")
        {
            this.MainGrid.CancelEdit();
            // Drops the request while a load, submit or comment check is in progress, rather than
            // queueing it.
            if (this.IsBusy || this.isInvoking)
            {
                return;
            }

            if (Approvals.Count < 1)
            {
                return;
            }

            // When setting 917 equals 1, a single row whose norm hours exceed its registered hours
            // aborts the whole approval with message 64825, before anything is changed or sent.
            if (sysvar917 == 1)
            {
                foreach (var item in Approvals)
                {
                    if (item.HrsNorm > item.RegHrs)
                    {
                        throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64825), 64825);
                    }
                }
            }

            MissingTimeRegFollowupView Approval = Approvals[0];


            bool? showDialog = null;
            // Cleared in the callback before the result is checked, so a failed check also allows
            // approving again.
            this.isInvoking = true;
            timeExpenseDatacontext.ShowTimeEntryCommentDialogFunction(MainPage.Instance.CurrentAccount.UserID, Approval.DayDate, null).Completed += delegate(object s1, EventArgs e1)
            {
                this.isInvoking = false;
                InvokeOperation invokeOperation = s1 as InvokeOperation;
                if (invokeOperation == null || invokeOperation.HasError)
                {
                    return;
                }

                showDialog = (bool)invokeOperation.Value;
                if (showDialog == true)
                {
                    // Turns sentence breaks in the help text into line breaks for the dialog.
                    string helpText = Strings.IDS_TIMEENTRY_APPROVETIMEENTRYUNDERBASICTIME.Replace(". ", ".\n");
                    WorkBookMessageInputBox dlg = new WorkBookMessageInputBox(helpText, "");
                    dlg.Show();
                    dlg.Closed += new EventHandler(delegate(object s2, System.EventArgs e2)
                    {
                        if (dlg.DialogResult.Value)
                        {
                            // Every row gets the same comment, user and time, and a single submit
                            // then saves them all.
                            foreach (var item in Approvals)
                            {
                                item.TimeRegDayApprove.IsCompleted = true;
                                item.TimeRegDayApprove.CompletedResourceId = MainPage.Instance.CurrentAccount.UserID;
                                item.TimeRegDayApprove.CompletedDate = DateTime.Now;
                                item.TimeRegDayApprove.Comment = dlg.InputTextBox.Text;
                            }
                            this.updateConversation = true;

                            this.domainContext.SubmitChanges().Completed += delegate(object s, EventArgs e)
                            {
                                this.OnLoadData(LoadDataOperationArgs.Refresh);
                            };
                        }
                        else
                        {
                            this.IsEnabled = true;
                            // Rolls back unsaved changes in the context. Rows approved in earlier
                            // rounds of the recursion were already submitted and stay approved.
                            this.domainContext.RejectChanges();

                            return;
                        }
                    });
                }
                else
                {

                    Approval.TimeRegDayApprove.IsCompleted = true;
                    Approval.TimeRegDayApprove.CompletedResourceId = MainPage.Instance.CurrentAccount.UserID;
                    Approval.TimeRegDayApprove.CompletedDate = DateTime.Now;
                    // Removing the handled row from the caller's list moves the recursion forward
                    // and ends it once the list is empty.
                    Approvals.Remove(Approval);
                    if (Approvals.Count < 1)
                    {
                        this.updateConversation = true;

                        this.domainContext.SubmitChanges().Completed += delegate(object s, EventArgs e)
                        {
                            this.OnLoadData(LoadDataOperationArgs.Refresh);
                        };

                        return;
                    }
                    else
                    {
                        this.domainContext.SubmitChanges().Completed += delegate(object s, EventArgs e)
                        {
                            // Only a successful submit continues with the remaining rows. On
                            // failure the unsaved changes are rejected and the remaining rows stay
                            // unapproved.
                            if (s as SubmitOperation != null && !((SubmitOperation)s).HasError)
                            {
                                ApproveRegDay(Approvals, message);
                            }
                            else
                            {
                                this.IsEnabled = true;
                                this.domainContext.RejectChanges();

                                return;
                            }
                        };
                    }

                }
            };
        }

        /// <summary>
        /// Restarting the timer on every change means a burst of keyboard or mouse selection
        /// produces a single tick.
        /// </summary>
        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _timer.Stop();
            _timer.Start();
        }

        /// <summary>
        /// Pushes the selected row's day into the sub grid once the context is ready. With no
        /// selection, the sub grid is given the current date and time.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            this._timer.Stop();
            // set selected timereg or clear items from data control
            if (MainGrid.SelectedItem != null)
            {
                MissingTimeRegFollowupView timereg = MainGrid.SelectedItem as MissingTimeRegFollowupView;

                domainContext.DoWhenReady(() =>
                {
                    this.wbSubGridControl.RegDate = timereg.DayDate;
                }, null, 30);
               
                if (this.MainGrid.SelectedItem != null)
                {
                    this.BtnSplitGrid.IsEnabled = true;
                }
            }
            else
            {
                this.wbSubGridControl.RegDate = DateTime.Now;
            }
        }

        /// <summary>
        /// Toggles the sub grid row between hidden and shown. While the row is under 2 units high
        /// and no height has been saved, it flips between 0 and one star. Otherwise a collapse
        /// saves the current value, for example 200, and the next click restores a 200-pixel row.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            GridLength originalHeigth = this.SubgridRow.Height;

            if (originalHeigth.Value < 2 && previousHeight == 0)
            {
                if (this.SubgridRow.Height == new GridLength(0))
                {
                    this.SubgridRow.Height = new GridLength(1, GridUnitType.Star);
                    this.GridSplitter1.Visibility = Visibility.Visible;
                    this.SubGridContainer.Visibility = Visibility.Visible;
                }
                else
                {
                    this.SubgridRow.Height = new GridLength(0);
                    this.GridSplitter1.Visibility = Visibility.Collapsed;
                    this.SubGridContainer.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                if (this.SubgridRow.Height == new GridLength(0))
                {
                    this.SubgridRow.Height = new GridLength(previousHeight);
                    this.GridSplitter1.Visibility = Visibility.Visible;
                    this.SubGridContainer.Visibility = Visibility.Visible;
                }
                else
                {
                    previousHeight = this.SubgridRow.Height.Value;
                    this.SubgridRow.Height = new GridLength(0);
                    this.GridSplitter1.Visibility = Visibility.Collapsed;
                    this.SubGridContainer.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Works like SingleApprove_Click but ignores buttons whose DataContext is not a follow-up
        /// row.
        /// </summary>
        private void ApproveDay_Click(object sender, EventArgs e)
        {
            MissingTimeRegFollowupView aproval = (sender as Button).DataContext as MissingTimeRegFollowupView; ;

            if (aproval != null)
            {
                List<MissingTimeRegFollowupView> approvals = new System.Collections.Generic.List<MissingTimeRegFollowupView>();
                approvals.Add(aproval);

                ApproveRegDay(approvals);
            }
        }

        /// <summary>
        /// Toggles the context menu only when a row is selected.
        /// </summary>
        private void TaskAdd_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainGrid.SelectedItem != null)
            {
                this.contextMenu.Toggle();
            }
        }
    }
}
