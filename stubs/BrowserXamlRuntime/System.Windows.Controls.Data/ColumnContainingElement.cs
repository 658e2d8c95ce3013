// Stand-in for DataGridColumn.GetColumnContainingElement of the browser-hosted XAML runtime's SDK DataGrid (the column
// of the cell that holds an element); in WPF the cell that holds the element knows its column.
using System.Windows.Media;

namespace System.Windows.Controls
{
    public static class DataGridColumnContainingElement
    {
        extension(DataGridColumn)
        {
            /// <summary>The column of the cell that is, or holds, the element; null for an element in no cell.</summary>
            public static DataGridColumn GetColumnContainingElement(FrameworkElement element)
            {
                DependencyObject current = element;
                while (current != null)
                {
                    var cell = current as DataGridCell;
                    if (cell != null)
                        return cell.Column;
                    current = current is Visual ? VisualTreeHelper.GetParent(current) : LogicalTreeHelper.GetParent(current);
                }
                return null;
            }
        }
    }
}
