/*
 * Supplies -1 for a null id so a bound control always gets an int, and turns -1 back into null on
 * the way back. Any other integer passes through unchanged in both directions.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Converter.FinanceAdministrator
{
    public class NullConverterForChartAccSideBar : IValueConverter
    {
        public NullConverterForChartAccSideBar()
        {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // A non-null value must be integer text, because int.Parse throws otherwise.
                var Id = int.Parse(value.ToString());
                return Id;
            }

            return -1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var num = -1;
            // Null, non-numeric input and -1 all map back to null.
            if (value != null && int.TryParse(value.ToString(), out num))
            {
                if (num == -1)
                {
                    return null;
                }
                return num;
            }

            return null;
        }
    }
}
