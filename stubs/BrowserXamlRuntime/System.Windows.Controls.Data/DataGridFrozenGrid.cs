// Stand-in for the browser-hosted XAML runtime's DataGridFrozenGrid: the grid panel of the SDK DataGrid's row and
// row-group headers whose children stay in place when the grid scrolls sideways. Here a plain Grid, for templates
// that name it and code that takes it as the parent of a header part.
namespace System.Windows.Controls.Primitives
{
    public class DataGridFrozenGrid : Grid
    {
    }
}
