/*
 * Gives the first and last day of a month as midnight values that keep the input's DateTimeKind,
 * so Last is the start of the final day, not its end.
 */
using System;

namespace WorkBook.Jobs.Logic.MonthFirstAndLastDate
{
    public readonly struct MonthFirstAndLast(DateTime date)
    {
        public DateTime First { get; } = new(date.Year, date.Month, 1, 0, 0, 0, date.Kind);

        public DateTime Last { get; } = new(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 0, 0, 0, date.Kind);

        public override string ToString() => $"First: {First}, Last: {Last}";
    }

    public static class MonthDateHelper
    {
        public static MonthFirstAndLast GetMonthFirstAndLastDate(DateTime date)
            => new(date);

        /// <summary>
        /// AddMonths clamps the day, so 31 March gives a February pair.
        /// </summary>
        public static (MonthFirstAndLast Earlier, MonthFirstAndLast Current) GetPreviousAndCurrentMonthFirstAndLastDate(DateTime date)
            => (GetMonthFirstAndLastDate(date.AddMonths(-1)), GetMonthFirstAndLastDate(date));
    }
}
