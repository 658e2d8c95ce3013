/*
 * A value converter that shows decimals as text in the current culture and ignores the culture
 * argument. Zero becomes null, so the field shows blank. Text that does not parse passes through
 * unchanged. ConvertBack turns text back into a decimal, or null when it does not parse.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Globalization;

namespace WorkBook.UI.Controls.Converters
{
    public class DecimalFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                decimal d = new decimal(0);
                // The value is parsed from its string form, so strings and any numeric type are
                // accepted.
                if (decimal.TryParse(value.ToString(), out d))
                {
                    if (d == new decimal(0))
                    {
                        return null;
                    }
                    culture = System.Globalization.CultureInfo.CurrentCulture;
                    if (parameter != null)
                    {
                        switch (parameter.ToString())
                        {
                            case "NoDecimals":
                                return d.ToString("0", culture);
                            case "TwoDecimals":
                                return d.ToString("0.00", culture);
                            case "FourDecimals":
                                return d.ToString("0.0000", culture);
                            case "TwelveDecimals":
                                return d.ToString("0.000000000000", culture);
                            case "N":
                                return d.ToString("N", culture);
                        }
                        if (parameter.ToString().Equals("TodoWeek"))
                        {
                            return d.ToString("#,#.0", culture);
                        }
                        return d.ToString("#,#.00", culture);
                    }
                    else
                    {
                        return d.ToString("N",culture);
                    }
                }
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                string input = value.ToString();
                decimal d = new decimal(0);
                // Empty or invalid text gives null rather than handing the string back to the
                // source.
                if (decimal.TryParse(input, out d))
                {
                    return d;
                }
                return null;
            }
            return value;
        }
    }
}
