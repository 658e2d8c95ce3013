/*
 * Binds an int property to several radio-style toggles, where each toggle's ConverterParameter
 * holds the int it stands for. Convert answers whether the value equals that parameter.
 * ConvertBack returns the parameter when the toggle is checked and null when it is not.
 */
namespace WorkBook.Client.Controls {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Data;

    public class ValueConverter : IValueConverter{
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture){
            // The bound value must be a boxed int and the parameter must parse as an int;
            // otherwise the casts or int.Parse throw. For example, a value of 2 with parameter "2"
            // gives true.
            int option = (int)value;

            // Retrieve the paramter value that 
            // we need to check against
            int paramValue = int.Parse(parameter.ToString());

            // Return the boolean value
            return option == paramValue;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture){
            int param = int.Parse(parameter.ToString());
            bool isChecked = (bool)value;

            if (isChecked) {
                return param;
            }
            return null;
        }
    }
}
