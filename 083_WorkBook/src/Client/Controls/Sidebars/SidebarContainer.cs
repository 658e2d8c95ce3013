/*
 * Places a sidebar panel into a column of its parent Grid, or toggles its visibility if it has
 * already been placed. The first sidebar with no neighbour gets an Auto column for a GridSplitter
 * and a new sidebar column at the right edge. If a neighbour exists, its splitter and column are
 * reused. The chosen column and splitter are stored on the sidebar so that later sidebars can
 * share them.
 */
namespace WorkBook.Client.Controls.Sidebars
{
    using System.Windows.Controls;
    using System.Windows;

    public class SidebarContainer
    {
        public static void PlaceSidebar(BaseSidebar sidebar, int gridRow, int rowSpan, bool hideOtherSidebar)
        {
            if(hideOtherSidebar) SidebarFactory.HideNeighbors(sidebar);

            // An already placed sidebar only has its visibility flipped, so the columns and
            // splitter are never added twice.
            if (sidebar.HasActived)
            {
                if (sidebar.Visibility == Visibility.Visible) sidebar.Hide();
                else sidebar.Show();
                return;
            }

            GridSplitter spliter;
            ColumnDefinition column;

            BaseSidebar neighborSidebar = SidebarFactory.GetNeighbors(sidebar);
            Grid parent = sidebar.ParentElement as Grid;

            if (null == neighborSidebar)
            {
                // A grid with no columns gets one star column first, and every existing child is
                // pinned to it. For example, at a render width of 800 this column gets star weight
                // 800, the placeholder becomes column 1 and the sidebar column becomes column 2.
                if (parent.ColumnDefinitions.Count == 0)
                {
                    ColumnDefinition firstCol = new ColumnDefinition { Width = new GridLength(parent.RenderSize.Width, GridUnitType.Star) };
                    parent.ColumnDefinitions.Add(firstCol);
                    foreach(UIElement child in parent.Children)
                    {
                        child.SetValue(Grid.ColumnProperty, 0);
                    }
                }

                ColumnDefinition placeholder = new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) };
                column = new ColumnDefinition();
                // A zero star weight takes no share of the free space, so the sidebar column opens
                // at its MinWidth.
                column.Width = new GridLength(0, GridUnitType.Star);
                column.MinWidth = sidebar.MinWidth;

                parent.ColumnDefinitions.Add(placeholder);
                parent.ColumnDefinitions.Add(column);

                spliter = new GridSplitter(); 
                spliter.Style = Application.Current.Resources["GridSpliterDefaultStyle"] as Style; 
                spliter.SetValue(Grid.RowProperty, gridRow);
                spliter.SetValue(Grid.RowSpanProperty, rowSpan);
                // The splitter sits in the Auto placeholder column, which is the second-to-last
                // column, between the content and the sidebar.
                spliter.SetValue(Grid.ColumnProperty, parent.ColumnDefinitions.Count - 2);
                parent.Children.Add(spliter);
            }
            else
            {
                spliter = neighborSidebar.Spliter;
                column = neighborSidebar.GridColumn;
                column.MinWidth = sidebar.MinWidth;
            }

            parent.Children.Add(sidebar);
            // The sidebar always goes into the last column, both when columns are newly added and
            // when a neighbour's column is reused.
            sidebar.SetValue(Grid.ColumnProperty, parent.ColumnDefinitions.Count - 1);
            sidebar.SetValue(Grid.RowProperty, gridRow);
            sidebar.SetValue(Grid.RowSpanProperty, rowSpan);
            sidebar.ParentElement = parent;

            sidebar.GridColumn = column; 
            sidebar.Spliter = spliter; 

            // The sidebar is capped at the parent's current rendered height.
            sidebar.MaxHeight = sidebar.ParentElement.RenderSize.Height;
            sidebar.Show();
        }
    }
}
