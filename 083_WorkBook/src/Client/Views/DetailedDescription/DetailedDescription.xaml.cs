/*
 * Shows and edits the detail records of one job. OnLoadData loads the job and its details in
 * parallel, and OnBatchLoaderDone sets the create buttons, the blank page and the combo box
 * selection. Picking an item in cboDisplay drives the child tabs through
 * OnSelectedJobDetailChanged. Add, copy and delete each submit through DomainService, then call
 * LoadData again. Three values decide which item ResetSelectedIndex picks after a reload:
 * currentAddedJobDetailID, CurrentJobDetailID and CurrentJobDetail. CurrentJobID must be set
 * before loading, because OnLoadData does nothing without it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.UserControls.SideBar.Contents.JobBook; (namespace held by no part)
// using WorkBook.Client.Views.DetailSchedule; (namespace held by no part)
// using WorkBook.Client.Views.Utility; (namespace held by no part)
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.JobDetailedDescription;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.DetailedDescription
{
    [UriMapping("JobBook/DetailedDescription/DetailedDescription2")]
    public partial class DetailedDescription : BaseUserControlView
    {
        // Constructor
        public DetailedDescription()
        {
            // InitializeComponent creates the named controls (subDetailedDescriptionTab,
            // overviewTab, cboDisplay), so it must run before any of them is touched below.
            InitializeComponent();

            // Each view owns its own domain context, and every load, submit and invoke in this
            // class goes through it.
            DomainService = new JobDetailedDescriptionDomainContext();
            subDetailedDescriptionTab.JobDetailsSelected += subDetailedDescriptionTab_JobDetailsSelected;

            overviewTab.dtgDetailVendorListData.SelectionChanged += OnDetailVendorListDataSelectionChanged;
            // Any change to the context's properties recomputes IsBusy in
            // OnDomainServicePropertyChanged, so the view shows busy during loads and submits.
            DomainService.PropertyChanged += OnDomainServicePropertyChanged;
            // The combo box is bound to the live entity set, so details loaded or added into
            // JobDetails appear without rebinding.
            cboDisplay.ItemsSource = DomainService.JobDetails;
        }

        /// <summary>
        /// Handles a detail chosen in the sub tab. If the local set has it, it is selected at once.
        /// If not, the job's details are reloaded and the selection happens when that load
        /// completes.
        /// </summary>
        private void subDetailedDescriptionTab_JobDetailsSelected(JobDetail jobDetail)
        {
            EventHandler handler = null;
            if (jobDetail != null)
            {
                // The lookup needs the combo box to expose its items as an
                // AutoCompleteCollectionWrapper; for any other ItemsSource the request is dropped
                // without effect.
                AutoCompleteCollectionWrapper<EntitySet<JobDetail>> source =
                    cboDisplay.ItemsSource as AutoCompleteCollectionWrapper<EntitySet<JobDetail>>;
                if (source != null)
                {
                    // Matching is by DisplayTitle, not DetailId; if two details in the set share
                    // a title, the first one is taken.
                    var detail = source.SourceCollection.FirstOrDefault(x => x.DisplayTitle == jobDetail.DisplayTitle);
                    if (detail != null)
                    {
                        cboDisplay.SelectedItem = detail;
                        CurrentJobDetail = detail;
                    }
                    else
                    {
                       // Refresh reads CurrentJobID.Value, so this path needs CurrentJobID to hold
                       // a value.
                       var loadOperation = DomainService.Refresh(DomainService.GetJobDetailsByJobIdQuery(CurrentJobID.Value));
                        if (handler == null)
                        {
                            handler = delegate(object ss, EventArgs ee)
                            {
                                // After the reload the title is searched again. If it is still
                                // absent, the passed-in jobDetail is shown, so the combo box
                                // always ends up with a non-null item.
                                var d = source.SourceCollection.FirstOrDefault(x => x.DisplayTitle == jobDetail.DisplayTitle) ??
                                           jobDetail;
                                cboDisplay.SelectedItem = d;
                                cboDisplay.Text = d.DisplayTitle;
                                CurrentJobDetail = d;
                            };
                        }
                        loadOperation.Completed += handler;
                    }
                }
            }

        }

        #region Properties

        public event ReloadSidebar ReloadSideBar;
        public event EventHandler TabSelected;
        /// <summary>
        /// RefID is a one-shot request: OnBatchLoaderDone moves it into CurrentJobDetailID and
        /// clears it.
        /// </summary>
        public int? RefID { get; set; }
        /// <summary>
        /// CurrentJobDetailID remembers the last selected detail. ResetSelectedIndex uses it as its
        /// second choice, and the copy-from dialog receives it.
        /// </summary>
        public int? CurrentJobDetailID { get; set; }

        private WorkBook.Server.Services.JobBook.JobDetailedDescription.JobDetail currentAddedJobDetail;
        private WorkBook.Server.Services.JobBook.JobDetailedDescription.JobDetail jobDetail;
        /// <summary>
        /// The getter never returns null, because it creates an empty JobDetail on first read. So
        /// every CurrentJobDetail != null test in this class passes, and ResetSelectedIndex skips
        /// this empty object by its DetailId of 0.
        /// </summary>
        public WorkBook.Server.Services.JobBook.JobDetailedDescription.JobDetail CurrentJobDetail
        {
            get
            {
                if (jobDetail == null)
                {
                    jobDetail = new JobDetail();
                }
                return jobDetail;
                    
            }
            set
            {
                // Change notification fires only when a different reference is assigned, so
                // setting the same detail again raises nothing.
                if (jobDetail != value)
                {
                    jobDetail = value;
                    NotifyPropertyChanged("CurrentJobDetail");
                }
            }
        }

        #region DomainService related

        public JobDetailedDescriptionDomainContext DomainService { get; set; }

        #endregion

        public int? CurrentJobID { get; set; }

        /// <summary>
        /// Holds the ID of a detail just added or copied. ResetSelectedIndex tries it first and
        /// always clears it afterwards, so it steers only one reload.
        /// </summary>
        private Int32? currentAddedJobDetailID = null;

        /// <summary>
        /// A separate context, used only to load the Job row whose status enables or disables the
        /// create buttons.
        /// </summary>
        private JobBookDomainContext jobBookDomainContext = new JobBookDomainContext();

        #endregion

        #region BaseUserControlView members


        /// <summary>
        /// Both queries run in parallel and OnBatchLoaderDone handles their combined result. The
        /// sub tab starts its own load at the same time without waiting for the batch.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (CurrentJobID != null)
            {
                BatchLoaderV2 batchLoaderV2 = new BatchLoaderV2(null);
                batchLoaderV2.Add(jobBookDomainContext.GetJobsByJobIDQuery(CurrentJobID.Value), jobBookDomainContext, null);
                batchLoaderV2.Add(DomainService.GetJobDetailsByJobIdQuery(CurrentJobID.Value), DomainService, null);
                batchLoaderV2.Completed += OnBatchLoaderDone;
                batchLoaderV2.Load(BatchLoaderV2.BatchLoaderMode.Parallel, null);

                subDetailedDescriptionTab.LoadData(true);
            }
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            // RefID is consumed before the selection logic runs, so ResetSelectedIndex sees it as
            // CurrentJobDetailID.
            if (RefID != null)
            {
                CurrentJobDetailID = RefID;
                RefID = null;
            }
            // Single() expects exactly one load operation of each entity type in the batch, which
            // matches the two Add calls in OnLoadData.
            this.DomainService.Merge(e.Operations.OfType<LoadOperation<JobDetail>>().Single());

            var r = e.Operations.OfType<LoadOperation<Job>>().Single();
            // If the job query returned no job, the method ends here, leaving the buttons,
            // selection and blank page as they were.
            if (r.Entities.FirstOrDefault() != null)
            {
                switch (r.Entities.FirstOrDefault().JobStatusID)
                {

                    // Job status IDs 4 and 5 disable both create buttons; any other status enables
                    // them.
                    case 4:
                    case 5:
                        {
                            btnBlankCreateNew.IsEnabled = false;
                            btnCreateNew.IsEnabled = false;
                            break;
                        }
                    default:
                        {
                            btnBlankCreateNew.IsEnabled = true;
                            btnCreateNew.IsEnabled = true;
                            break;
                        }

                }
                // With details present, ResetSelectedIndex picks an item from the remembered IDs,
                // falling back to the first detail in the set.
                if (DomainService.JobDetails.Count > 0)
                {
                    if (currentAddedJobDetailID != null || CurrentJobDetailID != null || CurrentJobDetail != null)
                    {
                        ResetSelectedIndex();
                    }
                    else
                    {
                        cboDisplay.SelectedItem = DomainService.JobDetails.FirstOrDefault();
                        CurrentJobDetail = DomainService.JobDetails.FirstOrDefault();
                    }
                    ShowBlankPage(false);
                }
                else
                {
                    // With no details, both data tabs are cleared, the empty panel is shown, and
                    // TabSelected subscribers are notified.
                    supplierInfoTab.SetEmptyDataSource();
                    overviewTab.SetEmptyDataSource();
                    ShowBlankPage(true);
                    if (TabSelected != null)
                    {
                        TabSelected(sender, e);
                    }
                }
            }
        }
        #endregion BaseUserControlView
        #region Event Handling

        private void DetailTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (TabSelected != null)
            {
                TabSelected(sender, e);
            }
        }

        /// <summary>
        /// The clicked button is disabled to stop a second submit of the first detail. Only
        /// btnCreateNew is re-enabled later, in OnAddNewJobDetailCompleted.
        /// </summary>
        private void OnCreateFirstJobDetailClicked(object sender, RoutedEventArgs e)
        {
            ((Button) sender).IsEnabled = false;
            // Passing false skips the job type dialog, so the new detail takes the current job's
            // type.
            AddNewJobDetail(false);
        }

        /// <summary>
        /// Makes the combo box selection the current detail, pushes it to the supplier tab, and
        /// refreshes only the tab now shown. Showing the overview tab (index 2) also marks the
        /// supplier tab dirty.
        /// </summary>
        private void OnSelectedJobDetailChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cboDisplay.SelectedItem != null)
            {
                JobDetail selectedJobDetail = (JobDetail)cboDisplay.SelectedItem;

                CurrentJobDetail = cboDisplay.SelectedItem as JobDetail;
                supplierInfoTab.CurrentJobDetail = selectedJobDetail;
                switch (DetailTabControl.SelectedIndex)
                {
                    case 0:
                        subDetailedDescriptionTab.SetCurrentDetail(selectedJobDetail.DetailId);
                        break;

                    case 1:
                        supplierInfoTab.LoadData();
                        break;

                    case 2:
                        overviewTab.LoadData();
                        supplierInfoTab.IsDirty = true;
                        break;
                }

                CurrentJobDetailID = selectedJobDetail.DetailId;
                // A Stat above 10 unlocks editing and 10 or below locks it. For example, Stat 11
                // calls LockEdit(false) and Stat 10 calls LockEdit(true).
                if (selectedJobDetail.Stat > 10)
                {
                    LockEdit(false);
                }
                else
                {
                    LockEdit(true);
                }
                if (TabSelected != null)
                {
                    TabSelected(sender, e);
                }
            }
            // DataContext is set even when nothing is selected; it then holds the previous detail
            // or the empty one made by the getter.
            DataContext = CurrentJobDetail;
        }

        private void LockEdit(bool isLock)
        {
            subDetailedDescriptionTab.LockEdit(isLock);
            supplierInfoTab.LockEdit(isLock);
        }
        /// <summary>
        /// Selecting a vendor row in the overview tab selects the detail with the same DetailId in
        /// the combo box, which runs OnSelectedJobDetailChanged.
        /// </summary>
        private void OnDetailVendorListDataSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (overviewTab.dtgDetailVendorListData.SelectedItem != null && cboDisplay.ItemsSource != null)
            {
                JobDetailVendorList jobDetailVendor = overviewTab.dtgDetailVendorListData.SelectedItem as JobDetailVendorList;
                
                var jobDetails = cboDisplay.ItemsSource.OfType<JobDetail>();

                if (jobDetailVendor != null && jobDetails != null && jobDetails.Count() > 0)
                {
                    var jobDetail = jobDetails.Where(j => j.DetailId == jobDetailVendor.DetailId).FirstOrDefault();
                    if (jobDetail != null)
                    {
                        cboDisplay.SelectedItem = jobDetail;
                    }
                }
            }
        }

        /// <summary>
        /// The sidebar is reloaded first, then any pending changes in the context are submitted.
        /// </summary>
        private void SubDetailedDescriptionTab_UpdateJobDetail(object sender, EventArgs e)
        {
            OnReloadSidebar();
            UpdateData();
        }

        #endregion

        #region DomainService related

        private void OnDomainServicePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = DomainService.IsLoading || DomainService.IsSubmitting;
        }

        /// <summary>
        /// Runs only when the load succeeded. It rebinds the combo box to JobDetails and applies
        /// the same selection and blank-page logic as OnBatchLoaderDone.
        /// </summary>
        private void OnGetJobDetailsByJobIdCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                cboDisplay.ItemsSource = DomainService.JobDetails;
                if (DomainService.JobDetails.Count > 0)
                {
                    if (currentAddedJobDetailID != null || CurrentJobDetailID != null || CurrentJobDetail != null)
                    {
                        ResetSelectedIndex();
                    }
                    else
                    {
                        cboDisplay.SelectedItem = DomainService.JobDetails.FirstOrDefault();
                        CurrentJobDetail = DomainService.JobDetails.FirstOrDefault();
                    }
                    ShowBlankPage(false);
                }
                else
                {
                    supplierInfoTab.SetEmptyDataSource();
                    overviewTab.SetEmptyDataSource();
                    ShowBlankPage(true);
                    if (TabSelected != null)
                    {
                        TabSelected(sender, e);
                    }
                }
            }
        }

        #endregion

        #region Add job detail detail

        private void OnAddNewJobDetailClicked(object sender, RoutedEventArgs e)
        {
            AddNewJobDetail(true);
        }

        /// <summary>
        /// Builds a detail for the current job (JobId 0 when CurrentJobID is null), taking
        /// JobTypeId from JobBook.Instance.CurrentJob.
        /// </summary>
        private void AddNewJobDetail(bool promptJobTypeId)
        {
            currentAddedJobDetail = new JobDetail {JobId = CurrentJobID.GetValueOrDefault(0), JobTypeId =  JobBook.Instance.CurrentJob.JobTypeID };
            
            // With the prompt, the entity is added only after the dialog closes with OK. On cancel
            // nothing is added or submitted.
            if (promptJobTypeId)
            {
                DetailedDescriptionNewDlg dlg = new DetailedDescriptionNewDlg();
                dlg.JobTypeID = currentAddedJobDetail.JobTypeId;
                dlg.Closed += (ss, ee) =>
                {
                    if (dlg.DialogResult == true)
                    {
                        currentAddedJobDetail.JobTypeId = dlg.JobTypeID;

                        DomainService.JobDetails.Add(currentAddedJobDetail);

                        // Submits only when no submit is in progress and there are changes. If one
                        // is in flight, the new entity stays in the set but is not submitted here.
                        if (!DomainService.IsSubmitting && DomainService.HasChanges)
                        {
                            DomainService.SubmitChanges().Completed += OnAddNewJobDetailCompleted;
                        }
                    }
                };
                dlg.Show();
            }
            else
            {
                DomainService.JobDetails.Add(currentAddedJobDetail);
                if (!DomainService.IsSubmitting && DomainService.HasChanges)
                {
                    DomainService.SubmitChanges().Completed += OnAddNewJobDetailCompleted;
                }
            }
        }

        /// <summary>
        /// On success, the new detail becomes current and its DetailId is read back from the
        /// submitted entity. That lets the reload's ResetSelectedIndex select it. On error nothing
        /// is reset.
        /// </summary>
        private void OnAddNewJobDetailCompleted(object sender, EventArgs e)
        {

                if (!RIAHelper.CheckError(sender as OperationBase, false))
                {
                    btnCreateNew.IsEnabled = true;
                    CurrentJobDetail = currentAddedJobDetail;
                    currentAddedJobDetailID = currentAddedJobDetail.DetailId;
                    currentAddedJobDetail = null;
                    OnReloadSidebar();
                    LoadData();
                }
        }



        #endregion

        #region CopyJobDetail

        private void OnCopyCurrentJobClicked(object sender, RoutedEventArgs e)
        {
            
           
            if (cboDisplay.SelectedItem != null)
            {
                // Nothing happens unless a detail is selected; the copy asks for confirmation
                // first.
                WorkBookMessageInputBox msgBoxCopyJobDetailMessage = new WorkBookMessageInputBox("Copy current job detail", 
                    EnumMessageBasicSettingHelper.GetMessage(EnumMessage.EnumMessageCode.DetailedDescriptionCopyConfirmMsg),
                    MessageBoxButtons.OKCancel, MessageBoxType.Question);
                // Lets the box's first layout row take the remaining height.
                msgBoxCopyJobDetailMessage.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
              
                msgBoxCopyJobDetailMessage.Closed += MsgBoxCopyJobDetailMessage_Closed;
                msgBoxCopyJobDetailMessage.Show();
            }
        }

        void MsgBoxCopyJobDetailMessage_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;

            if (msgBox.MessageBoxResult == System.Windows.MessageBoxResult.OK)
            {
                // The copy source is whatever the combo box holds when the box closes.
                JobDetail sourceJobDetail = cboDisplay.SelectedItem as JobDetail;

                DomainService.CopyJobDetail(sourceJobDetail).Completed += OnCopyJobDetailCompleted;
            }

        }

        private void OnCopyJobDetailCompleted(object sender, EventArgs e)
        {
           
                if (!RIAHelper.CheckError(sender as OperationBase, false))
                {
                    // The invoke returns the new detail's ID. It is stored so the reload selects
                    // the copy, not the original.
                    int newJobDetailID = ((InvokeOperation<Int32>)sender).Value;
                    currentAddedJobDetailID = newJobDetailID;
                    OnReloadSidebar();
                    LoadData();
                }
        }
        #endregion


        #region Delete job detail
        private void OnDeleteCurrentJobDetailClicked(object sender, RoutedEventArgs e)
        {
            if (cboDisplay.SelectedItem != null)
            {
                WorkBookMessageInputBox msgBoxDeleteJobDetailMessage = new WorkBookMessageInputBox(
                    "Delete job detail", 
                    EnumMessageBasicSettingHelper.GetMessage(EnumMessage.EnumMessageCode.DetailedDescriptionDeleteConfirmMsg),
                    MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBoxDeleteJobDetailMessage.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);

                msgBoxDeleteJobDetailMessage.Closed += MsgBoxDeleteJobDetailMessage_Closed;
                msgBoxDeleteJobDetailMessage.Show();
            }
        }

        private void MsgBoxDeleteJobDetailMessage_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;

            if (msgBox.MessageBoxResult == System.Windows.MessageBoxResult.OK)
                DeleteJobDetail();
        }

        private void DeleteJobDetail()
        {
            // Deletion targets CurrentJobDetail's DetailId, not the combo box item directly. If no
            // entity in the set has that ID, nothing is removed or submitted.
            var entity = this.DomainService.JobDetails.Where(x => x.DetailId == CurrentJobDetail.DetailId).FirstOrDefault();
            if (entity != null)
            {
                this.DomainService.JobDetails.Remove(entity);
                this.DomainService.SubmitChanges().Completed += DeleteJobDetail_Complete;
            }
        }

        private void DeleteJobDetail_Complete(object sender, EventArgs e)
        {

                // After a successful delete, the removed ID no longer matches. ResetSelectedIndex
                // therefore falls back to the first detail, or the blank page shows when none
                // remain.
                if (!RIAHelper.CheckError(sender as OperationBase, false))
                {
                    if(DomainService.JobDetails.Count <= 0)
                    {
                        ShowBlankPage(true);
                    }
                    else
                    {
                        ResetSelectedIndex();
                    }
                    LoadData();
                    OnReloadSidebar();
                }

        }
        #endregion

        private void OnButtonNextJobDetailClicked(object sender, RoutedEventArgs e)
        {
            JobDetail selectItem = cboDisplay.SelectedItem as JobDetail;
            if (selectItem != null)
            {
                if (CurrentJobDetail != null)
                {
                    // Next picks the smallest DetailId above the current one, and wraps to the
                    // set's first item when none is larger. For example, with IDs 3, 7 and 9 and 9
                    // selected, nothing is larger, so the first item in set order is chosen.
                    selectItem = DomainService.JobDetails.Where(item => item.DetailId > selectItem.DetailId).OrderBy(
                        item => item.DetailId).FirstOrDefault();
                    CurrentJobDetail = selectItem == null ? DomainService.JobDetails.FirstOrDefault() : selectItem;
                }
                // Setting SelectedItem runs OnSelectedJobDetailChanged, which updates the tabs and
                // edit lock.
                cboDisplay.SelectedItem = CurrentJobDetail;
            }
        }

        private void OnButtonPreviousJobDetailClicked(object sender, RoutedEventArgs e)
        {
            JobDetail selectItem = cboDisplay.SelectedItem as JobDetail;
            if (selectItem != null)
            {
                if (CurrentJobDetail != null)
                {
                    // Previous picks the largest DetailId below the current one. At the lowest ID
                    // it goes to the set's first item, not the last, so with 3 selected and 3
                    // first it stays on 3.
                    selectItem = DomainService.JobDetails.Where(item => item.DetailId < selectItem.DetailId).OrderByDescending(
                        item => item.DetailId).FirstOrDefault();
                    CurrentJobDetail = selectItem == null ? DomainService.JobDetails.FirstOrDefault() : selectItem;
                }
                cboDisplay.SelectedItem = CurrentJobDetail;
            }
        }

        #region Save template
        private void OnSaveJobDetailTemplateClicked(object sender, RoutedEventArgs e)
        {
            JobDetail jobdetail = cboDisplay.SelectedItem as JobDetail;
            if (jobdetail != null)
            {
                // The dialog opens with the template name prefilled from the detail's Title.
                dlg = new SaveDetailedDescriptionTemplateDlg();
                JobDetailDescriptionTemplate template = new JobDetailDescriptionTemplate();
                template.TemplateName = jobdetail.Title;
                dlg.DataContext = template;
                dlg.Show();
                dlg.Closed += Dlg_Closed;
            }
        }

        private void Dlg_Closed(object sender, EventArgs e)
        {
            SaveDetailedDescriptionTemplateDlg dlg = (SaveDetailedDescriptionTemplateDlg)sender;
            if (dlg.DialogResult.HasValue)
            {
                if (dlg.DialogResult == true)
                {
                    // Saves using the name typed in the dialog and the detail selected in the
                    // combo box when the dialog closes. It runs only for an OK result.
                    DomainService.SaveDetailedDescriptionTemplate((JobDetail)cboDisplay.SelectedItem, dlg.txtTemplateName.Text).Completed += OnSaveDetailedDescriptionTemplateCompleted;
                }
            }
        }
        private SaveDetailedDescriptionTemplateDlg dlg;

        private void OnSaveDetailedDescriptionTemplateCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessage.EnumMessageCode.DetailedDescriptionSaveTempMsg), "Save detailed description template", MessageBoxButtons.OK);
            }
        }

        #endregion
        #region Helper

        /// <summary>
        /// Submits only when there are changes and the view is not busy. An exception thrown by the
        /// call is shown in a message box instead of propagating.
        /// </summary>
        private void UpdateData()
        {
            try
            {
                if (DomainService.HasChanges && !this.IsBusy)
                {
                    RIAHelper.SubmitChangesAndHandleErrors(DomainService);
                }
            }
            catch (Exception ex)
            {
                WorkBookMessageInputBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Show or hide the blank page.
        /// </summary>
        /// <param name="hasNoData">if true then hide the main grid and show the empty data stackPanel</param>
        private void ShowBlankPage(bool hasNoData)
        {
            emptyDataStackPanel.Visibility = hasNoData == true ? Visibility.Visible : Visibility.Collapsed;
            mainGrid.Visibility = hasNoData == true ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Tries, in order, the newly added or copied ID, then CurrentJobDetailID, then
        /// CurrentJobDetail's non-zero DetailId, and the first match wins. For example, if ID 12 is
        /// absent and CurrentJobDetailID 5 is present, detail 5 is selected; with no match at all,
        /// the set's first detail is used.
        /// </summary>
        private void ResetSelectedIndex()
        {
            bool match = false;
            if (currentAddedJobDetailID != null || CurrentJobDetailID != null || CurrentJobDetail != null)
            {
                if (cboDisplay.ItemsSource != null)
                {
                    if (currentAddedJobDetailID != null)
                    {
                        SelectedItemCboDisplay(currentAddedJobDetailID.Value, ref match);
                    }

                    if (!match && CurrentJobDetailID != null)
                    {
                        SelectedItemCboDisplay(CurrentJobDetailID.Value, ref match);
                    }
                    // CurrentJobDetail cannot be null here because its getter creates an empty
                    // detail.
                    if (!match && CurrentJobDetail.DetailId != 0)
                    {
                        SelectedItemCboDisplay(CurrentJobDetail.DetailId, ref match);
                    }
                }
            }
            if (!match)
            {
                cboDisplay.SelectedItem = DomainService.JobDetails.FirstOrDefault();
                CurrentJobDetail = DomainService.JobDetails.FirstOrDefault();
            }
            // The added ID is cleared on every call, matched or not, so it affects only one
            // reload.
            currentAddedJobDetailID = null;
        }

        private void SelectedItemCboDisplay(int value, ref bool match)
        {
            // A linear scan over the combo box items, each cast to JobDetail. It stops at the
            // first item whose DetailId equals the value.
            foreach (JobDetail item in cboDisplay.ItemsSource)
            {
                if (item.DetailId == value)
                {
                    cboDisplay.SelectedItem = item;
                    CurrentJobDetail = cboDisplay.SelectedItem as JobDetail;
                    match = true;
                    break;
                }
            }
        }

        private void OnReloadSidebar()
        {
            if (ReloadSideBar != null)
                ReloadSideBar();
        }



        /// <summary>
        /// Marks both data tabs dirty on every tab change so each reloads when shown. The null
        /// checks guard against the handler running before the named tabs are assigned.
        /// </summary>
        private void DetailTabControl_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            if (overviewTab != null)
                overviewTab.IsDirty = true;

            if (supplierInfoTab != null)
                supplierInfoTab.IsDirty = true;
        }

        private void OnCopyFrom_Click(object sender, RoutedEventArgs e)
        {
            // The dialog receives the current job and detail IDs, each 0 when unset, and the view
            // reloads only when it closes with OK.
            DetailedDescriptionCopyFromDlg dlg = new DetailedDescriptionCopyFromDlg(this.CurrentJobID.GetValueOrDefault(), this.CurrentJobDetailID.GetValueOrDefault());
            dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult.GetValueOrDefault())
                    {
                        this.LoadData();
                    }
                };

            dlg.Show();
        }
        #endregion
    }
}
