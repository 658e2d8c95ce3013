/*
 * Flags overdue tasks: a TaskEx whose end date is before today gets a light red brush
 * (255,102,102), and everything else is transparent.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Media;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// convertere skal vise farven rød, såfremt at vedkommende opgave er overskredet i tid
    /// </summary>
    public class TaskEndDateColourConverter : IValueConverter
    {
       
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush retBrush = new SolidColorBrush(Colors.Transparent);

            var te = value as TaskEx;
            if (te == null || te.EndDate == null) return retBrush;

            // Only calendar dates are compared, so a task ending later today isn't overdue. For
            // example, an EndDate of yesterday 17:00 gives a one-day difference and red, while
            // today 09:00 gives zero and transparent.
            var diff = DateTime.Today - te.EndDate.Value.Date;
            if (diff.Days > 0)
                return new SolidColorBrush(Color.FromArgb(255, 255, 102, 102));
                    

            return retBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
