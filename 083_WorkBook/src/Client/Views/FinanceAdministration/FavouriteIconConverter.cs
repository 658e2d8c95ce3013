/*
 * Maps a favourite flag to an icon image path for one-way bindings, and converting back always
 * throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public class FavouriteIconConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as-cast yields null for anything that is not a bool, so null, false and other
            // types all give an empty path.
            if ( (value as bool?) == true)
            {
                return @"/Workbook.SharedResources;component/Resources/FavoriteOn16.png";
            }
            return @"";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
