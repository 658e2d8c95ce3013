/*
 * Turns an integer status into a boolean that is true only when the status is 0, and maps any
 * value back to 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.Import {
    /// <summary>
    /// If the status equals '0', no error.
    /// </summary>
    public class Converter : IValueConverter {

        public object Convert(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture) {
            // The unboxing cast throws when the value is null or not a boxed int.
            var intValue = (int)value;

            return intValue == 0;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture) {
            return 0;
        }
    }

}
