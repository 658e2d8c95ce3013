using System.Windows.Controls;

namespace WorkBook.Client
{
    /// <summary>
    /// The named table columns of SchedulingGanttTab.xaml's resources (x:Name beside x:Key), which its code sets by name:
    /// the browser runtime made fields of named resources, WPF's markup compiler makes none, so they are read from the
    /// resources under the same names.
    /// </summary>
    public partial class SchedulingGanttTab
    {
        private DataGridTemplateColumn AllocatedHrsTemplate
        {
            get { return Resources["AllocatedHrsTemplate"] as DataGridTemplateColumn; }
        }

        private DataGridTemplateColumn UsedHoursTemplate
        {
            get { return Resources["UsedHoursTemplate"] as DataGridTemplateColumn; }
        }

        private DataGridTemplateColumn SalesPriceTemplate
        {
            get { return Resources["SalesPriceTemplate"] as DataGridTemplateColumn; }
        }
    }
}
