/*
 * Convert returns null for every input and ConvertBack throws NotImplementedException. A binding
 * that uses this converter therefore shows null and must be one-way.
 */
namespace WorkBook.Client.Converter.Sheduling
{
    using System;
    using System.Windows.Data;

    public class LeftConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType,
                                        object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        public object ConvertBack(object value, Type targetType,
                                  object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
