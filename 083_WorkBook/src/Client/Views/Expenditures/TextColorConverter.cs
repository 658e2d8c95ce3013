#region Using Directives

using System;
using System.Windows.Data;
using System.Windows.Media;

#endregion

namespace WorkBook.Client.Views.Expenditures
{
    /// <summary>
    /// Colors amounts for display. The binding is one-way only, since ConvertBack is not supported.
    /// </summary>
    public class TextColorConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value to a red brush when it is negative, otherwise to a black brush.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush color = new SolidColorBrush(Colors.Black);
            if (value != null)
            {
                // The value is parsed from its string form with the current thread culture, not
                // the culture argument. Text that is not numeric throws a FormatException. For
                // example, -12.50 gives red, while 0 and null give black.
                decimal s = decimal.Parse(value.ToString());
                if (s < 0)
                {
                    color = new SolidColorBrush(Colors.Red);
                }
            }
            return color;
        }

        /// <summary>
        /// Converts back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
