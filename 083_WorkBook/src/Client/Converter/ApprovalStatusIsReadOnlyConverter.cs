using System;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// The read-only converter that the adjustments view keeps among its resources (isReadOnlyConverter). No binding of
    /// the view names it; from its name, a line whose approval status is set (not 0) is read-only.
    /// </summary>
    public class ApprovalStatusIsReadOnlyConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value != null && System.Convert.ToInt32(value) != 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
