/*
 * Formats a date with the culture's short date pattern after stripping the year. When no culture
 * is given, the signed-in account's interface culture is used. Non-date values give null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class ShortDateNoYearConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
           
            if (culture == null)
            {
                culture = new CultureInfo(MainPage.Instance.CurrentAccount.InterfaceCultureName);
            }

            if (value is DateTime)
            {
                // The year characters are removed, dashes become slashes, and one leading or
                // trailing slash is trimmed. For example, "dd/MM/yyyy" becomes "dd/MM",
                // "yyyy-MM-dd" becomes "MM/dd", and "M/d/yyyy" becomes "M/d".
                string format = culture.DateTimeFormat.ShortDatePattern;
                format = format.Replace("y", "");
                format = format.Replace("-", "/");
                if (format.EndsWith("/"))
                {
                    format = format.Remove(format.Length - 1);
                }
                if (format.StartsWith("/"))
                {
                    format = format.Substring(1);
                }
                return ((DateTime)value).ToString(format);
            }
            return null;
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
