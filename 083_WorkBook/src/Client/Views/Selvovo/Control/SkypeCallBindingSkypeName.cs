using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Views.Selvovo.Control
{
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Browser.HtmlPage.Document.SetProperty(System.String,System.String)", Justification = "Bookmarkability is not required for this feature.")]
    public class SkypeCallBindingSkypeName : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var strSkype = String.Empty;
            Uri skypeUri = null;

            if (value == null) return skypeUri;
            strSkype = value.ToString();
            // Replace removes every occurrence anywhere in the text, not only a leading one.
            strSkype = strSkype.Replace("www.", "");
            strSkype = strSkype.Replace("http://", "");

            if (strSkype.Length > 0)
            {
                strSkype = "skype:" + strSkype + "?call";
                try
                {
                    // Malformed text yields a null URI rather than an exception.
                    skypeUri = new Uri(strSkype);
                }
                catch (UriFormatException)
                {
                }
                return skypeUri;
            }

            try
            {
                skypeUri = new Uri(strSkype);
            }
            catch (UriFormatException)
            {
            }
            return skypeUri;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
