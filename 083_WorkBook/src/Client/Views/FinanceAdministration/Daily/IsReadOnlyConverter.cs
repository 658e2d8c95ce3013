/*
 * Two one-way value converters for bindings. One answers every query with false. The other turns a
 * Boolean into a 16-pixel checked or unchecked checkbox bitmap, loaded from the shared resources
 * assembly. Neither supports converting back, and both ConvertBack methods throw
 * NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media.Imaging;
using WorkBook.Client.Helper;
using System.Windows;
using System.Windows.Resources;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public class IsReadOnlyConverter : IValueConverter
    {
        /// <summary>
        /// Convert ignores the value, target type, parameter and culture, and returns a boxed false
        /// for every input, so the bound property always receives false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class CheckBoxImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string imageUri = "";
            // A value that is not a Boolean leaves imageUri empty, and no image is shown.
            if (value is Boolean)
            {
                if ((Boolean)value)
                {
                    imageUri = "WorkBook.SharedResources;component/Resources/checkbox_checked_16.png";
                }
                else
                {
                    imageUri = "WorkBook.SharedResources;component/Resources/checkbox_unchecked_16.png";
                }
            }
            // Any value other than a Boolean reaches this point with an empty path and yields
            // null.
            if (imageUri.Length == 0)
            {
                return null;
            }
            // The image is read as a stream through Application.GetResourceStream with a relative
            // resource Uri and handed to the BitmapImage: true gives the checked picture and false
            // the unchecked one.
            var image = new BitmapImage();
            StreamResourceInfo streamInfo = Application.GetResourceStream(new Uri(imageUri, UriKind.RelativeOrAbsolute));
            image.SetSource(streamInfo.Stream);
            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }   
}
