using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// The value converter of a grouping by an auto-complete column (Extensions.CreateGroupDescription): a row's bound value
    /// (after the given converter, if any) becomes the column's display text for it, so rows group under the names the
    /// cells show. Written from its callers (no file of the first commit holds it).
    /// </summary>
    public class TmpConverter : IValueConverter
    {
        private readonly WBAutoCompleteColumn column;
        private readonly IValueConverter valueConverter;

        public TmpConverter(WBAutoCompleteColumn column, IValueConverter valueConverter)
        {
            this.column = column;
            this.valueConverter = valueConverter;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (valueConverter != null)
            {
                value = valueConverter.Convert(value, targetType, parameter, culture);
            }
            return column.GetTextForBindingValue(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
