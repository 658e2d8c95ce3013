/*
 * Turns a bool into a checklist icon loaded from the shared resources assembly: true gives the ok
 * icon and false gives the warning icon. A null value or any failure while loading gives null.
 * ConvertBack is not supported.
 */
using System;
using System.Windows.Data;
using System.ComponentModel.DataAnnotations;
using System.Windows.Media.Imaging;
using System.IO;
using System.Windows;

namespace WorkBook.Client.Converter
{
    public class FinanceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                BitmapImage bmpSource = new BitmapImage();
                // A non-null value must be a boxed bool, or this cast throws outside the try
                // block.
                bool isDone = (bool)value;
                //assign image depending on value
                string takenImage = "blank.png";

                if (isDone)
                    takenImage = "Finance-checklist-ok-icon.png";
                else
                    takenImage = "Finance-checklist-warning-i.png";

                //load the source
                try
                {
                    var url = "WorkBook.SharedResources;component/Resources/" + takenImage;
                    // If the resource is not found, GetResourceStream returns null and reading
                    // .Stream throws. The catch below turns that into a null result.
                    Stream stream = Application.GetResourceStream(new Uri(url, UriKind.RelativeOrAbsolute)).Stream;
                    // SetSource decodes the stream into the bitmap, so the image is ready when it
                    // is returned.
                    bmpSource.SetSource(stream);
                    return bmpSource;
                }
                catch
                {
                    return null;
                }
           }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //no hay inversa
            throw new NotSupportedException();
        }

    }
}
