/*
 * Binding converter that yields true when the bound Int32 is zero and false otherwise. Converting
 * back always yields 0, whatever the input.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services;
namespace WorkBook.Client.Controls.Import
{
    public class Converter : IValueConverter
    {


        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unboxing throws when the value is null or not a boxed Int32.
            var Input = (Int32)value;
            return Input == 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return 0;
        }

        #endregion
    }
}
