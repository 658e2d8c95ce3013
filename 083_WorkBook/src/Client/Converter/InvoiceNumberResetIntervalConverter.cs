using System;
using System.Windows.Data;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Binds the company's invoice number reset interval (an int?) to the reset interval combo's EnumVal. Written from its
    /// caller (Setup/CompanySettings/BasicSettings; no file holds it): the parameter is the enum table of the intervals, and
    /// a stored interval that the table does not list shows no selection.
    /// </summary>
    public class InvoiceNumberResetIntervalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || parameter == null)
            {
                return null;
            }
            EnumDescr enumDescr = EnumMessageBasicSettingHelper.GetEnumDescByVal(System.Convert.ToInt32(parameter), System.Convert.ToInt32(value));
            return enumDescr != null ? (object)enumDescr.EnumVal : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value == null ? (int?)null : System.Convert.ToInt32(value);
        }
    }
}
