// Stand-in for the browser-hosted XAML runtime's SDK DataGridBoundColumn, whose Binding is a Binding (WPF's is a
// BindingBase, which has no Path): the class derives from WPF's DataGridBoundColumn and shows the same binding as a
// Binding. A project whose columns read Binding.Path names it `DataGridBoundColumn` through a project-level using alias.
using System.Windows.Data;

namespace System.Windows.Controls.BrowserRuntime
{
    public abstract class DataGridBoundColumn : System.Windows.Controls.DataGridBoundColumn
    {
        /// <summary>The binding of the column's cells to their row's property.</summary>
        public new Binding Binding
        {
            get { return base.Binding as Binding; }
            set { base.Binding = value; }
        }
    }
}
