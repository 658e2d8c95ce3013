/*
 * A mutable value type holding one day's date, its hours and whether the day is off.
 */
namespace WorkBook.Resources.Logic;

public struct HoursInDay
{
    public DateTime Date { get; set; }
    public decimal Hours { get; set; }
    public bool IsOffDay { get; set; }

    // The constructor CapacityUsedLogic builds the days with.
    public HoursInDay(DateTime date, decimal hours, bool isOffDay)
    {
        Date = date;
        Hours = hours;
        IsOffDay = isOffDay;
    }
}
