/*
 * Shows an element only when a bound integer id falls inside the set given by the string
 * parameter. That parameter is either a single number such as "5" or an inclusive range such as
 * "3-7". Null, non-integer or non-string input collapses the element.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class ReportVivibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || parameter == null)
            {
                return Visibility.Collapsed;
            }

            var id = 0;
            if (!int.TryParse(value.ToString(), out id))
            {
                return Visibility.Collapsed;
            }

            var param = parameter as string;
            if (param == null)
            {
                return Visibility.Collapsed;
            }

            var paramParts = param.Split('-');

            int start = 0;
            // A start that fails to parse stays 0, so a parameter like "x" matches only id 0.
            int.TryParse(paramParts[0], out start);

            var isRange = false;
            var end = 0;
            // Only exactly two parts form a range; "1-2-3" splits into three parts and is treated
            // as the single number 1.
            if (paramParts.Length == 2)
            {
                isRange = int.TryParse(paramParts[1], out end);
            }

            // E.g. parameter "3-7" makes ids 3 through 7 Visible and 8 Collapsed; "3-x" has an
            // unparsable end and falls back to matching 3 alone.
            if (isRange)
            {
                if (id >= start && id <= end)
                {
                    return Visibility.Visible;
                }
            }
            else if (id == start)
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
