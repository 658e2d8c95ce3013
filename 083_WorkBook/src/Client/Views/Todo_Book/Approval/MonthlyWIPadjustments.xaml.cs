/*
 * Lists jobs for monthly adjustment approval and, for the selected job, shows its adjustment
 * detail lines so the user can edit, total, set, reset, cancel and approve adjustments. OnLoadData
 * fills the domain context's result collection, which a PagedCollectionView wraps, sorts and
 * filters through grdMain_Filter according to DropSelected and setting 1077. Each selection change
 * restarts a 500 ms timer, and its tick queries the details of SelectedItemMain into the
 * collection bound to grdDetails. Cell edits recalculate the total line, submit the changes and
 * reload the details, while button and dialog actions call server operations and then restart the
 * timer or reload the list. Basic settings read during construction decide which detail columns
 * and buttons are visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Infrastructure.BusinessInterfaces; (namespace held by no part)
// using WorkBook.Client.Views.Resources.Job_Phase_and_Activity; (namespace held by no part)
using WorkBook.Server.Services.Todo.Approval;
// using WorkBook.Client.Views.Todo_Book.Functions; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using System.Collections;
using System.ComponentModel;
using System.Windows.Input;
using WorkBook.Server.Services.JobBook.JobList;
using System.Windows.Data;
using System.Windows.Threading;
using System.Reflection;
using ImageTools;
using ImageTools.IO.Png;
using System.Windows.Media.Imaging;
// using WorkBook.Client.Common.Utilities.Layout; (namespace held by no part)
// using RadiantQ.Controls.ProgressControls; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using DevExpress.Spreadsheet;
// using WorkBook.ErrorReport.Client.Dlg; (namespace held by no part)
// using WorkBook.Server.Services.TimeEntry.TimeEntryActivity; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WBDataGridColumns = WorkBook.Client.Controls.WBDataGridColumns;
using Separator = System.Windows.Controls.Separator;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class MonthlyWIPadjustments : Infrastructure.View.BaseUserControlView
    {
        #region Header

        /// <summary>
        /// When true, grdMain_Filter skips the current-company check, so rows of any company can
        /// pass the filter.
        /// </summary>
        public bool IsConversationsNotification { get; set; }

        public LoadType LoadTypeSelected
        {
            get { return loadTypeSelected; }
            // Collapses spAdvanced first and shows it again only for Company. Setting this does
            // not reload data; OnLoadData reads the value on its next run.
            set { loadTypeSelected = value;spAdvanced.Visibility = Visibility.Collapsed;
            if (value == LoadType.Company)
                {
                    spAdvanced.Visibility = Visibility.Visible;
                }
            }
        }

        private JobTalratorMonthlyAdjustmentFunctionResult selectedItemMain;
        /// <summary>
        /// Backing field for DelayDays. The constructor fills it from setting 805 directly, so the
        /// setter does not write the setting back during start-up.
        /// </summary>
        private int delayDays;
        private DateTime? adjustmentDate;
        private DateTime? lastDayOfPreviousMonth;
        private bool showWithNoExpenditure;
        /// <summary>
        /// Starts at filter mode 1. Modes 1, 2 and 3 are handled in grdMain_Filter, and any other
        /// value hides every row.
        /// </summary>
        private int dropSelected = 1;

        /// <summary>
        /// Debounces detail loading: every selection change stops and restarts it, so only the last
        /// selection within 500 ms triggers a detail query.
        /// </summary>
        private DispatcherTimer timer = new DispatcherTimer();
        public int DelayDays
        {
            get { return delayDays; }
            set { delayDays = value; NotifyPropertyChanged("DelayDays");
                // Every assignment writes the value to setting 805, even when it is unchanged.
                EnumMessageBasicSettingHelper.UpdateBasicSetting(805, value.ToString());
            }
        }

        public JobTalratorMonthlyAdjustmentFunctionResult SelectedItemMain
        {
            get
            {
                return selectedItemMain;
            }

            set
            {
                selectedItemMain = value; NotifyPropertyChanged("SelectedItemMain");
            }
        }

        public DateTime? AdjustmentDate
        {
            get { return adjustmentDate; }
            set { adjustmentDate = value; NotifyPropertyChanged("AdjustmentDate"); }
        }

        public DateTime? LastDayOfPreviousMonth
        {
            get { return lastDayOfPreviousMonth; }
            set { lastDayOfPreviousMonth = value; NotifyPropertyChanged("LastDayOfPreviousMonth"); }
        }

        public bool ShowWithNoExpenditure
        {
            get { return showWithNoExpenditure; }
            set
            {
                // Assigning the property reloads the list at once. The constructor sets the field
                // instead when it only needs the default.
                showWithNoExpenditure = value; NotifyPropertyChanged("ShowWithNoExpenditure");
                OnLoadData(LoadDataOperationArgs.Default);
            }
        }

        public int DropSelected
        {
            get { return dropSelected; }
            set
            {
                dropSelected = value; NotifyPropertyChanged("DropSelected");
                // Re-runs grdMain_Filter over rows already loaded, without querying the server.
                pageCollectedView.Refresh();
            }
        }

        /// <summary>
        /// Shared by the job list, the detail lines and every server operation on this view. Its
        /// PropertyChanged drives the view's IsBusy.
        /// </summary>
        MonthlyTALRATORAdjustmentDomainContext domainService = new MonthlyTALRATORAdjustmentDomainContext();
        JobListDomainContext jobListDomainContext = new JobListDomainContext();
        /// <summary>
        /// The three settings are read once, when the field is initialised. Setting 971 picks the
        /// visible detail columns, 1077 picks how filter modes 1 and 2 decide, and 1078 can switch
        /// on ShowWithNoExpenditure.
        /// </summary>
        private string sysvar971 = EnumMessageBasicSettingHelper.GetBasicSetting(971);
        private string sysvar1077 = EnumMessageBasicSettingHelper.GetBasicSetting(1077);
        private string sysvar1078 = EnumMessageBasicSettingHelper.GetBasicSetting(1078);
        System.Windows.Point mouseLocation;
        /// <summary>
        /// Wraps the domain context's result collection, so rows that a query loads show up in
        /// grdMain through this view.
        /// </summary>
        PagedCollectionView pageCollectedView;

        public MonthlyWIPadjustments()
        {
            NewLoadDataMethod = true;
            this.InitializeComponent();
            // Subscribes before any load is started, so the busy state tracks the first query as
            // well.
            domainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainService_PropertyChanged);
            showWithNoExpenditure = false;
            acbLoad.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(849);
            // Int32.Parse throws if setting 805 is not a whole number.
            delayDays = Int32.Parse(EnumMessageBasicSettingHelper.GetBasicSetting(805));
            pageCollectedView = new PagedCollectionView(domainService.JobTalratorMonthlyAdjustmentFunctionResults);
            // The filter is in place before the view becomes the grid's ItemsSource, so grdMain
            // only ever shows filtered rows.
            pageCollectedView.Filter = new Predicate<object>(this.grdMain_Filter);
            grdMain.ItemsSource = pageCollectedView;
            grdDetails.ItemsSource = domainService.JobAdjustmentDetails;

            timer.Tick += timer_Tick;
            timer.Interval = new TimeSpan(0, 0, 0, 0, 500);

            this.MouseMove += new MouseEventHandler(Settings_MouseMove);
            // Uses the property rather than the field, so when this condition holds a load starts
            // here during construction.
            if (LoadTypeSelected == LoadType.Organization && sysvar1078 == "1")
                ShowWithNoExpenditure = true;

            // With setting 971 at "1", the invoiced columns are hidden and marked as not
            // customizable. Otherwise the TALRATOR columns are hidden and the Reset all, Set
            // TALRATOR and Cancel buttons are collapsed too. OnLoadData later decides
            // PreviouslyPartielInvoiced again.
            if (sysvar971 == "1")
            {
                grdDetails["InvoicedTxt"].Visibility = Visibility.Collapsed;
                grdDetails["unbilledTxt"].Visibility = Visibility.Collapsed;
                grdDetails["Recognised_invoicedTxt"].Visibility = Visibility.Collapsed;
                grdDetails["PreviouslyPartielInvoicedTxt"].Visibility = Visibility.Collapsed;
                DataGridColumnProperties.SetAllowCustomization(grdDetails["InvoicedTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["unbilledTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["Recognised_invoicedTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["PreviouslyPartielInvoicedTxt"], false);
            }
            else
            {
                grdDetails["NewTALRATORTxt"].Visibility = Visibility.Collapsed;
                grdDetails["ExpensePartInvoicedTxt"].Visibility = Visibility.Collapsed;
                grdDetails["PreviouslyAdjustmentsTxt"].Visibility = Visibility.Collapsed;
                grdDetails["ActualTALRATORTxt"].Visibility = Visibility.Collapsed;
                grdDetails["CompletionRateTxt"].Visibility = Visibility.Collapsed;
                grdDetails["PreviouslyPartielInvoiced"].Visibility = Visibility.Collapsed;
                DataGridColumnProperties.SetAllowCustomization(grdDetails["NewTALRATORTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["ExpensePartInvoicedTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["ActualTALRATORTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["CompletionRateTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(grdDetails["PreviouslyPartielInvoiced"], false);
                ResetAllBtn.Visibility = Visibility.Collapsed;
                SetTALRATORBtn.Visibility = Visibility.Collapsed;
                CancelBtn.Visibility = Visibility.Collapsed;
            }

        }


        #endregion

        #region Filter

        /// <summary>
        /// Keeps a row only if it passes the grid's search and the mode test, and also belongs to
        /// the current company unless IsConversationsNotification is set. With setting 1077 at "1",
        /// mode 1 keeps ManuallyAdjusted 0 and mode 2 keeps ManuallyAdjusted 1. Otherwise the dates
        /// decide.
        /// </summary>
        private bool grdMain_Filter(object o)
        {
            JobTalratorMonthlyAdjustmentFunctionResult p = (JobTalratorMonthlyAdjustmentFunctionResult)o;
            bool match = grdMain.SearchFilter(o);
            if (this.DropSelected == 1)
            {
                if (sysvar1077 == "1")
                {
                    if (p.ManuallyAdjusted == 0)
                    {
                        if (this.IsConversationsNotification ||
                            p.CompId == MainPage.Instance.CurrentCompany.CompID)
                        {
                            return match;
                        }
                    }
                }
                else
                {
                    // A null LastAdjustmentDate counts as DateTime.MinValue, so a job that was
                    // never adjusted is pending, for example last null and new 31 May. A null
                    // NewAdjustmentDate makes the lifted comparison false, and the row is hidden.
                    if ((p.LastAdjustmentDate ?? DateTime.MinValue) < p.NewAdjustmentDate)
                    {
                        if (this.IsConversationsNotification ||
                            p.CompId == MainPage.Instance.CurrentCompany.CompID)
                        {
                            return match;
                        }
                    }
                }
            }else if (this.DropSelected == 2)
            {
                if (sysvar1077 == "1")
                {
                    if (p.ManuallyAdjusted == 1)
                    {
                        if (this.IsConversationsNotification ||
                            p.CompId == MainPage.Instance.CurrentCompany.CompID)
                        {
                            return match;
                        }
                    }
                }
                else
                {
                    // Lifted equality is true when both dates are null, so the null check below
                    // keeps never-adjusted jobs out of mode 2.
                    if (p.LastAdjustmentDate == p.NewAdjustmentDate)
                    {
                        if (p.LastAdjustmentDate != null)
                        {
                            if (this.IsConversationsNotification ||
                                p.CompId == MainPage.Instance.CurrentCompany.CompID)
                            {
                                return match;
                            }
                        }
                    }
                }
            }
            else if (DropSelected == 3)
            {
                // Mode 3 ignores adjustment state and keeps every row of the company that matches
                // the search.
                if (IsConversationsNotification || p.CompId == MainPage.Instance.CurrentCompany.CompID)
                {
                    return match;
                }
            }
            return false;
        }

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            Button currentButton = sender as Button;
            // The row comes from the button's DataContext, so this handler works from any button
            // inside a grdMain row template.
            JobTalratorMonthlyAdjustmentFunctionResult CurrentRow = currentButton.DataContext as JobTalratorMonthlyAdjustmentFunctionResult;
            if (CurrentRow != null)
            {
                MainPage.Instance.NavigateTo("JobBook/Expenditures/Summary?jobId=" + CurrentRow.JobID);
            }
        }

        #endregion
        #region Details

        void timer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes each restart fire exactly once.
            timer.Stop();
            Comment.Text = string.Empty;
            if (SelectedItemMain != null)
            {
                // The fourth argument is FirstLoad, which is true only for the first query after
                // the selection moves to a different job. The last argument is true here, while
                // the reloads after edits and dialogs pass false.
                domainService.Refresh(domainService.GetJobAdjustmentDetailQuery(SelectedItemMain.JobID, LastDayOfPreviousMonth, null, this.FirstLoad, true)).Completed += (s3, e3) =>
               {
                   // OK stays disabled unless the query returns at least one detail line. The
                   // first line's AdjustmentDate becomes the date sent on approval.
                   this.btnOK.IsEnabled = false;
                   this.AdjustmentDate = null;
                   var o = domainService.JobAdjustmentDetails.FirstOrDefault();
                   if (o != null)
                   {
                       this.AdjustmentDate = o.AdjustmentDate;
                       this.btnOK.IsEnabled = true;
                   }
               };
            }
            else
            {
                domainService.JobAdjustmentDetails.Clear();
            }
            // FirstLoad is cleared once the query is issued, and OK is enabled straight away. The
            // completion handler above then sets its final state.
            FirstLoad = false;
            this.btnOK.IsEnabled = true;
        }
        #endregion

        #region Domain Context
        void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Mirrors the domain context's busy state. grdDetails_CellEditEnded relies on it to
            // ignore edits during a pending operation.
            IsBusy = domainService.IsBusy();
        }

        #endregion

        #region LoadData

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Organization loads with mode 1 and no company. Company loads with mode 2 and the
            // current company's id. After loading, both sort by CustName and then JobId.
            if (LoadTypeSelected == LoadType.Organization)
            {
                domainService.Refresh(domainService.GetJobTalratorMonthlyAdjustmentListFunctionQuery(1, ShowWithNoExpenditure, null)).Completed += (ss, ee) => pageCollectedView.DoWhenReadyReadOnly(() =>
                        {
                            pageCollectedView.SortDescriptions.Clear();
                            pageCollectedView.SortDescriptions.Add(new SortDescription("CustName", ListSortDirection.Ascending));
                            pageCollectedView.SortDescriptions.Add(new SortDescription("JobId", ListSortDirection.Ascending));
                            pageCollectedView.Refresh();
                            // Only the Organization load checks whether the filtered list is empty
                            // and approves the conversation.
                            UpdateConversationList();
                        }, null);

            }

            if (LoadTypeSelected == LoadType.Company)
            {
                // Only the Company branch empties the collection before querying.
                domainService.JobTalratorMonthlyAdjustmentFunctionResults.Clear();
                domainService.Refresh(domainService.GetJobTalratorMonthlyAdjustmentListFunctionQuery(2, ShowWithNoExpenditure, MainPage.Instance.CurrentCompany.CompID)).Completed += (ss1, ee1) => pageCollectedView.DoWhenReadyReadOnly(() =>
                {
                    pageCollectedView.SortDescriptions.Clear();
                    pageCollectedView.SortDescriptions.Add(new SortDescription("CustName", ListSortDirection.Ascending));
                    pageCollectedView.SortDescriptions.Add(new SortDescription("JobId", ListSortDirection.Ascending));
                    pageCollectedView.Refresh();
                }, null);
            }
            // PreviouslyPartielInvoiced is shown only when setting 106 and setting 971 are both
            // "1". This is decided again on every load.
            bool ExpensePartInvoices = EnumMessageBasicSettingHelper.GetBasicSetting(106) == "1" ? true : false;
            if (ExpensePartInvoices == true && sysvar971 == "1")
                grdDetails["PreviouslyPartielInvoiced"].Visibility = Visibility.Visible;
            else
                grdDetails["PreviouslyPartielInvoiced"].Visibility = Visibility.Collapsed;


        }

        /// <summary>
        /// When the filtered view has no rows left, conversation 35 is approved. OnLoadData and a
        /// successful OK both call this, so approving the last pending job triggers it.
        /// </summary>
        private void UpdateConversationList()
        {

            var itemsRowset = grdMain.ItemsSource as PagedCollectionView;
            if (itemsRowset == null)
            {
                return;
            }
            // ItemCount counts only the rows that pass the filter, not every loaded row.
            if (((PagedCollectionView)grdMain.ItemsSource).ItemCount == 0)
            {
                ConversationHelper.ApproveConversation(35);
            }
        }
        #endregion

        /// <summary>
        /// Only lines with ExpType 1, 2 or 4 can be edited, and only in the NewAdjustment and
        /// NewTALRATOR columns. CompletionRate can also be edited, but only on ExpType 1 lines that have
        /// a Price. Every other cell is cancelled, including the total line with ExpType 9.
        /// </summary>
        private void grdDetails_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // The row's DataContext is a JobAdjustmentDetail because grdDetails is bound to the
            // JobAdjustmentDetails collection.
            var item = ((FrameworkElement)e.Row).DataContext as JobAdjustmentDetail;
            if (item.ExpType == 1 || item.ExpType == 2 || item.ExpType == 4)
            {
                if (e.Column is WBDataGridColumns.WBDecimalColumn)
                {
                    WBDataGridColumns.WBDecimalColumn col = e.Column as WBDataGridColumns.WBDecimalColumn;
                    // Columns are matched by ColumnName, so renaming a column in XAML changes
                    // which cells can be edited.
                    if (col.ColumnName == "NewAdjustment" || col.ColumnName == "NewTALRATOR")
                    {
                        e.Cancel = false; return;
                    }
                }
                if (e.Column is WBDataGridColumns.WBPercentageColumn)
                {
                    WBDataGridColumns.WBPercentageColumn col = e.Column as WBDataGridColumns.WBPercentageColumn;
                    if (col.ColumnName == "CompletionRate")
                    {
                        if (item.Price.HasValue && item.ExpType == 1)
                        {
                            e.Cancel = false; return;
                        }
                    }
                }
            }

            e.Cancel = true;

        }



        private void grdMain_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            // FirstLoad is raised only when the selection moves to a different job. Reselecting
            // the same job leaves it as it is.
            if (SelectedItemMain != grdMain.SelectedItem as JobTalratorMonthlyAdjustmentFunctionResult)
                FirstLoad = true;
            SelectedItemMain = grdMain.SelectedItem as JobTalratorMonthlyAdjustmentFunctionResult;
            timer.Stop();
            timer.Start();

        }

        private void grdDetails_CellEditEnded(Object sender, DataGridCellEditEndedEventArgs e)
        {
            // Ignores edits that end while a submit or refresh is pending, so the same change is
            // not submitted twice.
            if (IsBusy) return;

            // Commits first so the edited value is on the item before UpdateTotals sums the lines.
            grdDetails.CommitEdit();

            UpdateTotals();
            // After the save, the details are reloaded from the server with the last argument
            // false, or cleared when no job is selected.
            domainService.SubmitChanges().Completed += (ss, ee) =>
            {
                if (SelectedItemMain != null)
                    domainService.Refresh(domainService.GetJobAdjustmentDetailQuery(SelectedItemMain.JobID, LastDayOfPreviousMonth, null, FirstLoad, false));
                else
                    domainService.JobAdjustmentDetails.Clear();
            };
        }

        /// <summary>
        /// Recalculates the total line, which is the one with ExpType 9, as the sum of every other
        /// line. For example, lines with NewTALRATOR 100 and 250 give the total NewTALRATOR 350. This assumes
        /// an ExpType 9 line is present in the details.
        /// </summary>
        private void UpdateTotals()
        {
            var jobAdjustmentDetails = domainService.JobAdjustmentDetails;
            var item = jobAdjustmentDetails.FirstOrDefault(x => x.ExpType == 9);
            item.ActualTALRATOR = jobAdjustmentDetails.Where(x => x.ExpType != 9).Sum(x => x.ActualTALRATOR);
            item.NewTALRATOR = jobAdjustmentDetails.Where(x => x.ExpType != 9).Sum(x => x.NewTALRATOR);
            item.NewAdjustment = jobAdjustmentDetails.Where(x => x.ExpType != 9).Sum(x => x.NewAdjustment);
        }

        /// <summary>
        /// Cancel, Set TALRATOR and Reset all each call the same service with mode 0, 1 or 2. Only
        /// Cancel passes true as the last argument. All three need a selected job.
        /// </summary>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedItemMain == null) return;
            domainService.JobTalratorMonthlyAdjustmentSetDetail(SelectedItemMain.JobID, LastDayOfPreviousMonth, 0, true).Completed += MonthlyWIPadjustments_Completed;
        }

        private void MonthlyWIPadjustments_Completed(object sender, EventArgs e)
        {
            // Shared by Cancel, Set TALRATOR and Reset all. On success it restarts the timer, so
            // the details reload 500 ms later. On error nothing is refreshed.
            var so = sender as InvokeOperation<int?>;
            if (!so.HasError)
            {
                timer.Stop();
                timer.Start();
            }
        }

        private void SetTALRATOR_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedItemMain == null) return;
            domainService.JobTalratorMonthlyAdjustmentSetDetail(SelectedItemMain.JobID, LastDayOfPreviousMonth, 1, false).Completed += MonthlyWIPadjustments_Completed;
        }

        private void ResetAll_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedItemMain == null) return;
            domainService.JobTalratorMonthlyAdjustmentSetDetail(SelectedItemMain.JobID, LastDayOfPreviousMonth, 2, false).Completed += MonthlyWIPadjustments_Completed;
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            // Disabled at once so a second click cannot approve twice. It is enabled again only if
            // the server call fails.
            btn.IsEnabled = false;
            // The AdjustmentNumber sent to the server comes from the first detail line.
            var data = grdDetails.ItemsSource.Cast<JobAdjustmentDetail>().FirstOrDefault();
            if (data == null) return;
            domainService.JobTalratorMonthlyAdjustmentApprove(SelectedItemMain.JobID, Comment.Text, data.AdjustmentNumber, AdjustmentDate).Completed += (ss, ee) =>
            {
                var so = ss as InvokeOperation<int?>;
                if (!so.HasError)
                {
                    Comment.Text = string.Empty;
                    // On success the row's LastAdjustmentDate is set to its NewAdjustmentDate on
                    // the client. With setting 1077 not at "1", that moves the row out of mode 1
                    // and into mode 2 once the view refreshes.
                    if (selectedItemMain != null && SelectedItemMain != null)
                        selectedItemMain.LastAdjustmentDate = SelectedItemMain.NewAdjustmentDate;
                    // Moves the current item on before refreshing, so the next job becomes current
                    // and the approved row drops out under the filter.
                    pageCollectedView.MoveCurrentToNext();
                    pageCollectedView.Refresh();
                    UpdateConversationList();
                }
                else
                {
                    btn.IsEnabled = true;
                }
            };

        }

        private void grdDetails_LoadingRow(object sender, DataGridRowEventArgs e)
        {

        }




        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {

            // Only accounts with UserAcountType below 3 get the job status menu.
            if (MainPage.Instance.CurrentAccount.UserAcountType < 3) ChangeJobStatusContextMenu(sender, e);

        }




        /// <summary>
        /// These fields carry the right-clicked row from ChangeJobStatusContextMenu to
        /// menuItem_Click, and each right-click overwrites them.
        /// </summary>
        private WBDataGridJobStatusPopup contextMenu;
        object dataContext;
        Type type;
        PropertyInfo property;
        int oldValue;
        int masterID;
        /// <summary>
        /// True after the selection moves to a different job, until the next timer tick has issued
        /// its detail query.
        /// </summary>
        private bool FirstLoad;
        private LoadType loadTypeSelected;

        /// <summary>
        /// Builds a job status menu for the row that was right-clicked. The job id property is
        /// looked up by reflection under either "JobID" or "JobId". The row object, its job id, its
        /// JobStatusID property and the old status are kept in fields so that menuItem_Click can
        /// change that job's status and write the result back.
        /// </summary>
        private void ChangeJobStatusContextMenu(Object sender, MouseButtonEventArgs e)
        {
            contextMenu = new WBDataGridJobStatusPopup();

            dataContext = ((Grid)sender).DataContext;
            type = ((Grid)sender).DataContext.GetType();
            property = type.GetProperty("JobID");
            if (property == null) property = type.GetProperty("JobId");
            // The job id property must hold an int, or the unboxing cast throws.
            masterID = (int)property.GetValue(((Grid)sender).DataContext, null);

            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue(((Grid)sender).DataContext, null);

            if (masterID != null)
            {
                double hOffset;
                double vOffset;
                // Places the popup relative to the grid's top-left corner. For example, a click at
                // root X 300 and grid X 5 gives 300 + 11 + 10 = 321, which is 26 pixels right of
                // the grid's left edge. Vertically the popup sits 8 pixels below the grid's top.
                hOffset = (e.GetPosition(null).X + (16 - e.GetPosition(sender as Grid).X)) + 10;
                vOffset = (e.GetPosition(null).Y + (8 - e.GetPosition(sender as Grid).Y));
                // Each entry of enum 33 becomes a menu item, with its icon file name built from
                // the entry's value.
                var result = EnumMessageBasicSettingHelper.GetEnumDescr(33);

                foreach (var enumDescr in result)
                {
                    var menuItem = new MenuItem();
                    // The value comes first, so value 3 with the description "Open" gives the
                    // header "3 - Open".
                    menuItem.Header = String.Format("{1} - {0}", enumDescr.EnumDescr1, enumDescr.EnumVal);
                    menuItem.Icon = new Image() { Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + enumDescr.EnumVal + ".png", UriKind.RelativeOrAbsolute)) };

                    menuItem.Click += menuItem_Click;
                    // The Tag keeps the status value, which menuItem_Click parses back.
                    menuItem.Tag = enumDescr.EnumVal;
                    contextMenu.Items.Add(menuItem);
                }

                contextMenu.VerticalOffset = vOffset;
                contextMenu.HorizontalOffset = hOffset;
                contextMenu.IsOpen = true;

            }
        }

        private void menuItem_Click(Object sender, RoutedEventArgs e)
        {
            int newValue = oldValue;
            int.TryParse(((MenuItem)sender).Tag.ToString(), out newValue);
            // Copies the fields into locals so the callback writes to the row that was clicked,
            // even if another right-click replaces the fields before the server answers.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(masterID, newValue, ss =>
            {
                // A true result writes the chosen status, and a JobStatusEnum result writes that
                // status instead. In either case the current job in JobBook is reloaded
                // afterwards.
                if (ss is bool && (bool)ss)
                {
                    rowProperty.SetValue(rowContext, newValue, null);
                }
                else if (ss is JobHelper.JobStatusEnum)
                {
                    rowProperty.SetValue(rowContext, (int)(JobHelper.JobStatusEnum)ss, null);
                }
                JobBook.Instance.SetCurrentJob(JobBook.Instance.CurrentJob.JobID);
            });
        }

        private void RaiseConversation_Click(object sender, RoutedEventArgs e)
        {
            // Passes straight through to the domain context, with no completion handling in this
            // view.
            domainService.NotificationFollowupItems();
        }

        private void Unsubscribe_Click(object sender, RoutedEventArgs e)
        {
            domainService.UnsubscribeNotification();
        }

        /// <summary>
        /// Opens the bulk dialog for the selected jobs, with the TALRATOR option pre-checked. The date
        /// defaults to the last day of the previous month, for example 31 May for any day in June.
        /// If the dialog returns an approval, the whole list is reloaded. If not, only the details
        /// of the selected job are refreshed. A non-empty string returned by the server is shown as
        /// an error.
        /// </summary>
        private void MakeAdjustmentsActionOne_Click(object sender, RoutedEventArgs e)
        {
            // The selected job ids are passed to the dialog as one string separated by semicolons.
            string s = createIntList();

            var dlg = new MonthlyWIPadjustmentsDlg();
            dlg.JobId = s;
            dlg.Date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);

            dlg.TALRATORChecked = true;
            dlg.Closed += (s2, e2) =>
            {

                if (dlg.DialogResult.GetValueOrDefault())
                {
                    // Sends the date, function, job ids and approve flag chosen in the dialog,
                    // which the user may have changed from the defaults set above.
                    domainService.JobTalratorMonthlyAdjustmentMultiUpdate(dlg.Date, dlg.funktion, dlg.JobId, dlg.Approve).Completed += (s3, e3) =>
                    {
                        // Unlike action two, nothing further happens here when the server returns
                        // a null value.
                        if (((InvokeOperation)s3).Value != null)
                        {
                            if (!string.IsNullOrEmpty(((InvokeOperation)s3).Value.ToString()))
                            {
                                WorkBookMessageInputBox.Show(((InvokeOperation)s3).Value.ToString(), EnumMessageBasicSettingHelper.GetMessage(64682), MessageBoxButtons.OK, MessageBoxType.Error);
                            }
                            // After an approval the whole list is reloaded. Otherwise only the
                            // selected job's details are queried again.
                            if (dlg.Approve.Value)
                                OnLoadData(LoadDataOperationArgs.Default);
                            else
                            {
                                if (SelectedItemMain != null)
                                    domainService.Refresh(domainService.GetJobAdjustmentDetailQuery(SelectedItemMain.JobID, LastDayOfPreviousMonth, null, FirstLoad, false));
                                else
                                    domainService.JobAdjustmentDetails.Clear();
                            }
                        }
                    };
                }

            };
            dlg.Show();
        }

        /// <summary>
        /// Same flow as action one, but the dialog starts with the reset-all option checked instead
        /// of TALRATOR.
        /// </summary>
        private void MakeAdjustmentsActionTwo_Click(object sender, RoutedEventArgs e)
        {
            string s = createIntList();
            var dlg = new MonthlyWIPadjustmentsDlg();

            dlg.JobId = s;
            dlg.Date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);

            dlg.AllChecked = true;
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult.GetValueOrDefault())
                {
                    domainService.JobTalratorMonthlyAdjustmentMultiUpdate(dlg.Date, dlg.funktion, dlg.JobId, dlg.Approve).Completed += (s3, e3) =>
                    {
                        // Shows a non-empty server string as an error. The reload below runs
                        // whatever the server returned.
                        if (((InvokeOperation)s3).Value != null && !string.IsNullOrEmpty(((InvokeOperation)s3).Value.ToString()))
                        {
                            WorkBookMessageInputBox.Show(((InvokeOperation)s3).Value.ToString(), EnumMessageBasicSettingHelper.GetMessage(64682), MessageBoxButtons.OK, MessageBoxType.Error);
                        }
                        if (dlg.Approve.Value)
                            OnLoadData(LoadDataOperationArgs.Default);
                        else
                        {
                            if (SelectedItemMain != null)
                                domainService.Refresh(domainService.GetJobAdjustmentDetailQuery(SelectedItemMain.JobID, LastDayOfPreviousMonth, null, FirstLoad, false));
                            else
                                domainService.JobAdjustmentDetails.Clear();
                        }
                    };
                }

            };
            dlg.Show();
        }

        /// <summary>
        /// Builds the ids with a trailing separator, for example jobs 12 and 40 give "12;40;". With
        /// no selection the result is an empty string.
        /// </summary>
        private string createIntList()
        {
            IList dd = grdMain.SelectedItems;
            string num = "";
            foreach (JobTalratorMonthlyAdjustmentFunctionResult x in dd)
            {
                num = num + x.JobID + ";";
            }
            return num;
        }

        private void Settings_MouseMove(Object sender, MouseEventArgs e)
        {
            //S:: setting mouse location
            mouseLocation = e.GetPosition(null);
        }

        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected row, message 61791 is shown instead of the menu.
            if (grdMain.SelectedItem != null)
            {
                var contextMenu = new ContextMenu();

                var mnuAddSerialNumber = new MenuItem();
                mnuAddSerialNumber.Header = "Set TALRATOR value to zero for selected jobs";
                mnuAddSerialNumber.Icon = GUI.GetImage("ValueNegative.png");
                // Both entries reuse the dialog handlers, so they act on every selected row, not
                // only the current one.
                mnuAddSerialNumber.Click += new RoutedEventHandler(MakeAdjustmentsActionOne_Click);
                contextMenu.Items.Add(mnuAddSerialNumber);
                contextMenu.Items.Add(new Separator());
                mnuAddSerialNumber = new MenuItem();
                mnuAddSerialNumber.Header = "Reset all previus adjustments for selected jobs";
                mnuAddSerialNumber.Icon = GUI.GetImage("ValuesPositiveAndNegative.png");
                mnuAddSerialNumber.Click += new RoutedEventHandler(MakeAdjustmentsActionTwo_Click);
                contextMenu.Items.Add(mnuAddSerialNumber);
                //S:: place of context menu vertically
                contextMenu.VerticalOffset = mouseLocation.Y;
                //S:: place of context menu horizontally
                contextMenu.HorizontalOffset = mouseLocation.X;
                //S:: we assing on true for show context menu
                contextMenu.IsOpen = true;
            }
            else
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61791), "WorkBook (61791)",
                                                   MessageBoxButtons.OK,
                                                   MessageBoxType.Information);
            }
        }

    }

}
