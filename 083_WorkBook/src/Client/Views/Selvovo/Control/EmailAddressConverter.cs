/*
 * Binding converter that turns an e-mail address into a mailto link for display; converting back
 * is not supported and throws.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Views.Selvovo.Control
{
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Browser.HtmlPage.Document.SetProperty(System.String,System.String)", Justification = "Bookmarkability is not required for this feature.")]
    public class EmailAddressConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws InvalidCastException when the bound value is not a string.
            var mailto = (String)value;
            if (mailto != null && !String.IsNullOrEmpty(mailto) && !mailto.Contains("mailto:"))
            {
                mailto = "mailto:" + mailto;
            }
            return mailto;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
