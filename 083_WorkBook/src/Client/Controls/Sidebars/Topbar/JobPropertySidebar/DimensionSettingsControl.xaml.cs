/*
 * Shows the current job's dimension assignments in a two-column grid (dimension name and selected
 * value) and writes the user's edits back onto the job. The first time a job is assigned, a batch
 * loader fetches the job dimension settings and all dimension values in one go. When the load
 * completes, the grid rows are built from whichever supported dimensions appear in the settings,
 * and the grid is bound to them. Later job changes only rewrite each existing row's key to match
 * the new job. While a cell is edited, a filtered, sorted view limits the value dropdown to that
 * row's dimension and company, and the cell-edit-ended handler parses the chosen key back into the
 * matching job property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Input;
using WorkBook.SharedResources;
// using WorkBook.UI.Controls.Calc; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar;
using WorkBook.Client.Controls.WBDataGridColumns;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Dimensions;
using WorkBook.Server.Services;
using WorkBook.Server.Services.JobBook.JobList;
// using WorkBook.Client.Controls.DataGridColumns; (namespace held by no part)
using WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar;

// using WorkBook.SharedResources.WorkBook_SharedResources; (namespace held by no part)
// using System.Windows.Controls.Input; (namespace held by no part)
using System.Windows.Controls.Primitives;





namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class DimensionSettingsControl : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Dimension number of the row currently being edited, set in gridDimensions_BeginningEdit
        /// and read by FilterDimVal; null means no row, which makes the filter reject every value.
        /// </summary>
        private int? filterDimNum = null;
        /// <summary>
        /// Filtered and sorted view over all loaded dimension values; it is the items source of the
        /// value column, so its filter decides what the dropdown offers.
        /// </summary>
        private PagedCollectionView pcvDimVal;
        /// <summary>
        /// Fetches the dimension settings and dimension values; it is started from the CurrentJob
        /// setter, and its Completed handler builds and binds the grid rows.
        /// </summary>
        private BatchLoaderV2 loader;
        private Job currentJob = null;

        /// <summary>
        /// Job whose dimensions are shown and edited; assigning the same instance again does
        /// nothing.
        /// </summary>
        public Job CurrentJob
        {
            get
            {
                return currentJob;
            }
            set
            {
                if (currentJob != value)
                {
                    // The load starts only on a change away from null, normally the first
                    // assignment; a later change from one job to another reuses the already loaded
                    // data.
                    if (currentJob == null)
                    {
                        loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel, null);
                    }
                    currentJob = value;
                    // The PropertyChanged handler of this control also listens for this name, so
                    // an active control can pass through UpdateGridItemSource twice; the second
                    // pass finds the keys already equal and leaves them.
                    NotifyPropertyChanged("CurrentJob");
                    if (IsActive)
                    {
                        OnLoadData(false);
                    }
                    else
                    {
                        // An inactive control defers the refresh by marking itself dirty rather
                        // than touching the rows now.
                        IsDirty = true;
                    }
                }
            }
        }


        /// <summary>
        /// Grid rows, one per supported dimension present in the settings; only
        /// ReloadGridItemSource adds or removes rows, UpdateGridItemSource only rewrites their
        /// keys.
        /// </summary>
        private ObservableCollection<DimensionsFilter> gridItemsSource = new ObservableCollection<DimensionsFilter>();
        /// <summary>
        /// Holds the loaded settings and value collections shared by the columns, the filtered view
        /// and the row builders.
        /// </summary>
        DimensionsDomainContext domainContext = new DimensionsDomainContext();
        /// <summary>
        /// Wires columns, view and loader but starts no query; data is fetched when CurrentJob is
        /// first set.
        /// </summary>
        public DimensionSettingsControl()
        {
            InitializeComponent();

            this.PropertyChanged += DimensionSettingsControl_PropertyChanged;

            ((WBDataGridColumns.WBAutoCompleteColumn)gridDimensions["colDimName"]).ItemsSource = domainContext.DimensionSettingsResults;

            // Built over the domain context's collection, so values the loader adds later appear
            // in the view.
            pcvDimVal = new PagedCollectionView(domainContext.DimensionDetailNameListWithKeys);
            // Filtering is applied on Refresh, which gridDimensions_BeginningEdit calls after
            // choosing the dimension.
            pcvDimVal.Filter = FilterDimVal;
            // IsActive descending puts true before false, so active values come first, each group
            // then ordered by DimDtlName.
            pcvDimVal.SortDescriptions.Add(new SortDescription("IsActive", System.ComponentModel.ListSortDirection.Descending));
            pcvDimVal.SortDescriptions.Add(new SortDescription("DimDtlName", System.ComponentModel.ListSortDirection.Ascending));
            ((WBDataGridColumns.WBAutoCompleteColumn)gridDimensions["colDimDtlName"]).ItemsSource = pcvDimVal;
            ((WBDataGridColumns.WBAutoCompleteColumn)gridDimensions["colDimDtlName"]).DropDownClosed += DimensionSettingsControl_DropDownClosed;

            // Both queries run as one batch; Completed fires once for the batch rather than per
            // query.
            loader = new BatchLoaderV2(domainContext);
            loader.Add(domainContext.GetDimensionSettingsQuery("Job"));
            loader.Add(domainContext.GetDimensionValuesQuery());
            // Rows need both the settings (labels, which dimensions exist) and the values (for the
            // dropdown), so they are built only after the whole batch finishes.
            loader.Completed += (s, e) =>
            {
                ReloadGridItemSource();
                // Azért nem pl. a xaml-ben, hogy idő előtt feleslegesen ne töltsön be adatokat
                gridDimensions.ItemsSource = gridItemsSource;
            };
        }

        /// <summary>
        /// On dropdown close, the combo box's bindings are updated and the edit is committed at
        /// once, so a pick takes effect without the user leaving the cell and reaches
        /// gridDimensions_CellEditEnded.
        /// </summary>
        void DimensionSettingsControl_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)sender).UpdateBindings(false);
            gridDimensions.CommitEdit();
        }

        /// <summary>
        /// Example: while a row with dimension 3 is edited for a job whose SelID is 5, values with
        /// DimNum 3 and CompId null or 5 pass, CompId 7 is hidden, and any DimNum 4 value is
        /// hidden.
        /// </summary>
        private bool FilterDimVal(object item)
        {
            DimensionDetailNameListWithKey ddnlwk = item as DimensionDetailNameListWithKey;
            if (ddnlwk != null && CurrentJob != null)
            {
                // The explicit filterDimNum null check is needed because a null DimNum equals a
                // null filter under lifted comparison and would otherwise pass.
                if (ddnlwk.DimNum == filterDimNum && filterDimNum != null)
                {
                    // A null CompId marks a value usable for every company; otherwise it must
                    // match the job's SelID.
                    if (ddnlwk.CompId == null || ddnlwk.CompId == CurrentJob.SelID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Brings existing rows in line with the current job without rebuilding them; with no job
        /// the rows keep their previous keys.
        /// </summary>
        private void UpdateGridItemSource()
        {
            if (CurrentJob == null)
            {
                return;
            }
            // Only rows already built are visited, so before the loader completes this loop has
            // nothing to do.
            foreach (DimensionsFilter df in gridItemsSource)
            {
                // Each case maps a dimension number to one job property; numbers without a case
                // leave the row as it is.
                switch (df.DimNum)
                {
                    case 1:
                        // Keys combine number and id around a ¤ separator, for example DimNum 1
                        // with Dim1 = 42 gives "1¤42"; the key is assigned only when it differs,
                        // avoiding a redundant set on an unchanged row.
                        if (CurrentJob.Dim1.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim1)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim1;
                        }
                        else if (!CurrentJob.Dim1.HasValue)
                        {
                            // A job with no value for this dimension clears the row's key, which
                            // leaves the cell empty.
                            df.CustomKey = null;
                        }
                        break;
                    case 2:
                        if (CurrentJob.Dim2.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim2)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim2;
                        }
                        else if (!CurrentJob.Dim2.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 3:
                        if (CurrentJob.Dim3.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim3)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim3;
                        }
                        else if (!CurrentJob.Dim3.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 4:
                        if (CurrentJob.Dim4.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim4)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim4;
                        }
                        else if (!CurrentJob.Dim4.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 5:
                        if (CurrentJob.Dim5.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim5)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim5;
                        }
                        else if (!CurrentJob.Dim5.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 6:
                        if (CurrentJob.Dim6.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim6)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim6;
                        }
                        else if (!CurrentJob.Dim6.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 7:
                        if (CurrentJob.Dim7.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim7)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim7;
                        }
                        else if (!CurrentJob.Dim7.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 8:
                        if (CurrentJob.Dim8.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim8)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim8;
                        }
                        else if (!CurrentJob.Dim8.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 9:
                        if (CurrentJob.Dim9.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim9)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim9;
                        }
                        else if (!CurrentJob.Dim9.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 10:
                        if (CurrentJob.Dim10.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.Dim10)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.Dim10;
                        }
                        else if (!CurrentJob.Dim10.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 12:
                        if (CurrentJob.DivisionId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.DivisionId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.DivisionId;
                        }
                        else if (!CurrentJob.DivisionId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 14:
                        if (CurrentJob.ProductID.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.ProductID)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.ProductID;
                        }
                        else if (!CurrentJob.ProductID.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 18:
                        if (CurrentJob.PlatformId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.PlatformId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.PlatformId;
                        }
                        else if (!CurrentJob.PlatformId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 24:
                        if (CurrentJob.CountryId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.CountryId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.CountryId;
                        }
                        else if (!CurrentJob.CountryId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 25:
                        if (CurrentJob.RegionId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.RegionId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.RegionId;
                        }
                        else if (!CurrentJob.RegionId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 26:
                        if (CurrentJob.QualityLevelId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.QualityLevelId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.QualityLevelId;
                        }
                        else if (!CurrentJob.QualityLevelId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 27:
                        if (CurrentJob.CustSegmentId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.CustSegmentId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.CustSegmentId;
                        }
                        else if (!CurrentJob.CustSegmentId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 28:
                        if (CurrentJob.CustGrpId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.CustGrpId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.CustGrpId;
                        }
                        else if (!CurrentJob.CustGrpId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 29:
                        if (CurrentJob.SalesManagerEmpId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.SalesManagerEmpId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.SalesManagerEmpId;
                        }
                        else if (!CurrentJob.SalesManagerEmpId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 30:
                        if (CurrentJob.ProductionManagerEmpId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.ProductionManagerEmpId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.ProductionManagerEmpId;
                        }
                        else if (!CurrentJob.ProductionManagerEmpId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 32:
                        if (CurrentJob.ProfitCenterId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.ProfitCenterId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.ProfitCenterId;
                        }
                        else if (!CurrentJob.ProfitCenterId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 33:
                        if (CurrentJob.PracticeAreaId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.PracticeAreaId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.PracticeAreaId;
                        }
                        else if (!CurrentJob.PracticeAreaId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 34:
                        if (CurrentJob.ConsultingCenterId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.ConsultingCenterId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.ConsultingCenterId;
                        }
                        else if (!CurrentJob.ConsultingCenterId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                    case 35:
                        if (CurrentJob.TechnologyId.HasValue && df.CustomKey != df.DimNum + "¤" + CurrentJob.TechnologyId)
                        {
                            df.CustomKey = df.DimNum + "¤" + CurrentJob.TechnologyId;
                        }
                        else if (!CurrentJob.TechnologyId.HasValue)
                        {
                            df.CustomKey = null;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds all rows from the loaded settings and the current job; called from the loader's
        /// Completed handler.
        /// </summary>
        private void ReloadGridItemSource()
        {
            // Cleared before the job check so that with no job the grid ends up empty rather than
            // showing stale rows.
            gridItemsSource.Clear();
            if (CurrentJob == null)
            {
                return;
            }
            Dictionary<int, int?> itemsWithDims = new Dictionary<int, int?>();
            // Every settings result must carry a DimNum, since .Value throws on a null one; the
            // list decides which dimensions get a row.
            List<int> dimsWithDisplayName = domainContext.DimensionSettingsResults.Select(x => x.DimNum.Value).ToList();
            // Each number is tested once against a fixed list, so every key is added at most once
            // even if the settings hold duplicates, and Add cannot throw for a repeated key.
            if (dimsWithDisplayName.Contains(1))
            {
                itemsWithDims.Add(1, CurrentJob.Dim1);
            }
            if (dimsWithDisplayName.Contains(2))
            {
                itemsWithDims.Add(2, CurrentJob.Dim2);
            }
            if (dimsWithDisplayName.Contains(3))
            {
                itemsWithDims.Add(3, CurrentJob.Dim3);
            }
            if (dimsWithDisplayName.Contains(4))
            {
                itemsWithDims.Add(4, CurrentJob.Dim4);
            }
            if (dimsWithDisplayName.Contains(5))
            {
                itemsWithDims.Add(5, CurrentJob.Dim5);
            }
            if (dimsWithDisplayName.Contains(6))
            {
                itemsWithDims.Add(6, CurrentJob.Dim6);
            }
            if (dimsWithDisplayName.Contains(7))
            {
                itemsWithDims.Add(7, CurrentJob.Dim7);
            }
            if (dimsWithDisplayName.Contains(8))
            {
                itemsWithDims.Add(8, CurrentJob.Dim8);
            }
            if (dimsWithDisplayName.Contains(9))
            {
                itemsWithDims.Add(9, CurrentJob.Dim9);
            }
            if (dimsWithDisplayName.Contains(10))
            {
                itemsWithDims.Add(10, CurrentJob.Dim10);
            }
            if (dimsWithDisplayName.Contains(12))
            {
                itemsWithDims.Add(12, CurrentJob.DivisionId);
            }
            if (dimsWithDisplayName.Contains(14))
            {
                itemsWithDims.Add(14, CurrentJob.ProductID);
            }
            if (dimsWithDisplayName.Contains(18))
            {
                itemsWithDims.Add(18, CurrentJob.PlatformId);
            }
            if (dimsWithDisplayName.Contains(24))
            {
                itemsWithDims.Add(24, CurrentJob.CountryId);
            }
            if (dimsWithDisplayName.Contains(25))
            {
                itemsWithDims.Add(25, CurrentJob.RegionId);
            }
            if (dimsWithDisplayName.Contains(26))
            {
                itemsWithDims.Add(26, CurrentJob.QualityLevelId);
            }
            if (dimsWithDisplayName.Contains(27))
            {
                itemsWithDims.Add(27, CurrentJob.CustSegmentId);
            }
            if (dimsWithDisplayName.Contains(28))
            {
                itemsWithDims.Add(28, CurrentJob.CustGrpId);
            }
            if (dimsWithDisplayName.Contains(29))
            {
                itemsWithDims.Add(29, CurrentJob.SalesManagerEmpId);
            }
            if (dimsWithDisplayName.Contains(30))
            {
                itemsWithDims.Add(30, CurrentJob.ProductionManagerEmpId);
            }
            if (dimsWithDisplayName.Contains(32))
            {
                itemsWithDims.Add(32, CurrentJob.ProfitCenterId);
            }
            if (dimsWithDisplayName.Contains(33))
            {
                itemsWithDims.Add(33, CurrentJob.PracticeAreaId);
            }
            if (dimsWithDisplayName.Contains(34))
            {
                itemsWithDims.Add(34, CurrentJob.ConsultingCenterId);
            }
            if (dimsWithDisplayName.Contains(35))
            {
                itemsWithDims.Add(35, CurrentJob.TechnologyId);
            }
            // Running counter giving each row a distinct Id starting from 0.
            int i = 0;
            foreach (var item in itemsWithDims)
            {
                string DimName = "";
                // Label text comes from the first settings result for the dimension; the empty
                // string remains only when no result matches.
                DimensionSettingsResult dsr = domainContext.DimensionSettingsResults.FirstOrDefault(x => x.DimNum == item.Key);
                if (dsr != null)
                {
                    DimName = dsr.LabelText;
                }
                // CustomKey uses the same "number¤id" form as UpdateGridItemSource, so dimension
                // 24 with CountryId 7 becomes "24¤7", and a null job value gives a null key.
                gridItemsSource.Add(new DimensionsFilter
                {
                    Id = i,
                    DimNum = item.Key,
                    DimName = DimName,
                    CustomKey = item.Value.HasValue ? item.Key + "¤" + item.Value : null
                });
                i++;
            }

        }

        /// <summary>
        /// Reacts to the CurrentJob notification raised by the setter: an active control refreshes
        /// row keys now, an inactive one only marks itself dirty.
        /// </summary>
        private void DimensionSettingsControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName == "CurrentJob")
            {
                if (IsActive)
                {
                    UpdateGridItemSource();
                }
                else
                {
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Both a first load and a reload only resync row keys; isReload is not consulted and no
        /// rows are rebuilt here.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            UpdateGridItemSource();
        }

        /// <summary>
        /// Lets the user clear a value from the keyboard.
        /// </summary>
        private void WBAutoCompleteComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox comboBox = sender as WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox;
            if (e.Key == Key.Delete || e.Key == Key.Back || e.Key == Key.Enter)
            {
                // Clearing the selection only when the typed text is empty sets the row's key to
                // null, which gridDimensions_CellEditEnded then writes to the job as null.
                if (comboBox.Text == string.Empty)
                {
                    comboBox.SelectedValue = null;
                }
            }
        }

        /// <summary>
        /// Narrows the value dropdown to the row about to be edited; it must run before the
        /// dropdown opens so the filter sees the right dimension.
        /// </summary>
        private void gridDimensions_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            DimensionsFilter df = ((DataGridRow)e.Row).DataContext as DimensionsFilter;
            if (df != null && df.DimNum != null)
            {
                // The cast is safe because DimNum was checked for null just above.
                filterDimNum = (int)df.DimNum;
            }
            else
            {
                filterDimNum = null;
            }
            // Refresh reapplies FilterDimVal with the new filterDimNum; without it the dropdown
            // would keep the previous row's values.
            if (pcvDimVal.CanFilter)
            {
                pcvDimVal.Refresh();
            }
        }

        /// <summary>
        /// Writes the edited row's selection back to the job property that its DimNum maps to.
        /// </summary>
        private void gridDimensions_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            DimensionsFilter df = ((DataGridRow)e.Row).DataContext as DimensionsFilter;
            if (df != null && CurrentJob != null)
            {
                // Stays null unless a usable id is parsed, so an empty, malformed or cleared key
                // sets the job property to null.
                int? tempId = null;
                // Guards require a separator with at least one character after it: "3¤42" passes,
                // while "3¤" (length 2, separator at index 1) and null are rejected.
                if (df.CustomKey != null && df.CustomKey.Contains("¤") && df.CustomKey.Length > df.CustomKey.IndexOf("¤") + 1)
                {
                    int parsedInt = 0;
                    // The text after the first separator must parse as an int, and zero counts as
                    // no value: "3¤42" gives 42, "3¤0" and "3¤x" leave tempId null.
                    if (int.TryParse(df.CustomKey.Substring(df.CustomKey.IndexOf("¤") + 1), out parsedInt) && parsedInt != 0)
                    {
                        tempId = parsedInt;
                    }
                }
                // Numbers without a case change nothing on the job; case 13 sets CompDepId, a
                // number ReloadGridItemSource builds no row for.
                switch (df.DimNum)
                {
                    case 1:
                        CurrentJob.Dim1 = tempId;
                        break;
                    case 2:
                        CurrentJob.Dim2 = tempId;
                        break;
                    case 3:
                        CurrentJob.Dim3 = tempId;
                        break;
                    case 4:
                        CurrentJob.Dim4 = tempId;
                        break;
                    case 5:
                        CurrentJob.Dim5 = tempId;
                        break;
                    case 6:
                        CurrentJob.Dim6 = tempId;
                        break;
                    case 7:
                        CurrentJob.Dim7 = tempId;
                        break;
                    case 8:
                        CurrentJob.Dim8 = tempId;
                        break;
                    case 9:
                        CurrentJob.Dim9 = tempId;
                        break;
                    case 10:
                        CurrentJob.Dim10 = tempId;
                        break;
                    case 12:
                        CurrentJob.DivisionId = tempId;
                        break;
                    case 13:
                        CurrentJob.CompDepId = tempId;
                        break;
                    case 14:
                        CurrentJob.ProductID = tempId;
                        break;
                    case 18:
                        CurrentJob.PlatformId = tempId;
                        break;
                    case 24:
                        CurrentJob.CountryId = tempId;
                        break;
                    case 25:
                        CurrentJob.RegionId = tempId;
                        break;
                    case 26:
                        CurrentJob.QualityLevelId = tempId;
                        break;
                    case 27:
                        CurrentJob.CustSegmentId = tempId;
                        break;
                    case 28:
                        CurrentJob.CustGrpId = tempId;
                        break;
                    case 29:
                        CurrentJob.SalesManagerEmpId = tempId;
                        break;
                    case 30:
                        CurrentJob.ProductionManagerEmpId = tempId;
                        break;
                    case 32:
                        CurrentJob.ProfitCenterId = tempId;
                        break;
                    case 33:
                        CurrentJob.PracticeAreaId = tempId;
                        break;
                    case 34:
                        CurrentJob.ConsultingCenterId = tempId;
                        break;
                    case 35:
                        CurrentJob.TechnologyId = tempId;
                        break;
                }
            }
        }
    }
}
