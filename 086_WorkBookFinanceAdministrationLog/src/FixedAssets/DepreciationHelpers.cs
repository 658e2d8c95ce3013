/*
 * Converts between posting dates and 1-based period numbers, and rounds expenses down to cents.
 */
using WorkBook.Shared.ServiceModel.Static.Date;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

internal static class DepreciationHelpers
{
    /// <summary>
    /// Truncates to two decimals toward zero, so 10.555 gives 10.55 and -10.555 gives -10.55.
    /// </summary>
    public static decimal Round(decimal expense) => Math.Round(expense, 2, MidpointRounding.ToZero);
    
    public static int GetDepreciationPeriodNumber(DateTime firstDepreciationDate, DateTime depreciationDate) => firstDepreciationDate.MonthDifference(depreciationDate) + 1;
    
    /// <summary>
    /// A first date in mid January with period 2 gives the last day of February.
    /// </summary>
    public static DateTime GetDepreciationDate(DateTime firstDepreciationDate, int period) => GetLastDayOfMonth(firstDepreciationDate.AddMonths(period - 1));

    private static DateTime GetLastDayOfMonth(DateTime dt)
    {
        var year = dt.Year;
        var month = dt.Month;

        return new DateTime(year, month, DateTime.DaysInMonth(year, month));
    }
}
