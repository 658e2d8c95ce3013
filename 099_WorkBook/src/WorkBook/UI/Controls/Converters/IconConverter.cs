/*
 * A value converter that turns a boolean into a pin image loaded from a shared resource assembly.
 * True gives unpin.png and false gives pin.png. The parameter must be non-null, but its value is
 * not otherwise used. ConvertBack is not supported.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Globalization;
using System.IO;
using Infrastructure.Helper;

namespace WorkBook.UI.Controls.Converters
{
    public class IconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            

            if (value != null && parameter != null)
            {
                BitmapImage bitmap = new BitmapImage();
                string file = "blank.png";
                // This sits outside the try block, so text that is not "True" or "False" throws to
                // the caller instead of returning null.
                bool val = bool.Parse(value.ToString());
                
                    if (val)
                    {
                        file = "unpin.png";
                    }
                    else
                    {
                        file = "pin.png";
                    }

                    // Any failure while opening or reading the resource yields null instead of an
                    // image.
                    try
                    {
                        var sr = Application.GetResourceStream(new Uri("WorkBook.SharedResources;component/Resources/" + file, UriKind.RelativeOrAbsolute));
                        Stream stream = sr.Stream;
                        bitmap.SetSource(stream);

                    }
                    catch { return null; }

                return bitmap;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
