/*
 * Shows one pipeline's dimension values as editable grid rows and writes edits back onto the
 * pipeline entity. The constructor batch-loads the dimension settings and the selectable values.
 * Setting PipeLineId reloads the pipeline through the same loader, and each loader completion
 * rebuilds the rows from the active dimension numbers. Starting an edit narrows the value dropdown
 * to the row's dimension, and ending it parses the row key and assigns the number to the matching
 * pipeline property. When the pipeline context becomes idle with pending changes, it submits them
 * and then raises RefreshSinglePipelineEvent.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Dimensions;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.CustomControls;
using System.ServiceModel.DomainServices.Client;

#endregion

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class DimensionTab : BaseUserControlView
    {
        /// <summary>
        /// Handlers receive the pipeline id and the name of the tab that saved it; this control
        /// passes "DimensionTab".
        /// </summary>
        public delegate void PipelineRefreshEvent(int pipelineId, string tab);
        public event PipelineRefreshEvent RefreshSinglePipelineEvent;


        /// <summary>
        /// Assigning a different id triggers a reload; assigning the current id again does nothing.
        /// </summary>
        public int PipeLineId
        {
            get { return pipeLineId; }
            set { if (pipeLineId != value) { pipeLineId = value; OnLoadData(true); } }
        }

        #region DomainContext
        /// <summary>
        /// Holds the dimension settings and value lists that feed both dropdown columns;
        /// pipeDomainContext holds only the pipeline being edited.
        /// </summary>
        private DimensionsDomainContext domainContext = new DimensionsDomainContext();
        private PipelineManagementDomainContext pipeDomainContext = new PipelineManagementDomainContext();
        /// <summary>
        /// One collection instance is bound to the grid and is cleared and refilled on every
        /// rebuild, so the binding never has to be replaced.
        /// </summary>
        private ObservableCollection<DimensionsFilter> gridItemsSource = new ObservableCollection<DimensionsFilter>();
        #endregion

        #region Class Properties
        /// <summary>
        /// Dimension number of the row being edited; while it is null, FilterDimVal offers no
        /// values.
        /// </summary>
        private int? filterDimNum;
        PagedCollectionView pcvDimVal;
        BatchLoaderV2 loader;
        int pipeLineId;
        /// <summary>
        /// Set when a reload is requested while the loader is still running, so that the Completed
        /// handler runs the reload instead of it being lost.
        /// </summary>
        bool reloadPending;
        Pipeline currentPipeline;
        #endregion

        #region Constructors
        public DimensionTab()
        {
            InitializeComponent();

            // Every context property change re-evaluates busy state and may trigger a save; see
            // PipeDomainContext_PropertyChanged.
            pipeDomainContext.PropertyChanged += PipeDomainContext_PropertyChanged;

            ((WBAutoCompleteColumn)gridDimensions["colDimName"]).ItemsSource = domainContext.DimensionSettingsResults;
            // The value dropdown reads a filtered, sorted view rather than the raw list, so one
            // shared list can serve every row.
            pcvDimVal = new PagedCollectionView(domainContext.DimensionDetailNameListWithKeys);
            pcvDimVal.Filter = FilterDimVal;
            // Active values come first, and within each group values are ordered by name.
            pcvDimVal.SortDescriptions.Add(new SortDescription("IsActive", ListSortDirection.Descending));
            pcvDimVal.SortDescriptions.Add(new SortDescription("DimDtlName", ListSortDirection.Ascending));
            ((WBAutoCompleteColumn)gridDimensions["colDimDtlName"]).ItemsSource = pcvDimVal;
            ((WBAutoCompleteColumn)gridDimensions["colDimDtlName"]).DropDownClosed += DimensionTab_DropDownClosed;

            // The first load fetches the dimension settings for "Pipeline" and all dimension
            // values; later reloads replace these queries with the pipeline query.
            loader = new BatchLoaderV2(domainContext);
            loader.Add(domainContext.GetDimensionSettingsQuery("Pipeline"));
            loader.Add(domainContext.GetDimensionValuesQuery());
            // Runs after every load, both the initial one and each reload. On the first load
            // nothing has been loaded into pipeDomainContext yet, so currentPipeline is null and
            // UpdateGridItemSource leaves the grid empty.
            loader.Completed += (s, e) =>
                {
                    currentPipeline = pipeDomainContext.Pipelines.FirstOrDefault();
                    UpdateGridItemSource();
                    gridDimensions.ItemsSource = gridItemsSource;
                    // A PipeLineId change that arrived during this load is replayed now with the
                    // current id.
                    if (reloadPending)
                    {
                        reloadPending = false;
                        OnLoadData(true);
                    }
                };

            loader.Load();
        }
        #endregion

        #region Class Events
        /// <summary>
        /// Pushes the chosen dropdown value into the row binding and commits the edit at once.
        /// Committing ends the cell edit, which lets gridDimensions_CellEditEnded copy the value to
        /// the pipeline.
        /// </summary>
        void DimensionTab_DropDownClosed(object sender, System.Windows.RoutedPropertyChangedEventArgs<bool> e)
        {
            var dd = (WBAutoCompleteComboBox)sender;
            dd.UpdateBindings(false);
            gridDimensions.CommitEdit();
        }
        #endregion // Class Events

        #region Class Methods
        /// <summary>
        /// Keeps a value only when it belongs to the dimension being edited and either has no
        /// company or has the pipeline's company. Example: editing dimension 3 of a pipeline with
        /// CompId 2 keeps values with DimNum 3 and CompId null or 2, and drops one with CompId 5.
        /// </summary>
        bool FilterDimVal(object item)
        {
            var dimVal = item as DimensionDetailNameListWithKey;
            if (dimVal != null && currentPipeline != null)
            {
                if (dimVal.DimNum == filterDimNum && filterDimNum != null
                    && !(dimVal.CompId.HasValue && dimVal.CompId != currentPipeline.CompId))
                    return true;
            }

            // Also reached when no pipeline is loaded or no row is being edited, so the dropdown
            // is then empty.
            return false;
        }

        /// <summary>
        /// A reload fetches the pipeline by id; if the loader is still busy the request is deferred
        /// and run once the current load completes.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (isReload)
            {
                if (loader.IsLoading)
                {
                    reloadPending = true;
                }
                else
                {
                    // The settings and value queries are dropped here, so a reload refreshes only
                    // the pipeline and keeps the dimension lists from the first load.
                    loader.Clear();
                    loader.Add(() => pipeDomainContext.GetPipelineByPipelineIdQuery(PipeLineId), pipeDomainContext);
                    // Emptied before loading so that FirstOrDefault in the Completed handler can
                    // only pick the pipeline fetched for this id.
                    pipeDomainContext.Pipelines.Clear();
                    loader.Load();
                }
            }
            else
            {
                // A non-reload only rebuilds the rows from data already held.
                UpdateGridItemSource();
            }
        }

        void PipeDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Mirrors the context's load and submit activity into the view's busy state.
            IsBusy = pipeDomainContext.IsLoading || pipeDomainContext.IsSubmitting;

            if (!IsBusy)
            {
                // Pipeline edits made in gridDimensions_CellEditEnded mark the context as changed,
                // and the next change notification that arrives while idle saves them.
                if (pipeDomainContext.HasChanges)
                {
                    // Listeners are notified with this pipeline's id once the submit completes.
                    pipeDomainContext.SubmitChanges().Completed += (s2, e2) =>
                        {
                            if (RefreshSinglePipelineEvent != null)
                            {
                                RefreshSinglePipelineEvent(PipeLineId, "DimensionTab");
                            }
                        };
                }
            }
        }

        void UpdateGridItemSource()
        {
            // Rows are cleared first, so with no pipeline loaded the grid ends up empty.
            gridItemsSource.Clear();
            if (currentPipeline == null)
            {
                return;
            }

            var dims = new Dictionary<int, int?>();

            // Only dimensions present in the loaded settings get a row; a number with no matching
            // pipeline property below is skipped.
            var activeDimNums = domainContext.DimensionSettingsResults.Select(x => x.DimNum.Value).ToList();
            if (activeDimNums.Contains(1))
                dims.Add(1, currentPipeline.Dim1);

            if (activeDimNums.Contains(2))
                dims.Add(2, currentPipeline.Dim2);

            if (activeDimNums.Contains(3))
                dims.Add(3, currentPipeline.Dim3);

            if (activeDimNums.Contains(4))
                dims.Add(4, currentPipeline.Dim4);

            if (activeDimNums.Contains(5))
                dims.Add(5, currentPipeline.Dim5);

            if (activeDimNums.Contains(6))
                dims.Add(6, currentPipeline.Dim6);

            if (activeDimNums.Contains(7))
                dims.Add(7, currentPipeline.Dim7);

            if (activeDimNums.Contains(8))
                dims.Add(8, currentPipeline.Dim8);

            if (activeDimNums.Contains(9))
                dims.Add(9, currentPipeline.Dim9);

            if (activeDimNums.Contains(10))
                dims.Add(10, currentPipeline.Dim10);

            // Numbers from 12 on map to named pipeline properties rather than numbered Dim fields;
            // numbers with no branch, such as 11 or 15, never produce a row.
            if (activeDimNums.Contains(12))
                dims.Add(12, currentPipeline.DivisionId);

            if (activeDimNums.Contains(13))
                dims.Add(13, currentPipeline.DepId);

            if (activeDimNums.Contains(14))
                dims.Add(14, currentPipeline.ProductId);

            if (activeDimNums.Contains(17))
                dims.Add(17, currentPipeline.JobTypeId);

            if (activeDimNums.Contains(18))
                dims.Add(18, currentPipeline.PlatformId);

            if (activeDimNums.Contains(24))
                dims.Add(24, currentPipeline.CountryId);

            if (activeDimNums.Contains(25))
                dims.Add(25, currentPipeline.RegionId);

            if (activeDimNums.Contains(26))
                dims.Add(26, currentPipeline.QualityLevelId);

            if (activeDimNums.Contains(27))
                dims.Add(27, currentPipeline.CustSegmentId);

            if (activeDimNums.Contains(28))
                dims.Add(28, currentPipeline.CustGrpId);

            if (activeDimNums.Contains(29))
                dims.Add(29, currentPipeline.SalesManagerEmpId);

            if (activeDimNums.Contains(30))
                dims.Add(30, currentPipeline.ProductionManagerEmpId);

            if (activeDimNums.Contains(32))
                dims.Add(32, currentPipeline.ProfitCenterId);

            if (activeDimNums.Contains(33))
                dims.Add(33, currentPipeline.PracticeAreaId);

            if (activeDimNums.Contains(34))
                dims.Add(34, currentPipeline.ConsultingCenterId);

            if (activeDimNums.Contains(35))
                dims.Add(35, currentPipeline.TechnologyId);

            // Ids run from 0 in each rebuild. The key joins the dimension number and the value
            // with ¤, or is null when the pipeline has no value. Example: active dimensions 1 and
            // 12 with Dim1 = 5 and DivisionId null give a row keyed "1¤5" and a row for 12 with a
            // null key.
            int id = 0;
            foreach (var d in dims)
            {
                gridItemsSource.Add(
                    new DimensionsFilter()
                        {
                            Id = id,
                            DimNum = d.Key,
                            CustomKey = d.Value != null ? d.Key + "¤" + d.Value : null
                        });
                id++;
            }

        }

        /// <summary>
        /// Records which dimension the edited row holds and refreshes the value view so that
        /// FilterDimVal reapplies for that dimension.
        /// </summary>
        private void gridDimensions_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            var item = e.Row.DataContext as DimensionsFilter;
            if (item != null && item.DimNum != null)
            {
                filterDimNum = item.DimNum.Value;
            }
            else
            {
                filterDimNum = null;
            }

            // The view is not refreshed if it cannot filter.
            if (pcvDimVal.CanFilter)
            {
                pcvDimVal.Refresh();
            }
        }

        /// <summary>
        /// Turns the row key back into a number and writes it to the pipeline property for the
        /// row's dimension.
        /// </summary>
        private void gridDimensions_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var item = e.Row.DataContext as DimensionsFilter;
            if (item != null)
            {
                int? dimValue = null;

                // Only the text after the first ¤ is parsed. A missing separator, nothing after
                // it, a non-number or 0 all yield null, which clears the pipeline value. Example:
                // "3¤42" gives 42, while "3¤" gives null.
                if (item.CustomKey != null && item.CustomKey.Contains("¤") &&
                    item.CustomKey.Length > item.CustomKey.IndexOf("¤") + 1)
                {
                    int test = 0;
                    if (int.TryParse(item.CustomKey.Substring(item.CustomKey.IndexOf("¤") + 1), out test) && test != 0)
                        dimValue = test;
                }

                // A dimension number with no case leaves the pipeline unchanged.
                switch (item.DimNum)
                {
                    case 1:
                        currentPipeline.Dim1 = dimValue;
                        break;
                    case 2:
                        currentPipeline.Dim2 = dimValue;
                        break;
                    case 3:
                        currentPipeline.Dim3 = dimValue;
                        break;
                    case 4:
                        currentPipeline.Dim4 = dimValue;
                        break;
                    case 5:
                        currentPipeline.Dim5 = dimValue;
                        break;
                    case 6:
                        currentPipeline.Dim6 = dimValue;
                        break;
                    case 7:
                        currentPipeline.Dim7 = dimValue;
                        break;
                    case 8:
                        currentPipeline.Dim8 = dimValue;
                        break;
                    case 9:
                        currentPipeline.Dim9 = dimValue;
                        break;
                    case 10:
                        currentPipeline.Dim10 = dimValue;
                        break;
                    case 12:
                        currentPipeline.DivisionId = dimValue;
                        break;
                    case 13:
                        currentPipeline.DepId = dimValue;
                        break;
                    case 14:
                        currentPipeline.ProductId = dimValue;
                        break;
                    case 17:
                        currentPipeline.JobTypeId = dimValue;
                        break;
                    case 18:
                        currentPipeline.PlatformId = dimValue;
                        break;
                    case 24:
                        currentPipeline.CountryId = dimValue;
                        break;
                    case 25:
                        currentPipeline.RegionId = dimValue;
                        break;
                    case 26:
                        currentPipeline.QualityLevelId = dimValue;
                        break;
                    case 27:
                        currentPipeline.CustSegmentId = dimValue;
                        break;
                    case 28:
                        currentPipeline.CustGrpId = dimValue;
                        break;
                    case 29:
                        currentPipeline.SalesManagerEmpId = dimValue;
                        break;
                    case 30:
                        currentPipeline.ProductionManagerEmpId = dimValue;
                        break;
                    case 32:
                        currentPipeline.ProfitCenterId = dimValue;
                        break;
                    case 33:
                        currentPipeline.PracticeAreaId = dimValue;
                        break;
                    case 34:
                        currentPipeline.ConsultingCenterId = dimValue;
                        break;
                    case 35:
                        currentPipeline.TechnologyId = dimValue;
                        break;
                }
            }
        }

    }
    // Class

    public class DimensionsFilter : INotifyPropertyChanged
    {
        private string customKey;

        /// <summary>
        /// Marks Id as the row key; ids are unique only within one rebuild of the grid.
        /// </summary>
        [Key]
        public int Id { get; set; }
        public int? DimNum { get; set; }

        /// <summary>
        /// Only CustomKey raises change notification, so the grid cell refreshes when the selected
        /// value changes; Id and DimNum are fixed once the row is built.
        /// </summary>
        public string CustomKey
        {
            get { return customKey; }
            set { customKey = value; NotifyPropertyChanged("CustomKey"); }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion // INotifyPropertyChanged Members
    }
}
#endregion // Class Methods
