/*
 * Picks a background brush for a TaskResEx by comparing its booked hours with its capacity.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Media;

namespace WorkBook.Client.Converter
{
    public class CapacityColourConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush retBrush = new SolidColorBrush(Colors.Transparent);

            var t = value as TaskResEx;
            // A missing value, CapacityDetail or Capacity leaves the cell transparent.
            if (t == null || t.CapacityDetail == null || t.CapacityDetail.Capacity == null) return retBrush;

            retBrush = new SolidColorBrush(Color.FromArgb(255, 0, 255, 0));

            // A lifted comparison with a null Hrs is false, so the cell stays green. For example,
            // Hrs 8 against Capacity 7.5 returns the 255,204,0 brush, while Hrs 6 keeps the green
            // one.
            if(t.Hrs >= t.CapacityDetail.Capacity && t.Hrs != null && t.CapacityDetail.Capacity != null) return new SolidColorBrush(Color.FromArgb(255, 255, 204, 00));

            return retBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
