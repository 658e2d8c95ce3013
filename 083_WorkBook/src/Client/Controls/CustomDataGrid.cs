using System;
using System.Collections;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The WBDataGrid of the set-up and finance screens that adds and removes its rows itself: AddNew makes a new row
    /// of the grid's item type at the end of its source and hands it to AddedNewRow to be filled in; a removal
    /// confirmed through RemoveCurrentRow takes the row out of the source (an entity set marks it deleted) and
    /// hands it to RemovedRow, so that the screen submits. Rows with details (a sub-grid) ask for their data through
    /// LoadDataForSubgrid when they open. Written from its callers (no file of the first commit holds it; they use
    /// WBDataGrid's nested delegates, indexer and focus / row helpers through it, so it derives from WBDataGrid).
    /// </summary>
    public class CustomDataGrid : WBDataGrid
    {
        public static readonly DependencyProperty ToolbarItemsAlignmentProperty =
            DependencyProperty.Register("ToolbarItemsAlignment", typeof(HorizontalAlignment), typeof(CustomDataGrid), new PropertyMetadata(HorizontalAlignment.Left));

        /// <summary>
        /// The rows, as the screens bind them to their domain context's sets: handed on to ItemsSource (whose view of a
        /// list the grid sorts by its column headers).
        /// </summary>
        public static readonly DependencyProperty SortableItemsSourceProperty =
            DependencyProperty.Register("SortableItemsSource", typeof(IEnumerable), typeof(CustomDataGrid),
                new PropertyMetadata(null, (d, e) => ((CustomDataGrid)d).ItemsSource = (IEnumerable)e.NewValue));

        /// <summary>
        /// The binding of the rows (the to-do follow-up's close date grid binds its jobs with it): setting it binds
        /// ItemsSource with it, clearing it removes that binding.
        /// </summary>
        public BindingBase DataMemberBinding
        {
            get { return BindingOperations.GetBindingBase(this, ItemsSourceProperty); }
            set
            {
                if (value != null)
                    this.SetBinding(ItemsSourceProperty, value);
                else
                    BindingOperations.ClearBinding(this, ItemsSourceProperty);
            }
        }

        public delegate void ItemSourceChangedHandler(object entity);

        private ItemSourceChangedHandler removedRow;

        public CustomDataGrid()
        {
            this.RemovingRow += this.OnRemovingRow;
            this.RowDetailsVisibilityChanged += this.OnRowDetailsVisibilityChanged;
        }

        /// <summary>Raised with the row that AddNew put at the end of the source.</summary>
        public event ItemSourceChangedHandler AddedNewRow;

        /// <summary>Raised with the row taken out of the source; subscribing allows removing, as WBDataGrid's RemovingSelectedRows does.</summary>
        public event ItemSourceChangedHandler RemovedRow
        {
            add
            {
                this.AllowRemove = true;
                this.removedRow += value;
            }
            remove
            {
                this.removedRow -= value;
            }
        }

        /// <summary>Raised when a row's details open, so that the screen loads its sub-grid.</summary>
        public event EventHandler LoadDataForSubgrid;

        /// <summary>Where the markup puts the grid's tool bar items; kept for the style (the grid draws no tool bar itself).</summary>
        public HorizontalAlignment ToolbarItemsAlignment
        {
            get { return (HorizontalAlignment)this.GetValue(ToolbarItemsAlignmentProperty); }
            set { this.SetValue(ToolbarItemsAlignmentProperty, value); }
        }

        public IEnumerable SortableItemsSource
        {
            get { return (IEnumerable)this.GetValue(SortableItemsSourceProperty); }
            set { this.SetValue(SortableItemsSourceProperty, value); }
        }

        /// <summary>Set by the log grid's markup; kept as given.</summary>
        public bool BindForDefDataGridCellEditEnded { get; set; }

        /// <summary>False while the current row has validation errors (an added row stays until they are mended).</summary>
        public bool IsValid
        {
            get
            {
                var entity = this.CurrentItem as Entity;
                return entity == null || !entity.HasValidationErrors;
            }
        }

        /// <summary>
        /// Adds a new row of the source's item type at the end of the source, selects it and hands it to AddedNewRow.
        /// Nothing is added to a read-only or disabled grid, while the current row is not valid, or when the source's
        /// item type is not known.
        /// </summary>
        public void AddNew()
        {
            if (this.IsReadOnly || !this.IsEnabled)
            {
                return;
            }

            this.CommitEdit();
            if (!this.IsValid)
            {
                return;
            }

            var source = this.ItemsSource is PagedCollectionView ? ((PagedCollectionView)this.ItemsSource).SourceCollection : this.ItemsSource;
            var itemType = TypeHelper.GetItemType(source);
            if (itemType == null || itemType.IsAbstract || itemType.GetConstructor(Type.EmptyTypes) == null)
            {
                return;
            }

            var item = Activator.CreateInstance(itemType);
            if (source is EntitySet)
            {
                ((EntitySet)source).Add((Entity)item);
            }
            else if (source is IList)
            {
                ((IList)source).Add(item);
            }
            else
            {
                return;
            }

            this.SelectedItem = item;
            this.ScrollIntoView(item);
            if (this.AddedNewRow != null)
            {
                this.AddedNewRow(item);
            }
        }

        /// <summary>Opens (false) or closes (true) the details of the selected row.</summary>
        public void ExpandOnClick(bool close)
        {
            this.ClickOnCloseButton = false;
            var row = this.GetSelectedRow();
            if (row != null)
            {
                row.DetailsVisibility = close ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>The CustomDataGrid that the row's details hold, or null.</summary>
        public CustomDataGrid GetSubGrid(DataGridRow row)
        {
            return row == null ? null : FindChild(row);
        }

        private void OnRemovingRow(object entity)
        {
            var source = this.ItemsSource is PagedCollectionView ? ((PagedCollectionView)this.ItemsSource).SourceCollection : this.ItemsSource;
            if (source is EntitySet && entity is Entity)
            {
                ((EntitySet)source).Remove((Entity)entity);
            }
            else if (source is IList)
            {
                ((IList)source).Remove(entity);
            }
            else
            {
                return;
            }

            if (this.removedRow != null)
            {
                this.removedRow(entity);
            }
        }

        private void OnRowDetailsVisibilityChanged(object sender, DataGridRowDetailsEventArgs e)
        {
            if (e.Row.DetailsVisibility == Visibility.Visible && this.LoadDataForSubgrid != null)
            {
                this.LoadDataForSubgrid();
            }
        }

        private static CustomDataGrid FindChild(DependencyObject parent)
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var grid = child as CustomDataGrid;
                if (grid != null)
                {
                    return grid;
                }

                grid = FindChild(child);
                if (grid != null)
                {
                    return grid;
                }
            }

            return null;
        }
    }
}
