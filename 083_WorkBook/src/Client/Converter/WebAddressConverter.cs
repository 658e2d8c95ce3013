/*
 * Turns a bound string into a Uri for link bindings. Text without "http" gets an http scheme
 * prefixed, and null or unparseable input yields null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class WebAddressConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Uri websiteAddress = null;
            // A direct cast, so the bound value must be a string or null.
            var urlAsString = (string)value;

            if (urlAsString != null)
            {
                if (!urlAsString.Contains("http"))
                {
                    urlAsString = "http://" + urlAsString;
                }

                try
                {
                    // The one-argument constructor needs an absolute URI. A malformed one raises
                    // UriFormatException, which is swallowed so the result stays null.
                    websiteAddress = new Uri(urlAsString);
                }
                catch (UriFormatException)
                {
                }
            }

            return websiteAddress;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
