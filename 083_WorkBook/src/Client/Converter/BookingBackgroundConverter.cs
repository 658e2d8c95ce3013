/*
 * Picks the background brush for one day cell of a booking row. The parameter gives a one-based
 * day number counted from the booking view's start date. That day is tinted grey when its weekday
 * is one of the company holiday weekdays, tinted green when it is today, and left transparent
 * otherwise.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Client.Common.Utilities;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client.Converter
{
    public class BookingBackgroundConverter : IValueConverter

    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            SolidColorBrush scb = new SolidColorBrush(Colors.Transparent);
            JobPlanResourceBookingView view = value as JobPlanResourceBookingView;
            if (value == null) return scb;
            Int32 selectedIndex = 0;
            if (!Int32.TryParse(parameter.ToString(), out selectedIndex)) return scb;
            // The pre-decrement turns the one-based parameter into a zero-based offset. For
            // example, parameter "3" with a Monday start date gives Wednesday.
            DateTime curDate = (view.StartDate.Value + new TimeSpan(--selectedIndex, 0, 0, 0));
            // The holiday test comes first, so a holiday weekday that is also today stays grey.
            if (GUI.GetCompHolidays().Contains(curDate.DayOfWeek))
                scb = new SolidColorBrush(Color.FromArgb(50, 127, 127, 127));
            else if (curDate.Date == DateTime.Now.Date)
                scb = new SolidColorBrush(Color.FromArgb(127, 74, 194, 74));
            return scb;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
