/*
 * Binding converter that turns a bound string into an http URI for a link. Every "https" in the
 * text is changed to "http", and the scheme is added when it is missing. It returns null for null
 * or unparsable text, and converting back throws.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Views.Selvovo.Control
{
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Browser.HtmlPage.Document.SetProperty(System.String,System.String)", Justification = "Bookmarkability is not required for this feature.")]
    public class TwitterLinkConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Uri twitterUri = null;

            // The cast throws InvalidCastException when the bound value is not a string.
            var tblTwitter = (String)value;

            if (tblTwitter != null)
            {
                // Workaround: Wird in Explorer geöffnet
                tblTwitter = tblTwitter.Replace("https", "http");

                if (!tblTwitter.Contains("http://"))
                {
                    tblTwitter = "http://" + tblTwitter;
                }
                // Text that still cannot be parsed yields a null URI instead of an exception.
                try
                {
                    twitterUri = new Uri(tblTwitter);
                }
                catch (UriFormatException)
                {
                }
            }
            return twitterUri;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
