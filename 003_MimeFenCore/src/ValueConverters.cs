/*
 * Binding converters for XAML: enum-to-bool for single values and flags, bool-to-Visibility both
 * ways, and one-way DateTime formatting. The enum converters take the member name in
 * ConverterParameter. Each Convert casts or dereferences value directly, so a null or wrongly
 * typed value throws.
 */
using System;
using System.Windows.Data;
using System.Windows;
namespace MimeFen.Core
{
    /// <summary>
    /// Convert is true when the enum's name matches the parameter in any letter case. ConvertBack
    /// ignores value and always returns the member named by the parameter, even when value is
    /// false.
    /// </summary>
    public class EnumToBoolConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object r = (string.Compare(value.ToString(), (string)parameter, StringComparison.InvariantCultureIgnoreCase) == 0);
            return r;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object r = Enum.Parse(targetType, (string)parameter, true);
            return r;
        }
    }

    /// <summary>
    /// ConvertBack works from the value that Convert stored in tempVal, so Convert must run first
    /// on the same instance.
    /// </summary>
    public class FlagEnumToBoolConverter : IValueConverter
    {
        private int tempVal = 0;
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter names one flag, and the result is true when any of its bits are set in
            // value; the enum's underlying type must be int. For example, value 1|4 = 5 with a
            // parameter naming 4 gives 5 & 4 = 4, which is true.
            int param = (int)Enum.Parse(value.GetType(), (string)parameter, true);
            this.tempVal = (int)value;

            object r=!(((int)param & (int)value) == 0);

            return r;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // XOR flips the named flag in the stored value, ignoring the incoming bool: stored 5
            // with flag 4 gives 1. The number is then parsed back into the enum.
            this.tempVal = tempVal ^ (int)Enum.Parse(targetType, (string)parameter, true);

            object r = Enum.Parse(targetType, tempVal.ToString(), true);
            return r;
        }
    }

    public class BoolToVisibilityConverter : IValueConverter
    {

        /// <summary>
        /// false maps to Collapsed, which takes the element out of layout. ConvertBack treats
        /// anything other than Visible as false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object r;
            if ((bool)value)
            {
                r = Visibility.Visible;
            }
            else
            {
                r = Visibility.Collapsed;
            }
            return r;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object r;
            if ((Visibility)value == Visibility.Visible)
            {
                r = true;
            }
            else
            {
                r = false;
            }
            return r;
        }
    }

    public class ReverseBoolToVisibilityConverter : IValueConverter
    {
 
        /// <summary>
        /// The inverse of BoolToVisibilityConverter in both directions.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object r;
            if ((bool)value)
            {
                r = Visibility.Collapsed;
            }
            else
            {
                r = Visibility.Visible;
            }
            return r;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object r;
            if ((Visibility)value == Visibility.Visible)
            {
                r = false;
            }
            else
            {
                r = true;
            }
            return r;
        }
    }

    public class AddDayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // parameter is unboxed as int, so a plain string ConverterParameter throws; it must be
            // a typed integer.
            object r = ((DateTime)value).AddDays((int)parameter);
            return r;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class DateFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The named formats use the culture-dependent date/time string methods, and the
            // combined forms join with a space. Any other parameter goes to DateTime.ToString as a
            // format string.
            string format = (string)parameter;
            object r;
            if(format=="LONGDATE") {
                  r = ((DateTime)value).ToLongDateString();
                }else if(format=="SHORTDATE") {
                  r = ((DateTime)value).ToShortDateString();
                }else if(format=="LONGTIME") {
                  r = ((DateTime)value).ToLongTimeString();
                }else if(format=="SHORTTIME") {
                 r = ((DateTime)value).ToShortTimeString();
                }else if(format=="LONGDATETIME") {
                  r = ((DateTime)value).ToLongDateString()+' '+((DateTime)value).ToLongTimeString();
                }else if(format=="SHORTDATETIME") {
                   r = ((DateTime)value).ToShortDateString() + ' ' + ((DateTime)value).ToShortTimeString();
                }else {
                if (format == "DATENUMBER") {
                    // The leading space makes "d" mean day of month rather than the short date
                    // pattern; the space stays in the output.
                    format = " d";
                }
                r = ((DateTime)value).ToString(format);
            }
            return r;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class DayNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Gives the full day name in the current thread's culture, since no format provider is
            // passed.
            object r = ((DateTime)value).ToString("dddd");
            return r;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
