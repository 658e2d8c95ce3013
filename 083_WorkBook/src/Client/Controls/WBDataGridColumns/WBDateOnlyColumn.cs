using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column for a date without its time, in the short date format of the user's culture. Written from the hour
    /// list's markup, which no other file of the first commit declares it for.
    /// </summary>
    public class WBDateOnlyColumn : DataGridTextColumn
    {
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            if (Binding is Binding binding && binding.StringFormat == null)
                binding.StringFormat = Format;
            return base.GenerateElement(cell, dataItem);
        }

        /// <summary>The format the column's value is shown in where its binding has none.</summary>
        protected virtual string Format => "d";
    }
}
