/*
 * A one-way converter that shows a row detail only for the value 6.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Converter
{
    public class AttributeSetupRowDetailVisibility : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Compares the value's text, so the int 6 and the string "6" both give Visible; a null
            // value throws here.
            return value.ToString() == "6" ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }
 
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding back is not supported, so use only one-way bindings.
            throw new NotSupportedException();
        }
    }
}
