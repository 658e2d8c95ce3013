// Stand-in for the Children collection of the browser-hosted XAML runtime's SDK DataGridCellsPresenter (a panel of
// the row's cells there); WPF's presenter is an items control whose cells are its item containers.
using System.Collections.Generic;

namespace System.Windows.Controls.Primitives
{
    public static class DataGridCellsPresenterChildren
    {
        extension(DataGridCellsPresenter presenter)
        {
            /// <summary>The row's cells in column order (the presenter's generated item containers).</summary>
            public IList<UIElement> Children
            {
                get
                {
                    var cells = new List<UIElement>();
                    for (int index = 0; index < presenter.Items.Count; index++)
                    {
                        var cell = presenter.ItemContainerGenerator.ContainerFromIndex(index) as UIElement;
                        if (cell != null)
                        {
                            cells.Add(cell);
                        }
                    }
                    return cells;
                }
            }
        }
    }
}
