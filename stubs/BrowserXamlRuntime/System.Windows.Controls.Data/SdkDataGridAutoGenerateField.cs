// Stand-in for the browser-hosted XAML runtime's choice of the columns a data grid generates from its rows' type: there,
// a property whose Display attribute says AutoGenerateField = false makes no column and raises no AutoGeneratingColumn
// (so a RIA entity's own bookkeeping members show no column). WPF's grid does not read that attribute; here such a
// property's column is cancelled before the event is raised.
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace System.Windows.Controls.BrowserRuntime
{
    public partial class DataGrid
    {
        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            var descriptor = e.PropertyDescriptor as PropertyDescriptor;
            var display = descriptor != null
                ? descriptor.Attributes[typeof(DisplayAttribute)] as DisplayAttribute
                : (e.PropertyDescriptor as PropertyInfo)?.GetCustomAttribute<DisplayAttribute>(true);
            if (display != null && display.GetAutoGenerateField() == false)
            {
                e.Cancel = true;
                return;
            }

            base.OnAutoGeneratingColumn(e);
        }
    }
}
