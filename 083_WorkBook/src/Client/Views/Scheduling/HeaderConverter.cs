/*
 * Turns the date of a ScheduleWeeklyTaskList into a column header and a matching tooltip, with
 * ShowType choosing the period. HeaderConverter builds the label, and HeaderTooltipConverter gives
 * the date range the column covers. Both treat ShowType 5 to 7 as weeks and 8 as months.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Data;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.SchedulingBook.WeeklySchedule;

namespace WorkBook.Client.Views.Scheduling
{
  /// <summary>
  /// Converter to convert the datetime into calendar view
  /// </summary>
  public class HeaderConverter : IValueConverter
  {
    /// <summary>
    /// Values 5 to 7 give week labels and 8 gives month labels; null and every other value fall
    /// back to the day label.
    /// </summary>
    public int? ShowType { get; set; }

    private Int32 GetWeekNumber(DateTime dt)
    {
        CultureInfo ciCurr = Thread.CurrentThread.CurrentCulture;
        int weekNum = ciCurr.Calendar.GetWeekOfYear(dt, CalendarWeekRule.FirstFourDayWeek, ciCurr.DateTimeFormat.FirstDayOfWeek);
        return weekNum;

    }
    /// <summary>
    /// Get header depends on type 
    /// </summary>
    private string GetHeader(DateTime date)
    {
      // Built from the current account's interface culture rather than the binding culture, so
      // month abbreviations follow the user's interface language; only case 8 reads it.
      CultureInfo ci = new CultureInfo(MainPage.Instance.CurrentAccount.InterfaceCultureName);

      DaysColumnHeaderConverter converter = new DaysColumnHeaderConverter();
      switch (ShowType)
      {
        case 1: //By days
          return converter.Convert(date, null, 0, null).ToString();
        case 2: //plan for 
          return converter.Convert(date, null, 0, null).ToString();
        case 3: //user_plan_list
          return converter.Convert(date, null, 0, null).ToString();
        case 4: //assignment_list
          return converter.Convert(date, null, 0, null).ToString();
        case 5: //By weeks
        case 6:
        case 7:
          // The ISO 8601 week number sits above the four-digit year on a second line.
          return "W  " + ISO8601WeekOfYear.GetWeekOfYear(date) + Environment.NewLine + date.ToString("yyyy");
        case 8: //By months
          return ci.DateTimeFormat.GetAbbreviatedMonthName(date.Month).ToUpper() + Environment.NewLine + date.ToString("yyyy");
        default:
          return converter.Convert(date, null, 0, null).ToString();
      }
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      ScheduleWeeklyTaskList task = (ScheduleWeeklyTaskList)value;
      // DayDate must have a value, since Value throws when it is null.
      DateTime date = task.DayDate.Value;
      return GetHeader(date);
    }

    /// <summary>
    /// One-way only: ConvertBack throws, so a binding using this converter must not write back.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }

  public class HeaderTooltipConverter : IValueConverter
  {
    public int? ShowType { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      ScheduleWeeklyTaskList task = (ScheduleWeeklyTaskList)value;
      switch (ShowType)
      {
        case 1: //By days
        case 2: //plan for 
        case 3: //user_plan_list
        case 4: //assignment_list
          return task.DayDate.Value.ToLongDateString();
        case 5: //By weeks
        case 6:
        case 7:
          // The week range ends six days after its start, so a column starting on day 3 covers day
          // 3 to day 9.
          return task.DayDate.Value.ToLongDateString() + " - " + task.DayDate.Value.AddDays(6).ToLongDateString();
        case 8: //By months
          // Adding a month and then removing a day gives the day before the same day next month,
          // so a start on the 15th ends on the 14th of the next month.
          return task.DayDate.Value.ToLongDateString() + " - " + task.DayDate.Value.AddMonths(1).AddDays(-1).ToLongDateString();
        default:
          return task.DayDate.Value.ToLongDateString();
      }


    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
