/*
 * Places a sidebar into its ParentElement grid the first time and toggles it on later calls. The
 * first sidebar in a grid gets two new columns: a zero-width one for the splitter and a star one
 * for itself. A sidebar with a neighbor reuses the neighbor's column and splitter. The column,
 * splitter and parent are stored on the sidebar before Show, which needs them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.UI.Controls.Sidebars
{
    public class SidebarContainer
    {
        public static void PlaceSidebar(BaseSidebar sidebar, int gridRow = 0, int rowSpan = 1, bool hideOtherSidebar = true)
        {
            if (hideOtherSidebar)
            {
                SidebarFactory.HideNeighbors(sidebar);
            }

            // The first Show sets HasActived, so later calls only switch between Show and Hide.
            if (sidebar.HasActived)
            {
                if (sidebar.Visibility == System.Windows.Visibility.Visible)
                {
                    sidebar.Hide();
                }
                else
                {
                    sidebar.Show();
                }
            }
            else
            {
                GridSplitter spliter;
                ColumnDefinition gridColumn;

                BaseSidebar neighbor = SidebarFactory.GetNeighbors(sidebar);

                // ParentElement must be a Grid; otherwise the cast gives null.
                var parentControl = sidebar.ParentElement as Grid;

                if (neighbor == null)
                {
                    // A grid with no columns first gets a main star column weighted by its
                    // rendered width, and all existing children go into column 0. The splitter
                    // then lands in column 1 and the sidebar in column 2.
                    if (parentControl.ColumnDefinitions.Count == 0)
                    {
                        var mainGridColumn = new ColumnDefinition() { Width = new GridLength(parentControl.RenderSize.Width, GridUnitType.Star) };
                        parentControl.ColumnDefinitions.Add(mainGridColumn);
                        foreach (UIElement item in parentControl.Children)
                        {
                            item.SetValue(Grid.ColumnProperty, 0);
                        }
                    }

                    var column = new ColumnDefinition()
                    {
                        Width = new GridLength(0, GridUnitType.Pixel)
                    };

                    gridColumn = new ColumnDefinition();
                    gridColumn.Width = new GridLength(0, GridUnitType.Star);
                    gridColumn.MinWidth = sidebar.MinWidth;

                    parentControl.ColumnDefinitions.Add(column);
                    parentControl.ColumnDefinitions.Add(gridColumn);

                    spliter = new GridSplitter();
                    // Without IsResizable the splitter is never added to the grid. It is still
                    // stored on the sidebar, so Show and Hide can set its Visibility.
                    if (sidebar.IsResizable)
                    {
                        spliter.Style = System.Windows.Application.Current.Resources["GridSpliterDefaultStyle"] as System.Windows.Style;
                        spliter.SetValue(Grid.RowProperty, gridRow);
                        spliter.SetValue(Grid.RowSpanProperty, rowSpan);
                        spliter.SetValue(Grid.ColumnProperty, parentControl.ColumnDefinitions.Count - 2);

                        // Caps the sidebar's MaxWidth with the proxy's ActualWidthValue for the
                        // grid's parent element.
                        var proxy = new ActualSizePropertyProxy();
                        proxy.Element = parentControl.Parent as System.Windows.FrameworkElement;
                        var binding = new Binding()
                        {
                            Path = new System.Windows.PropertyPath("ActualWidthValue"),
                            Source = proxy
                        };
                        sidebar.SetBinding(Grid.MaxWidthProperty, binding);

                        parentControl.Children.Add(spliter);
                    }
                }
                else
                {
                    // Because the neighbor's column is shared, the new sidebar's MinWidth replaces
                    // the neighbor's value there.
                    spliter = neighbor.Spliter;
                    gridColumn = neighbor.GridColumn;
                    gridColumn.MinWidth = sidebar.MinWidth;
                }

                parentControl.Children.Add(sidebar);
                // The sidebar goes into the last column, which is the star column just added when
                // there was no neighbor.
                sidebar.SetValue(Grid.ColumnProperty, parentControl.ColumnDefinitions.Count - 1);
                sidebar.SetValue(Grid.RowProperty, gridRow);
                sidebar.SetValue(Grid.RowSpanProperty, rowSpan);

                sidebar.ParentElement = parentControl;
                sidebar.GridColumn = gridColumn;
                sidebar.Spliter = spliter;

                sidebar.Show();
            } // End else
        }

    }
}
