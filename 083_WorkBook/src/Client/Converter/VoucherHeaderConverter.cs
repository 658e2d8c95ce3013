/*
 * Picks a header style from application resources: a null bound value gets
 * VoucherHeaderWidgetsStyle, and any other value gets VoucherChildHeaderStyle.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class VoucherHeaderConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return Application.Current.Resources["VoucherHeaderWidgetsStyle"];
            }
            return Application.Current.Resources["VoucherChildHeaderStyle"];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returning null means nothing meaningful is written back.
            return null;
        }
    }
}
