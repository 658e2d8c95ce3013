// Stand-in for the browser-hosted XAML runtime's SDK DataGrid members that WPF's DataGrid lacks: the CellEditEnded
// event (raised after a cell edit has been committed or cancelled, with its column, row and edit action), likewise
// RowEditEnded for a row edit, the group header styles (RowGroupHeaderStyles, as WPF group styles), and the
// OnTextInputStart hook (text input before it reaches the grid), IsValid (no row of the grid holds a validation
// error), CollapseRowGroup and ExpandRowGroup; and LoadingRow raised once the row's cells exist, as there (WPF raises it
// while it prepares the row, before its cells are made). The class derives from WPF's DataGrid; the sdk XML namespace
// names it, and a project that uses these members names it `DataGrid` through a project-level using alias.
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Threading;

namespace System.Windows.Controls
{
    public class DataGridCellEditEndedEventArgs : EventArgs
    {
        public DataGridCellEditEndedEventArgs(DataGridColumn column, DataGridRow row, DataGridEditAction editAction)
        {
            Column = column;
            Row = row;
            EditAction = editAction;
        }

        public DataGridColumn Column { get; private set; }

        public DataGridRow Row { get; private set; }

        public DataGridEditAction EditAction { get; private set; }
    }

    /// <summary>The header of a group of rows; its data is the group (CollectionViewGroup: Name, ItemCount) and its look the style given.</summary>
    public class DataGridRowGroupHeader : Control
    {
    }

    public class DataGridRowEditEndedEventArgs : EventArgs
    {
        public DataGridRowEditEndedEventArgs(DataGridRow row, DataGridEditAction editAction)
        {
            Row = row;
            EditAction = editAction;
        }

        public DataGridRow Row { get; private set; }

        public DataGridEditAction EditAction { get; private set; }
    }
}

namespace System.Windows.Controls.BrowserRuntime
{
    public partial class DataGrid : System.Windows.Controls.DataGrid
    {
        private ObservableCollection<Style> rowGroupHeaderStyles;

        /// <summary>The rows whose LoadingRow waits for their cells, each with its handler of the row's LayoutUpdated.</summary>
        private readonly Dictionary<DataGridRow, EventHandler> rowsLoadingLater = new Dictionary<DataGridRow, EventHandler>();

        public event EventHandler<DataGridCellEditEndedEventArgs> CellEditEnded;

        /// <summary>
        /// The styles of the group headers (DataGridRowGroupHeader, whose data is the group: Name, ItemCount), one a
        /// grouping level; WPF uses the last one for deeper levels. Each becomes a GroupStyle of the grid.
        /// </summary>
        public ObservableCollection<Style> RowGroupHeaderStyles
        {
            get
            {
                if (rowGroupHeaderStyles == null)
                {
                    rowGroupHeaderStyles = new ObservableCollection<Style>();
                    rowGroupHeaderStyles.CollectionChanged += (s, e) => ApplyRowGroupHeaderStyles();
                }

                return rowGroupHeaderStyles;
            }
        }

        private void ApplyRowGroupHeaderStyles()
        {
            GroupStyle.Clear();
            foreach (var style in rowGroupHeaderStyles)
            {
                var header = new FrameworkElementFactory(typeof(DataGridRowGroupHeader));
                if (style != null)
                {
                    header.SetValue(StyleProperty, style);
                }

                GroupStyle.Add(new GroupStyle { HeaderTemplate = new DataTemplate { VisualTree = header } });
            }
        }

        /// <summary>
        /// False while the grid or one of its rows (the row's bindings, cell edits included) holds a validation error.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (Validation.GetHasError(this))
                {
                    return false;
                }

