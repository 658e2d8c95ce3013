/*
 * Maps a boolean binding value to Visibility: true shows the element, false collapses it so it
 * takes no layout space.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace WorkBook.Client.Views.Expenditures
{
   public class ShowButtonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           // value must be a boxed bool; null or any other type makes the unboxing cast throw.
           if((bool)value)
            return Visibility.Visible;
           return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
