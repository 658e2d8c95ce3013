using System;

namespace WorkBook.Shared.ServiceModel.Static.Date
{
  public static class DateExtensions
  {
    /// <summary>
    /// Counts calendar months and ignores days: from November to the following February gives 2 -
    /// 11 + 12 = 3.
    /// </summary>
    public static int MonthDifference(this DateTime date1, DateTime date2)
    {
      return date2.Month - date1.Month + (date2.Year - date1.Year) * 12;
    }

    public static DateTime FirstDayOfMonth(this DateTime date)
    {
      return new DateTime(date.Year, date.Month, 1);
    }

    public static bool IsLastDayOfMonth(this DateTime date)
    {
      return date.Day == DateTime.DaysInMonth(date.Year, date.Month);
    }

    public static DateTime GetLastDayOfMonth(this DateTime date)
    {
      return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
    }

    public static DateTime LatestTimeOfTheDay(this DateTime date)
    {
      DateTime nextDayStart = new DateTime(date.Year, date.Month, date.Day);
      nextDayStart = nextDayStart.AddDays(1);
      // Gives 23:59:59 of the same day, so a time later within that final second still exceeds it.
      return nextDayStart.AddSeconds(-1);
    }

    public static DateTime? LatestTimeOfTheDay(this DateTime? date)
    {
      return date.HasValue ? date.Value.LatestTimeOfTheDay() : null;
    }

    /// <summary>
    /// The day and month of a date ("dd-MM", the day and month of the simple date pattern dd-MM-yyyy), as 062's customer
    /// checklist shows an entry's date; written from that caller.
    /// </summary>
    public static string ToFormatedDateMonth(this DateTime date)
    {
      return date.ToString("dd-MM", System.Globalization.CultureInfo.InvariantCulture);
    }
  }
}
