/*
 * Turns a nullable integer into a Visibility for bindings. Zero or null collapses the element and
 * anything else shows it, while any non-null converter parameter inverts that choice.
 */
using System;
using System.Windows;
using System.Windows.Data;
 

namespace WorkBook.Client.Converter
{
    public class Visibility2ZeroConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            int visibilityValue = (int?)value ?? 0;
            // The designer always sees the element, whatever the bound value or parameter.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
            {
                return System.Windows.Visibility.Visible;
            }
            if (parameter != null)
            {
                // Inverted example: a value of 3 with a parameter becomes 0, so the element is
                // Collapsed.
                visibilityValue = visibilityValue == 0 ? 1 : 0;
            }
            return visibilityValue == 0 ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
