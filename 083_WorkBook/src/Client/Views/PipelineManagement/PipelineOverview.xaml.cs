/*
 * Shows a grid of pipeline overview rows that the user filters, edits in place and opens in a
 * detail control. The filter sidebar raises filter changes, which clear the domain context and run
 * a filtered query. When that query completes, a row is reselected, and the selection drives the
 * detail control and a separate resource lookup. Navigating with a pipelineId loads just that
 * pipeline and skips the next sidebar filter event through the dofilter flag. Cell edits are
 * submitted right away, and detail controls can ask for a single row to be reloaded from the
 * server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Infrastructure.View;
using Infrastructure.View.Navigation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Converter.PipelineManagement;
// using WorkBook.Client.Enumerations; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Client.Reporting;
using WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline;
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.Sidebars;
using PipelineOverviewEntity = WorkBook.Server.Services.PipelineManagement.PipelineOverview;

namespace WorkBook.Client.Views.PipelineManagement
{
    [UriMappingAttribute("PipelineManagement/PipelineOverview")]
    public partial class PipelineOverview : BasePageView, IReportIdList, IReportPipelineIdList
    {
        #region Member

        /// <summary>
        /// Holds the overview rows shown in the grid and the pipelines; every load, clear and
        /// submit in this page goes through this one context.
        /// </summary>
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        /// <summary>
        /// Used only to look up the resource that owns the selected pipeline; its first loaded
        /// entry becomes CurrentResource.
        /// </summary>
        private RessourceListDomainContext resourceDomainContext = new RessourceListDomainContext();

        private PipelineOverviewFilterSidebar2 filterSidebar;
        /// <summary>
        /// Starts as an empty entity rather than null, so the first completed load takes the
        /// reselect-by-id branch and falls back to the first row when no id matches.
        /// </summary>
        private PipelineOverviewEntity lastSelectedItem = new PipelineOverviewEntity();
        private PipelineListFilterChangedEventArgs filterParameter = null;
        private Ressource currentResource = null;
        /// <summary>
        /// Set only after the create dialog closes with a positive result, and cleared again by the
        /// next completed overview load.
        /// </summary>
        private bool flagAddNewPipeline;
        private int pipeLineId;

        private int? aNewPipelineHasBeenCreatedSetfocusId = null;
        /// <summary>
        /// When false, the next sidebar filter event is ignored once and the flag is set back to
        /// true, so a navigation-driven single load is not replaced by a filtered load.
        /// </summary>
        private bool dofilter=true;

        #endregion

        #region Constructor

        public PipelineOverview()
        {
            InitializeComponent();

            this.filterSidebar = SidebarFactory.CreateSidebar(new SidebarType()
                { Class = typeof(PipelineOverviewFilterSidebar2) }, LayoutRoot) as PipelineOverviewFilterSidebar2;
       
            // Default filter: pipelines for which the logged-in user is responsible, active
            // pipelines only; this is kept until the sidebar raises its first accepted change.
            this.filterParameter = new PipelineListFilterChangedEventArgs();
            this.filterParameter.ResponsibleResourceId = WebContext.Current.User.UserID;
            this.filterParameter.ActivePipeline = true;
            
            // The grid shows the live entity collection, so clearing or loading it in the context
            // changes the grid directly.
            PipelineGrid.ItemsSource = this.domainContext.PipelineOverviews;
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(this.OnDomainContextPropertyChanged);
            this.filterSidebar.PipelinesChanged += new PipelineOverviewFilterSidebar2.PipelineChangedEventHandler(this.OnPipelineFiltersChanged);

            this.Navigated += Pipeline_Navigated;

            //Dimension laden
            DimensionsHelper.GetDimensions(delegate(object s, EventArgs e)
            {
                // Runs asynchronously once the dimensions arrive, so these dimension columns are
                // appended after the columns defined in XAML.
                foreach (WBAutoCompleteColumn column in DimensionsHelper.GenerateColumns(
                ((DimensionsHelperItemClass)s).Dimensions, "Pipeline", false, false))
                {
                    this.PipelineGrid.Columns.Add(column);
                }
            }, "Pipeline", null, true);

               //Eventhandler setzen um immer die Refresh methode aufzurufen
            DetailControl.NonActivePipeline.RefreshSinglePipelineEvent += new EventHandler(RefreshSinglePipelineEvent);
            DetailControl.NonActivePipeline.DetailPineLineTab.RefreshSinglePipelineEvent += new EventHandler(RefreshSinglePipelineEvent);
            DetailControl.NonActivePipeline.DetailPineLineTab.DetailPipelineRight.PaymentPlanTabControl.RefreshSinglePipelineEvent += new EventHandler(RefreshSinglePipelineEvent);
            DetailControl.NonActivePipeline.DetailPineLineTab.DetailPipelineRight.LostDescription.RefreshSinglePipelineEvent += new EventHandler(RefreshSinglePipelineEvent);
            DetailControl.NonActivePipeline.DetailPineLineTab.DetailPipelineRight.
                JobDescriptionTab.
                RefreshSinglePipeline += new EventHandler(RefreshSinglePipelineEvent);
            
            //Sidebar in der 1. Spalte an erste Stelle setzen
            SidebarContainer.PlaceSidebar(filterSidebar, 0, 4, true);

            // The detail control stays disabled until a resource has been assigned through
            // CurrentResource.
            DetailControl.IsEnabled = DetailControl.CurrentResource != null;
        }

        //Filter Navigation
        void Pipeline_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            // The sentinel -1 means no pipeline was requested; in that case nothing is loaded here
            // and the page waits for the filter sidebar.
            int id = -1;
            if (e.Parameters.Count != 0)
            {

                if (e.Parameters.ContainsKey("pipelineId"))
                {
                    int.TryParse(e.Parameters["pipelineId"], out id);
                }

                if (id != -1)
                {
                    this.pipeLineId = id;
                    // Suppresses exactly one following filter event from the sidebar, so the grid
                    // keeps the single requested pipeline instead of reloading by filter.
                    dofilter = false;
                    this.domainContext.PipelineOverviews.Clear();
                    this.domainContext.Pipelines.Clear();
                    // Both collections are cleared first, so after this RefreshCurrent load the
                    // grid holds only the navigated pipeline.
                    this.domainContext.Load(this.domainContext.FilterPipelineOverviewSingleQuery(id), LoadBehavior.RefreshCurrent,true);
                }
            }

            //reset prospect
            DetailControl.NonActivePipeline.DetailPineLineTab.DetailPipelineRight
                .JobDescriptionTab.isProspect = false;

        }

        private void RefreshSinglePipelineEvent(object sender, EventArgs e)
        {
            // The sender is expected to be the boxed pipeline id; any other sender gives null and
            // nothing is reloaded.
            int? id = sender as int?;
            if (id != null)
            {
                // Reloads only pipelines already shown in the grid. RefreshCurrent overwrites the
                // local copy with the server values, so a pipeline outside the current result set
                // is never added by this path.
                if (domainContext.PipelineOverviews.FirstOrDefault(x => x.PipelineId == id.Value) != null)
                    this.domainContext.Load(this.domainContext.FilterPipelineOverviewSingleQuery(id.Value),
                        LoadBehavior.RefreshCurrent, true);
            }
            
        }
        #endregion

        #region Properties

        public int ResourceId { get; set; }


        /// <summary>
        /// Setting the id stores it and then calls OnLoadData(false) of this page.
        /// </summary>
        public int PipeLineId
        {
            get { return this.pipeLineId; }

            set { this.pipeLineId = value;
            this.OnLoadData(false);
            }
        }


        /// <summary>
        /// Raises change notification so bindings see the id of the freshly created pipeline that
        /// the next load should select.
        /// </summary>
        public int? ANewPipelineHasBeenCreatedSetfocusId
        {
            get { return aNewPipelineHasBeenCreatedSetfocusId; }
            set
            {
                aNewPipelineHasBeenCreatedSetfocusId = value;
                this.NotifyPropertyChanged("ANewPipelineHasBeenCreatedSetfocusId");
            }
        }

        public Ressource CurrentResource
        {
            get { return currentResource; }
            set
            {
                // A null assignment is ignored, so the previous resource stays in the detail
                // control.
                if (value != null)
                {
                    currentResource = value;
                    //Set Resource to Control
                    DetailControl.CurrentResource = value;
                    DetailControl.IsEnabled = DetailControl.CurrentResource != null;


                    this.NotifyPropertyChanged("CurrentResource");
                }
            }
        }

        #endregion

        #region Overrides

        protected override void OnLoadData(bool isReload)
        {
        }
        #endregion

        #region Eventhandlers

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The page counts as busy while the domain context is loading or submitting;
            // PipelineGrid_CellEditEnded uses this to avoid submitting during either.
            this.IsBusy = (this.domainContext.IsLoading || this.domainContext.IsSubmitting);
        }

        private void OnPipelineFiltersChanged(object sender, PipelineListFilterChangedEventArgs e)
        {
            if (dofilter)
            {
                // The accepted arguments are stored so that a later reload after creating a
                // pipeline reuses the same filter.
                this.filterParameter = e;
                this.RefreshDataGrid(e);
            }
            else
            {
                dofilter = true;
            }
        }

        private void RefreshDataGrid(PipelineListFilterChangedEventArgs e)
        {
            // The pending cell edit is committed before the collections are cleared, so it is
            // written to its entity instead of being lost with the row.
            this.PipelineGrid.CommitEdit();

            this.domainContext.PipelineOverviews.Clear();
            this.domainContext.Pipelines.Clear();



            // With invalid filter input the collections stay cleared and no query runs, so the
            // grid shows no rows.
            if (e.IsValidInputs)
            {
                this.domainContext.Refresh(this.domainContext.FilterPipelineOverviewQuery(e.ResourceId,
                    e.ResponsibleResourceId,
                    e.RatingId,
                    e.StatusId,
                    e.DimensionType,
                    e.DimensionValue,
                    e.From,
                    e.To,
                    e.ActivePipeline,
                    e.CompanyIds,e.PipelineStage)).Completed += OnPipelineOverviewCompleted;
            }
            
        }

        private void OnPipelineOverviewCompleted(object sender, EventArgs e)
        {
            LoadOperation lo = sender as LoadOperation;

            // A failed or missing load operation leaves the grid without a selection change.
            if (lo == null || lo.HasError) 
                return;

            PipelineGrid.Focus();

            if (flagAddNewPipeline)
            {
                if (ANewPipelineHasBeenCreatedSetfocusId != null)
                {
                    this.PipelineGrid.SelectedItem =
                        this.domainContext.PipelineOverviews.FirstOrDefault(
                            x => x.PipelineId == ANewPipelineHasBeenCreatedSetfocusId);
                }

                // Both markers are reset whether or not the new pipeline was found, so only the
                // load right after creation uses this branch.
                ANewPipelineHasBeenCreatedSetfocusId = null;
                flagAddNewPipeline = false;

                // Deferred through the dispatcher so the grid has built its rows before the
                // selected row is scrolled into view and put into edit mode on its first visible
                // column.
                this.PipelineGrid.Dispatcher.BeginInvoke(() =>
                {
                    this.PipelineGrid.Focus();
                    if (this.PipelineGrid.CurrentColumn == null)
                        return;

                    var col = this.PipelineGrid.Columns.FirstOrDefault(x => x.Visibility == Visibility.Visible);

                    if (col == null)
                        return;

                    this.PipelineGrid.CurrentColumn = col;
                    this.PipelineGrid.ScrollIntoView(this.PipelineGrid.SelectedItem, col);
                    this.PipelineGrid.BeginEdit();
                    this.PipelineGrid.UpdateLayout();
                });
            }
            else
            {
                // Reselects the previously selected pipeline by id after a reload. For example, if
                // pipeline 12 was selected and the new result no longer contains it, the first row
                // is selected instead; an empty result leaves the selection null.
                if (lastSelectedItem != null)
                {
                    this.PipelineGrid.SelectedItem =
                        this.domainContext.PipelineOverviews.Where(item => item.PipelineId == lastSelectedItem.PipelineId)
                            .FirstOrDefault();
                    if (this.PipelineGrid.SelectedItem == null)
                        this.PipelineGrid.SelectedItem = this.domainContext.PipelineOverviews.FirstOrDefault();
                }
                else
                {
                    this.PipelineGrid.SelectedItem = this.domainContext.PipelineOverviews.FirstOrDefault();
                }
            }
        }
        
        private void PipelineGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (PipelineGrid.SelectedItem != null)
            {
                var pipelineOverview = PipelineGrid.SelectedItem as PipelineOverviewEntity;
                // Pushes the selected pipeline and its resource into the detail control and
                // enables the mail import for that pipeline.
                DetailControl.NonActivePipeline.SetPipelineAndResource(pipelineOverview.PipelineId, pipelineOverview.ResourceId,false);

                DetailControl.MailImports.PipelineId = pipelineOverview.PipelineId;
                DetailControl.MailImports.showImportDialogBtn.Visibility = Visibility.Visible;
                DetailControl.MailImports.showImportDialogSeperator.Visibility = Visibility.Visible;

                // Remembered so the next completed overview load or submit can restore or use this
                // row.
                this.lastSelectedItem = pipelineOverview;
              
                //Get ResourceInformation
                resourceDomainContext.Refresh(resourceDomainContext.GetResourceFromIDQuery(pipelineOverview.ResourceId)).Completed += OnGetResourceFromIDQuery_Completed;

            }
        }

        /// <summary>
        /// Takes the first loaded resource; when nothing was returned, CurrentResource and the
        /// detail control keep their previous resource.
        /// </summary>
        private void OnGetResourceFromIDQuery_Completed(object sender, EventArgs e)
        {
            if (resourceDomainContext.Ressources.Count > 0)
            {
                this.CurrentResource = resourceDomainContext.Ressources.FirstOrDefault();
            }
        }

        private void ShowFilter_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(filterSidebar, 0, 4, true);
        }


        private void OnCreateNewPipelineButtonClick(object sender, RoutedEventArgs e)
        {
            // Cleared here so a dialog that is cancelled leaves no pending focus request; it is
            // set again only on a positive dialog result.
            flagAddNewPipeline = false;

            CreateNewPipeLine win = new CreateNewPipeLine();

            //Pass along the currently displayed resource to CreateNewPipeLine-Window
            if (PipelineGrid.SelectedItem != null)
            {
                PipelineOverviewEntity pipeline = PipelineGrid.SelectedItem as PipelineOverviewEntity;
                // Preselects the resource of the selected row in the dialog; with no selection the
                // dialog keeps its own default.
                win.ResourceId = pipeline.ResourceId;
            }

            win.Show();
            win.Closed += this.OnCreateNewPipeLineChildWindowClosed;
        }

        private void OnCreateNewPipeLineChildWindowClosed(object sender, EventArgs e)
        {
            var pipelineOverview = sender as CreateNewPipeLine;

            // DialogResult is a nullable bool, so a closed dialog with no result and a cancelled
            // dialog both skip the reload.
            if (pipelineOverview.DialogResult == true)
            {
                if (pipelineOverview.DialogResult.Value)
                {
                    this.ANewPipelineHasBeenCreatedSetfocusId = pipelineOverview.PipeLineId;
                    this.flagAddNewPipeline = true;
                    // Reloads with the last accepted filter; the completed handler then selects
                    // the new pipeline by its id.
                    this.RefreshDataGrid(this.filterParameter);
                }
            }
        }

        private void StageTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            TextBlock tb = sender as TextBlock;

            if (tb != null)
            {
                //wird benötigt da converter auf progresswert nicht zugreifen kann
                Binding progressBinding = new Binding("PipelineStage");
                // The binding is built in code at load time so the converter receives the stage
                // list descriptions as its parameter.
                progressBinding.Mode = BindingMode.TwoWay;
                progressBinding.Converter = new PipelineStageConverter();

                progressBinding.ConverterParameter = EnumMessageBasicSettingHelper.GetEnumDescr(MessageType.Stage_List);
                tb.SetBinding(TextBlock.TextProperty, progressBinding);
            }
        }
        #endregion

        #region Background / Cell usw.. anpassen

        void SetBackGroundForDataGridRow(int? stageId, WBDataGrid dataGrid, DataGridRow row)
        {
            if (stageId != null)
            {
                // Rows with stage 4 are coloured and all their cells are disabled; every other
                // stage, and a missing stage, gets a transparent background with editable cells.
                if (stageId.Value == 4)
                {
                    //Hintergrundfarbe setzen und Bearbeitung sperren
                    this.SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 184, 255, 41), false);
                }
                else
                {
                    //Hintergrundfarbe setzen
                    this.SetBackgroundAndLockEdit(dataGrid, row, Colors.Transparent, true);
                }
            }
            else
            {
                //Hintergrundfarbe setzen
                this.SetBackgroundAndLockEdit(dataGrid, row, Colors.Transparent, true);
            }
        }
        
        /// <summary>
        /// Applies one colour and one enabled state to every cell of the row; columns whose cell
        /// cannot be found yet are skipped.
        /// </summary>
        private void SetBackgroundAndLockEdit(WBDataGrid dg, DataGridRow row, Color color, bool isEnable)
        {
            foreach (DataGridColumn column in dg.Columns)
            {
                DataGridCell _Cell = GUI.GetDataGridCell(dg, row, column.DisplayIndex);
                if (_Cell == null) continue;

                _Cell.Background = new SolidColorBrush(color);
                _Cell.IsEnabled = isEnable;
            }
        }

        #endregion

        #region Helpers
        private void OnPipelineGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Each row that loads sets its colour and lock state explicitly in both cases, so a
            // row never keeps the look from an item it showed before.
            var data = e.Row.DataContext as PipelineOverviewEntity;

            this.SetBackGroundForDataGridRow(
                data.PipelineStage,
                sender as WBDataGrid,
                e.Row);
        }
        #endregion

        #region Pipeline Save

        private void PipelineGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Commits the row edit so the entity holds the new value before HasChanges is checked.
            this.PipelineGrid.CommitEdit();
          

            // Submits only when something changed, no load or submit is running, and no entity has
            // a validation error; otherwise the change stays pending in the context.
            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                if (!Helper.RIAHelper.HasValidationError(domainContext))
                {
                    this.domainContext.SubmitChanges().Completed += PipelineOverview_Completed;
                }
            }
        }

        void PipelineOverview_Completed(object sender, EventArgs e)
        {
            SubmitOperation lo = sender as SubmitOperation;

            if (lo == null || lo.HasError) 
                return;
            if (PipelineGrid.SelectedItem != null)
            {
                var pipelineOverview = PipelineGrid.SelectedItem as PipelineOverviewEntity;
                this.lastSelectedItem = pipelineOverview;
                 // The resource collection is cleared first so the lookup handler takes the
                 // freshly loaded resource rather than an older entry.
                 resourceDomainContext.Ressources.Clear();
                      resourceDomainContext.Load(resourceDomainContext.GetResourceFromIDQuery(pipelineOverview.ResourceId)).Completed += OnGetResourceFromIDQuery_Completed;
            }
        }

        #endregion

        #region Report 

        public IEnumerable<int> GetReporIdList()
        {
            // Returns one resource id per loaded overview row, so a resource appears once for each
            // of its pipelines; the query is evaluated lazily when the caller enumerates it.
            return this.domainContext.PipelineOverviews.Select(x => x.ResourceId);
        }

        public IEnumerable<int> GetReportPipelineIdList()
        {
            // Copies the pipeline ids into a new list in the order the grid's paged view yields
            // its items, so the result does not change with later loads.
            List<int> idList = new List<int>();

            foreach (PipelineOverviewEntity resource in (this.PipelineGrid.ItemsSource as PagedCollectionView).Cast<PipelineOverviewEntity>()) 
            {
                idList.Add(resource.PipelineId);
            }

            return idList;
        }
        #endregion
    }

}
