using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column for numbers, shown right-aligned in the column's DisplayFormat (a .NET number format such as "N2").
    /// Written from the hour list's markup, which no other file of the first commit declares it for.
    /// </summary>
    public class WBNumericTextColumn : DataGridTextColumn
    {
        public string DisplayFormat { get; set; }

        public string TooltipDescr { get; set; }

        public bool ShowCurrency { get; set; }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            if (!string.IsNullOrEmpty(DisplayFormat) && Binding is Binding binding && binding.StringFormat == null)
                binding.StringFormat = "{0:" + DisplayFormat + "}";
            var element = base.GenerateElement(cell, dataItem);
            if (element is TextBlock text)
            {
                text.TextAlignment = TextAlignment.Right;
                if (!string.IsNullOrEmpty(TooltipDescr))
                    text.ToolTip = TooltipDescr;
            }
            return element;
        }
    }
}
