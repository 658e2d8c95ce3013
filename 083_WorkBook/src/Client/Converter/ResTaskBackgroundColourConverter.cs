/*
 * Chooses a row background for a TaskResEx. Done tasks are transparent, tasks with hours still
 * unbooked are light red (255,102,102), and everything else is transparent.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Media;
using WorkBook.Client.Common.Utilities;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Skal sætte baggrundsfarven baseret på dataobjektet. Definitionen af brug er, at den kun virker for objekter af typen TaskResEx
    /// </summary>
    public class ResTaskBackgroundColourConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;

            var tre = value as TaskResEx;
            bool isDone = tre.Done;
            decimal? hnb = tre.HrsNotBooked;
            decimal? hrs1 = tre.Hrs;
            decimal? hrs2 = tre.HrsTimeReg;

            SolidColorBrush retbrush = new SolidColorBrush(Colors.Transparent);

            var red = GUI.RGBFromAccessColor(255);
            var whiteColor = GUI.RGBFromAccessColor(16777215);

            // Done is checked first, so a finished task with unbooked hours stays transparent.
            if (isDone) return new SolidColorBrush(Colors.Transparent);

            // A null HrsNotBooked compares as false and stays transparent. For example, 2.5
            // unbooked hours gives the red brush, while 0 or a negative amount does not.
            if (hnb > 0) retbrush = new SolidColorBrush(Color.FromArgb(255, 255, 102, 102));            

            return retbrush;
        }

        /// <summary>
        /// Throws, so this converter serves one-way bindings only.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
