namespace WorkBook.Client.Converter
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Converter class for converting an decimal to a string with two 
    /// digits in the depens. Used in the OrderLineManagement and in some
    /// of the time entry tables in UnitSubviewControl
    /// </summary>
    public class TwoDigitDecimalConverter : IValueConverter
    {
        /// <summary>
        /// Converts the decimal value in depens with prettify the display
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // With no parameter, a zero is shown as empty.
                if (parameter == null)
                {
                    // Works only for UnitSubViewControl, 
                    // preventing a zero to be returned first time a value is entered and showed in the numeric box
                    if (value.ToString() == "0")
                        return null;
                }

                // The unboxing cast throws unless the value is a boxed decimal.
                decimal decValue = (decimal)value;
                culture = CultureInfo.CurrentCulture;
                NumberFormatInfo format = new NumberFormatInfo();
                // The separators, grouping and negative format come from the current culture with
                // two decimals fixed, so 1234.5 shows as "1,234.50" in en-US.
                format.NumberDecimalDigits = 2;
                format.NumberDecimalSeparator = culture.NumberFormat.NumberDecimalSeparator;
                format.NumberGroupSeparator = culture.NumberFormat.NumberGroupSeparator;
                format.NumberGroupSizes = culture.NumberFormat.NumberGroupSizes;
                format.NumberNegativePattern = culture.NumberFormat.NumberNegativePattern;
                format.NegativeSign = culture.NumberFormat.NegativeSign;
                return decValue.ToString("n", format);
            }
            else
            {
                // With a parameter, a null value shows as a formatted zero instead of blank.
                if (parameter != null)
                {
                    // Made this possible to return a ZERO for UnitSubviewControl to prevent
                    // the time counter to show null typically for pick up secounds within
                    // the timer.
                    decimal d = new decimal(0);
                    culture = CultureInfo.CurrentCulture;
                    return d.ToString("N", culture);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Converts the populated value back to a decimal value 
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throws if value is null. Blank text maps back to null.
            string input = value.ToString();
            if (input.Trim().Length == 0)
            {
                return null;
            }
            else
            {
                decimal dcl;
                // Parses in the current culture. Values above 24 are capped at 24, so 30 becomes
                // 24, and text that fails to parse is returned as is.
                if (decimal.TryParse(input, out dcl))
                {
                    if (dcl > 24)
                    {
                        dcl = 24;
                    }

                    return dcl;
                }
                else
                {
                    return value;
                }
            }
        }
    }
}
