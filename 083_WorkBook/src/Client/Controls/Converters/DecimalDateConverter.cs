using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Controls.Converters
{
    /// <summary>
    /// Hours as a decimal number to a time of day and back (in no file of the first commit; the hours view declares
    /// it as a resource and binds nothing to it): 7.5 is 07:30 of the day of <see cref="DateTime.MinValue"/>.
    /// </summary>
    public class DecimalDateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            return DateTime.MinValue.AddHours(System.Convert.ToDouble(value, culture));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime))
            {
                return null;
            }

            return (decimal)((DateTime)value).TimeOfDay.TotalHours;
        }
    }
}
