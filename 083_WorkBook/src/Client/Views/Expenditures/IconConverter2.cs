/*
 * Holds two one-way converters for the expenditure views. One turns any non-null value into true;
 * the other picks a sign icon for a number and loads it as a bitmap from the shared resources
 * assembly.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.IO;
using System.Windows;

namespace WorkBook.Client.Views.Expenditures
{
   public class TabEnabledConverter2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        { 
            // Only null gives false; any object, including 0 or false itself, gives true.
            return value == null ? false : true;
          
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
   public class IconConverter2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string iconName ="blank.png";
            if (value != null)
            {
                // Convert.ToInt32 rounds fractions, so -0.4 becomes 0 and gets the positive icon;
                // text that is not a number throws.
                int param = System.Convert.ToInt32(value);

                if (param >= 0)
                    iconName = "ValuePositive.png";
                if (param < 0)
                    iconName = "ValueNegative.png";

            }
            var bi = new BitmapImage();
            string resourceName = iconName;
            string resUri = "WorkBook.SharedResources;component/Resources/" + resourceName;
            // The image is read from the named file inside the shared resources assembly, and a
            // new BitmapImage is built on every conversion.
            Stream resourceStream = Application.GetResourceStream(new Uri(resUri, UriKind.Relative)).Stream;
            bi.SetSource(resourceStream);
            return  bi;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
