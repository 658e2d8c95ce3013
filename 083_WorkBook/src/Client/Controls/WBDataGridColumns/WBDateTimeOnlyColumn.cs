using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column for the time of day of a date, in the short time format of the user's culture (the hour list's log
    /// shows its "Time Of Day Created/Changed" in it). Written from the hour list's markup, which no other file of the
    /// first commit declares it for.
    /// </summary>
    public class WBDateTimeOnlyColumn : DataGridTextColumn
    {
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            if (Binding is Binding binding && binding.StringFormat == null)
                binding.StringFormat = "t";
            return base.GenerateElement(cell, dataItem);
        }
    }
}
