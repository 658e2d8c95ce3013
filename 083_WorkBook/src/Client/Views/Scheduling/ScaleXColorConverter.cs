/*
 * Clamps a nullable decimal to at most 1 for a bar's horizontal scale: 1.4 gives 1, 0.3 gives 0.3,
 * null gives 0, and negatives pass through.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Views.Scheduling
{
    public class ScaleXColorConverter : IValueConverter
    {
        public object Data { get; set; }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed decimal or null; any other boxed type fails this cast.
            decimal? pct = (decimal?)value;
            if (pct > 1 && pct != null) pct = 1;

            return (decimal)(pct ?? 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
