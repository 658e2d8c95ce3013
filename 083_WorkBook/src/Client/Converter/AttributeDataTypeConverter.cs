/*
 * Turns a numeric data-type value into its description by finding the EnumDescr in the parameter
 * list whose EnumVal equals it. An empty string comes back when the value or parameter is null or
 * no entry matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using WorkBook.Server.Services.Authentication;


namespace WorkBook.Client.Converter
{
    public class AttributeDataTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                var DataType = int.Parse(value.ToString());
                // A parameter of any other type leaves enumCol null and the Where call below
                // throws, so bindings must pass a List<EnumDescr>.
                var enumCol = parameter as List<EnumDescr>;
                // With duplicate EnumVal entries, the earliest one supplies the text.
                var enumItem = enumCol.Where(x => x.EnumVal == DataType).FirstOrDefault();
                if (enumItem == null)
                {
                    return String.Empty;
                }
                return enumItem.EnumDescr1;
            }
            return String.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
