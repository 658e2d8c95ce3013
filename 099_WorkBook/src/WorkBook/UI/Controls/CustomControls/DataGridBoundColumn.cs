using System.Windows;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// Grid column that shows a T element and edits with a T1 element; the current name of
    /// OldDataGridBoundColumn, whose behaviour it keeps.
    /// </summary>
    public class DataGridBoundColumn<T, T1> : OldDataGridBoundColumn<T, T1>
        where T : FrameworkElement
        where T1 : FrameworkElement
    {
    }
}
