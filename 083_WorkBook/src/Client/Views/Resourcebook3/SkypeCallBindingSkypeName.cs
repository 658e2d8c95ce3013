using System;
using System.Windows.Data;

namespace WorkBook.Client.Views.Resourcebook3
{
    #region namespace SkypeCallBinding
    public class SkypeCallBindingSkypeName : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
           System.Globalization.CultureInfo culture)
        {
            string sUri = string.Empty;
            Uri uri = null;

            if (value == null) {
                return uri;
            }

            sUri = value.ToString();

            // fixing possible issues that might happen
            // if url would contain 'http://' or 'www.'
            sUri = sUri.Replace("www.", "");
            sUri = sUri.Replace("http://", "");

            if (sUri.Length > 0)
            {
                sUri = "skype:" + sUri + "?call";
                try
                {
                    uri = new Uri(sUri);
                }
                catch (System.UriFormatException)
                {
                }
                return uri;
            }

            try
            {
                uri = new Uri(sUri);
            }
            catch (System.UriFormatException)
            {
            }
            return uri;
        }

        public object ConvertBack(object value, Type targetType,
           object parameter, System.Globalization.CultureInfo culture)
        {
            // The conversion is one way only, so a two-way binding that writes back would fail
            // here.
            throw new NotImplementedException();
        }
    }
    #endregion
}
