/*
 * Converts between fractions and percentages for bindings. Convert gives either a 0 to 100 number
 * for a progress bar or a formatted percent string. ConvertBack strips percent signs from text and
 * divides by 100. Input that is null or does not parse gives null, except in progress-bar mode.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class PercentFractionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string format = parameter as string;
            // In "ProgressBar" mode a double is always returned. For example, 0.42 gives 42. Null
            // or unparsable input gives 0, since progress stays 0.
            if (format == "ProgressBar")
            {
                double progress = 0;
                if (value != null)
                {
                    double.TryParse(value.ToString(), out progress);
                }
                return progress * 100;
            }

            if (value != null)
            {
                double fraction;
                if (double.TryParse(value.ToString(), out fraction))
                {
                    if (format == "TwoDecimalsWithPercent")
                    {
                        // P uses the culture's default of two decimals, so 0.4235 shows about
                        // 42.35 %. P0 below rounds it to 42 %.
                        return string.Format("{0:P}", fraction);
                    }
                    return string.Format("{0:P0}", fraction);
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                decimal percent;
                if (decimal.TryParse(value.ToString().Replace("%", ""), out percent))
                {
                    // For example, "42%" becomes 42, then 0.42m. The result is a decimal, not a
                    // double.
                    return percent / 100;
                }
            }
            return null;
        }
    }
}
