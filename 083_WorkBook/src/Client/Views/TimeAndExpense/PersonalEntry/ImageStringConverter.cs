/*
 * Value converter that ignores the bound value and returns a resource path in the shared resources
 * assembly built from the converter parameter; converting back is not supported.
 */
using System;
using System.Globalization;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public class ImageStringConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return @"/Workbook.SharedResources;component/Resources/" + parameter.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
