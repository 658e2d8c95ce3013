namespace WorkBook.RestEngine.Extensions;

/// <summary>
/// Week arithmetic on dates (declared nowhere in the first commit; written from its callers in 024, 029, 045, 067 and 091,
/// e.g. <c>startDate.GetFirstDayOfWeek((DayOfWeek)UserSession.WeekStart)</c>, "finds the first day of the week in the
/// provided date").
/// </summary>
public static class DateTimeWeekExtensions
{
    /// <summary>
    /// The day (at midnight) on or before <paramref name="date"/> that falls on <paramref name="weekStart"/>, i.e. the
    /// first day of the week that holds the date when weeks begin on that weekday.
    /// </summary>
    public static DateTime GetFirstDayOfWeek(this DateTime date, DayOfWeek weekStart)
    {
        var daysBack = (7 + (date.DayOfWeek - weekStart)) % 7;
        return date.Date.AddDays(-daysBack);
    }

    /// <summary>
    /// The last day (at midnight) of the week that holds <paramref name="date"/>, weeks beginning on the weekday numbered
    /// <paramref name="weekStart"/> (the session's WeekStart; written from 031's EmployeeWhereAboutService, which takes the
    /// day after it as the end of "this week").
    /// </summary>
    public static DateTime GetLastDayOfWeek(this DateTime date, int weekStart)
    {
        return date.GetFirstDayOfWeek((DayOfWeek)weekStart).AddDays(6);
    }
}
