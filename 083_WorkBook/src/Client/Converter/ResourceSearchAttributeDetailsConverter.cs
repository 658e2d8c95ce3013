/*
 * Looks up an attribute detail's name by its number in a List of AttributeDetail given as the
 * binding parameter. A null, non-numeric or unmatched value gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;

namespace WorkBook.Client.Converter
{
    public class ResourceSearchAttributeDetailsConverter : IValueConverter
    {
        public object  Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int defaultValue = 0;
            var detailName = string.Empty;
            // The parameter must be a List of AttributeDetail itself; the as-cast yields null for
            // any other collection type.
            IList<AttributeDetail> list = parameter as List<AttributeDetail>;
            if (value != null && int.TryParse(value.ToString(), out defaultValue))
            {
                // The first detail whose DetailNum matches wins.
                AttributeDetail Item = list.FirstOrDefault(item => item.DetailNum == defaultValue);
                if (Item != null)
                {
                    detailName = Item.DetailName;
                }
            }
            return detailName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
