/*
 * A one-way binding converter that picks an image path for a time registration. It returns the
 * lock image only when the value is a TimeReg whose lock text reports IsLocked true. Any other
 * value, including null, gets the default image, and converting back throws.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
  public class TimeEntryLockImage : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter,
        System.Globalization.CultureInfo culture)
    {
      if (value is TimeReg)
      {
        // A missing lock text or a null flag falls back to the default image.
        if (((TimeReg)value).TimeRegLockText != null && ((TimeReg)value).TimeRegLockText.IsLocked == true)
        {
          return "/Workbook.SharedResources;component/Resources/LockTrue.png";
        }
      }

      return "/Workbook.SharedResources;component/Resources/ChangeValueDialog.png";
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
