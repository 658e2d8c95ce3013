/*
 * Shows one employee's subsistence allowance entries in an editable grid, filtered by an approval
 * status, and lets the user add, edit, delete and approve them. OnLoadData clears the entity set
 * and batch-loads allowances, the job list and employees, then refreshes creditor account views
 * from a second context. When the batch completes, the grid is bound, and if no status filter is
 * set yet the first status is chosen, which starts a second load through the CurrentEnumVal
 * setter. Cell edits are submitted when editing ends. Per-row approval waits on a short timer so
 * that a pending edit can be submitted first, coordinated through currentApproveAllowance and
 * isInEditMode. dateConverter formats an entry's from and to dates for display.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using System.Windows.Threading;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.ViewModel; (namespace held by no part)
// using WorkBook.UI.Infrastructure.ViewModel.JobBook; (namespace held by no part)
using System.Linq;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr; // the type EnumMessageBasicSettingHelper.GetEnumDescr returns

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    [UriMapping("TimeAndMaterial/PersonalEntry/Allowance")]
    public partial class SubsistenceAllowance : BasePageView
    {
        /// <summary>
        /// Replaced with a new instance on every OnLoadData call.
        /// </summary>
        private BatchLoader loader;
        private SubsistenceAllowanceDomainContext domainContext = new SubsistenceAllowanceDomainContext();
        private JobBookDomainContext jobBookDomainContext = new JobBookDomainContext();
        /// <summary>
        /// The row whose approve button was clicked; it stays set until the approve call completes,
        /// and CellEditEnded uses it to know that an approval is waiting.
        /// </summary>
        JobSubsistenceAllowance currentApproveAllowance = null;
        /// <summary>
        /// Defers the approve call by one interval, so several Approve calls made within that
        /// interval result in a single server call.
        /// </summary>
        DispatcherTimer approveTimer = new DispatcherTimer();
        /// <summary>
        /// Set when a grid edit begins and cleared when the edit is submitted or found to have no
        /// changes; while set, the approve button only commits the edit.
        /// </summary>
        bool isInEditMode = false;
        /// <summary>
        /// When true, data loads for the logged-in account's user instead of the employee chosen in
        /// the time and material resource selector.
        /// </summary>
        public bool InConversationCenter = false;
        /// <summary>
        /// Set after an approval so that the next completed batch load checks whether the inbox
        /// total can be cleared.
        /// </summary>
        bool updateConversation = false;
        private int CurrentUserId;

        private int? currentEnumVal;

        /// <summary>
        /// Status filter for the allowance query. Assigning a different value reloads data, raises
        /// the change notification and toggles the voucher column; assigning the same value does
        /// nothing, so it does not reload.
        /// </summary>
        public int? CurrentEnumVal
        {
            get
            {
                return currentEnumVal;
            }
            set
            {
                if (currentEnumVal != value)
                {
                    currentEnumVal = value;
                    OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Changed);
                    base.NotifyPropertyChanged("CurrentEnumVal");
                    ColVoucherNumber();
                }
            }
        }


        /// <summary>
        /// Wires the resource selector, busy tracking, grid edit guard and approve timer, and fills
        /// the status combo box from the allowance status enum descriptions.
        /// </summary>
        public SubsistenceAllowance()
        {
            this.InitializeComponent();
            this.NewLoadDataMethod = true;
            MainPage.Instance.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged += TimeMaterialSubMenu_OnResourceSelectorSelectionChanged;
            domainContext.PropertyChanged += domainContext_PropertyChanged;

            this.WbAccbShowApprovalStatus.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSettingRefId.SubsistenceAllowanceStatuses);
            this.subSistenceAllowanceDataGrid.BeginningEdit += subSistenceAllowanceDataGrid_BeginningEdit;
            ((WBAutoCompleteColumn)subSistenceAllowanceDataGrid["jobWBA"]).ItemsSource = domainContext.JobListForSubsistenceAllowanceEntries;
            // 50 milliseconds: short enough to feel immediate, but it lets a commit and its
            // CellEditEnded handler run before the approval fires.
            approveTimer.Interval = new TimeSpan(0, 0, 0, 0, 50);
            approveTimer.Tick += approveTimer_Tick;
        }

        /// <summary>
        /// Blocks editing of any row whose approval status is not Open. When no row is selected,
        /// the edit is allowed and edit mode is still set.
        /// </summary>
        void subSistenceAllowanceDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            DataGrid dataGrid = sender as DataGrid;
            JobSubsistenceAllowance jobSubsistenceAllowance = dataGrid.SelectedItem as JobSubsistenceAllowance;
            if (jobSubsistenceAllowance != null)
            {
                if (jobSubsistenceAllowance.ApprovalStatus != (int)JobSubsistenceAllowanceApprovalStatusSet.Open)
                {
                    e.Cancel = true;
                    return;
                }
            }
            isInEditMode = true;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Keeps the page's busy indicator in step with both submits and loads; CellEditEnded
            // also reads IsBusy to avoid overlapping submits.
            this.IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// An inactive page only marks itself dirty, which defers the reload until it becomes
        /// active again.
        /// </summary>
        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs arg)
        {
            if (!base.IsActive)
            {
                IsDirty = true;
                return;
            }


            if (InConversationCenter)
            {
                CurrentUserId = MainPage.Instance.CurrentAccount.UserID; 
            }
            else
            { 
                CurrentUserId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;
            }

            // Cleared first so that rows from a previous employee or status filter do not remain
            // after the new results merge in.
            domainContext.JobSubsistenceAllowances.Clear();

            loader = new BatchLoader(domainContext);

            // On the first load CurrentEnumVal can be null; the completion handler then picks a
            // status, which causes a second, filtered load.
            loader.Add<JobSubsistenceAllowance>(domainContext.GetJobSubsistenceAllowanceQuery(CurrentUserId, CurrentEnumVal));
            loader.Add<JobListForSubsistenceAllowanceEntry>(domainContext.GetJobListForSubsistenceAllowanceEntryQuery(CurrentUserId));
            loader.Add<Employee2>(domainContext.GetEmpQuery());
            loader.Execute(SubsistenceAllowance_Completed);

            // These account views are the source that CreditorACB_Loading filters for each row.
            DomainContextExtensionLoadMergeRefresh.Refresh(jobBookDomainContext, jobBookDomainContext.GetEmpArpAccountViewsQuery());
        }

        /// <summary>
        /// Returns unless the grid's ItemsSource is a PagedCollectionView; when that view has no
        /// items left, it marks the time and material inbox total as approved.
        /// </summary>
        private void UpdateConversationList()
        {
            var data = this.subSistenceAllowanceDataGrid.ItemsSource as PagedCollectionView;
            if (data == null)
            {
                return;
            }
            if (data.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation((int)ConversationHelper.InboxTotalType.TimeAndMaterial);
            }
        }

        /// <summary>
        /// Does nothing when the selector has no selection. If this page is not the frame's current
        /// content, it is only marked dirty, so it reloads later when shown.
        /// </summary>
        void TimeMaterialSubMenu_OnResourceSelectorSelectionChanged()
        {
            if (MainPage.Instance.Menu.TimeMaterialSubMenu.ResourceSelector.SelectedItem != null)
            {
                if (this == MainPage.Instance.Frame.Content)
                {
                    LoadData();
                }
                else
                {
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Column index 3 is shown only while the filter equals the Approved status, and it is
        /// collapsed for every other value, including null.
        /// </summary>
        private void ColVoucherNumber()
        {
            if (CurrentEnumVal == (int)JobSubsistenceAllowanceApprovalStatusSet.Approved)
            {
                this.subSistenceAllowanceDataGrid.Columns[3].Visibility = Visibility.Visible;
            }
            else
            {
                this.subSistenceAllowanceDataGrid.Columns[3].Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// This overload takes BatchLoaderCompletedEventArgs and handles the batch load; the
        /// EventArgs overload below handles submit completion.
        /// </summary>
        void SubsistenceAllowance_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            this.subSistenceAllowanceDataGrid.ItemsSource = domainContext.JobSubsistenceAllowances;

            if (CurrentEnumVal == null)
            {
                // If the status list is empty, the filter stays null and no second load happens.
                EnumDescr de = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSettingRefId.SubsistenceAllowanceStatuses).FirstOrDefault();
                if (de != null)
                {
                    CurrentEnumVal = de.EnumVal;
                }
            }

            if (updateConversation)
            {
                UpdateConversationList();
                updateConversation = false;
            }
        }

        /// <summary>
        /// The filter is set to status value 10 when the dialog opens; if that differs from the
        /// current value, a reload starts immediately. The reload when the dialog closes is what
        /// picks up the new entry.
        /// </summary>
        private void OnAddJobClick(object sender, RoutedEventArgs e)
        {
            var createNewModel = new SubsistenceAllowanceCreateNew();
            createNewModel.Closed += createNew_Closed;
            createNewModel.Show();
            this.CurrentEnumVal = 10;
        }

        /// <summary>
        /// DialogResult is a nullable bool, so reading Value when it is null throws; that
        /// exception, like any other here, is reported as an aborted operation.
        /// </summary>
        void createNew_Closed(object sender, EventArgs e)
        {
            var createNew = sender as SubsistenceAllowanceCreateNew;
            try
            {
                if (createNew.DialogResult.Value)
                {
                    OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Changed);
                }
            }
            catch (Exception)
            {
                WorkBookMessageInputBox.Show("Not all data in the dialog could be processed, operation aborted.", "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reloads only when RIAHelper.CheckError returns false for the completed operation.
        /// </summary>
        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
                OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Changed);
        }

        /// <summary>
        /// The delete is sent with the logged-in employee's RessID, not CurrentUserId. The grid
        /// reloads only on success, and a failed delete leaves it unchanged.
        /// </summary>
        private void OnDeleteCurrentRecordClick(object sender, RoutedEventArgs e)
        {
            JobSubsistenceAllowance selectedSubAllowance = (JobSubsistenceAllowance)this.subSistenceAllowanceDataGrid.SelectedItem;
            if (selectedSubAllowance != null)
            {
                var op = domainContext.JobSubsistenceAllowanceDelete(MainPage.Instance.CurrentEmployee.RessID, selectedSubAllowance.JobSubsistenceAllowanceId);
                op.Completed += (s2, e2) =>
                {
                    var operation2 = s2 as InvokeOperation<int>;
                    if (!operation2.HasError)
                    {
                        OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Changed);
                    }
                };
            }
        }

        /// <summary>
        /// Limits the creditor choices to accounts of the selected row's employee and company that
        /// are not blocked and allow subsistence allowance, keeping the first view for each
        /// ArpAccNo. If no row is selected or either id is missing, the previous ItemsSource is
        /// kept.
        /// </summary>
        private void CreditorACB_Loading(object sender, EventArgs e)
        {
            WBAutoCompleteColumn autoComboxColumn = sender as WBAutoCompleteColumn;

            int? selectedCompId = null;
            int? selectedEmpId = null;
            JobSubsistenceAllowance jobSubsistenceAllowance = this.subSistenceAllowanceDataGrid.SelectedItem as JobSubsistenceAllowance;
            if (jobSubsistenceAllowance != null)
            {
                selectedCompId = jobSubsistenceAllowance.CompId;
                selectedEmpId = jobSubsistenceAllowance.EmployeeId;
            }
            if (!selectedCompId.HasValue || !selectedEmpId.HasValue)
            {
                return;
            }

            autoComboxColumn.ItemsSource = jobBookDomainContext.EmpArpAccountViews
                .Where(y => y.EmpId == selectedEmpId && y.CompID == selectedCompId && y.IsBlocked == false && y.UseSubsistenceAllowance == true)
                .GroupBy(x => x.ArpAccNo).Select(g => g.First());
        }

        private void jobWBA_Loading(object sender, EventArgs e)
        {
            WBAutoCompleteColumn autoComboxColumn = sender as WBAutoCompleteColumn;
            autoComboxColumn.ItemsSource = domainContext.JobListForSubsistenceAllowanceEntries;
        }

        /// <summary>
        /// Returns at once while the context is busy. Otherwise it commits the grid edit, submits,
        /// and reloads the current filter with RefreshCurrent so server values overwrite local
        /// ones.
        /// </summary>
        void SubmitChangeToDomainService()
        {
            if (DomainContextExtensionSubmitWhenReady.IsBusy(this.domainContext))
            {
                return;
            }

            this.subSistenceAllowanceDataGrid.CommitEdit();
            this.domainContext.SubmitChanges(submitOperation =>
            {
                domainContext.Load(domainContext.GetJobSubsistenceAllowanceQuery(CurrentUserId, this.currentEnumVal),
                    LoadBehavior.RefreshCurrent, loadOperation =>
                    {
                        // Entities not returned by the reload are detached so that rows no longer
                        // matching the filter leave the grid. ToList takes a snapshot first,
                        // because detaching changes the set being enumerated.
                        var toBeDeleted = this.domainContext.JobSubsistenceAllowances.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                        toBeDeleted.ForEach(entity =>
                        {
                            this.domainContext.JobSubsistenceAllowances.Detach(entity);
                        });
                    }, null);
            }, null).Completed += SubsistenceAllowance_Completed;
        }

        /// <summary>
        /// Bound as the submit operation's Completed handler; it only reports errors.
        /// </summary>
        void SubsistenceAllowance_Completed(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase);
        }

        /// <summary>
        /// The page stays disabled until the confirmation is cancelled or the bulk approval
        /// finishes.
        /// </summary>
        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            WorkBookMessageInputBox wbmbb = new WorkBookMessageInputBox("WorkBook", "Are you sure you want to approve all selected?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
            wbmbb.Closed += new EventHandler(approveSelected_Closed);
            wbmbb.Show();
        }

        private void approveSelected_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox wbmbb = sender as WorkBookMessageInputBox;
            if (wbmbb.MessageBoxResult == System.Windows.MessageBoxResult.OK)
            {
                BatchLoader bl = new BatchLoader(domainContext);
                List<int> allowanceIds = new List<int>();
                // Collects the id of every selected row, and all of them are sent in one approve
                // call.
                foreach (JobSubsistenceAllowance allowanceItem in this.subSistenceAllowanceDataGrid.SelectedItems)
                {
                    allowanceIds.Add(allowanceItem.JobSubsistenceAllowanceId);
                }
                bl.Add(domainContext.JobSubsistenceAllowanceApprove(MainPage.Instance.CurrentEmployee.RessID, allowanceIds));
                bl.Execute(ApproveSelectedDone);
            }
            else
            {
                IsEnabled = true;
            }
        }

        /// <summary>
        /// Re-enables the page and sets the flag so that the load's completion checks the inbox.
        /// </summary>
        void ApproveSelectedDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            IsEnabled = true;
            updateConversation = true;
            OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Changed);
        }

        /// <summary>
        /// Submits only when there are changes and nothing is already loading or submitting. After
        /// the submit, a waiting approval runs; otherwise the current filter is refreshed.
        /// </summary>
        private void subSistenceAllowanceDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.domainContext.HasChanges && !this.IsBusy)
            {//某些情况下cell end会执行2次,所以 HasChanges可以作为判断条件
                this.subSistenceAllowanceDataGrid.CommitEdit();
                var submitOperation = this.domainContext.SubmitChanges();
                submitOperation.Completed += (ss, ee) =>
                    {
                        isInEditMode = false;
                        if (currentApproveAllowance != null)
                        {
                            Approve();
                        }
                        else
                        {
                            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetJobSubsistenceAllowanceQuery(CurrentUserId, currentEnumVal));
                        }
                    };
            }
            // Covers edits that changed nothing: no submit happens, so edit mode is cleared and
            // any waiting approval is started here.
            if (!this.domainContext.HasChanges)
            {
                isInEditMode = false;
                if (currentApproveAllowance != null)
                {
                    Approve();
                }
            }
        }

        /// <summary>
        /// If a cell is being edited, committing raises CellEditEnded, and that handler calls
        /// Approve once the edit is handled; otherwise approval starts directly.
        /// </summary>
        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            currentApproveAllowance = ((Button)sender).DataContext as JobSubsistenceAllowance;
            if (isInEditMode)
            {
                subSistenceAllowanceDataGrid.CommitEdit();
                return;
            }
            Approve();
        }

        /// <summary>
        /// Stopping before starting restarts the full interval, so the tick comes one interval
        /// after the last call.
        /// </summary>
        private void Approve()
        {
            approveTimer.Stop();
            approveTimer.Start();
        }

        /// <summary>
        /// Stops the timer so each start produces one tick. On error, RejectChanges reverts pending
        /// local edits. currentApproveAllowance is cleared in both cases so later edits do not
        /// trigger another approval.
        /// </summary>
        void approveTimer_Tick(object sender, EventArgs e)
        {
            approveTimer.Stop();
            if (currentApproveAllowance != null)
            {
                IsEnabled = false;
                List<int> asIds = new List<int>();
                asIds.Add(currentApproveAllowance.JobSubsistenceAllowanceId);
                var op = domainContext.JobSubsistenceAllowanceApprove(
                    MainPage.Instance.CurrentEmployee.RessID,
                    asIds);
                op.Completed += (s2, e2) =>
                {
                    IsEnabled = true;
                    var operation2 = s2 as InvokeOperation<int>;
                    if (!operation2.HasError)
                    {
                        updateConversation = true;
                        OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Changed);
                    }
                    else
                    {
                        this.domainContext.RejectChanges();
                    }
                    currentApproveAllowance = null;
                };
            }
        }

        /// <summary>
        /// When the selection is cleared, the help text box keeps the last row's text.
        /// </summary>
        private void subSistenceAllowanceDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JobSubsistenceAllowance item = subSistenceAllowanceDataGrid.SelectedItem as JobSubsistenceAllowance;
            if (item == null)
            {
                return;
            }
            helpTextTxtbox.Text = item.HelpText;
        }

    }

    /// <summary>
    /// Receives the whole entity and takes "to" or "from" as the parameter. When CalculatorUnit is
    /// not 2, the date is formatted with "g" (date and short time); when it is 2, with "d" (short
    /// date only). A null entity or any other parameter yields null.
    /// </summary>
    public class dateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            JobSubsistenceAllowance js = value as JobSubsistenceAllowance;
            if (js != null && js.CalculatorUnit != 2)
            {
                if (parameter.ToString() == "to")
                    return String.Format("{0:g}", js.ToDate);
                if (parameter.ToString() == "from")
                    return String.Format("{0:g}", js.FromDate);
            }
            if (js == null)
                return null;
            if (parameter.ToString() == "to")
                return String.Format("{0:d}", js.ToDate);
            if (parameter.ToString() == "from")
                return String.Format("{0:d}", js.FromDate);
            return null;

        }

        /// <summary>
        /// One-way only; the formatted dates cannot be edited back through this converter.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
