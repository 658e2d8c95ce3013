/*
 * Turns a stored integer pick-list code into its description by searching the PickList items of a
 * DomainDataSource passed as the binding parameter.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Controls;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// picklist format converter
    /// </summary>
    public class PicklistConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-int value gives an empty string; a parameter that is not a
            // DomainDataSource gives the text "PARAM ERR" in place of a description.
            int? itemValue = value as int?;
            if (!itemValue.HasValue)
                return "";
            DomainDataSource dataSouce = parameter as DomainDataSource;
            if(dataSouce==null)
                return "PARAM ERR";
            // Only PickList items are searched, and the first one with a matching Value wins, so
            // duplicate codes show the earliest description.
            PickList picklist=dataSouce.Data.OfType<PickList>().FirstOrDefault(p=> p.Value == itemValue);
            if (picklist == null)
                return "";
            return picklist.Description;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
