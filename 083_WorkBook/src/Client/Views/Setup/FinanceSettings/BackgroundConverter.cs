/*
 * Turns a bound nullable boolean into a red brush when it holds true and into null otherwise
 * (false, null or a non-boolean), so only set flags paint red; converting back is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public class BackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool? val = value as bool?;
            if (val != null && val.Value)
            {
                return new SolidColorBrush(Colors.Red);
            }
            else
                return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
