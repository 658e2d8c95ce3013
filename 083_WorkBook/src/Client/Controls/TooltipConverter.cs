/*
 * Turns a CapUsedEx into tooltip text for its day cell. It finds the Cap whose DayDate equals the
 * day part of CapUsed.DayDate and returns EnumMessageBasicSettingHelper's description for that
 * Cap's DayTypeId, looked up with key 339. When nothing matches it returns null. Unlike the
 * background converter, work days get a tooltip too.
 */
using System;
using System.Linq;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    public class TooltipConverter : IValueConverter
    {


        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is CapUsedEx)
            {
                CapUsedEx item = (CapUsedEx)value;

                if (item.CapUsed != null && item.Caps.Any())
                {

                    var cap = item.Caps.FirstOrDefault(x => x.DayDate == item.CapUsed.DayDate.Date);

                    if (cap != null)
                    {
                        return EnumMessageBasicSettingHelper.GetEnumDescByVal(339, cap.DayTypeId);
                    }
                    
                }

            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
