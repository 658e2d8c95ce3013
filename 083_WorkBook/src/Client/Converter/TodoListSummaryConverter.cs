/*
 * Picks one of two icons from the shared resources assembly for a to-do summary. The string
 * "Warning" selects the warning image, and any other value or null selects the info image. Each
 * call loads the image from its resource stream into a new BitmapImage, and ConvertBack is not
 * supported.
 */
namespace WorkBook.Client.Converter
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media.Imaging;
    using WorkBook.Server.Services;

    public class TodoListSummaryConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BitmapImage returnSource;
            returnSource = new BitmapImage();

            // Convert the image to url to be path for RessourceSharedImage Url
            // Gets informationimages if warning font an orange warningsign and not inforimages
            string sourceResults = "InfoSimple.png";
            if (value != null)
            {
                string parameterValue = value.ToString();

                // The comparison is case-sensitive, so "warning" in lower case still gets the info
                // image.
                if (parameterValue.CompareTo("Warning") != 0)
                {
                    sourceResults = "InfoSimple.png";
                }
                else
                {
                    sourceResults = "Finance-checklist-warning-i.png";
                }
            }

            // A missing resource or a failed load is caught and gives null, so the binding shows
            // no image instead of throwing.
            try
            {
                string path = "WorkBook.SharedResources;component/Resources/" + sourceResults;
                System.IO.Stream stream = System.Windows.Application.GetResourceStream(new Uri(path, UriKind.RelativeOrAbsolute)).Stream;
                returnSource.SetSource(stream);

                return returnSource;
            }
            catch
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
