/*
 * Turns a boolean favorite flag into a Visibility for data binding: true gives Visible, while
 * false or null gives Collapsed. The conversion only goes one way, and ConvertBack throws
 * NotSupportedException.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.PipelineManagement.ProspectAccounts
{
    public class IconFavoriteVisibility : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            Visibility IconVisible = Visibility.Collapsed;
            if (value != null)
            {
                // This unboxing cast throws InvalidCastException for a non-null value that is not
                // a bool.
                bool bIsFavorite = (bool) value;
                if (bIsFavorite)
                {
                    IconVisible = Visibility.Visible;
                }
            }
            return IconVisible;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
