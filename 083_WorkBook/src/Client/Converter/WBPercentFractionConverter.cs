/*
 * Converts between a fraction and its percent form. For a progress bar, Convert scales the
 * fraction to a 0–100 number. Otherwise it formats the fraction as percent text, with or without
 * two decimals. ConvertBack parses percent text back into a decimal fraction.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class WBPercentFractionConverter : IValueConverter
    {

        /**
         * propose: convert the fraction percentage to 100% type
         * parameter="ProgressBar"
         */
        public object Convert(object value,Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var parDesc = parameter as string;
            if (parDesc == "ProgressBar")
            {
                double valueDouble = 0;
                if (value != null)
                    double.TryParse(value.ToString(), out valueDouble);
                // For example, 0.42 becomes 42.0; a null or unparseable value gives 0 rather than
                // null.
                return valueDouble * 100;
            }
            else
            {
                if (value != null)
                {
                    double valueDouble = 0;
                    if (double.TryParse(value.ToString(), out valueDouble))
                    {
                        // "TwoDecimalsWithPercent" uses the P format with the culture's default
                        // decimal digits. Any other parameter, including null, uses P0, so 0.256
                        // shows as 26 percent with the culture's percent sign.
                        switch (parDesc)
                        {
                            case "TwoDecimalsWithPercent":
                                return String.Format("{0:P}", valueDouble);
                            default:
                                return String.Format("{0:P0}", valueDouble);
                        }
                    }
                }
                // Text formatting returns null for a null or non-numeric value.
                return null;
            }
            
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                decimal result = new decimal(0);
                // Only the percent sign is removed before parsing. For example, "42%" becomes 0.42
                // as a decimal, and text that does not parse gives null.
                if (decimal.TryParse(value.ToString().Replace("%",""), out result))
                    return result/100;
                
            } 
            return null;
        }
    }
}