                foreach (var item in Items)
                {
                    var row = ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;
                    if (row != null && Validation.GetHasError(row))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// Collapses a group of rows: its header stays, its rows (the group container's items presenter, or its
        /// expander where the group style has one) are hidden; with collapseAllSubgroups its subgroups are collapsed too.
        /// </summary>
        public void CollapseRowGroup(System.Windows.Data.CollectionViewGroup collectionViewGroup, bool collapseAllSubgroups)
        {
            if (collectionViewGroup == null)
            {
                return;
            }

            var container = ItemContainerGenerator.ContainerFromItem(collectionViewGroup) as GroupItem;
            if (container != null)
            {
                container.ApplyTemplate();
                var expander = FindDescendant<Expander>(container);
                if (expander != null)
                {
                    expander.IsExpanded = false;
                }
                else
                {
                    var rows = FindDescendant<ItemsPresenter>(container);
                    if (rows != null)
                    {
                        rows.Visibility = Visibility.Collapsed;
                    }
                }
            }

            if (collapseAllSubgroups)
            {
                foreach (var item in collectionViewGroup.Items)
                {
                    var subgroup = item as System.Windows.Data.CollectionViewGroup;
                    if (subgroup != null)
                    {
                        CollapseRowGroup(subgroup, true);
                    }
                }
            }
        }

        /// <summary>
        /// Expands a group of rows that CollapseRowGroup (or the user) collapsed: its expander is opened, or its rows are
        /// shown again; with expandAllSubgroups its subgroups are expanded too.
        /// </summary>
        public void ExpandRowGroup(System.Windows.Data.CollectionViewGroup collectionViewGroup, bool expandAllSubgroups)
        {
            if (collectionViewGroup == null)
            {
                return;
            }

            var container = ItemContainerGenerator.ContainerFromItem(collectionViewGroup) as GroupItem;
            if (container != null)
            {
                container.ApplyTemplate();
                var expander = FindDescendant<Expander>(container);
                if (expander != null)
                {
                    expander.IsExpanded = true;
                }
                else
                {
                    var rows = FindDescendant<ItemsPresenter>(container);
                    if (rows != null)
                    {
                        rows.Visibility = Visibility.Visible;
                    }
                }
            }

            if (expandAllSubgroups)
            {
                foreach (var item in collectionViewGroup.Items)
                {
                    var subgroup = item as System.Windows.Data.CollectionViewGroup;
                    if (subgroup != null)
                    {
                        ExpandRowGroup(subgroup, true);
                    }
                }
            }
        }

        private static T FindDescendant<T>(DependencyObject parent) where T : DependencyObject
        {
            int count = System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent);
            for (int index = 0; index < count; index++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(parent, index);
                var found = child as T ?? FindDescendant<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Raises LoadingRow once the row's cells exist, as the browser runtime does. WPF raises it while it prepares the
        /// row, before the row's template and cells are made; its panel measures the row right after, which makes them,
        /// so a new row's LoadingRow follows on the layout pass that measures it (before the row is drawn). A reused row
        /// has its cells and raises at once; a row that still has none after that pass (a collapsed one) raises all the
        /// same, and a row cleared before then raises it before its UnloadingRow.
        /// </summary>
        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            var row = e.Row;
            // A row prepared again (its item replaced) while its LoadingRow waits keeps the one that waits.
            if (rowsLoadingLater.ContainsKey(row))
            {
                return;
            }

            if (Columns.Any(column => column.GetCellContent(row) != null))
            {
                base.OnLoadingRow(e);
                return;
            }

            EventHandler layoutUpdated = null;
            layoutUpdated = (sender, args) =>
            {
                // WPF calls the handlers it listed when the pass ended, even one taken off since.
                row.LayoutUpdated -= layoutUpdated;
                if (rowsLoadingLater.Remove(row))
                {
                    base.OnLoadingRow(e);
                }
            };
            rowsLoadingLater.Add(row, layoutUpdated);
            row.LayoutUpdated += layoutUpdated;
        }

        protected override void OnUnloadingRow(DataGridRowEventArgs e)
        {
            EventHandler layoutUpdated;
            if (rowsLoadingLater.TryGetValue(e.Row, out layoutUpdated))
            {
                layoutUpdated(null, EventArgs.Empty);
            }

            base.OnUnloadingRow(e);
        }

        public event EventHandler<DataGridRowEditEndedEventArgs> RowEditEnded;

        protected override void OnRowEditEnding(DataGridRowEditEndingEventArgs e)
        {
            base.OnRowEditEnding(e);
            if (e.Cancel)
            {
                return;
            }
            // As for cells: WPF ends the row edit after this call returns; the ended event follows once it has.
            var ended = new DataGridRowEditEndedEventArgs(e.Row, e.EditAction);
            Dispatcher.BeginInvoke(DispatcherPriority.DataBind, new Action(() => OnRowEditEnded(ended)));
        }

        protected virtual void OnRowEditEnded(DataGridRowEditEndedEventArgs e)
        {
            var handler = RowEditEnded;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnCellEditEnding(DataGridCellEditEndingEventArgs e)
        {
            base.OnCellEditEnding(e);
            if (e.Cancel)
            {
                return;
            }
            // WPF ends the edit after this call returns; the ended event follows once it has.
            var ended = new DataGridCellEditEndedEventArgs(e.Column, e.Row, e.EditAction);
            Dispatcher.BeginInvoke(DispatcherPriority.DataBind, new Action(() => OnCellEditEnded(ended)));
        }

        protected virtual void OnCellEditEnded(DataGridCellEditEndedEventArgs e)
        {
            var handler = CellEditEnded;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            OnTextInputStart(e);
            if (!e.Handled)
            {
                base.OnPreviewTextInput(e);
            }
        }

        protected virtual void OnTextInputStart(TextCompositionEventArgs e)
        {
        }
    }
}
