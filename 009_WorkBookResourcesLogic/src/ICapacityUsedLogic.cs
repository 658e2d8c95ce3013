using WorkBook.Resources.Logic.DTO;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;

namespace WorkBook.Resources.Logic;

/// <summary>
/// Books hours against layered availability and persists or merges the resulting capacity-used
/// rows.
/// </summary>
public interface ICapacityUsedLogic
{
    /// <summary>
    /// Books without consideration for par angels
    /// Preserves backwards order
    ///
    /// Will always book the full hours to book. For some constants it will use the hours of every 
    /// layered hour, for bit flagged it will just use the availableTimes
    ///
    /// EmptyGSROverride will likely always be set to true
    /// </summary>
    List<HoursInDay> BookFirstAvailable(
        List<LayeredHoursInDay> availableTimes,
        decimal hoursToBook,
        bool checkOverbooking,
        bool reschedule,
        bool allowUseOffdays,
        int bookingLevel,
        bool backwards,
        bool emptyGSROverride
    );

    /// <summary>
    /// Books taking par angel limits into account
    /// Preserves normal/backwards order
      /// minEvenDistributionMinutes:
    ///   0 = shredded 30-min bookings unless the full requested length can be booked as
    ///   30-min bookings
    ///  -1 = shredded bookings
    ///  -2 = block preserving bookings
    /// </summary>
    List<HoursInDay> BookEvenDistribution(
        List<LayeredHoursInDay> availableTimes,
        decimal hoursToBook,
        int minEvenDistributionMinutes,
        bool checkOverbooking,
        bool reschedule,
        bool allowUseOffdays,
        int bookingLevel,
        bool backwards,
        bool emptyGSROverride,
        out bool notEnoughHours
    );

    /// <summary>
    /// Return ids that either has no modelplan, no capacity or no variations for the dates being booked... and therefore is considered empty GSRs
    /// </summary>
    /// <param name="groupSchedulingResourceIds"></param>
    /// <returns></returns>
    Task<IEnumerable<int>> FindEmptyGSRs(IEnumerable<int> groupSchedulingResourceIds);

    /// <summary>
    /// Checks whether hoursToBook fit into the resource's normal capacity from startDate to endDate (its profiles,
    /// newest first) beside its bookings on other tasks; returns the overbooking message where they do not, else null.
    /// </summary>
    Task<WorkBookMessageException> CheckResourceOverbooking(DateTime startDate, DateTime endDate, int resourceId, decimal hoursToBook,
        bool manualReorder, int taskId, List<CapacityProfile> relevantProfiles);
    Task<IDictionary<int, bool>> GetCompanyVariables78ForEmployees(IEnumerable<int> bookedResourceIds);
    Task<bool> PlanForMissingCapacities();


    /// <summary>
    /// Each tuple is one booking for one resource on one day; the returned flag accompanies each
    /// stored row.
    /// </summary>
    Task<List<(CapacityUsed, bool)>> InsertOrMergeBookings(
        List<(
            TaskResDTO booking,
            decimal hoursUsed,
            DateTime dayDate,
            int? recurrenceId,
            int resourceId,
            int? bookingLevel,
            DateTime? occuranceDate
        )> bookings
    );

    /// <summary>
    /// Stores one new booking of the request's resource on its task: merged into the task resource's booking of that
    /// day where there is one (Item1, the updated row), else inserted (Item2, the new row).
    /// </summary>
    (CapacityUsed, CapacityUsed) Create(CapacityUsedNewBookingRequest request);

    /// <summary>
    /// Merges new hours into an existing capacity-used row for the same day.
    /// </summary>
    Task<CapacityUsed> BookingMergePatch(
        CapacityUsed existing,
        decimal hoursUsed,
        DateTime dayDate,
        int? recurrenceId);

    /// <summary>
    /// Returns an end time for a booking of hoursUsed starting at startTime.
    /// </summary>
    DateTime FixEndOfDayBooking(DateTime startTime, decimal hoursUsed);
    Task UpdateCapacityUsedHistoryResourceId(int taskResourceId, int resourceId);
    /// <summary>
    /// Both overloads route a delete through the requested scenario.
    /// </summary>
    Task HandleCapacityDelete(CapacityDeleteDto capacityDeleteDto);
    Task HandleCapacityDelete(CapacityDeleteMultipleDto capacityDeleteDto);
}
