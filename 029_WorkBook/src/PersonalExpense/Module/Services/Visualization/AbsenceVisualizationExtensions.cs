using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Static.Date;

namespace WorkBook.PersonalExpense.Module.Services.Visualization;

/// <summary>
/// Month arithmetic of the holiday overview (declared nowhere in the first commit; written from
/// AbsenceVisualizationService: "get all months from the start date to the end date", "get the first day of the month
/// the holiday is taking place in and the last day of the month").
/// </summary>
public static class AbsenceVisualizationExtensions
{
    /// <summary>
    /// The months that the range touches, each as its first and last day (the end date before the start date gives the
    /// start date's month only).
    /// </summary>
    public static List<(DateTime FirstDayOfHolidayMonth, DateTime LastDayOfHolidayMonth)> GetMonthsBetweenDates(this DateTime startDate, DateTime endDate)
    {
        var months = new List<(DateTime, DateTime)>();
        var month = startDate.FirstDayOfMonth();
        do
        {
            months.Add((month, month.GetLastDayOfMonth()));
            month = month.AddMonths(1);
        } while (month <= endDate.Date);
        return months;
    }

    /// <summary>
    /// One overview row per month of the periods (repeated months once): the holiday days the resource has in that
    /// month (days of its holidays that fall in the month; a holiday without an end date counts its start day).
    /// </summary>
    public static List<EmployeeHolidayPeriodSimpleDetailsVisualization> BuildVisualizationCollectionForResources(
        this IGrouping<int, ResourceHoliday> holidays, List<(DateTime FirstDayOfHolidayMonth, DateTime LastDayOfHolidayMonth)> months)
    {
        return months.Distinct().OrderBy(m => m.FirstDayOfHolidayMonth).Select(month => new EmployeeHolidayPeriodSimpleDetailsVisualization
        {
            ResourceId = holidays.Key,
            HolidayPeriodDescription = month.FirstDayOfHolidayMonth.ToString("yyyy-MM"),
            HolidaysUsedTotal = holidays.Where(h => h.StartDate != null).Sum(h =>
            {
                var first = h.StartDate.Value.Date > month.FirstDayOfHolidayMonth ? h.StartDate.Value.Date : month.FirstDayOfHolidayMonth;
                var end = (h.EndDate ?? h.StartDate).Value.Date;
                var last = end < month.LastDayOfHolidayMonth ? end : month.LastDayOfHolidayMonth;
                return last < first ? 0m : (decimal)(last - first).TotalDays + 1;
            })
        }).ToList();
    }
}
