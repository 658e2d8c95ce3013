using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infrastructure.Controls
{
    /// <summary>
    /// Written from its caller (the to-do follow-up's close date grid sets ItemsSourceStrings to its strings resource
    /// WBDataGridStrings; no file holds it): the tooltips of a data grid's column headers, each the text that the
    /// strings hold under the column's header text; a column whose header the strings do not hold keeps no tooltip.
    /// </summary>
    public static class GetToolTip
    {
        public static readonly DependencyProperty ItemsSourceStringsProperty =
            DependencyProperty.RegisterAttached("ItemsSourceStrings", typeof(IDictionary), typeof(GetToolTip),
                new PropertyMetadata(null, OnItemsSourceStringsChanged));

        public static IDictionary GetItemsSourceStrings(DependencyObject element)
        {
            return (IDictionary)element.GetValue(ItemsSourceStringsProperty);
        }

        public static void SetItemsSourceStrings(DependencyObject element, IDictionary value)
        {
            element.SetValue(ItemsSourceStringsProperty, value);
        }

        private static void OnItemsSourceStringsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var grid = d as DataGrid;
            if (grid == null)
                return;
            // The columns of the markup are in by the time the grid loads; columns added later get theirs on the next load.
            grid.Loaded -= OnGridLoaded;
            grid.Loaded += OnGridLoaded;
            ApplyToolTips(grid);
        }

        private static void OnGridLoaded(object sender, RoutedEventArgs e)
        {
            ApplyToolTips((DataGrid)sender);
        }

        private static void ApplyToolTips(DataGrid grid)
        {
            var strings = GetItemsSourceStrings(grid);
            if (strings == null)
                return;
            foreach (var column in grid.Columns)
            {
                var header = column.Header as string;
                if (header == null || !strings.Contains(header))
                    continue;
                var style = new Style(typeof(DataGridColumnHeader), column.HeaderStyle);
                style.Setters.Add(new Setter(ToolTipService.ToolTipProperty, strings[header]));
                column.HeaderStyle = style;
            }
        }
    }
}
