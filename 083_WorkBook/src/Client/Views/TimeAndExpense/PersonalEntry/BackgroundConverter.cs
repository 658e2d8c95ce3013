/*
 * Turns a bound TimeRegDayType into a background brush: a new SolidColorBrush starts transparent
 * and gets an opaque color from the day type's R, G and B values only when that day type
 * qualifies; any other value, including null, leaves it transparent.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public class BackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            SolidColorBrush solidColorBrush = new SolidColorBrush();
            solidColorBrush.Color = Colors.Transparent;

            if (value != null && value is TimeRegDayType)
            {
                TimeRegDayType timeRegDayType = (TimeRegDayType)value;
                // A DayTypeId of 1 or lower, a null DayTypeId, or any null color channel leaves
                // the brush transparent.
                if (timeRegDayType.DayTypeId != null && timeRegDayType.DayTypeId.Value > 1
                    && timeRegDayType.R != null && timeRegDayType.G != null && timeRegDayType.B != null)
                {
                    solidColorBrush.Color = Color.FromArgb(255, (byte)timeRegDayType.R.Value, (byte)timeRegDayType.G.Value, (byte)timeRegDayType.B.Value);
                }
            }
            
            return solidColorBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
