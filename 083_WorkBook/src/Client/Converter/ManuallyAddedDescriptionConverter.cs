/*
 * Maps a boolean-like value to a description text taken from the enum descriptions that
 * EnumMessageBasicSettingHelper returns for 635. A true value picks the entry whose EnumVal is 1,
 * and a false value picks the entry whose EnumVal is not 1. It returns null for null or unparsable
 * input or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Converter
{
    public class ManuallyAddedDescriptionConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool selected = false;
            // Parsing the ToString form accepts both a bool and a string such as "True".
            if (value != null && bool.TryParse(value.ToString(), out selected))
            {
                IList<EnumDescr> enums = EnumMessageBasicSettingHelper.GetEnumDescr(635);
                if (enums != null && enums.Count > 0)
                {
                    // The expression groups as (EnumVal == 1) == selected. SingleOrDefault throws
                    // if more than one entry satisfies it.
                    string description = enums.SingleOrDefault(item => item.EnumVal == 1 == selected).EnumDescr1;
                    return description;
                }
            }

            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
