// Stand-in for the browser-hosted XAML runtime's names of a data grid's columns: there, x:Name on a DataGridColumn is
// the column's Name, so column.GetValue(FrameworkElement.NameProperty) gives it back. WPF registers the name in the
// view's name scope (FindName finds the column) but sets no property on a column, which is not a FrameworkElement.
// When the grid is initialized (the end of its element in the markup, after its columns were added; its names were
// registered as each column was read, and the grid joined its parent when it was made), each of its columns that a
// name scope above it holds under a name, and that has no Name yet, is given that name.
using System.Collections.Generic;
using System.Windows.Media;

namespace System.Windows.Controls.BrowserRuntime
{
    public partial class DataGrid
    {
        protected override void OnInitialized(EventArgs e)
        {
            NameColumnsFromNameScopes();
            base.OnInitialized(e);
        }

        private void NameColumnsFromNameScopes()
        {
            DependencyObject element = this;
            while (element != null)
            {
                var names = NameScope.GetNameScope(element) as IEnumerable<KeyValuePair<string, object>>;
                if (names != null)
                {
                    foreach (var name in names)
                    {
                        var column = name.Value as DataGridColumn;
                        if (column != null && Columns.Contains(column)
                            && string.IsNullOrEmpty(column.GetValue(NameProperty) as string))
                        {
                            column.SetValue(NameProperty, name.Key);
                        }
                    }
                }

                element = LogicalTreeHelper.GetParent(element) ?? (element is Visual ? VisualTreeHelper.GetParent(element) : null);
            }
        }
    }
}
