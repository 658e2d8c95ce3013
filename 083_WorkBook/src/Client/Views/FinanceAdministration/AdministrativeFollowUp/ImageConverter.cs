/*
 * Value converter that turns a resource file name into a BitmapImage read from the shared
 * resources assembly; it supports one-way binding only.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media.Imaging;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp {
    public class ImageConverter : IValueConverter {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {

            if(value is string) {
                BitmapImage theImage = new BitmapImage();
                // For example, the value "x.png" becomes the relative URI
                // "WorkBook.SharedResources;component/Resources/x.png".
                var s = Application.GetResourceStream(new Uri("WorkBook.SharedResources;component/Resources/" + (string)value, UriKind.RelativeOrAbsolute));
                if(s != null) {
                    var st = s.Stream;
                    theImage.SetSource(st);
                }     
                   
                // When no resource stream is found, an empty BitmapImage with no source is still
                // returned.
                return theImage;

            }
            // Non-string values, including null, yield no image.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion
    }
}
