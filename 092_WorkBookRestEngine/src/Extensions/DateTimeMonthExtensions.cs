namespace WorkBook.RestEngine.Extensions;

/// <summary>
/// Month arithmetic on dates (declared nowhere in the first commit; written from its callers in 031, 045 and 087, e.g.
/// <c>rangeFrom.GetFirstDayOfMonth().AddMonths(1)</c> as the end of "this month").
/// </summary>
public static class DateTimeMonthExtensions
{
    /// <summary>
    /// The first day (at midnight) of the month that holds <paramref name="date"/>.
    /// </summary>
    public static DateTime GetFirstDayOfMonth(this DateTime date)
    {
        return new DateTime(date.Year, date.Month, 1, 0, 0, 0, date.Kind);
    }
}
