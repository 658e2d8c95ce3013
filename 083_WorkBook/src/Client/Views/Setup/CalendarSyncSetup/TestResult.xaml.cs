/*
 * Converts a calendar-sync resource row into a background brush for a binding. A row whose import
 * sync action is 0 is yellow. A row whose last import succeeded with no failed login attempts is
 * green, and any other row is red. Input that is not such a row gives null, and only one-way
 * binding is supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Views.Setup.CalendarSyncSetup
{
    public class BackgroundConverter : System.Windows.Data.IValueConverter
    {
        public BackgroundConverter()
        {
        }

        #region IValueConverter Members

        public object Convert(
            object value, System.Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            var ress = value as WorkBook.Server.Services.Setup.CalendarSync.Ress;
            if (ress != null)
            {
                // The yellow case is checked first, so an action of 0 wins even when the last sync
                // succeeded. A null action fails the equality test and falls through to the
                // success check.
                if (ress.CalendarImportSyncAction == 0 && ress.CalendarImportSyncAction != null)
                    return new System.Windows.Media.SolidColorBrush(
                    System.Windows.Media.Colors.Yellow);
                else if (ress.CalenderImportLastSyncSuccessful &&
               ress.CalendarImportFailedLoginAttemptCount == 0)
                    return new System.Windows.Media.SolidColorBrush
                    (System.Windows.Media.Color.FromArgb(255, 0, 200, 0));
                else
                    return new System.Windows.Media.SolidColorBrush(
                    System.Windows.Media.Colors.Red);

            }
            return null;
        }

        public object ConvertBack(
            object value, System.Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }

        #endregion
    }
}
