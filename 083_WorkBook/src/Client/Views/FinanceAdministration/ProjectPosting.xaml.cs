/*
 * Drives a finance page that lists the project posting types for one company and one processing
 * date, shows the records behind the selected type on five detail tabs, and starts the server
 * posting run. A page load runs a batch of two operations, and the results are copied into
 * postingDisplayList for the top grid. Selecting a row sets currentType and calls
 * LoadDataForChildGrid, which picks one LoadDataForXType method per post type and branches on
 * currentTabIndex. Each of those methods first calls Reset, then rebuilds one detail grid's
 * columns in code, then loads an entity set of the shared projectPostingContext, and a completion
 * handler toggles grid and message visibility. The date picker value is stored as an app setting
 * and passed to the queries after being tagged as UTC. Confirming the posting button invokes the
 * posting on the server, and the page reloads when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Server.Services.FinanceAdministrator;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ComponentModel;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
using WorkBook.SharedResources.Language;
using WBDataGridColumns = WorkBook.Client.Controls.WBDataGridColumns;
using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus;


namespace WorkBook.Client.Views.FinanceAdministration
{
    [UriMapping("FinanceAdministration/Ledger/ProjectPosting")]
    public partial class ProjectPosting : BasePageView
    {
        /// <summary>
        /// Company whose postings are shown. It is set once in the constructor from the main page's
        /// current company and passed to the company-scoped queries and to the posting call. The
        /// open entries query and the running-postings query do not take it.
        /// </summary>
        private int companyId;
        /// <summary>
        /// Single domain context shared by every load, invoke and grid binding on the page. Entity
        /// sets loaded into it stay until they are cleared, so each loader calls Clear on its set
        /// before Load, and Reset clears the summary and simulation sets.
        /// </summary>
        private GeneralLedgerProjectPostingDomainContext projectPostingContext = new GeneralLedgerProjectPostingDomainContext();
        /// <summary>
        /// Detail tab number set by OnTabSelectionChanged: 1 all records, 2 edit posting date, 3
        /// posting suggestions, 4 summary, 5 open entries. It is 0 until a tab change is seen. With
        /// 0, Reset clears no columns and none of the loaders' cases match.
        /// </summary>
        private int currentTabIndex;
        /// <summary>
        /// Row last chosen in the top grid. CopyData uses its Id to reselect the same posting type
        /// after a reload, and the update and reset post-date buttons read its PostType and
        /// description. It is only set for non-null selections, so it survives a selection that was
        /// briefly cleared.
        /// </summary>
        private FinanceProjectPostingDisplay lastSelectedItem;
        /// <summary>
        /// Keys are post types, matched against PostType in OnBatchProjectPostingLoadCompleted. A
        /// key is removed once its posting row shows records and a Running value of null. The
        /// values stored against the keys are not read anywhere in this class.
        /// </summary>
        private IDictionary<int, int> processingPostingList = new Dictionary<int, int>();
        /// <summary>
        /// One-shot request flag behind the ShowSuggestions property. It is set by
        /// ShowSuggestions_Checked and cleared at the end of LoadDataForChildGrid, so tabs 3 and 4
        /// load data only on the call right after a request.
        /// </summary>
        private bool showSuggestions = false;
        public bool ShowSuggestions
        {
            get
            {
                return showSuggestions;
            }
            set
            {
                showSuggestions = value;
                // Raises change notification so that bindings to ShowSuggestions see both the set
                // made by the checkbox handler and the clear made by LoadDataForChildGrid.
                NotifyPropertyChanged("ShowSuggestions");
            }
        }

        /// <summary>
        /// Display copies of the loaded FinanceProjectPosting entities. The collection is bound
        /// once to the top grid and refilled in place by CopyData, so the grid never needs a new
        /// ItemsSource.
        /// </summary>
        private ObservableCollection<FinanceProjectPostingDisplay> postingDisplayList = new ObservableCollection<FinanceProjectPostingDisplay>();
        /// <summary>
        /// Posting type currently selected in the top grid. SetCaptionAndVisible and
        /// LoadDataForChildGrid read it. It keeps its last non-null value only in the sense that a
        /// null selection also overwrites it with null, which makes LoadDataForChildGrid return
        /// early.
        /// </summary>
        private FinanceProjectPostingDisplay currentType;

        #region Constructors

        /// <summary>
        /// Wires the shared context and the grids, shows the reset button when the setting allows
        /// it, and restores the last processing date. Data loading itself starts later, in
        /// OnLoadData.
        /// </summary>
        public ProjectPosting()
        {
            InitializeComponent();

            // Update wcfClient SendTimeout to 10 minute 
            ((WebDomainClient<GeneralLedgerProjectPostingDomainContext.IGeneralLedgerProjectPostingDomainServiceContract>)this.projectPostingContext.DomainClient)
                .ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 0);

            // Mirrors the context's loading or submitting state into IsBusy on each of the
            // context's property changes. Any value set by hand elsewhere is overwritten the next
            // time the context raises PropertyChanged.
            projectPostingContext.PropertyChanged += this.OnProjectPostingContextPropertyChanged;

            // The company id is read only here. The rest of the class uses the stored field rather
            // than asking the main page again.
            companyId = MainPage.Instance.CurrentCompany.CompID;
            // The top grid shows the display copies, not the context entities. Clearing
            // projectPostingContext.FinanceProjectPostings at the start of a reload therefore
            // leaves the grid's rows in place until CopyData runs.
            ProjectPostingListDataGrid.ItemsSource = postingDisplayList;

            // Subscribed in code, so the handler also runs when CopyData sets SelectedItem
            // programmatically after a reload.
            ProjectPostingListDataGrid.SelectionChanged += this.OnProjectPostingListDataGridSelectionChanged;
           
            // Initial binding for the open entries tab. Reset later sets this ItemsSource to null,
            // and the tab 5 load in LoadDataForChildGrid binds it again when that load completes.
            OpenEntriesGrid.ItemsSource = projectPostingContext.FinProjectOpenEntries;

            string resetAllowed = EnumMessageBasicSettingHelper.GetBasicSetting(BasicSettingKey.Key.EnableResetRunningFinancePostings);
            // Only the exact string "1" makes the reset button visible. Any other value, including
            // null or "true", leaves the button's visibility as it was.
            if (resetAllowed == "1")
                ResetRunningPostingsButton.Visibility = System.Windows.Visibility.Visible;

            // Set default processing date
            DateTime? selectedDate = SettingHelper.GetAppSetting<DateTime?>("ProjectPostingDate");
            // When no date has been saved, the picker falls back to today's date. The saved value
            // is written by ProcessingDateApply each time a date is applied.
            if (selectedDate == null) selectedDate = DateTime.Now.Date.ToUtcKind();

            // This picker value is the single source for GetSelectedDataUTC. Queries read it at
            // the moment they are built, so changing the date affects only loads started
            // afterwards.
            ProjectPostingDatePicker.SelectedDate = selectedDate;
        }

        #endregion
       
        #region Common Events and Logic

        /// <summary>
        /// Called by the base page for the first load and for reloads; isReload is ignored, and
        /// both cases reload the posting-type list. That reload reselects a row through CopyData,
        /// and the selection handler then reloads the detail tab.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            LoadDataByInputFilter();
        }

        /// <summary>
        /// LoadDataByInputFilter
        /// </summary>
        private void LoadDataByInputFilter()
        {         
            // Clears the previous posting-type entities so that only the batch result fills the
            // set that CopyData copies.
            projectPostingContext.FinanceProjectPostings.Clear();
            IsBusy = true;
            // The order of the Add calls matters. OnBatchProjectPostingLoadCompleted reads the
            // warning result at Operations[1], so the postings query must stay first and the
            // warning invoke second.
            BatchLoader batchLoad = new BatchLoader(projectPostingContext);
            // IsChecked is a nullable bool and is passed on unchanged, so an indeterminate
            // checkbox state reaches the query as null.
            batchLoad.Add<FinanceProjectPosting>(projectPostingContext.GetFinanceProjectPostingsQuery(companyId, GetSelectedDataUTC(), ShowAmountValueCheckBox.IsChecked));
            batchLoad.Add(projectPostingContext.JobClosureDisplayWarningCollect(companyId, GetSelectedDataUTC()));

            // One completion handler covers both operations. It applies the warning remarks and
            // running flags to the loaded entities before copying them to the display list.
            batchLoad.Execute().Completed += this.OnBatchProjectPostingLoadCompleted;
        }

        /// <summary>
        /// OnProjectPostingContextPropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProjectPostingContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy stays true while either a load or a submit is in flight on the shared
            // context.
            IsBusy = projectPostingContext.IsLoading || projectPostingContext.IsSubmitting;
        }
       
        #endregion

        #region Client grid

        /// <summary>
        /// OnBatchProjectPostingLoadCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBatchProjectPostingLoadCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            // When the batch reports no operations, nothing is copied and IsBusy keeps the value
            // set by LoadDataByInputFilter or by the context handler.
            if (e.Operations != null)
            {
                // Returns early when a second operation exists but is not the int-valued warning
                // invoke. The code below treats Operations[1] as that invoke.
                if (e.Operations.Count >= 2 && !(e.Operations[1] is InvokeOperation<int>))
                    return;

                var op = e.Operations[1] as InvokeOperation<int>;
                // A failed warning invoke only skips the remarks. The running-state pass and
                // CopyData still run.
                if (!op.HasError)
                {
                    int displayInformationClosure = op.Value;
                    // For Nonapproved, every posting row whose PostType is 6 gets the non-approved
                    // warning text as its remark. The remark is written to the context entity
                    // before CopyData copies it, so the display row carries it.
                    if (displayInformationClosure == (int)DisplayInformationCloure.Nonapproved)
                    {
                        var queryListIsRun = from p in projectPostingContext.FinanceProjectPostings where p.PostType == 6 select p;
                        foreach (var item in queryListIsRun)
                        {
                            item.Remark = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.XWorkBookGeneralMessage.XBTitleJobsNonapprovedInprocessOrOpen);
                        }
                    }
                    else if (displayInformationClosure == (int)DisplayInformationCloure.NondatePast)
                    {
                        // For NondatePast, only rows whose first and last registration dates are
                        // both flagged closed get the remark. A row with either flag false or null
                        // keeps its existing remark, because a nullable compared with true is
                        // false for null.
                        var queryListIsRun = from p in projectPostingContext.FinanceProjectPostings where p.FirstDateRegClosed == true && p.LastDateRegClosed == true select p;
                        foreach (var item in queryListIsRun)
                        {
                            item.Remark = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.XWorkBookGeneralMessage.XBTitleJobsNondateInregistrationperiod);
                        }
                    }
                }

                // Iterates over a copy of the keys because the loop removes entries. Removing
                // while enumerating the dictionary itself would throw.
                var copyIds = processingPostingList.Keys.ToArray();
                foreach (var itemPost in copyIds)
                {
                    // Takes the first posting whose PostType equals the key. A key with no
                    // matching row is left in the dictionary unchanged.
                    var toEnd = projectPostingContext.FinanceProjectPostings.Where(p => p.PostType == itemPost).FirstOrDefault();
                    if (toEnd != null)
                    {
                        // Worked example for key 2. If the row with PostType 2 has Running false,
                        // it becomes true and the key stays. If Running is true, nothing changes.
                        // If Running is null and PostRecords is above 0, it becomes false and key
                        // 2 is dropped, so later reloads stop tracking it. A row with zero records
                        // never leaves through this path.
                        if (toEnd.Running == false)
                            toEnd.Running = true;
                        else if (toEnd.PostRecords > 0)
                        {
                            if (!toEnd.Running.HasValue)
                            {
                                toEnd.Running = false;
                                processingPostingList.Remove(itemPost);
                            }
                        }                          
                    }
                };

                // Runs after the remarks and running flags are set, so the display rows reflect
                // both.
                CopyData();

                // Cleared here, not in CopyData, so a batch without operations leaves the busy
                // state untouched.
                IsBusy = false;
            }               
        }

        /// <summary>
        /// CopyData
        /// </summary> 
        private void CopyData()
        {
            
            // Clearing the bound collection drops the grid's current selection. The reselect below
            // then sets a new selection, which the selection handler turns into a detail reload.
            postingDisplayList.Clear();
            foreach (var item in projectPostingContext.FinanceProjectPostings)
            {
                // Each display row is a field-by-field copy with Status set to Collapsed. A
                // property added to FinanceProjectPostingDisplay needs its own line here, or it
                // stays at its default value.
                postingDisplayList.Add(
                new FinanceProjectPostingDisplay
                {
                    Id = item.Id,
                    PostType = item.PostType,
                    PostTypeDescription = item.PostTypeDescription,
                    PostRecords = item.PostRecords,
                    FirstDate = item.FirstDate,
                    LastDate = item.LastDate,
                    AmtCost = item.AmtCost,
                    AmtSale = item.AmtSale,
                    TalratorValue = item.TalratorValue,
                    FirstDateRegClosed = item.FirstDateRegClosed,
                    LastDateRegClosed = item.LastDateRegClosed,
                    NonApprovedRecords = item.NonApprovedRecords,
                    Running = item.Running,
                    Remark = item.Remark,
                    Status = TreeNodeStatus.Collapsed,
                    Comment = item.Comment,
                });
            }
            //Reselect items 
            if (this.lastSelectedItem != null)
            {
                // Focus goes to the grid before the selection is set, so the reselected row is the
                // active one for keyboard use.
                this.ProjectPostingListDataGrid.Focus();
                // Matches by Id because the display objects are new after every copy. If no new
                // row has the remembered Id, SelectedItem becomes null, and the selection handler
                // unbinds MainDataGrid.
                this.ProjectPostingListDataGrid.SelectedItem = postingDisplayList.Where(item => item.Id == lastSelectedItem.Id).FirstOrDefault();
            }
            else
            {
                // With no earlier choice, the first row is selected, which loads its detail tab.
                // An empty list yields null.
                this.ProjectPostingListDataGrid.SelectedItem = postingDisplayList.FirstOrDefault();
            }
        }

        #region ShowAmountValueCheckBox
        /// <summary>
        /// OnShowAmountValueCheckBoxClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShowAmountValueCheckBoxClick(object sender, RoutedEventArgs e)
        {
            // Toggling the amount checkbox reloads the whole posting-type list, because the flag
            // is a query argument rather than a client-side filter.
            this.LoadDataByInputFilter();
        }
        #endregion

        #region ProjectPostingDatePicker
        /// <summary>
        /// ProcessingDateApply
        /// </summary>
        /// <param name="datePicker"></param>
        private void ProcessingDateApply(WBDatePicker datePicker)
        {           
            // A cleared picker neither saves nor reloads, so the previously loaded data stays on
            // screen.
            if (datePicker.SelectedDate != null)
            {
                // The date is saved before reloading, so the constructor restores it the next time
                // the page is built.
                SettingHelper.UpdateAppSetting("ProjectPostingDate", datePicker.SelectedDate.Value);
                this.LoadDataByInputFilter();
            }
        }

        /// <summary>
        /// GetSelectedDataUTC
        /// </summary>
        private DateTime? GetSelectedDataUTC()
        {
            // Reinterprets the picker's ticks as UTC instead of converting them. The clock time
            // stays the same and only the Kind changes, so a date at midnight stays at midnight
            // rather than shifting by the local offset.
            if (ProjectPostingDatePicker.SelectedDate != null)
            {
                    return new DateTime(ProjectPostingDatePicker.SelectedDate.Value.Ticks, DateTimeKind.Utc);
            }
            // No date gives null. Callers that use GetValueOrDefault then send DateTime.MinValue
            // to the server.
            return null;
        }
       
        /// <summary>
        /// OnProjectPostingDatePickerKeyUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProjectPostingDatePickerKeyUp(object sender, KeyEventArgs e)
        {
            // The sender is read as a WBDatePicker. Only the Enter key does anything.
            WBDatePicker datePicker = sender as WBDatePicker;            
            if (e.Key == Key.Enter)
            {
                // A null date marks the picker invalid and loads nothing.
                if (datePicker.SelectedDate == null)
                {
                    datePicker.RaiseValidationError();
                    return;
                }

                // A valid date clears the earlier validation error before the reload starts.
                datePicker.ClearValidationError();
                this.ProjectPostingListDataGrid.Focus();
                // Reset runs before the reload, so the current detail tab starts empty for the new
                // date instead of showing rows for the old one.
                this.Reset();
                this.ProjectPostingListDataGrid.SelectedItem = processingPostingList.FirstOrDefault();
                // Saves the date and reloads the posting-type list. The reselect in CopyData then
                // reloads the detail tab for the same type.
                ProcessingDateApply(datePicker);
            }
        }

        /// <summary>
        /// OnProjectPostingDatePickerCalendarClosed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProjectPostingDatePickerCalendarClosed(object sender, SelectionChangedEventArgs e)
        {
            // Closing the calendar applies whatever date is selected, even an unchanged one. This
            // reloads the list whenever a date is set.
            WBDatePicker datePicker = sender as WBDatePicker;
            ProcessingDateApply(datePicker);
        }

        /// <summary>
        /// OnProjectPostingButton_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProjectPostingButtonClick(object sender, EventArgs e)
        {
            // The confirmation text comes from the message settings. The posting itself starts
            // only from the Closed handler.
            string confirmMsg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.XFinanceAdministratorMessage.XF_ProjectPostingConfirmPosting);
            WorkBookMessageInputBox confirmBox = new WorkBookMessageInputBox("WorkBook", confirmMsg,
                                        MessageBoxButtons.YesNo, MessageBoxType.Question);

            // The handler is attached before Show, so the result is read when the user closes the
            // box.
            confirmBox.Closed += this.OnProjectPostingConfirmBoxClosed;
            confirmBox.Show();
        }

        /// <summary>
        /// ProjectPostingConfirmBox_Closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProjectPostingConfirmBoxClosed(object sender, EventArgs e)
        {
            var senderMessageInputBox = sender as WorkBookMessageInputBox;
            // Any result other than Yes, including closing the box any other way, starts nothing.
            if (senderMessageInputBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                FinanceProjectPostingDisplay currentSelectedItem = ProjectPostingListDataGrid.SelectedItem as FinanceProjectPostingDisplay;
                // Without a selected posting type, the confirmation has no effect.
                if (currentSelectedItem != null)
                {
                    // Each flag is 1 only when the selected PostType equals its own TypePost
                    // member, and 0 otherwise. The server receives the whole set together with the
                    // type itself. The pairing is postCrossCompany with PostInterComp and
                    // postJobTransfer with PostCrossCompany.
                    int postClosure = currentSelectedItem.PostType == (int)TypePost.PostJobClose ? 1 : 0;
                    int postAdjus = currentSelectedItem.PostType == (int)TypePost.PostRegu ? 1 : 0;
                    int postSales = currentSelectedItem.PostType == (int)TypePost.PostSales ? 1 : 0;
                    int postMat = currentSelectedItem.PostType == (int)TypePost.PostMat ? 1 : 0;
                    int postTime = currentSelectedItem.PostType == (int)TypePost.PostTime ? 1 : 0;
                    int postVouch = currentSelectedItem.PostType == (int)TypePost.PostVouch ? 1 : 0;
                    int postCrossCompany = currentSelectedItem.PostType == (int)TypePost.PostInterComp ? 1 : 0;
                    int? gJobId = null;
                    int gJobNum;
                    var procDate = GetSelectedDataUTC();
                    // Both options are sent as false. The page has no control that changes them.
                    bool clearAllFinRecordsBeforeDate = false;
                    bool usePrevStep = false;
                    int postJobTransfer = currentSelectedItem.PostType == (int)TypePost.PostCrossCompany ? 1 : 0;

                    // The job filter applies only to time registration and job closure postings.
                    // Text "123" sends job id 123. Empty or non-numeric text leaves gJobId null,
                    // so no job restriction is sent.
                    if ((currentSelectedItem.PostType == (int)TypePost.PostTime) ||
                        (currentSelectedItem.PostType == (int)TypePost.PostJobClose))
                    {
                        bool isJobNumber = int.TryParse(JobFilterTextBox.Text, out gJobNum);
                        if (isJobNumber)
                            gJobId = gJobNum;
                    }
                    // While the context is loading, the request is dropped without a message, so
                    // confirming during a reload does nothing.
                    if (!projectPostingContext.IsLoading)
                    {
                        // Sends the post type, company, UTC-tagged date and the flag set. The
                        // fourth argument is false, several optional arguments are null, and the
                        // job id goes in the job position.
                        var op = projectPostingContext.DoPostingProjectFinane((int)currentSelectedItem.PostType, companyId, procDate, false, postVouch, postTime, postMat, postAdjus, postSales,
                                                        postClosure, postCrossCompany, null, clearAllFinRecordsBeforeDate, usePrevStep, null, gJobId, null, postJobTransfer);
                        // The result count from this invoke feeds the finished message in
                        // ProjectPosting_Completed.
                        op.Completed += this.ProjectPosting_Completed;
                        // The progress window is given the running operation and the in-progress
                        // message text. The ten-minute send timeout set in the constructor applies
                        // to this call.
                        var childBox = new OperationInProgressChildWindow(op, EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.XWorkBookMessage.XBProjectPostingInProgress), null);
                        childBox.Show();
                    }
                }
            }
        }

        /// <summary>
        /// ProjectPosting_Completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProjectPosting_Completed(object sender, EventArgs e)
        {
            // On success, op.Value is the number that goes into the finished message. When
            // RIAHelper.CheckError returns true, no success message is shown, but the tab switch
            // and reload below still run.
            var op = sender as InvokeOperation<int>;
            if (!RIAHelper.CheckError(op))
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.XFinanceAdministratorMessage.XF_ProjectPostingFinishedPosting, new string[] { op.Value.ToString() });
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OK, MessageBoxType.Information);
                msgBox.Show();

            }

            // Selecting the all-records tab fires OnTabSelectionChanged when the tab actually
            // changes. That sets currentTabIndex to 1 and loads that tab.
            TabDetail.SelectedItem = AllRecordTab;

            // Reset clears the current grid, then the list reload refreshes the record counts. Its
            // completion reselects the same type through CopyData.
            Reset();
            LoadDataByInputFilter();
        }
       
        private void ProjectPostingSimulation_Completed(object sender, EventArgs evt)
        {
            // Runs for the simulation loads of every type. It does nothing when CheckError reports
            // a failure.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {       
                // Simulation results are shown in grdChild or grdChildVoucher. This handler hides
                // PostingSuggestionGrid.
                PostingSuggestionGrid.Visibility = Visibility.Collapsed;
                // The choice depends on the row set FinProjectPostingSimulations. Example: a time
                // registration simulation with three rows shows grdChild and hides
                // grdChildVoucher. A voucher simulation fills only FinProjectPostingSimulation1s,
                // so the count here is 0, and grdChildVoucher is shown instead.
                grdChild.Visibility = projectPostingContext.FinProjectPostingSimulations.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                grdChildVoucher.Visibility = projectPostingContext.FinProjectPostingSimulations.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                // The voucher grid's error columns appear only when some voucher simulation row
                // has a non-empty ErrorMsg. grdChild gets its error columns from
                // grdChild_LoadingRow instead.
                var visibilityError = projectPostingContext.FinProjectPostingSimulation1s.Any(x => !string.IsNullOrEmpty(x.ErrorMsg));
                grdChildVoucher["voucherErrorNoColumn"].Visibility = visibilityError ? Visibility.Visible : Visibility.Collapsed;
                grdChildVoucher["voucherErrorMsgColumn"].Visibility = visibilityError ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion

        #region JobFilterTextBox
        /// <summary>
        /// JobFilterTextBox_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JobFilterTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Filtering needs a selected posting type in the top grid. Without one, typed text is
            // ignored.
            if (ProjectPostingListDataGrid.SelectedItem == null)
                return;

            FinanceProjectPostingDisplay currentSelectedItem = ProjectPostingListDataGrid.SelectedItem as FinanceProjectPostingDisplay;
            if (currentSelectedItem == null)
                return;

            // int.TryParse writes 0 on failure, so the -1 start value never survives the call.
            // Empty or non-numeric text becomes 0 and loads the unfiltered list. Only negative
            // numbers such as -5 return early. Example: "42" loads job 42, and "abc" loads every
            // job.
            int jobNmImput = -1;
            int.TryParse(JobFilterTextBox.Text, out jobNmImput);
            if(jobNmImput <= -1)
                return;

            // Only time registration and job closure types use the filter. Every other type
            // ignores the text.
            if(currentSelectedItem.PostType == (int)TypePost.PostTime)
            {
                if(jobNmImput == 0)
                {
                    // The set is cleared before loading so the filtered result does not mix with
                    // rows from the previous load.
                    projectPostingContext.FinanceProjectPostingTimeRegistrations.Clear();
                    // With an empty picker, GetValueOrDefault sends DateTime.MinValue as the post
                    // date.
                    LoadOperation result =projectPostingContext.Load<FinanceProjectPostingTimeRegistration>(projectPostingContext.GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateQuery(companyId, GetSelectedDataUTC().GetValueOrDefault()));
                    // OnChildGridDataLoadCompleted rebinds MainDataGrid to this set and updates
                    // the empty-list message.
                    result.Completed += this.OnChildGridDataLoadCompleted;                }
                else
                {
                    projectPostingContext.FinanceProjectPostingTimeRegistrations.Clear();
                    LoadOperation result = projectPostingContext.Load<FinanceProjectPostingTimeRegistration>(projectPostingContext.GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateFilterQuery(companyId, GetSelectedDataUTC().GetValueOrDefault(), jobNmImput));
                    result.Completed += this.OnChildGridDataLoadCompleted;
                }
            }

            // Same pattern for job closures: 0 loads all closures for the date, and a positive
            // number loads only that job.
            if (currentSelectedItem.PostType == (int)TypePost.PostJobClose)
            {
                if (jobNmImput == 0)
                {
                    projectPostingContext.FinanceProjectPostingJobClosures.Clear();
                    LoadOperation result = projectPostingContext.Load<FinanceProjectPostingJobClosure>(projectPostingContext.GetFinanceProjectPostingJobClosuresByCompanyAndPostDateQuery(companyId,  GetSelectedDataUTC().GetValueOrDefault()));
                    result.Completed += this.OnChildGridDataLoadCompleted;
                }
                else
                {
                    projectPostingContext.FinanceProjectPostingJobClosures.Clear();
                    LoadOperation result = projectPostingContext.Load<FinanceProjectPostingJobClosure>(projectPostingContext.GetFinanceProjectPostingJobClosuresByCompanyAndPostDateFilterQuery(companyId, GetSelectedDataUTC().GetValueOrDefault(), jobNmImput));
                    result.Completed += this.OnChildGridDataLoadCompleted;
                }
            }                
        }
        
        #endregion
        #endregion

        #region Filter Grid

        /// <summary>
        /// OnTabSelectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTabSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Expects the sender to be a TabControl whose selected item is a TabItem.
            TabItem tabSelected = (sender as TabControl).SelectedItem as TabItem ;
            
            // Tabs are matched by their names as literal strings. A tab whose name is not listed
            // keeps the previous currentTabIndex, and the reload below runs for that index.
            switch (tabSelected.Name)
            {
                case "AllRecordTab":
                    this.currentTabIndex = 1;
                    break;
                case "EditPostingTab":
                    this.currentTabIndex = 2;
                    break;
                case "PostingSuggestionTab":
                    this.currentTabIndex = 3;
                    break;
                case "SumaryAccoutnTab":
                    this.currentTabIndex = 4;
                    break;
                case "OpenEntriesTab":
                    this.currentTabIndex = 5;
                    break;
                default: break;
            }

            // Every tab change reloads the detail for the current posting type, subject to the
            // gate in LoadDataForChildGrid.
            this.LoadDataForChildGrid();
        }

        private void OnShowDetailClick(object sender, RoutedEventArgs e)
        {
                   
                // The detail tabs and the splitter are shown and hidden together, so the splitter
                // does not appear without the pane it resizes.
                if (TabDetail.Visibility == Visibility.Collapsed)
                {
                    TabDetail.Visibility = Visibility.Visible;
                    Splitter.Visibility = Visibility.Visible;
                }
                else
                {
                    TabDetail.Visibility = Visibility.Collapsed;
                    Splitter.Visibility = Visibility.Collapsed;
                }         
        }
       
        /// <summary>
        /// OnProjectPostingListDataGridSelectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProjectPostingListDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reads SelectedItem from the WBDataGrid sender. An item that is not a display row
            // gives null, the same as an empty selection.
            currentType = (sender as WBDataGrid).SelectedItem as FinanceProjectPostingDisplay;
            if (currentType != null)
            {
                // Captions and tab visibility are set before loading, because SetCaptionAndVisible
                // may move TabDetail to the first tab. That move changes currentTabIndex through
                // OnTabSelectionChanged before the load below reads it.
                SetCaptionAndVisible();
                LoadDataForChildGrid();
                // Remembered only for non-null selections, so CopyData can reselect after a reload
                // that briefly cleared the grid.
                lastSelectedItem = currentType;
            }
            else
            {
                // With no selection, only the main detail grid is unbound. The other detail grids
                // keep their data.
                MainDataGrid.ItemsSource = null;
            }
        }

        /// <summary>
        /// OnChildGridDataLoadCompleted for 2, 6
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChildGridDataLoadCompleted(object sender, EventArgs e)
        {
            // Only operation senders are checked for errors. A failed load leaves the grids
            // unchanged.
            if (sender is OperationBase && RIAHelper.CheckError(sender as OperationBase))
            {
                return;
            }

            // This local variable hides the currentType field and is read fresh from the grid, so
            // the handler follows the row that is selected when the load finishes.
            FinanceProjectPostingDisplay currentType = ProjectPostingListDataGrid.SelectedItem as FinanceProjectPostingDisplay; 
            if (currentType != null)
            {     
                switch (currentType.PostType.Value)
                {
                    // Time registrations fill the main grid, and the message shows when the set is
                    // empty.
                    case (int)TypePost.PostTime:
                        this.MessageText.Visibility = projectPostingContext.FinanceProjectPostingTimeRegistrations.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                        this.MainDataGrid.ItemsSource = projectPostingContext.FinanceProjectPostingTimeRegistrations;
                        break;
                    // Job closures are handled the same way, using their own set's count.
                    case (int)TypePost.PostJobClose:
                        this.MessageText.Visibility = projectPostingContext.FinanceProjectPostingJobClosures.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                        this.MainDataGrid.ItemsSource = projectPostingContext.FinanceProjectPostingJobClosures;
                        break;
                    // Voucher, intercompany and other types change nothing here. MessageText keeps
                    // its earlier visibility, and the next line follows it.
                    case (int)TypePost.PostVouch:
                    case (int)TypePost.PostInterComp:
                    default: break;
                }
                // The main grid is visible exactly when the empty-list message is hidden.
                MainDataGrid.Visibility = MessageText.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            }
        }
        #endregion

        #region Tab 1 All records
        /// <summary>
        /// CreateGridForType1
        /// </summary>
        private void CreateGridForType1()
        {
            // Columns are rebuilt from scratch on every load. Binding paths must match the entity
            // property names exactly, because a wrong path shows an empty column without an error.
            // This layout also serves type 8 through CreateGridForType8.
            this.MainDataGrid.Columns.Clear();

            // DateTime style creates a date picker column. Center adds no formatting in
            // CreateTextColumn.
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_POSTINGDATE, "PostDate",
                                    TextStyle.Center, ConverterStyle.DateTime,"MainDataGrid");//date
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_CREDITOR, "ArpAccName",
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_VOUCHER, "DocNum",
                                    TextStyle.None, "MainDataGrid");//int
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_ACTIVITY, "AId",
                                    TextStyle.None, "MainDataGrid");//int
            // Number with Decimal gives a decimal column with the N2 format. For example, 1234.5
            // shows as 1,234.50 in an English culture.
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_COSTPRICE, "AmtCost",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting","MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_SALESPRICE, "AmtSale",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_WIPVALUE, "TalratorValue", 
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal
        }
       
        /// <summary>
        /// CreateGridForType2
        /// </summary>
        private void CreateGridForType2()
        {
            // Columns for time registrations, bound to FinanceProjectPostingTimeRegistration
            // properties such as RegHrs, HrsCost and TotSale.
            this.MainDataGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBNO, "JobId",
                                    TextStyle.Center, "MainDataGrid");//int
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBNAME, "JobName",
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_CUSTOMER, "CustName",
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_EMPLOYEE, "EmpName",
                                    TextStyle.None, "MainDataGrid");//int
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_POSTINGDATE, "PostDateSuggestion",
                                    TextStyle.Center, ConverterStyle.DateTime, "MainDataGrid");//date
            this.CreateTextColumn(Strings.IDS__FINANCE_PROJECTPOSTING_GRIDTYPE2_ACTIVITY, "ActivityText",//string
                                    TextStyle.None, "MainDataGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_HOURS, "RegHrs",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_COSTPRICE, "HrsCost",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_SALESPRICE, "HrsSale",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_COSTPRICETOTAL, "TotCost",
                        TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_SALESPRICETOTAL, "TotSale",
                        TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal

            // Center style with Decimal gives a decimal column without N2 formatting, unlike the
            // Number columns above.
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_WIPVALUE, "TalratorValue",
                                    TextStyle.Center, ConverterStyle.Decimal, "MainDataGrid");//decimal

            // This manager approved column binds to TalratorValue, the same property as the column
            // above.
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_MANAGERAPPROVED, "TalratorValue",
                                TextStyle.Number, ConverterStyle.Decimal, "MainDataGrid");//decimal

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBJOURNALNUMBER, "JobJournNo",//string
                                   TextStyle.None, "MainDataGrid");

            // Check box columns are read-only and show the entity's posting and entry flags.
            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_POSTINGOPEN, "AllowFinPosting", "MainDataGrid");
            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_ENTRYOPEN, "AllowTimereg", "MainDataGrid");


            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_TIMEREGDATE, "RegDate",
                                    TextStyle.Center, ConverterStyle.DateTime, "MainDataGrid");//date
        }

        /// <summary>
        /// CreateGridForType3
        /// </summary>
        private void CreateGridForType3()
        {
            // Columns for material postings. The job id binding here is JobID, with a capital D,
            // as on the material entity.
            this.MainDataGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBNO, "JobID",
                                    TextStyle.Center, "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBNAME, "JobName", 
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBSTATUS, "JobStatus", 
                                    TextStyle.None, "MainDataGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBSTATUS, "CustName", 
                                    TextStyle.None, "MainDataGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_VOUCHER, "DocNum", 
                                    TextStyle.None, "MainDataGrid");

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_ACTIVITY, "ActivityText", 
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_COSTPRICE, "AmtCost",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_SALESPRICE, "AmtSale",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_POSTINGDATE, "PostDate",
                                    TextStyle.Center, ConverterStyle.DateTime, "MainDataGrid");//date
            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_POSTINGOPEN, "AllowFinPosting", "MainDataGrid");
            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_ENTRYOPEN, "AllowMatReg", "MainDataGrid");
        }

        /// <summary>
        /// CreateGridForType4
        /// </summary>
        private void CreateGridForType4()
        {
            // Columns for adjustment postings, shown only on tab 1, because no tab 2 layout exists
            // for this type.
            this.MainDataGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_JOBNO, "JobId",
                                    TextStyle.Center, "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_JOBNAME, "JobName", 
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_CUSTOMER, "CustName", 
                                    TextStyle.None, "MainDataGrid");//string

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_COSTPRICE, "AmtCost",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_SALESPRICE, "AmtSale",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_POSTINGDATE, "PostDate",
                                    TextStyle.Center, ConverterStyle.DateTime, "MainDataGrid");//date

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_WIPVALUE, "TalratorValue",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal
         
            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_POSTINGOPEN, "AllowFinPosting", 
                                  "MainDataGrid");
            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ENTRYOPEN, "AllowTimereg", 
                                  "MainDataGrid");


            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_VOUCHER, "DocNum", 
                                    TextStyle.None,"MainDataGrid");
        }

        /// <summary>
        /// CreateGridForType5
        /// </summary>
        private void CreateGridForType5()
        {
            // Columns for sales invoice postings, including net, VAT and total amounts and the
            // debtor account.
            this.MainDataGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_JOBNO, "JobID",
                                    TextStyle.Center, "MainDataGrid");//int
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_CUSTOMER, "CustName",
                                    TextStyle.None, "MainDataGrid");//string

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICENO, "InvNum",
                                    TextStyle.None, "MainDataGrid");//string

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_POSTINGDATE, "PostDate",
                                    TextStyle.Center, ConverterStyle.DateTime, "MainDataGrid");//date
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICETYPE, "InvoiceTypeDescr",
                                    TextStyle.None, "MainDataGrid");//int
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_NET, "AmtNet",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_VATTAX, "AmtVat",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_TOTAL, "AmtTot",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_DEBTORNO, "ArpAccNo",
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_DEBTORNAME, "ArpAccName",
                                    TextStyle.None, "MainDataGrid");//string

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICEDATE, "InvDate",
                                    TextStyle.Center, ConverterStyle.DateTime, "MainDataGrid");//date

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_VOUCHER, "DocNum",
                                    TextStyle.None, "MainDataGrid");

            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_POSTINGOPEN, "AllowFinPosting", "MainDataGrid");
            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_ENTRYOPEN, "AllowJobPosting", "MainDataGrid");
            
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_JOBNAME, "JobName",
                                    TextStyle.None, "MainDataGrid");//string
        }
      
        /// <summary>
        /// CreateGridForType6
        /// </summary>
        private void CreateGridForType6()
        {
            // Columns for job closure postings. The same query also fills tab 2 in
            // LoadDataForSixType.
            this.MainDataGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_JOBNO, "JobID",
                                    TextStyle.Center, "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_JOBNAME, "JobName",
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_CUSTOMER, "CustName",
                                    TextStyle.None, "MainDataGrid");//string

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_POSTINGDATE, "PostDate",
                                    TextStyle.Center, ConverterStyle.DateTime, "MainDataGrid");//date

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_CLOSINGDATE, "JobCloseDate",TextStyle.Center, ConverterStyle.DateTime, "MainDataGrid");//date

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_STATUS, "JobStatus",
                                    TextStyle.None, "MainDataGrid");//string

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_VOUCHER, "DocNum", 
                                    TextStyle.None,"MainDataGrid");

            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_POSTINGOPEN, "AllowFinPosting", "MainDataGrid");
            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_ENTRYOPEN, "AllowJobPosting", "MainDataGrid");

        }

        /// <summary>
        /// CreateGridForType7
        /// </summary>
        private void CreateGridForType7()
        {
            // Columns for intercompany transactions. CompShare uses the percentage column type,
            // and the other amounts use decimal columns with N2.
            this.MainDataGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_COMPANYNAME,
                                    "SelNavn", TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOBNAME, "JobNavn", 
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_POSTINGDATE, "PostDate",
                                    TextStyle.Center, ConverterStyle.DateTime, "MainDataGrid");//date

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_VOUCHERNOOWNER, "OwnerVouchNo", 
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_VOUCHERNUMBERVENDOR, "VendorVouchNo", 
                                    TextStyle.None, "MainDataGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_TOSHARE, "ShareAmt",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting" ,"MainDataGrid");//decimal

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_HOURSOWNER, "OwnerHours",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_HOURSVENDOR, "VendorHours",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_SHARE, "CompShare",
                                    TextStyle.Number,ConverterStyle.Percent, "MainDataGrid");//decimal

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_MAXSETTLEMENT, "CompMaxAmt",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_MINSETTLEMENT, "CompMinAmt",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_MATERIALS, "CompMatAmt",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_SUBTOTAL, "CompCalcAmt",
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting" ,"MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_PREVIOUSSETTLEMENT, "SettledCompAmt",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_FINALAMOUNT, "PostCompAmt",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "MainDataGrid");//decimal
        }
       
        /// <summary>
        /// CreateGridForType8
        /// </summary>
        private void CreateGridForType8()
        {
            // Type 8 loads the same voucher entity as type 1, with the voucher flag set to true,
            // so it reuses the type 1 layout.
            this.CreateGridForType1();
        }
        #endregion

        #region Tab 2 Edit posting date
        /// <summary>
        /// CreateGridForVoucherItem2Type1
        /// </summary>
        private void CreateGridForVoucherItem2Type1()
        {
            // Tab 2 layout for voucher details of types 1 and 8. LoadDataForFirstType binds the
            // grid only in its completion handler.
            this.VoucherDetailGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_CREDITORNO, "ArpAccNo",
                                    TextStyle.Center, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_CREDITOR, "ArpAccName", 
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_VOUCHERNO, "VouchNo",
                                    TextStyle.None, "VoucherDetailGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_INVOICENO, "InvNo", 
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_INVOICEDATE, "InvDate", 
                                    TextStyle.Center, ConverterStyle.DateTime, "VoucherDetailGrid");
            // The binding path is Postdate with a lower-case d, matching the VoucherDetail
            // property used in the date filter of OnBatchLoadDataForFirstTypeCompleted.
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE1_POSTINGDATE, "Postdate", 
                                    TextStyle.Center, ConverterStyle.DateTime, "VoucherDetailGrid");
        }

        #region Gird Item 2 Type2
        /// <summary>
        /// CreateGridForTimeEntryItem2Type2
        /// </summary>
        private void CreateGridForTimeEntryItem2Type2()
        {
            // Tab 2 layout for the time entry details of type 2.
            this.VoucherDetailGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBNO, "JobId", 
                                    TextStyle.Center, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_JOBNAME, "JobNavn", 
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_EMPLOYEE, "EmpName",
                                    TextStyle.None, "VoucherDetailGrid");

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_REGDATE,"RegDate",//date
                                    TextStyle.None, ConverterStyle.DateTime, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_POSTINGDATE, "PostDate", 
                                    TextStyle.Center, ConverterStyle.DateTime, "VoucherDetailGrid");

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_HOURS, "RegHrs", 
                                    TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting" ,"VoucherDetailGrid");

            // Read-only check box bound to IsAppr, shown under the hours header text.
            this.CreateCheckBoxColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_HOURS, "IsAppr",
                                   "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_SUPPLEMENTARYDESCRIPTION, "RegDescr", 
                                    TextStyle.None, "VoucherDetailGrid");
        }
        #endregion

        #region Gird Item 2 Type3
        /// <summary>
        /// CreateGridForTimeEntryItem2Type3
        /// </summary>
        private void CreateGridForTimeEntryItem2Type3()
        {
            // Tab 2 layout for the material entries of type 3.
            this.VoucherDetailGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBNO, "JobID", 
                                    TextStyle.Center, "VoucherDetailGrid");//int
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_JOBNAME,"JobNavn",
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_EMPLOYEE, "RessNavn",
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE2_MATERIALDATE, "MatDate", 
                                    TextStyle.Center, ConverterStyle.DateTime, "VoucherDetailGrid");//date
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_POSTINGDATE, "PostDate", 
                                    TextStyle.Center, ConverterStyle.DateTime, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_QUANTITY, "Qty", 
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE3_DESCRIPTION, "MatDescription", 
                                    TextStyle.None, ConverterStyle.String, "VoucherDetailGrid");//string
        }
        #endregion

        #region Gird Item 2 Type5
        /// <summary>
        /// CreateGridForTimeEntryItem2Type5
        /// </summary>
        private void CreateGridForTimeEntryItem2Type5()
        {
            // Tab 2 layout for the sales invoices of type 5.
            this.VoucherDetailGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_JOBNO, "JobID", 
                                    TextStyle.Center, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_JOBNAME,"JobNavn",
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICENO, "InvoiceNumber", 
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_TITLE, "Title", 
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_NET, "AmtNet", 
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_RESPONSIBLE, "EmpName",
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_INVOICEDATE, "InvoiceDate", 
                                    TextStyle.Center, ConverterStyle.DateTime, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE5_POSTINGDATE, "PostDate", 
                                    TextStyle.Center, ConverterStyle.DateTime, "VoucherDetailGrid");
        }
        #endregion
        
        #region Gird Item 2 Type6
        /// <summary>
        /// CreateGridForTimeEntryItem2Type6
        /// </summary>
        private void CreateGridForTimeEntryItem2Type6()
        {
            // Tab 2 layout for job closures of type 6. All its columns use TextStyle.None.
            this.VoucherDetailGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_JOBNO, "JobID", 
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_CUSTOMER, "CustName", 
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_JOBNAME,"JobName", 
                                    TextStyle.None, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_CLOSINGDATE,"JobCloseDate",//date
                                    TextStyle.None, ConverterStyle.DateTime, "VoucherDetailGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE6_STATUS, "JobStatus", 
                                    TextStyle.None, "VoucherDetailGrid");
        }
        #endregion

        /// <summary>
        /// CreateGridForVoucherItem2Type8
        /// </summary>
        private void CreateGridForVoucherItem2Type8()
        {
            // Type 8 voucher details share the type 1 detail layout, as the type 1 and type 8
            // loaders share their query and handler.
            this.CreateGridForVoucherItem2Type1();
        }
        #endregion

        #region Tab 3 Posting suggestions
        /// <summary>
        /// CreateGridForTimeEntryItem3Type7
        /// </summary>
        private void CreateGridForTimeEntryItem3Type7()
        {
            // Tab 3 layout for type 7. LoadDataForSevenType builds these columns but loads no rows
            // into PostingSuggestionGrid.
            this.PostingSuggestionGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOBNO, "JobId", TextStyle.Center, "PostingSuggestionGrid");//int
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_JOBNAME, "JobNavn", TextStyle.None, "PostingSuggestionGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ACCOUNT,"AccDescr", 
                TextStyle.None, "PostingSuggestionGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_AMOUNT, "Amount",
                TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "PostingSuggestionGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_POSTINGTEXT, "PostText", 
                TextStyle.None, "PostingSuggestionGrid");//string
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_VOUCHERNO, "VouchNo",
                TextStyle.None, "PostingSuggestionGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ACCOUNTNO, "AccNo",
                TextStyle.None, "PostingSuggestionGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_COUNTERBALANCEACCOUNTNUMBER, "OffAccDescr", 
                TextStyle.None,"PostingSuggestionGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_COUNTERBALANCEACCOUNT, "OffAccDescr", 
                TextStyle.None,"PostingSuggestionGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_DATEOFBOOK, "PostDate",
                TextStyle.Center, ConverterStyle.DateTime,"PostingSuggestionGrid");//date
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ERRORNO, "ErrorNo", 
                TextStyle.None, ConverterStyle.String, "PostingSuggestionGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE7_ERRORMESSAGE, "ErrorMsg", 
                TextStyle.None, ConverterStyle.String, "PostingSuggestionGrid");
        }
        #endregion

        #region Tab 4 Uppson entries
        /// <summary>
        /// CreateGridForItem4ExceptType7
        /// </summary>
        /// <param name="type"></param>
        private void CreateGridForItem4ExceptType7(TypePost type)
        {
            // The grid is bound before the load, so rows appear as they arrive in
            // FinProjectPosting1s. Reset has already cleared that set, so earlier summaries do not
            // mix in.
            SumaryAccountGrid.ItemsSource = this.projectPostingContext.FinProjectPosting1s;

            this.SumaryAccountGrid.Columns.Clear();

            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ACCNO, "AccNo",
                                    TextStyle.None, "SumaryAccountGrid");
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_ACCNAME, "AccDesc", TextStyle.None, "SumaryAccountGrid");//string
            // These two headers are literal text rather than resource strings.
            this.CreateTextColumn("Amount debit", "AmountDebit", TextStyle.Number, ConverterStyle.Decimal,"ProjectPosting" ,"SumaryAccountGrid");
            this.CreateTextColumn("Amount credit", "AmountCredit", TextStyle.Number,ConverterStyle.Decimal,"ProjectPosting","SumaryAccountGrid");//decimal
            this.CreateTextColumn(Strings.IDS_FINANCE_PROJECTPOSTING_GRIDTYPE4_AMOUNT, "Amount",
                                    TextStyle.Number, ConverterStyle.Decimal, "ProjectPosting", "SumaryAccountGrid");//decimal

            // The type argument chooses which posting kind the server summarises. With an empty
            // picker, GetValueOrDefault sends DateTime.MinValue.
            LoadOperation result = projectPostingContext.Load(projectPostingContext.GetFinProjectPostingQuery(
                                                     companyId, GetSelectedDataUTC().GetValueOrDefault(), type));
            // Completion goes to the first-type handler for every type. That handler recomputes
            // visibilities from the voucher sets, and the summary grid's own visibility follows
            // MessageTextForItem4.
            result.Completed += this.OnBatchLoadDataForFirstTypeCompleted;

            // The progress window is given the load operation.
            var childBox = new OperationInProgressChildWindow(result);
            childBox.Show();
        }
        #endregion

        #region Grid Common
        /// <summary>
        /// CreateTextColumn
        /// </summary>
        /// <param name="headerName"></param>
        /// <param name="bindingExpression"></param>
        private void CreateTextColumn(string headerName, string bindingExpression,string dataGridName)
        {
            // The shorter overloads fill in ConverterStyle.None and a null converter parameter,
            // then forward to the full overload, which does all the work.
            CreateTextColumn(headerName, bindingExpression, TextStyle.None, ConverterStyle.None, null, dataGridName);
        }

        private void CreateTextColumn(string headerName, string bindingExpression, TextStyle textStyle, string dataGridName)
        {
            CreateTextColumn(headerName, bindingExpression, textStyle, ConverterStyle.None, null, dataGridName);
        }

        private void CreateTextColumn(string headerName, string bindingExpression, TextStyle textStyle, 
                                    ConverterStyle converterStyle, string dataGridName)
        {
            CreateTextColumn(headerName, bindingExpression, textStyle, converterStyle, null, dataGridName);
        }
      
        /// <summary>
        /// CreateTextColumn
        /// StringFormat = {0:N2}
        /// </summary>
        /// <param name="headerName"></param>
        /// <param name="bindingExpression"></param>
        /// <param name="textStyle"></param>
        /// <returns></returns>
        private void CreateTextColumn(string headerName, string bindingExpression, TextStyle textStyle,
                                      ConverterStyle converterStyle, string converterParameter, string dataGridName)
        {
           // The column type follows converterStyle: DateTime gives a date picker column, Percent
           // a percentage column, Decimal a decimal column, and String or None a plain text
           // column.
           DataGridBoundColumn column;
            switch (converterStyle)
            {
                case ConverterStyle.DateTime:
                    column = new WBDataGridColumns.WBDatePickerColumn();
                    break;
                case ConverterStyle.Percent:
                    column = new WBDataGridColumns.WBPercentageColumn();
                    break;
                case ConverterStyle.Decimal:
                    column = new WBDataGridColumns.WBDecimalColumn();
                    break;
                default:
                    column = new WBDataGridColumns.WBTextColumn();
                    break;
            }

            column.Header = headerName;
            // A OneTime binding reads each value once when the row is generated. Later changes to
            // an entity are not shown until the rows are generated again.
            Binding binding = new Binding(bindingExpression) { Mode = BindingMode.OneTime };
            // Only Number adds formatting: N2, meaning two decimals with group separators. Center
            // and None leave the value unformatted, so TextStyle.Center makes no visible
            // difference through this method.
            switch (textStyle)
            {
                case TextStyle.Number:
                    binding.StringFormat = "N2";
                    break;
                case TextStyle.Center:
                    break;
                case TextStyle.None:
                default:
                    break;
            }
            column.Binding = binding;

            // The grid is chosen by its name as a string. An unknown name builds the column but
            // adds it to no grid, so the column is silently lost.
            switch (dataGridName)
            {
                case "MainDataGrid":
                    this.MainDataGrid.Columns.Add(column);
                    break;
                case "VoucherDetailGrid":
                    this.VoucherDetailGrid.Columns.Add(column);
                    break;
                case "PostingSuggestionGrid":
                    this.PostingSuggestionGrid.Columns.Add(column);
                    break;
                case "SumaryAccountGrid":
                    this.SumaryAccountGrid.Columns.Add(column);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// CreateCheckBoxColumn
        /// </summary>
        /// <param name="headerName"></param>
        /// <param name="bindingExpression"></param>
        /// <returns></returns>
        private void CreateCheckBoxColumn(string headerName, string bindingExpression,string dataGridName)
        {
            // Check box columns are read-only and use a binding with the default mode, unlike the
            // OneTime text columns.
            WBDataGridColumns.WBCheckBoxColumn column = new WBDataGridColumns.WBCheckBoxColumn() { IsReadOnly = true  };

            column.Header = headerName;
            Binding binding = new Binding(bindingExpression);
            column.Binding = binding;

            switch (dataGridName)
            {
                case "MainDataGrid":
                    this.MainDataGrid.Columns.Add(column);
                    break;
                case "VoucherDetailGrid":
                    this.VoucherDetailGrid.Columns.Add(column);
                    break;
                case "PostingSuggestionGrid":
                    this.PostingSuggestionGrid.Columns.Add(column);
                    break;
                case "SumaryAccountGrid":
                    this.SumaryAccountGrid.Columns.Add(column);
                    break;
                default: break;
            }
        }
        #endregion
       
        #region Converter Grid
        /// <summary>
        /// Formatting choice passed to CreateTextColumn. Only Number changes the bound output.
        /// </summary>
        private enum TextStyle
        {
            None,
            Number,
            Center
        }

        /// <summary>
        /// Selects the column class in CreateTextColumn. String and None both produce a text
        /// column.
        /// </summary>
        private enum ConverterStyle
        {
            DateTime,
            Decimal,
            String,
            None,
            Percent
        }
        #endregion
        
        #region Set caption
        /// <summary>
        /// SetCaptionAndVisible
        /// </summary>
        private void SetCaptionAndVisible()
        {
            EditPostingTab.Visibility = Visibility.Visible;
            // The edit posting date tab is hidden for PostRegu and PostInterComp. Their loaders
            // have no tab 2 case.
            EditPostingTab.Visibility = currentType.PostType.Value == (int)TypePost.PostRegu || 
                                                currentType.PostType.Value == (int)TypePost.PostInterComp ? Visibility.Collapsed : Visibility.Visible;

            // Each tab caption combines a fixed resource string with the selected type's
            // description.
            AllRecordText.Text = string.Format("{0} - {1}", Strings.IDS_FINANCE_PROJECTPOSTING_ALLRECORDS , 
                                                            this.currentType.PostTypeDescription);
            EditPostingText.Text = string.Format("{0} - {1}", Strings.IDS_FINANCE_PROJECTPOSTING_EDITPOSTDATE, 
                                                            this.currentType.PostTypeDescription);
            SuggestionText.Text = string.Format("{0} - {1}", Strings.IDS_FINANCE_PROJECTPOSTING_POSTINGSUGGESTIONSALL, 
                                                            this.currentType.PostTypeDescription);
            SumaryText.Text = string.Format("{0} - {1}", Strings.IDS_FINANCE_PROJECTPOSTING_POSTINGSUGGESTIONSSUMMARY,
                                                            this.currentType.PostTypeDescription);

            // If the selected tab has just been hidden, selection moves to the first tab. That
            // fires OnTabSelectionChanged, so the user is not left on a collapsed tab.
            if ((TabDetail.SelectedItem as TabItem).Visibility == Visibility.Collapsed)
            {
                TabDetail.SelectedIndex = 0;
            }
        }
        #endregion

        #region Loading data
        private void LoadDataForChildGrid()
        {
            // With no selected type, nothing loads, and the return comes before the line that
            // clears ShowSuggestions.
            if (currentType == null)
                return;

            // The detail toolbar is hidden for job closure postings.
            this.detailToolbar.Visibility = currentType.PostType.Value == (int)TypePost.PostJobClose ? Visibility.Collapsed : Visibility.Visible;
            //Tab5
            if (currentTabIndex == 5)
            {
                // The open entries query takes the picker's raw date and the post type, not
                // companyId and not the UTC-tagged date used elsewhere. ItemsSource is set again
                // on completion because Reset may have cleared it meanwhile.
                projectPostingContext.FinProjectOpenEntries.Clear();
                projectPostingContext.Load<FinProjectOpenEntry>(projectPostingContext.GetFinProjectOpenEntryQuery(ProjectPostingDatePicker.SelectedDate.Value, currentType.PostType.Value))
                    .Completed += (s, e) =>
                    {
                        var output = projectPostingContext.FinProjectOpenEntries;
                        if (output != null)
                            OpenEntriesGrid.ItemsSource = output;
                    };
            }
            // Tabs 1 and 2 load on every selection or tab change. Tabs 3 and 4 load only when
            // ShowSuggestions has just been set. Example: selecting a row while tab 4 is open runs
            // no Reset and no load, so the previous summary stays until the suggestions box is
            // checked.
            if (ShowSuggestions || currentTabIndex == 1 || currentTabIndex == 2)
            {
                // One loader per post type. With tab 5 and ShowSuggestions set, the loader's Reset
                // still runs, but none of its tab cases match.
                switch (currentType.PostType.Value)
                {
                    case (int)TypePost.PostVouch:// 1
                        this.LoadDataForFirstType();
                        break;
                    case (int)TypePost.PostTime:// 2
                        this.LoadDataForSecondeType();
                        break;
                    case (int)TypePost.PostMat:// 3
                        this.LoadDataForThirdType();
                        break;
                    case (int)TypePost.PostRegu:// 4
                        this.LoadDataForFourType();
                        break;
                    case (int)TypePost.PostSales:// 5
                        this.LoadDataForFiveType();
                        break;
                    case (int)TypePost.PostJobClose:// 6
                        this.LoadDataForSixType();
                        break;
                    case (int)TypePost.PostInterComp:// 7
                        this.LoadDataForSevenType();
                        break;
                    case (int)TypePost.PostCrossCompany:// 8
                        this.LoadDataForEightType();
                        break;
                    default: break;
               }
            }
            // Clears the one-shot request whatever was loaded, so the next selection or tab change
            // on tab 3 or 4 loads nothing.
            ShowSuggestions = false;
        }
        #endregion

        /// <summary>
        /// Load data for first type
        /// </summary>
        private void LoadDataForFirstType()
        {
            // Reset clears the current tab's columns and unbinds every detail grid before the case
            // below rebuilds one of them. Each LoadDataForXType method starts this way.
            Reset();
            switch (this.currentTabIndex)
            {
                case 1:
                    this.CreateGridForType1();
                    // The set is cleared and bound before Load, so the grid fills as entities
                    // arrive.
                    projectPostingContext.FinanceProjectPostingVouchers.Clear();
                    this.MainDataGrid.ItemsSource = projectPostingContext.FinanceProjectPostingVouchers;

                    // The final false here, and true in LoadDataForEightType, selects the two
                    // voucher kinds from the same query.
                    projectPostingContext.Load<FinanceProjectPostingVoucher>(projectPostingContext.
                        GetFinanceProjectPostingVouchersByCompanyAndPostDateQuery(companyId, GetSelectedDataUTC().GetValueOrDefault(), false)).
                        Completed += this.OnBatchLoadDataForFirstTypeCompleted;
                    break;
                case 2:
                    this.CreateGridForVoucherItem2Type1();
                    // VoucherDetailGrid is not bound here. The completion handler binds it to a
                    // date-filtered view of VoucherDetails, because this query takes no date.
                    projectPostingContext.VoucherDetails.Clear();
                    projectPostingContext.Load<VoucherDetail>(projectPostingContext.
                        GetVoucherDetailsForItem2Type1Or8Query(companyId, false)).Completed += this.OnBatchLoadDataForFirstTypeCompleted;
                    break;
                case 3:
                    // Voucher suggestions go to grdChildVoucher from
                    // FinProjectPostingSimulation1s. LoadDataForChildGrid reaches tab 3 only when
                    // ShowSuggestions is set.
                    if (ShowSuggestions)
                    {
                        grdChildVoucher.ItemsSource = projectPostingContext.FinProjectPostingSimulation1s;
                        LoadOperation load = projectPostingContext.Load<FinProjectPostingSimulation1>(projectPostingContext.GetFinProjectPostingSimulationVoucherQuery(companyId, GetSelectedDataUTC(), false));
                        load.Completed += this.ProjectPostingSimulation_Completed;
                        var op = new OperationInProgressChildWindow(load);
                        op.Show();
                    }

                    break;
                case 4:
                    // The summary for tab 4 uses the common account grid with the voucher type.
                    this.CreateGridForItem4ExceptType7(TypePost.PostVouch);
                    break;
            }
        }
      
        /// <summary>
        /// OnBatchLoadDataForFirstTypeCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBatchLoadDataForFirstTypeCompleted(object sender, EventArgs e)
        {
            // Shared by the voucher loads of types 1 and 8 and by every summary load, so it
            // updates the main, voucher detail, suggestion and summary visibilities together.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.MessageText.Visibility = projectPostingContext.FinanceProjectPostingVouchers.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.MainDataGrid.Visibility = MessageText.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                // Keeps only the details whose Postdate is on or before the selected date. With no
                // date, the bound is DateTime.MinValue, so only entries at that value pass. The
                // query is deferred and runs when the grid enumerates it.
                var waitingJob = from p in projectPostingContext.VoucherDetails where p.Postdate <= GetSelectedDataUTC().GetValueOrDefault() select p;   
                VoucherDetailGrid.ItemsSource = waitingJob;
                // The message depends on the full VoucherDetails count, so it stays hidden when
                // rows exist even if every one is dated after the selected date.
                this.MessageTextForItem2.Visibility = projectPostingContext.VoucherDetails.Count > 0 ? Visibility.Collapsed :
                                                        Visibility.Visible;
                this.VoucherDetailGrid.Visibility = MessageTextForItem2.Visibility == Visibility.Visible ?
                                                        Visibility.Collapsed : Visibility.Visible;
                // Forces a layout pass right after the grid gets its new source and visibility.
                this.VoucherDetailGrid.UpdateLayout();
                
                // These two follow MessageTextForItem3 and MessageTextForItem4, which this handler
                // does not change.
                this.PostingSuggestionGrid.Visibility = MessageTextForItem3.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                this.SumaryAccountGrid.Visibility = MessageTextForItem4.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Load data for second type
        /// </summary>
        private void LoadDataForSecondeType()
        {
            // Time registrations: tab 1 lists registrations, tab 2 lists time entry details, tab 3
            // simulates, and tab 4 summarises.
            Reset();
            switch (this.currentTabIndex)
            {
                case 1://index = 0
                    this.CreateGridForType2();
                    projectPostingContext.FinanceProjectPostingTimeRegistrations.Clear();
                    // Bound before Load so rows appear as they arrive.
                    // OnBatchLoadDataForSecondTypeCompleted sets the empty-list message.
                    this.MainDataGrid.ItemsSource = projectPostingContext.FinanceProjectPostingTimeRegistrations;

                    projectPostingContext.Load<FinanceProjectPostingTimeRegistration>(projectPostingContext.
                        GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateQuery(companyId, GetSelectedDataUTC().GetValueOrDefault()))
                        .Completed += this.OnBatchLoadDataForSecondTypeCompleted;
                    break;
                case 2://index = 1
                    this.CreateGridForTimeEntryItem2Type2();
                    projectPostingContext.TimeEntyDetails.Clear();
                    // Tab 2 binds the time entry set directly, unlike the voucher type, which
                    // binds a filtered view in its handler.
                    this.VoucherDetailGrid.ItemsSource = projectPostingContext.TimeEntyDetails;
                    projectPostingContext.Load<TimeEntyDetail>(projectPostingContext.
                        GetTimeEntryDetailsItem2Type2Query(companyId, GetSelectedDataUTC().GetValueOrDefault()))
                        .Completed += this.OnBatchLoadDataForSecondTypeCompleted;
                    break;
                case 3://index = 2
                    // The simulation rows fill FinProjectPostingSimulations, which is bound to
                    // grdChild. ProjectPostingSimulation_Completed then picks which grid is shown.
                    grdChild.ItemsSource = projectPostingContext.FinProjectPostingSimulations;
                    LoadOperation load = projectPostingContext.Load<FinProjectPostingSimulation>(projectPostingContext.GetFinProjectPostingSimulationTimeRegQuery(companyId, GetSelectedDataUTC()));
                    load.Completed += this.ProjectPostingSimulation_Completed;
                    var op = new OperationInProgressChildWindow(load);
                    op.Show();
                    break;
                case 4://index = 3
                    // The tab 4 summary is requested for time postings.
                    this.CreateGridForItem4ExceptType7(TypePost.PostTime);
                    break;
            }
        }

        /// <summary>
        /// OnBatchLoadDataForSecondTypeCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBatchLoadDataForSecondTypeCompleted(object sender, EventArgs e)
        {
            // Both the main and the tab 2 visibilities are computed, although only one of the two
            // sets was loaded by this call. The other reflects whatever that set currently holds.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.MessageText.Visibility = projectPostingContext.FinanceProjectPostingTimeRegistrations.Count > 0? Visibility.Collapsed : Visibility.Visible;
                this.MainDataGrid.Visibility = MessageText.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                this.MessageTextForItem2.Visibility = projectPostingContext.TimeEntyDetails.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.VoucherDetailGrid.Visibility = MessageTextForItem2.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                this.PostingSuggestionGrid.Visibility = MessageTextForItem3.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                this.SumaryAccountGrid.Visibility = MessageTextForItem4.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Load data for third type
        /// </summary>
        private void LoadDataForThirdType()
        {
            // Materials: tab 3 uses a typed invoke rather than a query, and its result is bound to
            // grdChild directly.
            Reset();
            switch (this.currentTabIndex)
            {
                case 1:
                    this.CreateGridForType3();
                    projectPostingContext.FinanceProjectPostingMaterials.Clear();
                    this.MainDataGrid.ItemsSource = projectPostingContext.FinanceProjectPostingMaterials;

                    projectPostingContext.Load<FinanceProjectPostingMaterial>(projectPostingContext.
                        GetFinanceProjectPostingMaterialsByCompanyAndPostDateQuery(companyId, GetSelectedDataUTC().GetValueOrDefault()))
                        .Completed += this.OnBatchLoadDataForThirdTypeCompleted;
                    break;
                case 2:
                    this.CreateGridForTimeEntryItem2Type3();
                    projectPostingContext.MaterialEntries.Clear();
                    this.VoucherDetailGrid.ItemsSource = projectPostingContext.MaterialEntries;
                    // Load is called without an explicit type argument, so the entity type comes
                    // from the query.
                    projectPostingContext.Load(projectPostingContext.
                        GetMaterialEntriessForItem2Type3Query(companyId, GetSelectedDataUTC().GetValueOrDefault()))
                        .Completed += this.OnBatchLoadDataForThirdTypeCompleted;
                    break;
                case 3://index =2
                    // Set by hand because this is an invoke, not a load.
                    // ProjectPostingStuff_Completed clears it on each of its paths.
                    base.IsBusy = true;

                    // The invoke returns one result object whose Stuff list and InfoErrorMsg are
                    // read in the completion handler.
                    InvokeOperation result = projectPostingContext.GetFinProjectPostingSimulationMaterialSnot(companyId, GetSelectedDataUTC().GetValueOrDefault()); 
                    result.Completed += this.ProjectPostingStuff_Completed;

                    var childBox = new OperationInProgressChildWindow(result);
                    childBox.Show();

                    break;
                case 4:
                    this.CreateGridForItem4ExceptType7(TypePost.PostMat);
                    break;
            }
        }

        private void ProjectPostingStuff_Completed(object sender, EventArgs e)
        {
            // Cast to the typed invoke so Value is the result object. An error skips the display
            // but still clears IsBusy at the end.
            var op = sender as InvokeOperation<GetFinProjectPostingStuff>;
            if (!op.HasError)
            {
                string errMsg = string.Empty;

                // A null result clears the busy state and leaves the grids as they were.
                if (op.Value == null)
                {
                    IsBusy = false;
                    return;
                }

                if (op.Value.InfoErrorMsg != null)
                {
                    string infoErr = op.Value.InfoErrorMsg;
                    int err = 0;
                    // Reads an error number between the markers "###" and "$$$". Example:
                    // "###12$$$ text" gives idx 0 and idy 5, parses "12" from position 3 with
                    // length 2, then skips past "$$$" plus one more character. The result is
                    // "Error: 12 - text". Without both markers, err stays 0 and the whole text is
                    // shown.
                    int idx = infoErr.IndexOf("###");
                    if(idx > -1)
                    {
                        int idy = infoErr.IndexOf("$$$");
                        if (idy > 0)
                        {
                            int.TryParse(infoErr.Substring(idx + 3, idy-idx-3), out err);
                            // Math.Min keeps the start index within the string when the text ends
                            // right after the marker.
                            infoErr = infoErr.Substring(Math.Min(idy + 4, infoErr.Length));
                        }
                    }
                    errMsg = string.Format("Error: {0} - {1}", err, infoErr);
                }

                // errorMsg becomes empty when the result carries no info text, which clears a
                // message left by an earlier run.
                errorMsg.Text = errMsg;
                // Any pending edit in grdChild is cancelled before its source is replaced with the
                // returned list.
                this.grdChild.CancelEdit();
                grdChild.ItemsSource = op.Value.Stuff;

                this.PostingSuggestionGrid.Visibility = Visibility.Collapsed;
                // grdChild shows when the returned list has rows. Otherwise grdChildVoucher is
                // shown in its place, as in ProjectPostingSimulation_Completed.
                this.grdChild.Visibility = op.Value.Stuff.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                this.grdChildVoucher.Visibility = op.Value.Stuff.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
            }
            // Reached on success and on error alike, ending the busy state set before the invoke.
            IsBusy = false;
        }
       
        /// <summary>
        /// OnBatchLoadDataForThirdTypeCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBatchLoadDataForThirdTypeCompleted(object sender, EventArgs e)
        {
            // Material handler: the main and tab 2 visibilities follow the material postings and
            // the material entries.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.MessageText.Visibility = projectPostingContext.FinanceProjectPostingMaterials.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.MainDataGrid.Visibility = MessageText.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                this.MessageTextForItem2.Visibility = projectPostingContext.MaterialEntries.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.VoucherDetailGrid.Visibility = MessageTextForItem2.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                this.PostingSuggestionGrid.Visibility = MessageTextForItem3.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                this.SumaryAccountGrid.Visibility = MessageTextForItem4.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Load data for four type
        /// </summary>
        private void LoadDataForFourType()
        {
            // Adjustments have no tab 2 case, and SetCaptionAndVisible hides that tab for
            // PostRegu.
            Reset();
            switch (this.currentTabIndex)
            {
                case 1://index =0
                    this.CreateGridForType4();
                    projectPostingContext.FinanceProjectPostingAdjustments.Clear();
                    this.MainDataGrid.ItemsSource = projectPostingContext.FinanceProjectPostingAdjustments;

                    projectPostingContext.Load<FinanceProjectPostingAdjustment>(projectPostingContext.GetFinanceProjectPostingAdjustmentsByCompanyAndPostDateQuery(companyId, GetSelectedDataUTC().GetValueOrDefault())).Completed += this.OnBatchLoadDataForFourTypeCompleted;
                    break;
                case 3:
                    // The simulation is bound to grdChild before loading, and the shared
                    // simulation handler picks the visible grid.
                    this.grdChild.ItemsSource = projectPostingContext.FinProjectPostingSimulations;

                    var load = projectPostingContext.Load<FinProjectPostingSimulation>(projectPostingContext.GetFinProjectPostingSimulationAdjustmentQuery(companyId, GetSelectedDataUTC())); 
                    load.Completed += this.ProjectPostingSimulation_Completed;
                    var op = new OperationInProgressChildWindow(load);
                    op.Show();
                    break;
                case 4://index =3
                    this.CreateGridForItem4ExceptType7(TypePost.PostRegu);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// OnBatchLoadDataForFourTypeCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBatchLoadDataForFourTypeCompleted(object sender, EventArgs e)
        {
            // No tab 2 visibility is set here, matching the missing tab 2 case.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.MessageText.Visibility = projectPostingContext.FinanceProjectPostingAdjustments.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.MainDataGrid.Visibility = MessageText.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                this.PostingSuggestionGrid.Visibility = MessageTextForItem3.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                this.SumaryAccountGrid.Visibility = MessageTextForItem4.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Load data for five type
        /// </summary>
        private void LoadDataForFiveType()
        {
            // Sales invoices: tabs 3 and 4 are also guarded by ShowSuggestions inside the switch.
            Reset();
            switch (this.currentTabIndex)
            {
                case 1://index = 0
                    this.CreateGridForType5();
                    projectPostingContext.FinanceProjectPostingSalesInvoices.Clear();
                    // Bound before Load so rows appear as they arrive.
                    this.MainDataGrid.ItemsSource = projectPostingContext.FinanceProjectPostingSalesInvoices;
                    projectPostingContext.Load<FinanceProjectPostingSalesInvoice>(projectPostingContext.
                        GetFinanceProjectPostingSalesInvoicesByCompanyAndPostDateQuery(companyId, GetSelectedDataUTC().GetValueOrDefault()))
                        .Completed += this.OnBatchLoadDataForFiveTypeCompleted;
                    break;
                case 2:
                    this.CreateGridForTimeEntryItem2Type5();
                    projectPostingContext.SalesInvoices.Clear();
                    // Tab 2 binds the sales invoice set directly to VoucherDetailGrid.
                    this.VoucherDetailGrid.ItemsSource = projectPostingContext.SalesInvoices;
                    projectPostingContext.Load<SalesInvoice>(projectPostingContext.
                        GetSalesInvoiceForItem2Type5Query(companyId, GetSelectedDataUTC().GetValueOrDefault()))
                        .Completed += this.OnBatchLoadDataForFiveTypeCompleted;
                    break;
                case 3:
                    if (ShowSuggestions)
                    {
                        grdChild.ItemsSource = projectPostingContext.FinProjectPostingSimulations;

                        var load = projectPostingContext.Load<FinProjectPostingSimulation>(projectPostingContext.GetFinProjectPostingSimulationSalesInvoicesQuery(companyId, GetSelectedDataUTC()));
                        load.Completed += this.ProjectPostingSimulation_Completed;
                        var op = new OperationInProgressChildWindow(load);
                        op.Show();
                    }
                    break;
                case 4:
                    if (ShowSuggestions)
                    {
                        // The summary for tab 4 is requested for sales postings.
                        this.CreateGridForItem4ExceptType7(TypePost.PostSales);
                    }
                    break;
                default:
                    break;
            }
        }
      
        /// <summary>
        /// OnBatchLoadDataForFiveTypeCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBatchLoadDataForFiveTypeCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The main and tab 2 visibilities follow the two sales sets.
                this.MessageText.Visibility = projectPostingContext.FinanceProjectPostingSalesInvoices.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.MainDataGrid.Visibility = MessageText.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                this.MessageTextForItem2.Visibility = projectPostingContext.SalesInvoices.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.VoucherDetailGrid.Visibility = MessageTextForItem2.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                this.PostingSuggestionGrid.Visibility = MessageTextForItem3.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                this.SumaryAccountGrid.Visibility = MessageTextForItem4.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Load data for six type
        /// </summary>
        private void LoadDataForSixType()
        {
            // Job closures: tabs 1 and 2 show the same entity set through different column
            // layouts.
            Reset();
            switch (this.currentTabIndex)
            {
                case 1:
                    this.CreateGridForType6();
                    projectPostingContext.FinanceProjectPostingJobClosures.Clear();
                    this.MainDataGrid.ItemsSource = projectPostingContext.FinanceProjectPostingJobClosures;
                    projectPostingContext.Load<FinanceProjectPostingJobClosure>(projectPostingContext.
                        GetFinanceProjectPostingJobClosuresByCompanyAndPostDateQuery(companyId, GetSelectedDataUTC().GetValueOrDefault()))
                        .Completed += this.OnBatchLoadDataForSixTypeCompleted;
                    break;
                case 2:
                    // Tab 2 binds and reloads FinanceProjectPostingJobClosures into
                    // VoucherDetailGrid. The set cleared here is SalesInvoices.
                    this.CreateGridForTimeEntryItem2Type6();
                    projectPostingContext.SalesInvoices.Clear();
                    this.VoucherDetailGrid.ItemsSource = projectPostingContext.FinanceProjectPostingJobClosures;
                    projectPostingContext.Load<FinanceProjectPostingJobClosure>(projectPostingContext.
                        GetFinanceProjectPostingJobClosuresByCompanyAndPostDateQuery(companyId, GetSelectedDataUTC().GetValueOrDefault()))
                        .Completed += this.OnBatchLoadDataForSixTypeCompleted;
                    break;
                case 3:
                    grdChild.ItemsSource = projectPostingContext.FinProjectPostingSimulations;
                    var load = projectPostingContext.Load<FinProjectPostingSimulation>(projectPostingContext.GetFinProjectPostingSimulationJobClosureQuery(companyId, GetSelectedDataUTC()));
                    load.Completed += this.ProjectPostingSimulation_Completed;
                    var op = new OperationInProgressChildWindow(load);
                    op.Show();
                    break;
                case 4:
                    this.CreateGridForItem4ExceptType7(TypePost.PostJobClose);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// OnBatchLoadDataForSixTypeCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBatchLoadDataForSixTypeCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Both messages follow the same job closure count, because tabs 1 and 2 show the
                // same set.
                this.MessageText.Visibility = projectPostingContext.FinanceProjectPostingJobClosures.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.MainDataGrid.Visibility = MessageText.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                this.MessageTextForItem2.Visibility = projectPostingContext.FinanceProjectPostingJobClosures.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.VoucherDetailGrid.Visibility = MessageTextForItem2.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

                this.PostingSuggestionGrid.Visibility = MessageTextForItem3.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                this.SumaryAccountGrid.Visibility = MessageTextForItem4.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            }
        }
        /// <summary>
        /// LoadDataForSevenType
        /// </summary>
        private void LoadDataForSevenType()
        {
            // Intercompany transactions: tab 2 is hidden for this type, tab 3 only builds the
            // suggestion columns, and tab 4 has no case.
            Reset();
            switch (this.currentTabIndex)
            {
                case 1://index = 0
                    this.CreateGridForType7();
                    projectPostingContext.CompanyTransactions.Clear();
                    // Bound before Load so company transactions appear as they arrive.
                    this.MainDataGrid.ItemsSource = projectPostingContext.CompanyTransactions;
                    projectPostingContext.Load<CompanyTransaction>(projectPostingContext.
                        GetCompanyTransactionForItem1Type7Query(companyId, GetSelectedDataUTC().GetValueOrDefault()))
                        .Completed += this.OnBatchLoadDataForSevenTypeCompleted;
                    break;
                case 3:
                    this.CreateGridForTimeEntryItem3Type7();
                    break;
                default: break;
            }
        }
        /// <summary>
        /// OnBatchLoadDataForSevenTypeCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBatchLoadDataForSevenTypeCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Only the main grid and the suggestion grid change visibility for this type.
                this.MessageText.Visibility = projectPostingContext.CompanyTransactions.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                this.MainDataGrid.Visibility = MessageText.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                this.PostingSuggestionGrid.Visibility = MessageTextForItem3.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        private void LoadDataForEightType()
        {
            // Follows LoadDataForFirstType with the voucher flag set to true, reusing the type 1
            // column layouts and completion handler.
            Reset();
            switch (this.currentTabIndex)
            {
                case 1:
                    this.CreateGridForType8();
                    projectPostingContext.FinanceProjectPostingVouchers.Clear();
                    this.MainDataGrid.ItemsSource = projectPostingContext.FinanceProjectPostingVouchers;

                    projectPostingContext.Load<FinanceProjectPostingVoucher>(projectPostingContext.
                        GetFinanceProjectPostingVouchersByCompanyAndPostDateQuery(companyId, GetSelectedDataUTC().GetValueOrDefault(),true)).
                        Completed += this.OnBatchLoadDataForFirstTypeCompleted;
            
                    break;
                case 2:
                    this.CreateGridForVoucherItem2Type8();
                    projectPostingContext.VoucherDetails.Clear();
                    projectPostingContext.Load<VoucherDetail>(projectPostingContext.
                        GetVoucherDetailsForItem2Type1Or8Query(companyId, true)).Completed += this.OnBatchLoadDataForFirstTypeCompleted;


                    break;
                case 3:
                    if (ShowSuggestions)
                    {
                        grdChildVoucher.ItemsSource = projectPostingContext.FinProjectPostingSimulation1s;
                        // The voucher simulation is requested with the flag set to true, matching
                        // the type 8 voucher queries above.
                        LoadOperation load = projectPostingContext.Load<FinProjectPostingSimulation1>(projectPostingContext.GetFinProjectPostingSimulationVoucherQuery(companyId, GetSelectedDataUTC(), true));
                        load.Completed += this.ProjectPostingSimulation_Completed;
                        var op = new OperationInProgressChildWindow(load);
                        op.Show();
                    }

                    break;
                case 4:
                    // The tab 4 summary is requested with TypePost.PostInterComp.
                    this.CreateGridForItem4ExceptType7(TypePost.PostInterComp);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// UpdatePostDateButton_Click
        /// </summary>
        private void UpdatePostDateButton_Click(object sender, RoutedEventArgs e)
        {
            // Needs a remembered posting type; without one, the button does nothing.
            if (this.lastSelectedItem != null)
            {
                // The dialog gets the post type as an int and its description for display.
                WorkBook.Client.Views.FinanceAdministration.Daily.UpdatePostingDate updateDate =
                                new WorkBook.Client.Views.FinanceAdministration.Daily.UpdatePostingDate(System.Convert.ToInt32(this.lastSelectedItem.PostType), 
                                                                this.lastSelectedItem.PostTypeDescription);
                // Closed is handled so the page reloads only after the dialog reports a result.
                updateDate.Closed += new EventHandler(updateDate_Closed);
                updateDate.Show();
            }
        }

        /// <summary>
        /// updateDate_Closed
        /// </summary>
        private void updateDate_Closed(object sender, EventArgs e)
        {
            WorkBook.Client.Views.FinanceAdministration.Daily.UpdatePostingDate updateDate = sender as WorkBook.Client.Views.FinanceAdministration.Daily.UpdatePostingDate;
            if (updateDate != null)
            {
                // Only DialogResult true reloads. Cancel or a null result leaves the data
                // unchanged.
                if (updateDate.DialogResult == true)
                {
                    // Reloads the posting-type list, and its completion reselects the remembered
                    // type and reloads the detail tab.
                    this.OnLoadData(true);
                }
            }
        }

        private void PostDateResetButton_Click(object sender, RoutedEventArgs e)
        {
            // Same guard as the update button: it needs a remembered posting type.
            if (this.lastSelectedItem != null)
            {
                // The reset dialog receives only the post type as an int.
                WorkBook.Client.Views.FinanceAdministration.Daily.ResetProjectPostingDate updateDate =
                    new WorkBook.Client.Views.FinanceAdministration.Daily.ResetProjectPostingDate(System.Convert.ToInt32(this.lastSelectedItem.PostType));
                updateDate.Closed += new EventHandler(ResetProjectPostingDate_Closed);
                updateDate.Show();
            }
        }

        private void ResetProjectPostingDate_Closed(object sender, EventArgs e)
        {
            WorkBook.Client.Views.FinanceAdministration.Daily.ResetProjectPostingDate updateDate = sender as WorkBook.Client.Views.FinanceAdministration.Daily.ResetProjectPostingDate;
            if (updateDate != null)
            {
                // A reload follows only a confirmed reset.
                if (updateDate.DialogResult == true)
                {
                    this.OnLoadData(true);
                }
            }
        }

        /// <summary>
        /// Runs for each row grdChild generates, whether it holds simulation rows or
        /// FinProjectPostingSimulationSnot rows from the material invoke.
        /// </summary>
        private void grdChild_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            string errMsg = null;
            if (e.Row.DataContext is FinProjectPostingSimulation)
            {
                errMsg = ((FinProjectPostingSimulation)e.Row.DataContext).ErrorMsg;
            }
            if (e.Row.DataContext is FinProjectPostingSimulationSnot)
            {
                errMsg = ((FinProjectPostingSimulationSnot)e.Row.DataContext).ErrorMsg;
            }
            // Any row with a non-null ErrorMsg, even an empty string, shows both error columns.
            // They stay visible until Reset hides them again.
            if(errMsg != null)
            {
                grdChild["errorNoColumn"].Visibility = Visibility.Visible;
                grdChild["errorMsgColumn"].Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// reset date and content of datagrid for different view
        /// </summary>
        private void Reset()
        {
            // Only the current tab's columns are cleared. Other tabs keep their columns but lose
            // their ItemsSource below. Index 0 or an unknown index clears no columns.
            switch (this.currentTabIndex)
            {
                case 1:
                    this.MainDataGrid.Columns.Clear();
                    break;
                case 2:
                    this.VoucherDetailGrid.Columns.Clear();
                    break;
                case 3:
                    this.PostingSuggestionGrid.Columns.Clear();
                    break;
                case 4:
                    this.SumaryAccountGrid.Columns.Clear();
                    break;
                case 5:
                    this.OpenEntriesGrid.Columns.Clear();
                    break;
                default:
                    break;
            }
            // Clears the material error text shown by ProjectPostingStuff_Completed.
            errorMsg.Text = string.Empty;

            // Empties the summary and both simulation sets so reloaded results start from nothing.
            // Other entity sets are cleared by each loader just before its own Load.
            projectPostingContext.FinProjectPosting1s.Clear();
            projectPostingContext.FinProjectPostingSimulations.Clear();
            projectPostingContext.FinProjectPostingSimulation1s.Clear();
            // Every detail grid is unbound, including the open entries grid. Each loader binds the
            // one it fills again.
            grdChild.ItemsSource = null;
            MainDataGrid.ItemsSource = null;
            VoucherDetailGrid.ItemsSource = null;
            PostingSuggestionGrid.ItemsSource = null;
            SumaryAccountGrid.ItemsSource = null;
            OpenEntriesGrid.ItemsSource = null;
            // The error columns start hidden for each view, and grdChild_LoadingRow shows them
            // again when a row carries an error.
            grdChild["errorNoColumn"].Visibility = Visibility.Collapsed;
            grdChild["errorMsgColumn"].Visibility = Visibility.Collapsed;
        }

        

        private void ShowSuggestions_Checked(object sender, RoutedEventArgs e)
        {
            // Sets the one-shot flag and loads at once. LoadDataForChildGrid clears the flag
            // afterwards, so a later load on tab 3 or 4 needs another Checked event.
            ShowSuggestions = true;
            if (ShowSuggestions)
            {
                LoadDataForChildGrid();
            }
        }

        private void ResetRunningPostingsButton_Click(object sender, RoutedEventArgs e)
        {
            // Clears earlier results so the dialog and the count check below see only the fresh
            // load.
            projectPostingContext.FinProjectPostingRunningViews.Clear();
            // Loads the postings the server reports as running. Everything else happens in this
            // completion handler.
            projectPostingContext.Load<FinProjectPostingRunningView>(projectPostingContext.GetRunningProjectPostingsQuery()).Completed += (s3, e3) =>
                {
                    // With nothing running, a message explains that there is nothing to reset, and
                    // no dialog opens.
                    if (projectPostingContext.FinProjectPostingRunningViews.Count == 0)
                    {
                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.XFinanceAdministratorMessage.XF_LedgerProjectPostingResetRunningAllowed));
                        return;
                    }

                    var dlg = new ResetProjectPostingsDlg();
                    // The dialog grid is bound to the context set, so it lists exactly the rows
                    // just loaded.
                    dlg.grdRunningPostings.ItemsSource = projectPostingContext.FinProjectPostingRunningViews;
                    dlg.Show();

                    // Attached after Show. The handler acts only when the dialog closes with
                    // DialogResult true.
                    dlg.Closed += (s2, e2) =>
                    {
                        if(dlg.DialogResult == true)
                        {
                            if(dlg.grdRunningPostings != null)
                            {
                                var selectedItem = dlg.grdRunningPostings.SelectedItem as FinProjectPostingRunningView;
                                // Only a selected row with a negative TempJournNo can be reset.
                                // Any other row, or no selection, closes without action.
                                if (selectedItem != null && selectedItem.TempJournNo < 0)
                                {
                                    string message = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.XFinanceAdministratorMessage.XF_LedgerProjectPostingConfirmResetRunningPosting);
                                    // Falls back to a built-in English text when the configured
                                    // message is empty. In either text, ¤T1¤, ¤T2¤ and ¤T3¤ are
                                    // replaced below with the type, the resource that started the
                                    // posting and its start time.
                                    if (string.IsNullOrEmpty(message))
                                        message = "Are you sure you want to reset this running booking?" + Environment.NewLine +
                                                  "Type: ¤T1¤" + Environment.NewLine +
                                                  "Started by: ¤T2¤" + Environment.NewLine +
                                                  "Started on: ¤T3¤";
                                    message = message.Replace("¤T1¤", selectedItem.ProjectPostingTypeDescr);
                                    message = message.Replace("¤T2¤", selectedItem.StartedByResource);
                                    // The start time is formatted with its default ToString, so
                                    // the shown format follows the current culture.
                                    message = message.Replace("¤T3¤", selectedItem.StartTime.ToString());
                                    // The warning box asks for OK or Cancel before anything
                                    // changes on the server.
                                    var confirm = new WorkBookMessageInputBox("WorkBook", message
                                                    , MessageBoxButtons.OKCancel, MessageBoxType.Warning);
                                    confirm.Show();
                                    confirm.Closed += (s4, e4) =>
                                        {
                                            // OK invokes the reset with the row's TempJournNo.
                                            // Cancel, or closing the box, does nothing.
                                            if (confirm.MessageBoxResult == MessageBoxResult.OK)
                                                projectPostingContext.FinProjectPostingResetRunning(selectedItem.TempJournNo).Completed += (s5, e5) =>
                                                {
                                                    // Success shows a message. A failed reset shows
                                                    // nothing from here, and the list is not reloaded in
                                                    // either case.
                                                    if (!((OperationBase)s5).HasError)
                                                    {
                                                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.XFinanceAdministratorMessage.XF_LedgerProjectPostingResetRunningWasSuccessful));
                                                    }
                                                };
                                        };
                                }
                            }
                        }
                    };
                };
        }

       
    }
}
