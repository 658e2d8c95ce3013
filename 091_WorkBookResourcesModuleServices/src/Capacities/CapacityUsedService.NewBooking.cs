/*
 * Creates new capacity-used bookings and reconciles their hours against historic bookings. Both
 * Put overloads read the same system variable as allowBookingsInPast and pass it to
 * CreateNewBookings; the single-request path wraps its request in a one-item list and returns the
 * first result. AdjustCapacityUsedHoursAgainstHistoricBookings deducts matched historic hours from
 * new bookings, then saves the changed historic bookings before the new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;

namespace WorkBook.Resources.Module.Services.Capacities;

public partial class CapacityUsedService : WorkBookService
{
    private async System.Threading.Tasks.Task AdjustCapacityUsedHoursAgainstHistoricBookings(List<CapacityUsed> newBookings)
    {
        var updatedNewBookings = new List<CapacityUsed>();
        var updatedHistoricBookings = new List<CapacityUsedHistory>();
        var newBookingsMap = new CapacityUsedMap(newBookings);

        // Historic bookings are loaded by the reference ids of the incoming bookings.
        var historicBookings = await GetHistoricBookings(newBookings.Select(x => x.ReferenceId));

        foreach (var historicBooking in historicBookings)
        {
            var newBooking = newBookingsMap.FindMatchingCapacityUsed(historicBooking);

            // A historic booking with no matching new booking is left unchanged.
            if (newBooking == null)
            {
                continue;
            }

            // When the new booking covers the historic hours, only the new booking shrinks: new 8,
            // historic 3 gives new 5.
            if (newBooking.HoursUsed >= historicBooking.Hours)
            {
                newBooking.HoursUsed -= historicBooking.Hours;
                updatedNewBookings.Add(newBooking);
            }
            else
            {
                // Otherwise the historic booking is cut down to the new hours and the new booking
                // drops to zero: new 2, historic 5 gives historic 2, new 0.
                historicBooking.Hours = newBooking.HoursUsed;
                newBooking.HoursUsed = 0;
                updatedHistoricBookings.Add(historicBooking);
                updatedNewBookings.Add(newBooking);
            }
        }

        await ApplyAsync(updatedHistoricBookings);
        await ApplyAsync(updatedNewBookings);
    }

    public async Task<CapacityUsed> Put(CapacityUsedNewBookingRequest request)
    {
        var allowBookingsInPast = GetSystemVariable<bool>(SystemVariableEnum.JobBoardAllowAdditionalGSRs);
        return await CreateNewBooking(request, null, null, false, false, false, allowBookingsInPast, false, true, false);
    }

    public async Task<List<CapacityUsed>> Put(CapacityUsedNewBookingRequest[] requests)
    {
        var allowBookingsInPast = GetSystemVariable<bool>(SystemVariableEnum.JobBoardAllowAdditionalGSRs);
        // Each request is paired with no profile, no start time and externalTask false.
        var requestsToPass = requests.Select(x => (x, (CapacityProfile)null, (TimeSpan?)null, false)).ToList();
        return await CreateNewBookings(requestsToPass, false, false, allowBookingsInPast, false, true, false);
    }

    private async Task<CapacityUsed> CreateNewBooking(
        CapacityUsedNewBookingRequest request,
        CapacityProfile relevantProfile,
        TimeSpan? startTime,
        bool skipAdditionalActions,
        bool alwaysSetAppropriateTime,
        bool externalTask,
        bool allowBookingsInPast,
        bool ignoreAccess,
        bool sendJobFigureNotification,
        bool skipGSR)
    {
        var result = await CreateNewBookings([(request, relevantProfile, startTime, externalTask)], skipAdditionalActions, alwaysSetAppropriateTime, allowBookingsInPast, ignoreAccess, sendJobFigureNotification, skipGSR);

        // Yields null if CreateNewBookings returns an empty list.
        return result.FirstOrDefault();
    }
}
