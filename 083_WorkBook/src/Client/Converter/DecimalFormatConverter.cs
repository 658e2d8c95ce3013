/*
 * Formats a number for display according to a named style passed as the converter parameter, and
 * parses edited text back to a decimal. Convert first parses the value's string form as a decimal
 * and returns the input unchanged if that fails. Both directions use the current culture, not the
 * one supplied by the binding.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace WorkBook.Client.Converter
{
    public class DecimalFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                decimal tValue = new decimal(0);
                // The value is rendered with ToString and then parsed back. A decimal, int or
                // double therefore passes as long as its text round-trips in the current culture.
                if(Decimal.TryParse(value.ToString(), out tValue))
                {
                    // This overwrites the binding's culture, so every format string below uses the
                    // current culture's separators.
                    culture = CultureInfo.CurrentCulture;

                    // With no parameter, control skips the switch and ends at the "N" format on
                    // the return after it. In en-US that is grouped with two decimals, for example
                    // 1234.5 gives "1,234.50".
                    if (parameter != null)
                        switch (parameter.ToString())
                        {
                            // In "#,#.00" the # drops a leading zero, so 0.5 gives ".50" and
                            // 1234.5 gives "1,234.50" in en-US.
                            case "NullIfZero":
                                if (tValue == new decimal(0))
                                    return null;
                                else
                                    return tValue.ToString("#,#.00", culture);
                            case "NoDecimals":
                                return tValue.ToString("0", culture);
                            case "ThousandSeparator":
                                // Zero comes back as the boxed int 0, not as a string.
                                if (tValue == new decimal(0))
                                    return 0;
                                else
                                    return tValue.ToString("#,#", culture);
                            case "ThousandSeparatorEmptyIfZero":
                                // Zero returns the original bound object rather than formatted
                                // text.
                                if (tValue == new decimal(0))
                                    return value;
                                else
                                    return tValue.ToString("#,#", culture);
                            case "JobInprocess":
                                // Math.Round on a decimal uses banker's rounding, so 2.5 becomes 2
                                // and 3.5 becomes 4. "#,#" renders a value that rounds to 0 as an
                                // empty string.
                                decimal decValue = Math.Round(tValue);
                                return decValue.ToString("#,#", culture);
                            case "PipelineSummaryForecast":
                            case "ProjectPosting":
                                // For zero these cases return the fixed text ",00", whatever the
                                // culture's decimal separator is.
                                if (tValue == new decimal(0))
                                    return ",00";
                                else
                                    return tValue.ToString("#,#.00", culture);
                            case "ResourceAllocation":
                                if (tValue == new decimal(0))
                                    return ",00"; 
                                else 
                                    return tValue.ToString("#,#.00", culture);
                            case "Percent":
                                // "P" multiplies by 100, so 0.25 shows as 25 percent, with the
                                // culture's percent pattern and two decimals.
                                return tValue.ToString("P", culture);
                            case "TwoDecimals":
                            case "TwoDecimalsAcceptZero":
                                return tValue.ToString("0.00", culture);
                            case "TwoDecimalsNoNegative":
                                // The sign is dropped for display. ConvertBack applies the same
                                // Abs for this parameter.
                                return Math.Abs(tValue).ToString("0.00", culture);
                            case "FourDecimals":
                                return tValue.ToString("0.0000", culture);
                            case "EightDecimals":
                                return tValue.ToString("0.00000000", culture);
                            case "TwelveDecimals":
                                return tValue.ToString("0.000000000000", culture);
                            case "N":
                                return tValue.ToString("N", culture);
                            case "ConsolidationPosting":
                                if (tValue == new decimal(0))
                                    return "0"; 
                                else 
                                    return tValue.ToString("#,#.00", culture);
                            default:
                                if (parameter.ToString().Equals("TodoWeek"))
                                    return tValue.ToString("#,#.0", culture);                                
                                return tValue.ToString("#,#.00", culture);
                        }

                    return tValue.ToString("N", culture);
                }
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                string svalue = value.ToString();

                decimal tValue = new decimal(0);
                // NumberStyles.Any accepts group separators, a currency symbol, parentheses and
                // exponents in the current culture. Text that still fails to parse yields null
                // instead of a number.
                if (Decimal.TryParse(svalue, NumberStyles.Any, CultureInfo.CurrentCulture, out tValue))
                {
                    if (parameter != null && parameter.ToString().Equals("TwoDecimalsNoNegative"))
                    {
                        return Math.Abs(tValue);
                    }

                    return tValue;
                }
                else
                    return null;
            }

            // A null value passes through as null.
            return value;
        }
    }
}
