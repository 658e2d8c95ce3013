/*
 * Computes the inclusive end date of a period starting on the given date, where the period spans
 * interval days, weeks or calendar months.
 */
using System;

namespace WorkBook.Scheduling.Module.Services.Visualization;

public static class ScheduleWeeklyVisualizationExtension
{
    public static DateTime GetToDate(DateTime date, int periodType, int interval)
    {
        var dayCount = 0;
        switch (periodType)
        {
            case 1:
                dayCount = interval - 1;
                break;
            case 2:
                dayCount = 7 * interval - 1;
                break;
            case 3:
                // Month lengths vary, so the span is measured: from 15 March with interval 1, the
                // end is 14 April, which is 30 days.
                dayCount = (int)(date.AddMonths(interval).AddDays(-1) - date).TotalDays;
                break;
        }

        // Any other periodType leaves dayCount at 0, so the start date itself is returned.
        return date.AddDays(dayCount);
    }
}
