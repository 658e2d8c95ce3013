/*
 * Maps a bound value to a checked state by matching its text to the converter parameter, and maps
 * a checked state back to the parameter as an integer.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Views.FetchData
{
    public class CopyModeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the string forms are compared, so the value 2 with the parameter "2" yields
            // true.
            return value.ToString() == parameter.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int index = int.Parse(parameter.ToString());
            bool source = (bool)value;

            if (source)
                return index;
            else
                return null;
        }
    }
}
