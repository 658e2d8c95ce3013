/*
 * Builds placeholder Capacity records for a resource, either for one date or for each consecutive
 * day of a range. Each has zero hours, day type 1, no vacation or exception, and Id 0.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Resources.Logic;

public class CapacityFactory
{
    public Capacity CreateEmptyCapacity(int resourceId, DateTime date)
    {
        return new Capacity()
        {
            DayDate                  = date,
            DayTypeId                = 1,
            HoursIdeal               = 0,
            HoursNormal              = 0,
            HoursMax                 = 0,
            HoursHoliday             = 0,
            VacationTypeId           = null,
            CapacityProfileExceptionId = null,
            Id                       = 0,
            ResourceId               = resourceId
        };
    }

    public IReadOnlyCollection<Capacity> CreateEmptyCapacitiesForTimeRange(DateTime firstDate, int daysBetween,
        int resourceId)
    {
        // Offsets run from 0 to daysBetween-1, so a firstDate of 1 March with daysBetween 3 gives
        // 1, 2 and 3 March. Zero gives an empty list, a negative count throws, and firstDate's
        // time of day is kept on every day.
        return Enumerable.Range(0, daysBetween)
            .Select(x => CreateEmptyCapacity(resourceId, firstDate.AddDays(x)))
            .ToList();
    }
}
