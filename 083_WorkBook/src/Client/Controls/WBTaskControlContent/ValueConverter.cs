/*
 * Turns a bound number into true when it equals the integer given as the converter parameter, and
 * turns true back into that number.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public class ValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value counts as false.
            if (value == null) return false;

            if (value is short)
            {
                short val = short.Parse(parameter.ToString());

                return ((short)value == val);
            }
            else
            {

                // Any value that is not a short must be an int.
                int val = (int)value;

                int param = int.Parse(parameter.ToString());

                return val == param;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int param = int.Parse(parameter.ToString());

            bool check = (bool)value;

            // With parameter "3", true gives (short)3 for a short or short? target and int 3 for
            // other targets; false gives null.
            if (check)
                return (targetType == typeof(short) || targetType == typeof(short?)) ? (object)(short)param : param;

            return null;
        }
    }
}
