namespace WorkBook.Scheduling.Logic;

/// <summary>
/// The period types of the weekly schedule (WeeklyScheduleCapacityRequest.PeriodType): 024's
/// ScheduleWeeklyVisualizationService reads 2 as week and 3 as month, so day is 1. Not 008's
/// Requests.Scheduling.SchedulePeriodType (due, today, this week, ...), which numbers other periods.
/// </summary>
public enum SchedulePeriodType
{
  Day = 1,
  Week = 2,
  Month = 3
}
