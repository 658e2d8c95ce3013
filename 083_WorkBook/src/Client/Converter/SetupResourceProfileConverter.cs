/*
 * Tells whether a resource type id appears in a List of SetupResProfileTypeRef passed as the
 * binding parameter. The result is true on the first match and false otherwise, including a null
 * value or a parameter of another type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using WorkBook.Server.Services.Setup.CustomerSettings;


namespace WorkBook.Client.Converter
{
    public class SetupResourceProfileConverter : IValueConverter
    {
         public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value!=null && parameter is List<SetupResProfileTypeRef>)
            {
                // The value must be a boxed int, because this direct cast does not convert strings
                // or other numeric types.
                int resTypeId = (int)value;
                List<SetupResProfileTypeRef> setupResProfileTypeRefList = (parameter as List<SetupResProfileTypeRef>);
                foreach(SetupResProfileTypeRef list in setupResProfileTypeRefList)
                {
                    if(list.ResTypeId==resTypeId)
                    {
                        return true;
                    }
                }
            }
                return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
