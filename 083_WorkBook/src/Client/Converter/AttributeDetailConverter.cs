/*
 * Looks up an attribute detail by id in a List<AttributeDetail> passed as the parameter and shows
 * its DetailName. It returns an empty string when the value is null or not integer text, the
 * parameter is missing, or nothing matches.
 */
using WorkBook.Server.Services.Setup.Miscellaneous;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;


namespace WorkBook.Client.Converter
{
    public class AttributeDetailConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var idInt = 0;
            // TryParse guards the lookup, so a value such as "abc" gives an empty string instead
            // of throwing.
            if (value != null && int.TryParse(value.ToString(), out idInt) && parameter != null)
            {
                // Parses the same text again, giving the number already held in idInt.
                var attributeDetailId = int.Parse(value.ToString());
                var list = parameter as List<AttributeDetail>;
                // The parameter must be a List<AttributeDetail>; with duplicate ids the first
                // entry wins.
                var attributeDetail = list.Where(x => x.AttributeDetailId == attributeDetailId).FirstOrDefault();

                if (attributeDetail == null)
                {
                    return String.Empty;
                }
                return attributeDetail.DetailName;
            }
            return String.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
