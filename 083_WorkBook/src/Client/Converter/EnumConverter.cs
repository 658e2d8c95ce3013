using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Written from its callers (the price phases' page break and the mileage's car type text blocks bind an enum value
    /// through it, with the enum header id as the converter parameter; no file holds it): the value's description in that
    /// enum (EnumMessageBasicSettingHelper.GetEnumDescr), and back from a description to its value.
    /// </summary>
    public class EnumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int enumId;
            if (value == null || parameter == null || !int.TryParse(parameter.ToString(), out enumId))
                return null;

            int enumVal = System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
            var entry = EnumMessageBasicSettingHelper.GetEnumDescr(enumId).FirstOrDefault(x => x.EnumVal == enumVal);
            return entry == null ? null : entry.EnumDescr1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int enumId;
            if (value == null || parameter == null || !int.TryParse(parameter.ToString(), out enumId))
                return null;

            var entry = EnumMessageBasicSettingHelper.GetEnumDescr(enumId).FirstOrDefault(x => x.EnumDescr1 == value.ToString());
            if (entry == null)
                return null;

            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return type == typeof(bool) ? (object)(entry.EnumVal != 0) : System.Convert.ChangeType(entry.EnumVal, type, CultureInfo.InvariantCulture);
        }
    }
}
