/*
 * Value converter that negates a boolean in both directions, so a two-way binding round-trips.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public class InvertBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-bool value makes this unboxing cast throw.
            var bool_value = (bool)value;
            return !bool_value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var bool_value = (bool)value;
            return !bool_value;
        }
    }
}
