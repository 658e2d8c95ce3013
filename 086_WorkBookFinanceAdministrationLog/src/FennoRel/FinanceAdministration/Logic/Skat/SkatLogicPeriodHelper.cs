/*
 * Returns the month, quarter or half year just before the one containing a deadline date, as UTC
 * dates from the period's first day to midnight of its last day; only the input's year and month
 * are used.
 */
using System;

namespace FennoRel.FinanceAdministration.Logic.Skat
{
    public static class SkatLogicPeriodHelper
    {
        public static (DateTime dateFrom, DateTime dateTo) GetPreviousHalfYear(DateTime deadlineDueDate)
        {
            // The division picks the current half (0 or 1), and stepping back one gives the
            // previous half's first month; for a March date (2/6-1)*6+1 = -5, so 12 is added and
            // the year drops, giving July of the year before.
            var month = (((deadlineDueDate.Month - 1) / 6 - 1) * 6) + 1;
            if (month <= 0)
            {
                month += 12;
                deadlineDueDate = deadlineDueDate.AddYears(-1);
            }

            var dateFrom = new DateTime(deadlineDueDate.Year, month, 1, 0, 0, 0, DateTimeKind.Utc);
            var dateTo = dateFrom.AddMonths(6).AddDays(-1);

            return (dateFrom, dateTo);
        }

        public static (DateTime dateFrom, DateTime dateTo) GetPreviousMonth(DateTime deadlineDueDate)
        {
            var dateFrom = new DateTime(deadlineDueDate.Year, deadlineDueDate.Month, 1, 0, 0, 0, DateTimeKind.Utc).AddMonths(-1);
            var dateTo = dateFrom.AddMonths(1).AddDays(-1);

            return (dateFrom, dateTo);
        }

        public static (DateTime dateFrom, DateTime dateTo) GetPreviousQuarter(DateTime deadlineDueDate)
        {
            // Same scheme by quarter: a February date gives (1/3-1)*3+1 = -2, so October of the
            // previous year; a May date gives January.
            var month = (((deadlineDueDate.Month - 1) / 3 - 1) * 3) + 1;
            if (month <= 0)
            {
                month += 12;
                deadlineDueDate = deadlineDueDate.AddYears(-1);
            }

            var dateFrom = new DateTime(deadlineDueDate.Year, month, 1, 0, 0, 0, DateTimeKind.Utc);
            var dateTo = dateFrom.AddMonths(3).AddDays(-1);

            return (dateFrom, dateTo);
        }
    }
}
