/*
 * Code-behind for a view that lists one resource's pipelines in an editable grid, lets the user
 * step through them, and shows a filtered change log for the selected pipeline. Assigning
 * CurrentResource starts OnLoadData, which runs a single batch of RIA queries;
 * OnBatchLoadCompleted then rebuilds the grid's filtered snapshot and picks a row to select.
 * Selecting a row pushes its id and stage into the detail tab and reloads the log through
 * logFilter. A committed cell edit is submitted and that one row is reloaded, and refresh requests
 * from the detail tab's child controls reach the same single-row refresh. Row choice depends on
 * shared state: currentActivePipeline, lastSelectActivePipelineId and PipeLineId.
 */
namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;

    using WorkBook.Client.Common.Utilities;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.WBDataGridColumns;
    using WorkBook.Client.Converter;
    using WorkBook.Client.Helper;
    // using WorkBook.Client.RiaServices; (namespace held by no part)
    // using WorkBook.Client.ViewModels.PipelineManagement; (namespace held by no part)
    // using WorkBook.Infrastructure.View; (namespace held by no part)
    using WorkBook.Server.Services.PipelineManagement;
    using WorkBook.Server.Services.Dimensions;
    using WorkBook.UI.Controls.CustomControls;
    using WorkBook.Server.Services;
    using WorkBook.Server.Services.Authentication;
    using Dimension = WorkBook.Server.Services.Dimensions.Dimension;
    using DimensionGetValueListResult = WorkBook.Server.Services.Dimensions.DimensionGetValueListResult;

    public partial class NonActivePipeline : BaseUserControlView
    {
        /// <summary>
        /// Resource id used by every overview and contact query; setting it also reruns the log
        /// query, which does nothing until CurrentResource is set and a pipeline is selected.
        /// </summary>
        public int ResourceId
        {
            get
            {
                return this.resourceId;
            }

            set
            {
                this.resourceId = value;
                this.logFilter();
                this.NotifyPropertyChanged("ResourceId");
            }
        }

        /// <summary>
        /// Stored and announced only; logFilter reads FromDatePicker directly, so this value does
        /// not change the log query on its own.
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return this.fromDate;
            }

            set
            {
                this.fromDate = value;
                this.logFilter();
                this.NotifyPropertyChanged("FromDate");
            }
        }

        /// <summary>
        /// Like FromDate, only stored and announced; the log query reads ToDatePicker instead of
        /// this field.
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return this.toDate;
            }

            set
            {
                this.toDate = value;
                this.logFilter();
                this.NotifyPropertyChanged("ToDate");
            }
        }

        /// <summary>
        /// Id of the pipeline shown in the detail tab, copied straight into it; setting it does not
        /// move the grid selection and raises no change notification.
        /// </summary>
        public int PipeLineId
        {
            get
            {
                return this.pipeLineId;
            }

            set
            {
                this.pipeLineId = value;
                this.DetailPineLineTab.PipeLineId = value;
            }
        }

        /// <summary>
        /// Changing the resource resets the pipeline choice and reloads everything for it;
        /// assigning the same instance again does nothing, and a non-null value is required because
        /// its id is read.
        /// </summary>
        public Ressource CurrentResource
        {
            get
            {
                return this.currentResource;
            }

            set
            {
                if (this.currentResource != value)
                {
                    if (this.currentResource != null && value != null)
                    {
                        // Switching between two different resources drops the remembered row so
                        // GetPipelineSelectItem falls back to the last selected id or the first
                        // visible row, not a row from the previous resource.
                        if (this.currentResource.RessourceID != value.RessourceID)
                        {
                            this.currentActivePipeline = null;
                        }
                    }

                    this.currentResource = value;
                    this.DetailPineLineTab.CurrentResource = value;
                    this.ResourceId = value.RessourceID;
                    // Full reload for the new resource; if the control is inactive this only marks
                    // it dirty.
                    this.OnLoadData(true);
                }
            }
        }

        int pipeLineId;
        /// <summary>
        /// Main context: holds the pipeline overviews edited in the grid and the lookup lists
        /// (ratings, status, employees, contacts, companies) bound to its columns.
        /// </summary>
        PipelineManagementDomainContext dataContext;

        /// <summary>
        /// Separate context for log entries, so clearing and reloading the log leaves the overview
        /// entities alone; its collection is bound to PipeLineLogDataGrid.
        /// </summary>
        PipelineLogDomainContext pipeLineLogDataContext;

        /// <summary>
        /// Read only by GetEmployees, which loads the basic employee list into it.
        /// </summary>
        PipelineManagementFilterDomainContext filterDataContext;

        /// <summary>
        /// Resolves a resource from its id for SetPipelineAndResource.
        /// </summary>
        RessourceListDomainContext resourceDomainContext;

        /// <summary>
        /// Raised with the loaded Ressource as sender and null event args once GetResourceById
        /// completes.
        /// </summary>
        public event EventHandler OnCurrentResourceChanged;

        /// <summary>
        /// Raised with the pipeline id boxed as sender after a single pipeline is refreshed.
        /// </summary>
        public event EventHandler RefreshSinglePipelineEvent;

        Ressource currentResource;

        /// <summary>
        /// Replaced on every OnLoadData so each reload runs its own batch.
        /// </summary>
        BatchLoader loader;

        /// <summary>
        /// Row the grid shows as selected; null means no row is chosen yet, so the next load or
        /// focus picks one.
        /// </summary>
        ActivePipelineOverview currentActivePipeline;

        /// <summary>
        /// Fallback for GetPipelineSelectItem when currentActivePipeline is not in the visible
        /// list; 0 means none.
        /// </summary>
        int lastSelectActivePipelineId;

        /// <summary>
        /// Row last accepted for submission in ActivePipeLineDataGrid_CellEditEnded.
        /// </summary>
        ActivePipelineOverview activePipelineDimension;

        /// <summary>
        /// Company id that DimensionFilter compares against; set when a dimension cell begins
        /// editing and set to 0 when it ends.
        /// </summary>
        int? dimensionCompId;

        int resourceId;
        DateTime? fromDate;
        DateTime? toDate;

        public NonActivePipeline()
        {
            // InitializeComponent must run first because the steps below reach the named grid,
            // text block and detail tab it creates.
            InitializeComponent();
            this.dataContext = new PipelineManagementDomainContext();
            this.pipeLineLogDataContext = new PipelineLogDomainContext();
            this.filterDataContext = new PipelineManagementFilterDomainContext();
            this.resourceDomainContext = new RessourceListDomainContext();
            this.PipeLineTitleTextBlock.Text = string.Empty;
            this.DetailPineLineTab.ParentTab = this;

            // Both contexts feed one handler so IsBusy reflects loading or submitting in either of
            // them.
            this.dataContext.PropertyChanged += this.DataContext_PropertyChanged;
            this.pipeLineLogDataContext.PropertyChanged += this.DataContext_PropertyChanged;
            this.DetailPineLineTab.getNext += this.DetailPineLineTab_getNext;
            this.DetailPineLineTab.getPrevious += this.DetailPineLineTab_getPrevious;
            this.DetailPineLineTab.RefreshSinglePipelineEvent += this.DetailPineLineTab_RefreshSinglePipelineEvent;
            // Payment plan, lost description and job description controls all share one handler;
            // the dimension tab has its own handler because it also passes its tab name.
            this.DetailPineLineTab.DetailPipelineRight.PaymentPlanTabControl.RefreshSinglePipelineEvent += this.DetailPineLineTab_RefreshSinglePipelineEvent;
            this.DetailPineLineTab.DetailPipelineRight.LostDescription.RefreshSinglePipelineEvent += this.DetailPineLineTab_RefreshSinglePipelineEvent;
            this.DetailPineLineTab.DetailPipelineRight.JobDescriptionTab.RefreshSinglePipeline += this.DetailPineLineTab_RefreshSinglePipelineEvent;
            this.DetailPineLineTab.DetailPipelineRight.DimensionTabControl.RefreshSinglePipelineEvent += this.DimensionTab_RefreshSinglePipelineEvent;
            ((WBAutoCompleteColumn)this.ActivePipeLineDataGrid["ProcessStatusCompleteBox"]).ItemsSource = this.dataContext.ManagementPipelineStatus;
            this.PipeLineLogDataGrid.ItemsSource = this.pipeLineLogDataContext.PipelineLogOverviews;

            // When the basic setting read here equals "1", the month allocation column becomes
            // read-only.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(962) == "1")
            {
                ((DataGridTemplateColumn)this.ActivePipeLineDataGrid["colMonthAllocation"]).IsReadOnly = true;
            }

            ((WBAutoCompleteColumn)this.ActivePipeLineDataGrid["ContactWba"]).ItemsSource = this.dataContext.RessSimples;
            ((WBAutoCompleteColumn)this.ActivePipeLineDataGrid["CompWba"]).ItemsSource = this.dataContext.Comps;

            // Dimension columns are appended inside the callback, so they can appear after
            // construction; the callback's sender carries the dimension definitions.
            DimensionsHelper.GetDimensions(
                (s, e) =>
            {
                foreach (var col in DimensionsHelper.GenerateColumns(((DimensionsHelperItemClass)s).Dimensions, "Pipeline", false, false))
                {
                    this.ActivePipeLineDataGrid.Columns.Add(col);
                }
            }, "Pipeline", 0, true);

            // Gives the grid an empty filtered list until the first load fills the context.
            this.SetPipeLineDataGridItemSource();
        }

        /// <summary>
        /// Dropdown filter for dimension values: keeps values scoped to the edited row's company
        /// plus unscoped ones. With dimensionCompId 5, CompId 5 and null pass and CompId 7 is
        /// rejected; with dimensionCompId null, only values without a CompId pass.
        /// </summary>
        bool DimensionFilter(object item)
        {
            if (((DimensionGetValueListResult)item).CompId == this.dimensionCompId || !((DimensionGetValueListResult)item).CompId.HasValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Detail tab's step back; stops at the first row without wrapping, unlike
        /// GoPreviousPipeline.
        /// </summary>
        void DetailPineLineTab_getPrevious()
        {
            int current = this.ActivePipeLineDataGrid.SelectedIndex;

            if (current > 0)
            {
                this.ActivePipeLineDataGrid.SelectedIndex = current - 1;
            }
        }

        /// <summary>
        /// Detail tab's step forward; counts the filtered list that is the grid's ItemsSource and
        /// stops at the last row without wrapping.
        /// </summary>
        void DetailPineLineTab_getNext()
        {
            int current = this.ActivePipeLineDataGrid.SelectedIndex;
            int count = this.ActivePipeLineDataGrid.ItemsSource.Cast<ActivePipelineOverview>().Count();

            if (current < count - 1)
            {
                this.ActivePipeLineDataGrid.SelectedIndex = current + 1;
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // When the view is inactive, no queries run and IsDirty is set instead.
            if (!this.IsActive)
            {
                this.IsDirty = true;
                return;
            }

            this.loader = new BatchLoader(this.dataContext);

            // Ratings, EmpList and status lookups are queried only when empty; contacts,
            // overviews, employees and companies are queried on every reload.
            if (this.dataContext.ManagementPipelineRatings == null || this.dataContext.ManagementPipelineRatings.Count == 0)
            {
                this.dataContext.ManagementPipelineRatings.Clear();
                this.loader.Add(this.dataContext.GetManagementPipelineRatingQuery());
            }

            if (this.dataContext.EmpLists == null || this.dataContext.EmpLists.Count == 0)
            {
                this.dataContext.EmpLists.Clear();
                this.loader.Add(this.dataContext.GetEmpListQuery());
            }

            this.dataContext.RessSimples.Clear();
            this.loader.Add(this.dataContext.GetContactPersonsQuery(this.ResourceId));

            if (this.dataContext.ManagementPipelineStatus == null || this.dataContext.ManagementPipelineStatus.Count == 0)
            {
                this.dataContext.ManagementPipelineStatus.Clear();
                this.loader.Add(this.dataContext.GetManagementPipelineStatusQuery());
            }

            // Cancels any open cell edit before the overview entities it may be editing are
            // cleared.
            this.ActivePipeLineDataGrid.CancelEdit();
            this.dataContext.ActivePipelineOverviews.Clear();
            this.loader.Add(this.dataContext.GetPipelineOverviewByResourceIdQuery(this.ResourceId));

            // EmpLists is cleared and filled by GetEmployeesQuery on every reload, whether or not
            // the GetEmpListQuery above was also added.
            this.dataContext.EmpLists.Clear();
            this.loader.Add(this.dataContext.GetEmployeesQuery());
            this.dataContext.Comps.Clear();
            this.loader.Add(this.dataContext.GetOperatingCompaniesQuery());

            // All queued queries run as one batch, and OnBatchLoadCompleted runs once when the
            // batch finishes.
            this.loader.Execute(this.OnBatchLoadCompleted);
        }

        void OnBatchLoadCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Continues when the sender is not an RIA operation, or when the error check finds no
            // error.
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase, isThrowError: false))
            {
                // Set only when a row was already selected before the reload.
                bool isLoadFistTab = false;

                // Three cases: no overviews gives id 0; no remembered row picks the first visible
                // one; a remembered row is kept and the tab load is requested.
                if (this.dataContext.ActivePipelineOverviews.Count == 0)
                {
                    this.PipeLineId = 0;
                }
                else if (this.currentActivePipeline == null)
                {
                    // Uses the grid's own visibility rule so the chosen id is one that will be
                    // shown. Example: rows [A inactive, B active], active checkbox unchecked, B's
                    // stage passing the stage rule: B is chosen.
                    ActivePipelineOverview firstPipelineOverview = this.dataContext.ActivePipelineOverviews.FirstOrDefault(
                        c => (c.IsActive || this.ActivePipeLineCheckBox.IsChecked == true) && (c.PipelineStage != 4 || this.WonPipeLineCheckBox.IsChecked == true));
                    if (firstPipelineOverview != null && firstPipelineOverview.PipelineId != 0)
                    {
                        this.PipeLineId = firstPipelineOverview.PipelineId;
                    }
                    else
                    {
                        this.PipeLineId = 0;
                    }
                }
                else
                {
                    isLoadFistTab = true;
                }

                // Rebuild and reselect must follow the id choice because
                // SetPipeLineDataGridItemSource selects the row matching PipeLineId.
                this.SetPipeLineDataGridItemSource();
                this.FocusOnPipeLineDataGridRow();

                if (isLoadFistTab)
                {
                    this.LoadTabData(false);
                }

                // Runs after every successful batch so the detail tab adjusts to dimension columns
                // added to the grid.
                this.DetailPineLineTab.ReloadDataWhenDimensionColumnsChange();
            }
        }

        /// <summary>
        /// Reloads one overview with RefreshCurrent so server values overwrite the cached entity,
        /// then reloads the detail tab parts that depend on it.
        /// </summary>
        void RefreshSinglePipeline(int pipelineId, string tab = null)
        {
            this.dataContext.Load(this.dataContext.GetActivePipelineOverviewByIdQuery(pipelineId), LoadBehavior.RefreshCurrent, true);
            this.DetailPineLineTab.DetailPipelineRight.PaymentPlanTabControl.LoadData();
            // The dimension tab is skipped when the request came from it ("DimensionTab"), since
            // it already holds its own data.
            if (tab != "DimensionTab")
            {
                this.DetailPineLineTab.DetailPipelineRight.DimensionTabControl.LoadData();
            }

            if (this.RefreshSinglePipelineEvent != null)
            {
                this.RefreshSinglePipelineEvent(pipelineId, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Passes the tab name on so RefreshSinglePipeline can skip reloading the dimension tab
        /// that asked for the refresh.
        /// </summary>
        void DimensionTab_RefreshSinglePipelineEvent(int pipelineId, string tab)
        {
            this.RefreshSinglePipeline(pipelineId, tab);
        }

        /// <summary>
        /// These controls send the pipeline id boxed as sender; any other sender is ignored.
        /// </summary>
        void DetailPineLineTab_RefreshSinglePipelineEvent(object sender, EventArgs e)
        {
            int? pipelineId = sender as int?;
            if (pipelineId != null)
            {
                this.RefreshSinglePipeline((int)pipelineId, null);
            }
        }

        /// <summary>
        /// Steps to the previous visible pipeline and wraps to the last one. With [A,B,C]: A
        /// selects C, C selects B; a selection not in the list (index -1) changes nothing.
        /// </summary>
        public void GoPreviousPipeline()
        {
            ActivePipelineOverview selectPipLine = null;
            IList<ActivePipelineOverview> list = this.dataContext.ActivePipelineOverviews.ToList<ActivePipelineOverview>();
            // Rebuilt with the grid's visibility rule so indexes match the rows the user sees.
            list = this.dataContext.ActivePipelineOverviews.Where(
                c => (c.IsActive || this.ActivePipeLineCheckBox.IsChecked == true) && (c.PipelineStage != 4 || this.WonPipeLineCheckBox.IsChecked == true)).ToList();
            ActivePipelineOverview currentSelectedPipelineItem = this.ActivePipeLineDataGrid.SelectedItem as ActivePipelineOverview;
            int currentSelectedPipelineIndex = list.IndexOf(currentSelectedPipelineItem);
            if (currentSelectedPipelineIndex == 0)
            {
                selectPipLine = list.LastOrDefault();
            }

            if (list.Count > 1 && currentSelectedPipelineIndex > 0)
            {
                selectPipLine = list[currentSelectedPipelineIndex - 1];
            }

            if (selectPipLine != null)
            {
                this.ActivePipeLineDataGrid.SelectedItem = selectPipLine;
                this.PipeLineId = selectPipLine.PipelineId;
            }
        }

        /// <summary>
        /// Steps to the next visible pipeline and wraps to the first one. With [A,B,C]: A selects
        /// B, C selects A; with a selection not in the list and two or more rows, the first row is
        /// chosen.
        /// </summary>
        public void GoNextPipeLine()
        {
            ActivePipelineOverview selectPipLine = null;
            IList<ActivePipelineOverview> list = this.dataContext.ActivePipelineOverviews.ToList<ActivePipelineOverview>();
            list = this.dataContext.ActivePipelineOverviews.Where(
                c => (c.IsActive || this.ActivePipeLineCheckBox.IsChecked == true) && (c.PipelineStage != 4 || this.WonPipeLineCheckBox.IsChecked == true)).ToList();

            ActivePipelineOverview currentSelectedPipelineItem = this.ActivePipeLineDataGrid.SelectedItem as ActivePipelineOverview;
            int currentSelectedPipelineIndex = list.IndexOf(currentSelectedPipelineItem);
            if (list.Count > 1 && currentSelectedPipelineIndex < list.Count - 1)
            {
                selectPipLine = list[currentSelectedPipelineIndex + 1];
            }

            // Also reached with a single row at index 0, which reselects that same row.
            if (currentSelectedPipelineIndex == list.Count - 1)
            {
                selectPipLine = list.FirstOrDefault();
            }

            if (selectPipLine != null)
            {
                this.ActivePipeLineDataGrid.SelectedItem = selectPipLine;
                this.PipeLineId = selectPipLine.PipelineId;
            }
        }

        void LoadTabData(bool isLoadFistTab)
        {
        }

        /// <summary>
        /// Shows a row when it is active or the active checkbox is checked, and when its stage is
        /// not 4 or the won checkbox is checked. Example: an inactive row at stage 4 stays hidden
        /// until both boxes are checked.
        /// </summary>
        void SetPipeLineDataGridItemSource()
        {
            // ToList makes a snapshot, so later changes to the entity collection appear only after
            // this method runs again.
            this.ActivePipeLineDataGrid.ItemsSource = this.dataContext.ActivePipelineOverviews.Where(
                c => (c.IsActive || this.ActivePipeLineCheckBox.IsChecked == true) && (c.PipelineStage != 4 || this.WonPipeLineCheckBox.IsChecked == true))
                .ToList<ActivePipelineOverview>();
            if (this.ActivePipeLineDataGrid.ItemsSource != null)
            {
                // Reselects the row whose id equals PipeLineId when it is visible; otherwise the
                // selection is left to the grid.
                var target = this.dataContext.ActivePipelineOverviews.Where(
                c => (c.IsActive || this.ActivePipeLineCheckBox.IsChecked == true) && (c.PipelineStage != 4 || this.WonPipeLineCheckBox.IsChecked == true))
                .FirstOrDefault(x => x.PipelineId == this.PipeLineId);

                if (target != null)
                {
                    this.ActivePipeLineDataGrid.SelectedItem = target;
                }
            }
        }

        void FocusOnPipeLineDataGridRow()
        {
            // Picks the row through GetPipelineSelectItem, then keeps currentActivePipeline and
            // PipeLineId in step with the grid.
            this.ActivePipeLineDataGrid.SelectedItem = this.GetPipelineSelectItem(this.dataContext.ActivePipelineOverviews.Where(
                c => (c.IsActive || this.ActivePipeLineCheckBox.IsChecked == true) && (c.PipelineStage != 4 || this.WonPipeLineCheckBox.IsChecked == true)).ToList());
            this.currentActivePipeline = this.ActivePipeLineDataGrid.SelectedItem as ActivePipelineOverview;
            if (this.currentActivePipeline != null)
            {
                this.PipeLineId = this.currentActivePipeline.PipelineId;
            }
        }

        /// <summary>
        /// get pipeline data grid select item
        /// </summary>
        /// <param name="listActivePipeline">active pipeline list</param>
        /// <returns>the select item</returns>
        ActivePipelineOverview GetPipelineSelectItem(List<ActivePipelineOverview> listActivePipeline)
        {
            // Priority: the remembered row if it is still visible, then the row with
            // lastSelectActivePipelineId, then the first row; an empty list returns null. Example:
            // remembered row hidden, last id 12 visible, so row 12 is returned.
            ActivePipelineOverview item = null;
            if (this.currentActivePipeline != null)
            {
                if (listActivePipeline.Contains(this.currentActivePipeline))
                {
                    return this.currentActivePipeline;
                }
            }

            if (listActivePipeline.Count > 0)
            {
                if (this.lastSelectActivePipelineId != 0)
                {
                    item = listActivePipeline.Where(item1 => item1.PipelineId == this.lastSelectActivePipelineId).FirstOrDefault();
                    if (item == null)
                    {
                        item = listActivePipeline.FirstOrDefault();
                    }
                }
                else
                {
                    item = listActivePipeline.FirstOrDefault();
                }
            }

            return item;
        }

        public void GetResourceById(int resourceId)
        {
            // Clears cached resources so FirstOrDefault in the completion handler sees only the
            // row from this query.
            this.resourceDomainContext.Ressources.Clear();
            this.resourceDomainContext.Load(this.resourceDomainContext.GetResourceFromIDQuery(resourceId)).Completed += this.OnGetResourceFromIDQueryCompleted;
        }

        void OnActivePipeLineCheckBoxClick(object sender, RoutedEventArgs e)
        {
            // Toggling a filter checkbox rebuilds the visible list and moves the selection to a
            // row that is still shown.
            this.SetPipeLineDataGridItemSource();
            this.FocusOnPipeLineDataGridRow();
        }

        void OnPreviousPipelineButtonClick(object sender, RoutedEventArgs e)
        {
            this.GoPreviousPipeline();
        }

        void OnNextPipeLineButtonClick(object sender, RoutedEventArgs e)
        {
            this.GoNextPipeLine();
        }

        public void OnCreateNewPipelineClick(object sender, RoutedEventArgs e)
        {
            // The new-pipeline window opens with the current pipeline and resource ids; the Closed
            // handler, not this method, applies the result.
            CreateNewPipeLineForSubPages window = new CreateNewPipeLineForSubPages(this.PipeLineId, this.ResourceId);
            window.Show();

            window.Closed += (s, a) =>
                {
                    CreateNewPipeLineForSubPages win = s as CreateNewPipeLineForSubPages;

                    // Only a true DialogResult moves to the created pipeline and switches to the
                    // detail tab; null or false does nothing.
                    if (win.DialogResult != null)
                    {
                        if (win.DialogResult.Value)
                        {
                            this.SetPipelineAndResource(win.PipeLineId, win.ResourceId, true);
                            this.DetailTab.IsSelected = true;
                        }
                    }
                };
        }

        public void OnDupPipelineClick(object sender, RoutedEventArgs e)
        {
            if (this.ActivePipeLineDataGrid.SelectedItem != null)
            {
                ActivePipelineOverview pipelinOverview = this.ActivePipeLineDataGrid.SelectedItem as ActivePipelineOverview;
                // Duplicates the selected pipeline on the server, then reloads the whole view so
                // the copy appears.
                this.dataContext.DupPipelineForDetail(pipelinOverview.PipelineId).Completed += (ss, ee) => { this.OnLoadData(true); };
            }
        }

        public void SetPipelineAndResource(int pipelineId, int resourceId, bool createdPipeline)
        {
            // A new id is also stored as lastSelectActivePipelineId and the remembered row is
            // cleared, so reselection finds the row by id after the list reloads.
            if (this.PipeLineId != pipelineId)
            {
                this.PipeLineId = pipelineId;
                this.lastSelectActivePipelineId = pipelineId;
                this.currentActivePipeline = null;
            }

            // For a different resource, only the id is set here; the resource lookup's completion
            // raises OnCurrentResourceChanged and reloads the overviews.
            if (this.ResourceId != resourceId)
            {
                this.ResourceId = resourceId;
                this.GetResourceById(this.ResourceId);
            }
            else
            {
                // A newly created pipeline is not yet in the cached collection, so it needs a
                // server reload; otherwise a local rebuild and reselect is enough.
                if (createdPipeline)
                {
                    this.GetPipelineOverViewAfterAdding(this.ResourceId);
                }
                else
                {
                    this.SetPipeLineDataGridItemSource();
                    this.FocusOnPipeLineDataGridRow();
                }
            }
        }

        void OnActivePipeLineDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, as while the list is rebuilt, clears currentActivePipeline but
            // leaves the ids and the detail tab as they were.
            this.currentActivePipeline = this.ActivePipeLineDataGrid.SelectedItem as ActivePipelineOverview;
            if (this.currentActivePipeline != null)
            {
                this.DetailPineLineTab.PipelineStage = this.currentActivePipeline.PipelineStage;
                this.DetailPineLineTab.StageName = this.currentActivePipeline.StageName;
                this.lastSelectActivePipelineId = this.currentActivePipeline.PipelineId;
                this.PipeLineId = this.currentActivePipeline.PipelineId;

                // Must follow the assignment to currentActivePipeline because the log query reads
                // its pipeline id.
                this.GetPipeLineLogDetail();
            }
        }

        void GetPipeLineOverView()
        {
            // Commits any open edit before its entity is removed by Clear.
            this.ActivePipeLineDataGrid.CommitEdit();
            this.dataContext.ActivePipelineOverviews.Clear();
            this.dataContext.
                Load(
                this.dataContext.GetPipelineOverviewByResourceIdQuery(this.ResourceId)).Completed +=
                           this.GetPipelineOverviewByResourceIdCompleted;
        }

        void GetPipelineOverviewByResourceIdCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, isThrowError: false))
            {
                this.SetPipeLineDataGridItemSource();
                this.FocusOnPipeLineDataGridRow();
            }
        }

        /// <summary>
        /// Load pipeline datas by resource id that after adding a new pipeline.
        /// </summary>
        public void GetPipelineOverViewAfterAdding(int resourceId)
        {
            // Commits the open edit before the collection is cleared, unlike OnLoadData, which
            // cancels it.
            this.ActivePipeLineDataGrid.CommitEdit();
            this.dataContext.ActivePipelineOverviews.Clear();
            this.dataContext.
                Load(
                this.dataContext.GetPipelineOverviewByResourceIdQuery(resourceId)).Completed +=
                           this.GetPipelineOverviewCompleted;
        }

        /// <summary>
        /// Load pipeline datas by resource id that after adding a new pipeline.
        /// </summary>
        void GetPipelineOverviewCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, isThrowError: false))
            {
                this.SetPipeLineDataGridItemSource();
                this.FocusOnPipeLineDataGridRow();
            }
        }

        void GetPipeLineLogDetail()
        {
            this.logFilter();
        }

        void OnGetResourceFromIDQueryCompleted(object sender, EventArgs e)
        {
            // Overviews are reloaded only when OnCurrentResourceChanged has a subscriber and the
            // query returned a resource.
            if (!RIAHelper.CheckError(sender as OperationBase, isThrowError: false))
            {
                if (this.OnCurrentResourceChanged != null)
                {
                    Ressource item = this.resourceDomainContext.Ressources.FirstOrDefault();
                    if (item != null)
                    {
                        this.OnCurrentResourceChanged(item, null);

                        this.GetPipelineOverViewAfterAdding(item.RessourceID);
                    }
                }
            }
        }

        void GetEmployees()
        {
            // Fills the basic employee list in the filter context; the completion handler only
            // checks for errors.
            this.filterDataContext.EmpListBasics.Clear();
            this.filterDataContext.
                Load(this.filterDataContext.
                GetEmpListBasicQuery()).Completed += this.GetEmployeesCompleted;
        }

        void GetEmployeesCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, isThrowError: false);
        }

        /// <summary>
        /// Changing either date, the user, or the change type reruns the log query.
        /// </summary>
        void OnFromDatePickerSelectedDateChanged(object sender, EventArgs e)
        {
            this.logFilter();
        }

        void OnToDatePickerSelectedDateChanged(object sender, EventArgs e)
        {
            this.logFilter();
        }

        void OnUserAutoCompleteBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.logFilter();
        }

        void OnWhatWasChangeCompleteBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.logFilter();
        }

        /// <summary>
        /// Builds the log query from the filter controls; any control left empty passes null.
        /// Example: only the user box is set, so the query gets that user's ResponsibleResourceId
        /// and null dates and type.
        /// </summary>
        void logFilter()
        {
            if (this.CurrentResource == null)
            {
                return;
            }

            DateTime? fromDate = null;
            DateTime? toDate = null;
            EmpListBasic user = null;
            int? userId = null;
            EnumDescr logType = null;
            int? showLog = null;

            if (this.FromDatePicker.SelectedDate != null)
            {
                fromDate = (DateTime)this.FromDatePicker.SelectedDate;
            }

            if (this.ToDatePicker.SelectedDate != null)
            {
                toDate = (DateTime)this.ToDatePicker.SelectedDate;
            }

            if (this.UserAutoCompleteBox.SelectedItem != null)
            {
                user = (EmpListBasic)this.UserAutoCompleteBox.SelectedItem;
                userId = user.ResponsibleResourceId;
            }

            if (this.WhatWasChangeCompleteBox.SelectedItem != null)
            {
                logType = (EnumDescr)this.WhatWasChangeCompleteBox.SelectedItem;
                showLog = logType.EnumVal;
            }

            // Filter values are collected first but used only when a pipeline is selected; without
            // one the old log entries stay listed.
            if (this.currentActivePipeline == null)
            {
                return;
            }

            // Clears the previous entries so the grid shows only this query's results.
            this.pipeLineLogDataContext.PipelineLogOverviews.Clear();

            this.pipeLineLogDataContext.Load(this.pipeLineLogDataContext.GetSpecificPipelineLogWithFilterOverviewQuery(this.currentActivePipeline.PipelineId, fromDate, toDate, userId, showLog)).Completed += (s, e) =>
            {
            };
        }

        void ActivePipeLineDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // When a dimension cell closes, its company id is set to 0 and the dropdown is
            // refiltered, leaving only values scoped to 0 or unscoped.
            if (e.Column is WBAutoCompleteColumn && ((WBAutoCompleteColumn)e.Column).Tag is Dimension)
            {
                var col = ((WBAutoCompleteColumn)e.Column);
                this.dimensionCompId = 0;
                ((AutoCompleteCollectionWrapper<System.Windows.Data.PagedCollectionView>)col.ItemsSource).SourceCollection.Refresh();
            }

            // Submits only when there are pending changes and no load or submit is in progress.
            if (this.dataContext.HasChanges && !this.dataContext.IsSubmitting && !this.dataContext.IsLoading)
            {
                ActivePipelineOverview currentChangedItem = this.ActivePipeLineDataGrid.SelectedItem as ActivePipelineOverview;

                // A null probability fails both comparisons and is handled as out of range.
                if (currentChangedItem.Probability >= 0 && currentChangedItem.Probability <= 1)
                {
                    this.activePipelineDimension = currentChangedItem;

                    if (currentChangedItem.Amount != null && currentChangedItem.Probability != null)
                    {
                        // Example: Amount 12000 and Probability 0.5 give 6000.
                        currentChangedItem.ProfitAmountValue = currentChangedItem.Amount.Value * currentChangedItem.Probability.Value;
                    }

                    // Clamps month allocation to 1..60: 75 becomes 60 and 0 becomes 1.
                    if (currentChangedItem.MonthAllocation > 60)
                    {
                        currentChangedItem.MonthAllocation = 60;
                    }

                    if (currentChangedItem.MonthAllocation < 1)
                    {
                        currentChangedItem.MonthAllocation = 1;
                    }

                    if (currentChangedItem.Amount != null && currentChangedItem.Probability != null && currentChangedItem.MonthAllocation != null)
                    {
                        // Monthly profit is Amount × Probability ÷ months; with 12000, 0.5 and 60
                        // months the result is 100.
                        if (currentChangedItem.MonthAllocation.Value != 0)
                        {
                            currentChangedItem.ProfitAmountMonthValue = currentChangedItem.Amount.Value * currentChangedItem.Probability.Value / (decimal)currentChangedItem.MonthAllocation.Value;
                        }
                    }

                    this.ActivePipeLineDataGrid.CommitEdit();
                    this.dataContext.SubmitChanges().Completed += this.OnSubmitChangesCompleted;
                }
                else
                {
                    // An out-of-range probability goes back to its original value, is not
                    // submitted, and a configured message is shown.
                    currentChangedItem.Probability = (currentChangedItem.GetOriginal() as ActivePipelineOverview).Probability;
                    string message = EnumMessageBasicSettingHelper.GetMessage(64173);
                    WorkBookMessageInputBox window = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OK, MessageBoxType.Information);
                    window.ShowCustomMessageBox();
                }
            }
        }

        void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            var result = sender as SubmitOperation;
            // Refreshes only when the submit succeeded and changed exactly one entity; other
            // outcomes leave the grid as it is.
            if (result != null && !result.HasError && result.ChangeSet.ModifiedEntities.Count() == 1)
            {
                ActivePipelineOverview entity = result.ChangeSet.ModifiedEntities.FirstOrDefault() as ActivePipelineOverview;
                if (entity != null)
                {
                    this.RefreshSinglePipeline(entity.PipelineId, null);
                    if (this.RefreshSinglePipelineEvent != null)
                    {
                        this.RefreshSinglePipelineEvent(entity.PipelineId, e);
                    }
                }
            }
        }

        void RatingTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock rtb = sender as TextBlock;
            if (rtb != null)
            {
                // The converter gets a snapshot of the ratings list taken now; ratings loaded
                // later are not seen by this text block.
                Binding bind = new Binding("RatingId");
                bind.Converter = new PipeLineRatingConverter("Rating");
                bind.ConverterParameter = this.dataContext.ManagementPipelineRatings.ToList();
                bind.Mode = BindingMode.TwoWay;
                rtb.SetBinding(TextBlock.TextProperty, bind);
            }
        }

        void RatingCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox rcb = sender as WBAutoCompleteComboBox;
            rcb.ItemsSource = this.dataContext.ManagementPipelineRatings;
            // Two-way binds the box's selected value to the row's RatingId, matched against each
            // rating's RatingId.
            this.BindingAutoCompleteBox(rcb, "RatingId", "RatingId");
        }

        void BindingAutoCompleteBox(WBAutoCompleteComboBox cb, string bindingProperty, string selectValuePathID)
        {
            // SelectedValuePath names the item property compared with the bound row value.
            // Example: ResponsibleEmpId is matched against EmpId.
            cb.SelectedValuePath = selectValuePathID;
            Binding bind = new Binding(bindingProperty);
            bind.Mode = BindingMode.TwoWay;
            cb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, bind);
        }

        void ResponsibleTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock rtb = sender as TextBlock;
            if (rtb != null)
            {
                // Same snapshot rule as the rating text: the converter gets the employee list as
                // it is at load time.
                Binding bind = new Binding("ResponsibleEmpId");
                bind.Converter = new PipeLineRatingConverter("Responsible");
                bind.ConverterParameter = this.dataContext.EmpLists.ToList();
                bind.Mode = BindingMode.TwoWay;
                rtb.SetBinding(TextBlock.TextProperty, bind);
            }
        }

        void ResponistbleCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox rcb = sender as WBAutoCompleteComboBox;
            if (rcb != null)
            {
                rcb.ItemsSource = this.dataContext.EmpLists;
                this.BindingAutoCompleteBox(rcb, "ResponsibleEmpId", "EmpId");
            }
        }

        void StageCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox stageCompleteBox = sender as WBAutoCompleteComboBox;
            if (stageCompleteBox != null)
            {
                // Stage options are sorted by EnumVal, and the selected value is two-way bound to
                // the row's JobStatusId.
                stageCompleteBox.ItemTemplate = (DataTemplate)this.Resources["jobStatusTemplate"];
                IList<EnumDescr> stageList = EnumMessageBasicSettingHelper.GetEnumDescr(EnumInformationType.PIPELSTAGE);
                stageCompleteBox.ItemsSource = stageList.OrderBy(x => x.EnumVal);

                ActivePipelineOverview jobViewCompletionRate = stageCompleteBox.DataContext as ActivePipelineOverview;

                stageCompleteBox.SelectedValuePath = "EnumVal";
                Binding bind = new Binding("JobStatusId");
                bind.Mode = BindingMode.TwoWay;
                stageCompleteBox.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, bind);

                if (jobViewCompletionRate != null)
                {
                    // Preselects the option matching the row's PipelineStage; SingleOrDefault
                    // throws if two stage entries share the same value.
                    var sourceItem = stageList.SingleOrDefault(item => item.EnumVal == jobViewCompletionRate.PipelineStage.Value);
                    stageCompleteBox.SelectedItem = sourceItem;
                }
            }
        }

        void SliderCompeleteOnKeyDown(object sender, KeyEventArgs e)
        {
            // Any key held with Control is marked handled and does not move the slider.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                e.Handled = true;
                return;
            }

            e.Handled = false;
            Slider slider = sender as Slider;
            // Left or Down adds 0.01 and Right or Up subtracts 0.01. Example: 0.50 becomes 0.51
            // after Left.
            if (e.Key == Key.Left || e.Key == Key.Down)
            {
                slider.Value = slider.Value + 0.01;
            }

            if (e.Key == Key.Right || e.Key == Key.Up)
            {
                slider.Value = slider.Value - 0.01;
            }
        }

        void DataContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while either context is loading or submitting.
            this.IsBusy = this.dataContext.IsLoading || this.dataContext.IsSubmitting || this.pipeLineLogDataContext.IsLoading || this.pipeLineLogDataContext.IsSubmitting;
        }

        void OnDropDownOpen(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            WBAutoCompleteComboBox autoBox = sender as WBAutoCompleteComboBox;
            if (autoBox != null)
            {
                // Moves focus into the box when its dropdown opens.
                autoBox.Focus();
            }
        }

        void SetBackGroundForDataGridRow(int? statusId, WBDataGrid dataGrid, DataGridRow row)
        {
            if (statusId != null)
            {
                // Only the Won stage gets the fixed colour and locked cells; any other stage, or
                // no stage, is transparent and editable.
                switch (statusId)
                {
                    case (int)PiplelineStage.Won:
                        this.SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 184, 255, 41), false);
                        break;
                    default:
                        this.SetBackgroundAndLockEdit(dataGrid, row, Colors.Transparent, true);
                        break;
                }
            }
            else
            {
                this.SetBackgroundAndLockEdit(dataGrid, row, Colors.Transparent, true);
            }
        }

        /// <summary>
        /// Set data grid row's background.
        /// </summary>
        /// <param name="dg">data grid which's row to change back color</param>
        /// <param name="row">data grid row</param>
        /// <param name="color">back color</param>
        /// <param name="isEnable">is editable</param>
        void SetBackgroundAndLockEdit(WBDataGrid dg, DataGridRow row, Color color, bool isEnable)
        {
            // Cells are reached one by one; a cell GUI.GetDataGridCell cannot find is skipped.
            foreach (DataGridColumn dataGridColumn in dg.Columns)
            {
                DataGridCell dataGridCell = GUI.GetDataGridCell(dg, row, dataGridColumn.DisplayIndex);
                if (dataGridCell != null)
                {
                    // to handle the case where IsLocked == true and the row is not re - loaded by datagrid(no calling OnLoadingRow method !!!) after this row was scrolled out of screen
                    ((DataGridCell)dataGridCell).Background = new SolidColorBrush(color);
                    var tag = ((DataGridColumn)dataGridColumn).GetValue(FrameworkElement.NameProperty);
                    if (tag != null)
                    {
                        // Cells in ActiveColumn stay as they are while the rest are locked or
                        // unlocked; columns without a name get the colour but keep their enabled
                        // state.
                        if (tag.ToString() != "ActiveColumn")
                        {
                            ((DataGridCell)dataGridCell).IsEnabled = isEnable;
                        }
                    }
                }
            }
        }

        void OnActivePipeLineDataGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            ActivePipelineOverview pipelineOverview = ((FrameworkElement)e.Row).DataContext as ActivePipelineOverview;
            WBDataGrid dataGrid = sender as WBDataGrid;
            // Runs as the grid creates or reuses rows, so colour and lock follow the row's current
            // stage.
            this.SetBackGroundForDataGridRow(pipelineOverview.PipelineStage, dataGrid, e.Row);
        }

        void ActivePipeLineDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Amount, company, start date, currency and probability can be edited only when no job
            // is attached to the pipeline.
            if (this.ActivePipeLineDataGrid["amountTextColumn"] == e.Column || this.ActivePipeLineDataGrid["CompWba"] == e.Column
                    || this.ActivePipeLineDataGrid["StartDateWBA"] == e.Column || this.ActivePipeLineDataGrid["CurrencyWBA"] == e.Column || this.ActivePipeLineDataGrid["ProbabilityCol"] == e.Column)
            {
                ActivePipelineOverview pipelineOverview = ((FrameworkElement)e.Row).DataContext as ActivePipelineOverview;
                if (pipelineOverview != null)
                {
                    e.Cancel = !pipelineOverview.HasNoJobAttached;
                }
            }

            if (e.Column is WBAutoCompleteColumn && ((WBAutoCompleteColumn)e.Column).Tag is Dimension)
            {
                var col = ((WBAutoCompleteColumn)e.Column);
                // Captures the edited row's company before the filter runs, so the dimension
                // dropdown shows that company's values plus unscoped ones.
                this.dimensionCompId = null;
                if (((ActivePipelineOverview)e.Row.DataContext) != null)
                {
                    this.dimensionCompId = ((ActivePipelineOverview)e.Row.DataContext).CompId;
                }

                ((AutoCompleteCollectionWrapper<System.Windows.Data.PagedCollectionView>)col.ItemsSource).SourceCollection.Filter = this.DimensionFilter;
                ((AutoCompleteCollectionWrapper<System.Windows.Data.PagedCollectionView>)col.ItemsSource).SourceCollection.Refresh();
            }
        }
    }
}
