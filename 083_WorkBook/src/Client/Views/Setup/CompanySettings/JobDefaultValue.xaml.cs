/*
 * Page that lists one dimension row per entry of a server entity set in a grid and lets the user
 * choose a detail value for each row. Each value cell gets an auto-complete combo built in code,
 * limited to the details of that row's dimension. Picking a value, by key press or by ending a
 * cell edit, saves the row with a server call and then refreshes the list. An update button runs a
 * server operation and also refreshes. Busy state follows the domain context's loading and
 * submitting flags.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.Setup.CustomerSettings;
using System.Windows.Data;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CompanySettings/JobDefaultValue")]
    public partial class JobDefaultValue : BasePageView
    {
        public JobDefaultValue()
        {
            // Required to initialize variables
            NewLoadDataMethod = true;

            InitializeComponent();

            // The grid is bound to a paged view over the entity set, so rows appear as the load
            // fills that set.
            dimPCV = new PagedCollectionView(domainContext.DimensionTempJob2s);
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            DimensionDataGrid.ItemsSource = dimPCV;
            // The detail-name list is loaded here because updateDimension and every cell combo
            // look up names and choices in it.
            domainContext.Load(domainContext.GetDimensionDetailNameListQuery());
            domainContext.Load(domainContext.GetDimensionInfoJob2Query());
        }

        #region Fields, Events & Properties

        private JobDefaultSettingDomainContext domainContext = new JobDefaultSettingDomainContext();

        private PagedCollectionView dimPCV;
        /// <summary>
        /// Set by a combo key press that has already saved its row, so the later cell-edit-ended
        /// event does not save again; cleared by each OnLoadData.
        /// </summary>
        private bool changesAreAllReadyHandled;

        #endregion

        #region Methods

        /// <summary>
        /// The refresh is skipped while busy and otherwise queued on the dispatcher. The handled
        /// flag is cleared in both cases, so the next edit is processed again.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!IsBusy)
            {
                Dispatcher.BeginInvoke(() =>
                {
                    DomainContextExtensionLoadMergeRefresh.Refresh(
                        domainContext,
                        domainContext.GetDimensionInfoJob2Query());
                });
            }
            changesAreAllReadyHandled = false;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// IsBusy is set at once so a refresh cannot start during the call. The completion clears
        /// it and reloads, including after an error.
        /// </summary>
        private void ButtonUpdate_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;
            domainContext.DimensionJobDefaultUpdateSP().Completed += (s2, e2) =>
            {
                IsBusy = false;
                OnLoadData(LoadDataOperationArgs.Normal);
            };
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change, so IsBusy stays true while any load or
            // submit is in progress.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void OnDimensionDataGridCellEditBeginning(object sender, DataGridBeginningEditEventArgs e)
        {
        }

        private void OnDimensionDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            // Edits made during a load or submit, or already saved by a combo key press, are
            // ignored.
            if (domainContext.IsLoading || domainContext.IsSubmitting || changesAreAllReadyHandled)
                return;

            // CommitEdit writes the editor value into the entity, so HasChanges can reflect it
            // before the row is read.
            DimensionDataGrid.CommitEdit();
            if (domainContext.HasChanges)
            {
                DimensionTempJob2 changedRow = (e.Row as DataGridRow).DataContext as DimensionTempJob2;
                if (changedRow != null)
                    updateDimension(changedRow.DimNum, changedRow.DimDtlId, changedRow);
            }
        }

        /// <summary>
        /// With an id, the name is copied from the matching detail entry. Example: dimNum 2 and id
        /// 14 copy the name of the entry with DimNum 2 and DimDtlId 14; if none matches, the old
        /// name stays but the id is still set. A null id clears both fields. The row is then saved
        /// and the list reloads when the call completes.
        /// </summary>
        private void updateDimension(int dimNum, int? dimDtlId, DimensionTempJob2 dimRow)
        {
            if (dimDtlId != null)
            {
                var dim = domainContext.DimensionDetailNameLists.FirstOrDefault(x => x.DimNum == dimNum && x.DimDtlId == dimDtlId);
                if (dim != null)
                {
                    dimRow.DimDtlName = dim.DimDtlName;
                }
                dimRow.DimDtlId = dimDtlId;
            }
            else //clear
            {
                dimRow.DimDtlName = "";
                dimRow.DimDtlId = null;
            }
     
            domainContext.DoUpdateDimensionTempJob2(dimRow).Completed += (s2, e2) =>
            {
                OnLoadData(LoadDataOperationArgs.Normal);
            };
        }

        private void GridValue_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            Grid gridVal = sender as Grid;
            if (gridVal == null) return;
            DimensionTempJob2 dcontext = gridVal.DataContext as DimensionTempJob2;
            if (dcontext == null) return;
            // A new combo is created and added each time the cell's grid raises Loaded.
            WBAutoCompleteComboBox wba = new WBAutoCompleteComboBox();
            wba.SelectedValuePath = "DimDtlId";

            wba.Clearable = true;

            // Focuses the text box on load, then selects all of its text on each later focus.
            wba.Loaded += delegate(object s1, RoutedEventArgs e1)
            {
                wba.textBox.Focus();
                wba.textBox.GotFocus += (s2, e2) =>
                {
                    wba.textBox.SelectAll();
                };
            };

            // Runs on every key press. A selection whose id differs from the row's saves the new
            // id. Example: a row with id 3 and selection 5 saves 5. No selection clears the row,
            // even when it was already empty.
            wba.KeyDown += (s3, e3) =>
            {
                DimensionTempJob2 row = wba.DataContext as DimensionTempJob2;
                DimensionDetailNameList sw = wba.SelectedItem as DimensionDetailNameList;
                if (row!=null && sw != null && row.DimDtlId != sw.DimDtlId)
                {
                    changesAreAllReadyHandled = true;
                    updateDimension(row.DimNum, sw.DimDtlId, row);
                }
                else if (row != null && sw == null)
                {
                    changesAreAllReadyHandled = true;
                    updateDimension(row.DimNum, null, row);
                }
                 
            };

            // Two-way binding to the row's DimDtlId, through the DataContext the combo takes from
            // the grid cell.
            Binding b = new Binding("DimDtlId");
            b.Mode = System.Windows.Data.BindingMode.TwoWay;

            wba.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, b);

            // A deferred LINQ filter on the detail set, so the combo offers only details of this
            // row's dimension.
            wba.ItemsSource = domainContext.DimensionDetailNameLists.Where(x=>x.DimNum==dcontext.DimNum);

            gridVal.Children.Add(wba);
            
        }
        

        #endregion


}
}
