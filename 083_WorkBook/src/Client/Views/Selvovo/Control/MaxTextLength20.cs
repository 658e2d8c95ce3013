/*
 * Binding converter that shortens the text of any bound value to at most 20 characters plus an
 * ellipsis; converting back is not supported and throws.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Views.Selvovo.Control
{
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Browser.HtmlPage.Document.SetProperty(System.String,System.String)", Justification = "Bookmarkability is not required for this feature.")]
    public class MaxTextLength20 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var strMaxText = String.Empty;
            // A null value gives an empty string rather than null.
            if (value == null) return strMaxText;
            strMaxText = value.ToString();

            // For example, a 25-character text keeps its first 20 characters and gains "...",
            // giving 23 characters; a text of exactly 20 characters comes back unchanged.
            if (strMaxText.Length > 20)
            {
                var shortText = strMaxText.Substring(0, 20) + "...";
                return shortText;
            }
            return strMaxText;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
