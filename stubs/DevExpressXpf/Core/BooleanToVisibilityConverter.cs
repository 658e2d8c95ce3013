// Stand-in for DevExpress.Xpf.Core.BooleanToVisibilityConverter (no registry serves DevExpress): true shows, false
// (or no value) collapses; Invert turns it round.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace DevExpress.Xpf.Core
{
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public bool Invert { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value is bool && (bool)value;
            return visible != Invert ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value is Visibility && (Visibility)value == Visibility.Visible;
            return visible != Invert;
        }
    }
}
