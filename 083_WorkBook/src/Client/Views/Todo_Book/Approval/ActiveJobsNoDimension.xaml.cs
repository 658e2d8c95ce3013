/*
 * Lists CollectedDataView2 rows in MainGrid and lets the user pick each row's dimension value from
 * an auto-complete list narrowed to that row. The constructor ties IsBusy to the context's loading
 * and submitting state and binds the grid to the context's row collection, which Refresh fills
 * during OnLoadData. When a dimension cell starts editing, the row's SelID and DimNum are copied
 * into two fields that DimensionFilter reads. When any cell edit ends, the edit is committed and
 * pending changes are submitted unless a load or submit is running.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.Windows.Data;
using System.ComponentModel;
// using WorkBook.Infrastructure; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Views;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.Server.Web; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Development/TaskControl")]
    public partial class ActiveJobsNoDimension : BaseUserControlView
    {
        ActiveJobMissingDimensionDomainContext domainContext = new ActiveJobMissingDimensionDomainContext();
        public ActiveJobsNoDimension()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);

            MainGrid.ItemsSource = domainContext.CollectedDataView2s;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainContext.Refresh<CollectedDataView2>(
            domainContext.GetCollectedDataView2Query());
            // Loads triggered by a filter change reload only the rows; every other kind also
            // reloads the dimension value list used by the auto-complete column.
            if (e != LoadDataOperationArgs.Filter)
            {
                domainContext.Refresh<DimensionDetailNameListWithKey>(
                domainContext.GetDimensionValuesQuery()
                    );
            }
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The dimension column's list is refreshed on every edit end, even when the busy check
            // below skips the submit.
            if (e.Column == MainGrid["dimensionColumn"])
            {
                WBAutoCompleteColumn col = (WBAutoCompleteColumn)e.Column;
                ((AutoCompleteCollectionWrapper<PagedCollectionView>)col.ItemsSource).SourceCollection.Refresh();
            }
            // While a load or submit is running, CommitEdit is not called and nothing is sent.
            if (IsBusy) return;

            // Committing first pushes the cell value into the entity, so HasChanges can see it.
            MainGrid.CommitEdit();
            if (domainContext.HasChanges)
                domainContext.SubmitChanges();
        }

        private int? dimensionCompId;
        private int? dimensionNumber;
        private bool DimensionFilter(object item)
        {
            // Example: with stored CompId 5 and DimNum 2, an item (5, 2) or (null, 2) passes,
            // while (7, 2) or (5, 3) does not.
            if (
            (((DimensionDetailNameListWithKey)item).CompId == dimensionCompId || ((DimensionDetailNameListWithKey)item).CompId == null) &&
            (((DimensionDetailNameListWithKey)item).DimNum == dimensionNumber))
                return true;

            else

                return false;
        }

        private void DimensionDropDown(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteColumn dropDown = sender as WBAutoCompleteColumn;
            PagedCollectionView pcv = new PagedCollectionView(domainContext.DimensionDetailNameListWithKeys);
            dropDown.ItemsSource = pcv;
        }

        private void MainGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (e.Column == MainGrid["dimensionColumn"])
            {
                WBAutoCompleteColumn col = (WBAutoCompleteColumn)e.Column;
                int? compId = null;
                int DimNum = 0;
                // With no row data, compId stays null and DimNum 0, so the filter keeps only items
                // with a null CompId and DimNum 0.
                if (((CollectedDataView2)((FrameworkElement)e.Row).DataContext) != null)
                {
                    compId = ((CollectedDataView2)((FrameworkElement)e.Row).DataContext).SelID;
                    DimNum = ((CollectedDataView2)((FrameworkElement)e.Row).DataContext).DimNum;
                }
                dimensionCompId = compId;
                dimensionNumber = DimNum;

                ((AutoCompleteCollectionWrapper<PagedCollectionView>)col.ItemsSource).SourceCollection.Filter = DimensionFilter;
                ((AutoCompleteCollectionWrapper<PagedCollectionView>)col.ItemsSource).SourceCollection.Refresh();
            }
        }

    }
}
