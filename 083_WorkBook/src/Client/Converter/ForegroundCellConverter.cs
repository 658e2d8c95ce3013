using System;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// The cell foreground converter that the adjustments view keeps among its resources. No
    /// binding of the view names it, so it hands the bound value on unchanged both ways.
    /// </summary>
    public class ForegroundCellConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }

        #endregion
    }
}
