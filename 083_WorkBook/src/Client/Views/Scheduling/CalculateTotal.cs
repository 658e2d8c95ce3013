using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using WorkBook.Server.Services.SchedulingBook.WeeklySchedule;

namespace WorkBook.Client.Views.Scheduling
{
  /// <summary>
  /// Calculate total plan hours for a weekly user list.
  /// </summary>
  public class CalculateTotal : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      //make a calculate total here and return a decimal type
      decimal calculatedTotal = new decimal(0);

      // Throws InvalidCastException for anything but a UserListProxy, and a null value fails at
      // TaskLists.
      var val = (UserListProxy) value;
      foreach (var taskList in val.TaskLists)
      {
        foreach (var detail in taskList.DetailLists)
        {
          // Missing hours count as zero; e.g. details of 2.5, null and 4 total 6.5.
          calculatedTotal += (decimal) (detail.HrsUsed ?? 0);
        }
      }
      return calculatedTotal;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Calculate total maximum hours for a weekly user list.
  /// </summary>
  public class CalulateMaxTotal : IValueConverter
  {
    /// <summary>
    /// Sums each task's HrsMax once, not per detail; a task list whose TaskList is null throws
    /// here.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      //make a calculate total here and return a decimal type
      decimal calculatedTotal = new decimal(0);
      var val = (UserListProxy)value;
      foreach (var taskList in val.TaskLists)
      {
        // A null HrsMax counts as zero, so unset tasks don't hide the others' maxima.
        calculatedTotal += (decimal)(taskList.TaskList.HrsMax ?? 0);

      }
      return calculatedTotal;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
