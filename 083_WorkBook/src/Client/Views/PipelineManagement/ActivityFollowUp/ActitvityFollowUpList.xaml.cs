/*
 * Shows resource activities in a grid, filtered by criteria from a sidebar, with a detail control
 * for the resource behind the selected row. Selecting a row loads that resource into
 * CurrentResource, which feeds the detail control and narrows the pipeline column's choices to
 * that resource. Create, create-next, mark-done and cell edits change entities in the activity
 * context and submit them. After a submit, FilterOnConditions reloads the list, and
 * OnGetActivityListByFilterCompleted restores the selection using currentActivityList,
 * lastSelectedItem, SelectedIndex and the markOldAsDone and createdNew flags. The page also
 * supplies resource and pipeline id lists for reports.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using Workbook.SharedResources; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.Sidebars;
using System.Windows.Controls.DataVisualization.Charting;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Data;
using WorkBook.Client.Views.PipelineManagement.Control;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.Client.Reporting;
// using WorkBook.Client.Interfaces; (namespace held by no part)
// using WorkBook.Client.Views.Opportunity; (namespace held by no part)
// using WorkBook.UI.Controls.Dialogs; (namespace held by no part)
// using WorkBook.Server.Services.HumanResources; (namespace held by no part)

#endregion

namespace WorkBook.Client.Views.PipelineManagement.ActivityFollowUp
{
    [UriMapping("PipelineManagement/ActivityFollowUpList")]
    public partial class ActitvityFollowUpList : BasePageView, IReportIdList, IReportPipelineIdList
    {

        #region Fields (5) 

        /// <summary>
        /// DomainService
        /// </summary>
        private PipelineManagementDomainContext plDomainContext = new PipelineManagementDomainContext();

        /// <summary>
        /// Built in the constructor; it is shown in SidebarContainer by ShowFilter_Click, and also
        /// when a completed load finds the grid with no rows.
        /// </summary>
        private BaseSidebar filterSidebar;

        /// <summary>
        /// Source of the grid rows, the submitted activities and the pipelines for the pipeline
        /// column; its PropertyChanged drives IsBusy.
        /// </summary>
        private ActivityFollowUpDomainContext activityDomainContext = new ActivityFollowUpDomainContext();

        /// <summary>
        /// Used only to clear and reload ContactPersons on a full reload.
        /// </summary>
        private PipelineManagementFilterDomainContext pipeLineDomainContext = new PipelineManagementFilterDomainContext();

        /// <summary>
        /// Holds the resource of the selected row; after a load its first entity becomes
        /// CurrentResource.
        /// </summary>
        private RessourceListDomainContext resourceDomainContext = new RessourceListDomainContext();

        /// <summary>
        /// View over ActivityListPipelines, narrowed by Filter to the current resource; it is the
        /// items source of the pipeline autocomplete column.
        /// </summary>
        private PagedCollectionView pcv;

        /// <summary>
        /// Current filter criteria: first the sidebar's CurrentFilter, then replaced on each
        /// FilterChanged; its fields are passed to the filtered activity query.
        /// </summary>
        private PipelineFilterChangedEventArgs pipeLineFilterArg;

        #endregion Fields 

        #region Events and Delegates

        /// <summary>
        /// Raised when a submit completes for an activity made by CreateActivity with refresh set
        /// to false.
        /// </summary>
        public event EventHandler OnCreateDone;

        private Ressource currentResource;

        /// <summary>
        /// Set from the dialog's OldDone in create-next; when true, OnUpdateData marks the
        /// previously selected activity done after the new one is saved, and the next completed
        /// load selects the row with the highest RessourceActivityId and clears it.
        /// </summary>
        private bool markOldAsDone;

        /// <summary>
        /// Set once a dialog creates an activity; the next completed load selects the highest-id
        /// row, reloads the activity tab and clears the flag.
        /// </summary>
        private bool createdNew;

        /// <summary>
        /// The grid's selected row, refreshed on selection change and after every completed load.
        /// </summary>
        private ResourceActivityList currentActivityList;

        /// <summary>
        /// Last non-null selection; it survives the grid being cleared, so a reload can reselect
        /// the same RessourceActivityId, and it is the old activity that markOldAsDone refers to.
        /// </summary>
        private ResourceActivityList lastSelectedItem;

        #endregion Events

        #region Constructors (1) 

        /// <summary>
        /// 
        /// </summary>
        public ActitvityFollowUpList()
        {
            InitializeComponent();

            // The result is cast back to ActitvityFollowUpListFilterSidebar below, so the factory
            // must return that type for the filter wiring to work.
            filterSidebar = SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(ActitvityFollowUpListFilterSidebar) },
                                LayoutRoot) as ActitvityFollowUpListFilterSidebar;

            // Keeps IsBusy in step with the context's loading and submitting state.
            activityDomainContext.PropertyChanged += OnActivityDomainServicePropertyChanged;

            // Starts from the sidebar's initial filter so OnLoadData can query before the user
            // changes anything.
            this.pipeLineFilterArg = (filterSidebar as ActitvityFollowUpListFilterSidebar).CurrentFilter;
            (filterSidebar as ActitvityFollowUpListFilterSidebar).FilterChanged += OnFilterSidebarFilterChanged;

            // The grid shows the context's entity list directly, so every load into it fills the
            // grid.
            ActivityFollowUpListGrid.ItemsSource = activityDomainContext.ResourceActivityLists;

            // Navigation may carry a UserId that presets the responsible-person filter.
            Navigated += ActitvityFollowUpList_Navigated;
            // Removing before adding keeps a single subscription when the page is loaded more than
            // once; delegates with the same target and method compare equal, so the remove matches
            // an earlier add.
            this.Loaded += (s, e) =>
            {
                (MainPage.Instance).OpenNewDialogEvent -= new MainPage.OpenNewDialogDelegate(Instance_OpenNewDialogEvent);
                (MainPage.Instance).OpenNewDialogEvent += new MainPage.OpenNewDialogDelegate(Instance_OpenNewDialogEvent);
            };
            // Unsubscribes so an unloaded page stops reacting to the main page's new-dialog
            // requests.
            this.Unloaded += (s, e) => { (MainPage.Instance).OpenNewDialogEvent -= new MainPage.OpenNewDialogDelegate(Instance_OpenNewDialogEvent); };

            // Until CurrentResource is set, Filter rejects every item, so the pipeline column
            // starts with no choices.
            pcv = new PagedCollectionView(activityDomainContext.ActivityListPipelines);
            pcv.Filter = Filter;
            (ActivityFollowUpListGrid["WbaPipeline"] as WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = pcv;

            // The detail control stays disabled until a resource has been assigned.
            DetailControl.IsEnabled = DetailControl.CurrentResource != null;
        }

        #endregion Constructors

        #region Properties (2) 

        public Ressource CurrentResource
        {
            get { return currentResource; }
            // A null value is stored but leaves the detail control as it was; a non-null value
            // enables it and refreshes the pipeline view so Filter runs again against the new
            // resource.
            set
            {
                currentResource = value;
                if (currentResource != null)
                {
                    DetailControl.CurrentResource = currentResource;
                    DetailControl.IsEnabled = DetailControl.CurrentResource != null;
                    pcv.DoWhenReadyReadOnly(() => 
                    {
                        pcv.Refresh();
                    });
                }
            }
        }

        private int? selectedIndex;
        /// <summary>
        /// Grid index saved before a submit; the load-completion handler applies it and resets it
        /// to null, so each saved index is used once.
        /// </summary>
        public int? SelectedIndex
        {
            get
            {
                return selectedIndex;
            }
            set
            {
                selectedIndex = value;
                NotifyPropertyChanged("SelectedIndex");
            }
        }
        #endregion Properties 

        #region Methods (29) 

        // Private Methods (28) 

        /// <summary>
        /// 
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool Filter(object item)
        {
            // Keeps only ActivityListPipeline items whose ResourceId equals the current resource's
            // RessourceID; with no current resource every item is rejected.
            var pipeline = item as ActivityListPipeline;
            if (pipeline != null && CurrentResource != null && pipeline.ResourceId == CurrentResource.RessourceID)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The main page broadcasts new-dialog requests by uri; only the uri matching this page's
        /// mapping opens the create dialog.
        /// </summary>
        private void Instance_OpenNewDialogEvent(string uri)
        {
            if (uri == "PipelineManagement/ActivityFollowUpList")
            {
                OnCreateNewActivity();
            }
        }
        /// <summary>
        /// 
        /// </summary>
        private void ActitvityFollowUpList_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            // When parameters are present, a numeric UserId, for example "42", sets
            // ActivityResponsible to 42; text that does not parse leaves the filter unchanged.
            if (e.Parameters.Count > 0)
            {
                int userid = 0;
                if (Int32.TryParse(e.Parameters["UserId"], out userid))
                {
                    pipeLineFilterArg.ActivityResponsible = userid;
                }
            }

            // Resets the prospect flag on the nested job description tab on every navigation to
            // this page.
            DetailControl.NonActivePipeline.DetailPineLineTab.DetailPipelineRight.JobDescriptionTab.isProspect = false;
        }

        /// <summary>
        /// A reload clears the activity lists, contacts and pipelines, then loads five queries in
        /// one batch whose completion reuses the list handler; otherwise the stored filter is
        /// marked valid and only the activity list is queried again.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (isReload)
            {
                activityDomainContext.ResourceActivityLists.Clear();
                pipeLineDomainContext.ContactPersons.Clear();
                activityDomainContext.ActivityLists.Clear();
                plDomainContext.Pipelines.Clear();

                var batch = new BatchLoader(null);
                batch.Add(activityDomainContext.Load(activityDomainContext.GetRessourcesActivityByFilterQuery(
                                                                                   pipeLineFilterArg.ActivityType, pipeLineFilterArg.Attribute,
                                                                                   pipeLineFilterArg.ActivityStatus, pipeLineFilterArg.ActivityResponsible,
                                                                                   pipeLineFilterArg.ActivityCatagory, pipeLineFilterArg.ResouceSearch,
                                                                                   pipeLineFilterArg.ActivityText, pipeLineFilterArg.FromDate, pipeLineFilterArg.ToDate,
                                                                                   pipeLineFilterArg.FromUpdatedDate, pipeLineFilterArg.ToUpdatedDate)));
                batch.Add(activityDomainContext.Load(activityDomainContext.GetListResourceActivityQuery()));
                batch.Add(pipeLineDomainContext.Load(pipeLineDomainContext.GetContactPersonQuery()));
                batch.Add(plDomainContext.Load(plDomainContext.GetPipelineQuery()));
                batch.Add(activityDomainContext.Load(activityDomainContext.GetActivityListPipelineQuery()));
                batch.Execute(null).Completed += OnGetActivityListByFilterCompleted;
            }
            else
            {
                pipeLineFilterArg.IsValidInputs = true;
                FilterOnConditions();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActivityDomainServicePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while the activity context is either loading or submitting; other checks read
            // IsBusy to avoid starting a second submit.
            this.IsBusy = (activityDomainContext.IsSubmitting || activityDomainContext.IsLoading);
        }

        /// <summary>
        /// Create new activity 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCreateNewActivityClick(object sender, RoutedEventArgs e)
        {
            OnCreateNewActivity();
        }

        #region On Activity gridlist

        /// <summary>
        /// Create new activity with selected data item 
        /// </summary>
        private void OnCreateNewActivity()
        {
            // The selected row's resource prefills the dialog; with no selection the dialog opens
            // without a resource, and the list is always refreshed afterwards.
            var item = ActivityFollowUpListGrid.SelectedItem as ResourceActivityList;
            if(item == null)
            {
                CreateActivity(null, true);
                return;
            }
            CreateActivity(item.ResourceId, true);
        }

        /// <summary>
        /// With refresh true the activity goes through OnCreateNewActivityEvent, which submits and
        /// reloads the list; with refresh false it is submitted directly and only OnCreateDone is
        /// raised, without reloading the list.
        /// </summary>
        public void CreateActivity(int? resourceId, bool refresh)
        {
            CreateNewActivityDlg dlg = new CreateNewActivityDlg(false,
                                                                false,
                                                                resourceId);
            // Defaults are today's date and the signed-in user as responsible.
            dlg.ActivityDate = DateTime.Now.Date;
            dlg.ResponsibleId = MainPage.Instance.CurrentAccount.UserID;

            dlg.Closed += (s2, e2) =>
            {
                
                // DialogResult is nullable; only an explicit true creates the activity.
                if (dlg.DialogResult == true)
                {
                    // A plain create never marks an older activity done.
                    markOldAsDone = false;

                    // A dialog without a resource gives ResourceId 0.
                    ResourceActivity activity = new ResourceActivity
                    {
                        ResourceId = dlg.ResourceId ?? 0,
                        ContactResourceId = dlg.ContactId,
                        ResourceActivityTypeId = dlg.ActivityId,
                        ResponsibleResourceId = dlg.ResponsibleId,
                        ActivityDate = dlg.ActivityDate,
                        ActivityStartDate = dlg.ActivityStartTime,
                        ActivityText = dlg.ActivityText,
                        Done = dlg.Done,
                        ResourceSearchId = null,
                        UpdateResourceId = MainPage.Instance.CurrentAccount.UserID,
                        ActivityEndDate = dlg.ActivityEndTime,
                        ExportToCalendar = dlg.ExportToCalendar
                    };
                    if (refresh)
                    {
                        OnCreateNewActivityEvent(activity);
                    }
                    else
                    {
                        activityDomainContext.ResourceActivities.Add(activity);
                        activityDomainContext.SubmitChanges().Completed += (s3, e3) => OnCreateDone(s2, new EventArgs());
                    }

                    // Set at once, before the asynchronous submit finishes, so the load that
                    // follows selects the newest row.
                    createdNew = true;
                }
            };
            dlg.Show();
        }

        /// <summary>
        /// Create next activity, with date=today 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCreateNextActivityClick(object sender, RoutedEventArgs e)
        {
            // Needs a selected row whose ResourceActivity entity is already loaded in the context;
            // SingleOrDefault expects at most one entity with that id.
            if (currentActivityList != null)
            {
                ResourceActivity activity = activityDomainContext.ResourceActivities.Where(item => item.RessourceActivityId == currentActivityList.RessourceActivityId).SingleOrDefault();

                if (activity != null)
                {
                    CreateNewActivityDlg dlg = new CreateNewActivityDlg(true,
                                                                        true,
                                                                        currentActivityList.ResourceId);

                    // The new dialog copies contact (0 when none), responsible (the current user
                    // when none), type, done state and calendar export from the existing activity,
                    // with today's date.
                    dlg.ContactId = activity.ContactResourceId ?? 0;

                    dlg.ResponsibleId = activity.ResponsibleResourceId != null ? activity.ResponsibleResourceId.GetValueOrDefault() : MainPage.Instance.CurrentAccount.UserID;
                    dlg.ActivityId = activity.ResourceActivityTypeId;
                    dlg.ActivityDate = DateTime.Now.Date;
                    dlg.Done = activity.Done;
                    dlg.ExportToCalendar = activity.ExportToCalendar;

                    dlg.Closed += (s2, e2) =>
                    {
                        if (dlg.DialogResult == true)
                        {
                            // Stored so that, once the new activity is saved, OnUpdateData marks
                            // the row in lastSelectedItem done.
                            markOldAsDone = dlg.OldDone;

                            ResourceActivity newActivity = new ResourceActivity
                            {
                                ResourceId = dlg.ResourceId ?? 0,
                                ContactResourceId = dlg.ContactId,
                                ResourceActivityTypeId = dlg.ActivityId,
                                ResponsibleResourceId = dlg.ResponsibleId,
                                ActivityDate = dlg.ActivityDate,
                                ActivityStartDate = dlg.ActivityStartTime,
                                ActivityEndDate = dlg.ActivityEndTime,
                                ActivityText = dlg.ActivityText,
                                Done = dlg.Done,
                                ResourceSearchId = null,
                                ExportToCalendar = dlg.ExportToCalendar,
                                UpdateResourceId = MainPage.Instance.CurrentAccount.UserID
                            };
                            OnCreateNewActivityEvent(newActivity);
                        }
                    };
                    dlg.Show();
                }
            }
        }
       
        /// <summary>
        /// Mark item done or not done, depending on current status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMarkDoneClick(object sender, RoutedEventArgs e)
        {
            // Toggles ActivityDone on the context entity with the selected row's id, saves the
            // grid index so the same position is reselected after the reload, then submits.
            var item = ActivityFollowUpListGrid.SelectedItem as ResourceActivityList;
            if (item == null)
                return;
            var selectedRow = activityDomainContext.ResourceActivityLists.FirstOrDefault(x => x.RessourceActivityId == item.RessourceActivityId);
            if (selectedRow == null)
                return;

            selectedRow.ActivityDone = !selectedRow.ActivityDone;

            SelectedIndex = ActivityFollowUpListGrid.SelectedIndex;
            OnUpdateData(true);
        }

        /// <summary>
        /// Gets resource of item selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActivityFollowUpListGridSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, for example while the grid is being cleared, leaves
            // lastSelectedItem and the detail control unchanged.
            currentActivityList = ActivityFollowUpListGrid.SelectedItem as ResourceActivityList;
            if (currentActivityList != null)
            {
                lastSelectedItem = currentActivityList;
                // Cleared first so that the completion handler sees only the resource loaded for
                // this row.
                resourceDomainContext.Ressources.Clear();
                resourceDomainContext.Load(resourceDomainContext.GetResourceFromIDQuery(currentActivityList.ResourceId)).Completed += OnGetResourceFromIDQueryCompleted;

                // The mail import button and its separator become visible once any row has been
                // selected.
                DetailControl.MailImports.showImportDialogBtn.Visibility = Visibility.Visible;
                DetailControl.MailImports.showImportDialogSeperator.Visibility = Visibility.Visible;
            }
        }

        private void OnGetResourceFromIDQueryCompleted(object sender, EventArgs e)
        {
            // A failed load, or a sender that is not a LoadOperation, is ignored; an empty result
            // leaves CurrentResource as it was.
            var loadOperation = sender as LoadOperation;

            if (loadOperation == null || loadOperation.HasError)
                return;
            if (resourceDomainContext.Ressources.Count > 0)
            {
                CurrentResource = resourceDomainContext.Ressources.FirstOrDefault();
            }
        }



        #endregion On Activity gridlist

        /// <summary>
        /// On Pipeline add to entity and refresh datagrid
        /// </summary>
        /// <param name="activity"></param>
        private void OnCreateNewActivityEvent(ResourceActivity activity)
        {
            // The activity is always added, but submitted only when the page is idle, the context
            // has changes and there are no validation errors; otherwise it stays pending in the
            // context.
            if (activity != null)
            {
                activityDomainContext.ResourceActivities.Add(activity);
                if (!this.IsBusy && activityDomainContext.HasChanges && !RIAHelper.HasValidationError(activityDomainContext))
                {
                    OnUpdateData();
                }
            }
        }

        /// <summary>
        /// Handle save command on datagrid 
        /// </summary>
        private void OnUpdateData(bool doCall = true)
        {
            // With doCall true and markOldAsDone set, the first completion marks the old row done
            // and submits again with doCall false, then returns; that second completion skips this
            // block and reloads the list, so a create-next can take two submits before one reload.
            activityDomainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                SubmitOperation submit = s2 as SubmitOperation;

                if (submit == null || submit.HasError)
                    return;
                // Restores the grid position saved by OnMarkDoneClick before the list is reloaded.
                if (SelectedIndex.HasValue)
                {
                    ActivityFollowUpListGrid.SelectedIndex = selectedIndex.GetValueOrDefault();
                }
                if (doCall && lastSelectedItem != null)
                {
                    var lasdd = activityDomainContext.ResourceActivityLists.Where(item => item.RessourceActivityId == lastSelectedItem.RessourceActivityId).FirstOrDefault();
                    if (lasdd != null && markOldAsDone)
                    {
                        lasdd.ActivityDone = true;
                        // If these checks fail, the done flag stays unsubmitted and control falls
                        // through to the reload below.
                        if (!this.IsBusy && activityDomainContext.HasChanges && !RIAHelper.HasValidationError(activityDomainContext))
                        {
                            OnUpdateData(false);
                            return;
                        }
                    }
                }
                pipeLineFilterArg.IsValidInputs = true;
                FilterOnConditions();
                // Reassigning the resource refreshes the detail control and the pipeline view
                // after the save.
                if (resourceDomainContext.Ressources.Count > 0)
                {
                    CurrentResource = resourceDomainContext.Ressources.FirstOrDefault();
                }
            };
        }

        /// <summary>
        /// Sets the Sidebar to be visible
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowFilter_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Shows the filter sidebar on request.
            SidebarContainer.PlaceSidebar(filterSidebar);
        }

        /// <summary>
        /// Event handler for the changed filter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnFilterSidebarFilterChanged(object sender, PipelineFilterChangedEventArgs e)
        {
            // The grid is detached while the list is cleared and the new query starts, then
            // rebound; the data arrives later through the load completion.
            pipeLineFilterArg = e;

            activityDomainContext.ResourceActivityLists.Clear();
            ActivityFollowUpListGrid.ItemsSource = null;
            FilterOnConditions();
            ActivityFollowUpListGrid.ItemsSource = activityDomainContext.ResourceActivityLists;
        }

        /// <summary>
        /// 
        /// </summary>
        private void FilterOnConditions()
        {
            // The list is always cleared; when IsValidInputs is false no query runs, so the grid
            // stays empty.
            activityDomainContext.ResourceActivityLists.Clear();
            if (pipeLineFilterArg.IsValidInputs)
            {
                // With every criterion null and ActivityText equal to the empty string, the
                // unfiltered list query is used; a null ActivityText counts as a criterion and
                // goes to the filtered query.
                if (pipeLineFilterArg.ActivityType == null && pipeLineFilterArg.Attribute == null
                 && pipeLineFilterArg.ActivityStatus == null && pipeLineFilterArg.ActivityResponsible == null
                 && pipeLineFilterArg.ActivityCatagory == null && pipeLineFilterArg.ResouceSearch == null
                 && pipeLineFilterArg.FromDate == null && pipeLineFilterArg.ToDate == null && pipeLineFilterArg.FromUpdatedDate == null
                 && pipeLineFilterArg.ToUpdatedDate == null && pipeLineFilterArg.ActivityText == string.Empty)
                {
                    activityDomainContext.Load(activityDomainContext.GetResourceActivityListQuery()).Completed += OnGetActivityListByFilterCompleted;
                    return;
                }
                activityDomainContext.Load(activityDomainContext.GetRessourcesActivityByFilterQuery(pipeLineFilterArg.ActivityType,
                                                                                   pipeLineFilterArg.Attribute,
                                                                                   pipeLineFilterArg.ActivityStatus,
                                                                                   pipeLineFilterArg.ActivityResponsible,
                                                                                   pipeLineFilterArg.ActivityCatagory,
                                                                                   pipeLineFilterArg.ResouceSearch,
                                                                                   pipeLineFilterArg.ActivityText,
                                                                                   pipeLineFilterArg.FromDate,
                                                                                   pipeLineFilterArg.ToDate,
                                                                                   pipeLineFilterArg.FromUpdatedDate,
                                                                                   pipeLineFilterArg.ToUpdatedDate)).Completed += OnGetActivityListByFilterCompleted;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGetActivityListByFilterCompleted(object sender, EventArgs e)
        {
            // The empty-grid check runs before the error check, so a failed or empty load still
            // opens the filter sidebar.
            var load = sender as LoadOperation;
            if (ActivityFollowUpListGrid.GetRows().Count() <= 0)
            {
                SidebarContainer.PlaceSidebar(filterSidebar);
            }

            if (load == null || load.HasError)
                return;

            // After a create-next that marked the old activity done, the newest row (highest id)
            // is selected and becomes the new lastSelectedItem.
            if(markOldAsDone)
            {
                var cur = activityDomainContext.ResourceActivityLists.OrderBy(z => z.RessourceActivityId).LastOrDefault();
                ActivityFollowUpListGrid.SelectedItem = cur;

                markOldAsDone = false;
                lastSelectedItem = cur;
            }
            // If the same selected instance is still in the list it is kept and scrolled into view
            // at the second column.
            if (currentActivityList != null && activityDomainContext.ResourceActivityLists.Contains(currentActivityList))
            {
                ActivityFollowUpListGrid.SelectedItem = currentActivityList;
                ActivityFollowUpListGrid.ScrollIntoView(
                    ActivityFollowUpListGrid.SelectedItem,
                    ActivityFollowUpListGrid.Columns[1]);
            }
            else if (activityDomainContext.ResourceActivityLists.Count > 0)
            {
                // Otherwise the row with lastSelectedItem's id is chosen; if it is gone, a saved
                // SelectedIndex is used once, or else the first row.
                if (lastSelectedItem != null)
                {
                    ActivityFollowUpListGrid.SelectedItem = activityDomainContext.ResourceActivityLists.Where(item => item.RessourceActivityId == lastSelectedItem.RessourceActivityId).FirstOrDefault();
                    if(ActivityFollowUpListGrid.SelectedItem == null)
                    {
                        if (!SelectedIndex.HasValue)
                        {
                            ActivityFollowUpListGrid.SelectedItem = activityDomainContext.ResourceActivityLists.FirstOrDefault();
                        }
                        else
                        {
                            ActivityFollowUpListGrid.SelectedIndex = SelectedIndex.GetValueOrDefault();
                            SelectedIndex = null;
                        }
                    }
                }
                else
                {
                    ActivityFollowUpListGrid.SelectedItem = activityDomainContext.ResourceActivityLists.FirstOrDefault();
                }
                // A freshly created activity overrides the choices above: the highest-id row is
                // selected, and the activity tab reloads through the dispatcher after the
                // selection change has been handled.
                if (createdNew)
                {
                    ActivityFollowUpListGrid.SelectedItem = activityDomainContext.ResourceActivityLists.OrderBy(item => item.RessourceActivityId).LastOrDefault();

                    Dispatcher.BeginInvoke(() => DetailControl.ActivityTab.LoadData());
                    createdNew = false;
                }
                // Brings currentActivityList in line with whatever the rules above selected.
                currentActivityList = ActivityFollowUpListGrid.SelectedItem as ResourceActivityList;
                if (ActivityFollowUpListGrid.SelectedItem != null)
                {
                    // A saved index wins over scrolling and is cleared after use.
                    if (!SelectedIndex.HasValue)
                    {
                        ActivityFollowUpListGrid.ScrollIntoView(
                        ActivityFollowUpListGrid.SelectedItem, false);
                    }
                    else
                    {
                        ActivityFollowUpListGrid.SelectedIndex = SelectedIndex.GetValueOrDefault();
                        SelectedIndex = null;
                    }
                }
            }
        }

        /// <summary>
        /// To refresh detail control after editing the data grid 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ActivityFollowUpListGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Cancelled edits are ignored; committed ones are saved right away, and afterwards the
            // detail control reloads without reloading the list.
            if (e != null && e.EditAction == DataGridEditAction.Cancel)
            {
                return;
            }
            if (activityDomainContext.HasChanges && !this.IsBusy)
            {
                ActivityFollowUpListGrid.CommitEdit();
                //to refresh the detail control 
                activityDomainContext.SubmitChanges().Completed += (s2, e2) => { DetailControl.LoadData(); };
            }
        }
        #endregion Methods 

        #region IReportIdList Members

        /// <summary>
        /// Deferred query giving the ResourceId of each row in the grid's items source, read as a
        /// PagedCollectionView at the time it is enumerated.
        /// </summary>
        public IEnumerable<int> GetReporIdList()
        {
            return (from ResourceActivityList item
                             in ActivityFollowUpListGrid.ItemsSource as PagedCollectionView
                                select item.ResourceId);
        }

        #endregion

        #region IReportPipelineIdList Members

        /// <summary>
        /// Joins the grid rows to the loaded pipelines on ResourceId, so a resource with two
        /// pipelines gives two ids, and a resource on two rows gives its pipeline ids twice.
        /// </summary>
        public IEnumerable<int> GetReportPipelineIdList()
        {
            var joined = from ResourceActivityList a in ActivityFollowUpListGrid.ItemsSource as PagedCollectionView
                         join Pipeline p in plDomainContext.Pipelines on a.ResourceId equals p.ResourceId
                            select new { p.PipelineId };

            // The join is enumerated here, so the caller receives the ids as they were at the time
            // of the call.
            List<int> idList = new List<int>();
            foreach (var item in joined)
            {
                idList.Add(item.PipelineId);
            }
            return idList;
        }

        #endregion
    }
}
