using System;
using System.Windows.Data;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Converts to a percentage without a decimal point, so 1.4% displays as 1%
    /// </summary>
    public class PercentNoDecimalConverter : IValueConverter
    {
        /// <summary>
        /// To Target.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a boxed decimal passes this test; a double, an int or null becomes null and
            // shows "0%".
            decimal? d = value as decimal?;

            if (d.HasValue)
            {
                d = d * 100m;

                // The cast truncates toward zero, so 0.257 gives 25.7 and shows "25%". Values
                // beyond the int range throw OverflowException.
                return String.Format("{0}%", (int)d.Value);
            }

            return "0%";
        }

        /// <summary>
        /// From Target.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
