/*
 * Inserts bookings for a batch of requests and moves a single booking to another resource or day.
 * The batch path finds or creates a task resource for each resource/task pair, optionally checks
 * overbooking, and may replace the requested hours with the hours the check returns. It then books
 * every row with one InsertOrMergeBookings call and matches the returned bookings back to their
 * requests. New task resources and matched bookings go into lists the caller supplies. The move
 * path books on the target before removing the old booking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Responses.Resources.Capacities; (namespace held by no part)

namespace WorkBook.Resources.Module.Services.Capacities;

public partial class CapacityUsedService : WorkBookService {

    /// <summary>
    /// Resolves the task resources of the requested bookings, checks overbooking where asked
    /// and inserts or merges the bookings.
    /// </summary>
    async Task<List<(CapacityUsed Booking, bool AddedToTaskRef)>> PerformInsertBookingsAsync(
        List<(CapacityUsedNewBookingRequest Request, CapacityProfile Profile, TimeSpan?, bool)> requests,
        Dictionary<(int, int), TaskResDTO> taskResTaskDictionary,
        bool skipAdditionalActions,
        List<TaskResDTO> taskresses,
        List<int> newTaskResses,
        List<(CapacityUsed, bool, CapacityUsedNewBookingRequest, CapacityProfile)> newBookings) {

        // Pairs each request with its known task resource, or null when the dictionary has none,
        // so InsertOrGetTaskResMulti can fill in the missing ones.
        var taskIds = requests.Select(x => (taskResTaskDictionary.ContainsKey((x.Request.ResourceId, x.Request.TaskId)) ? taskResTaskDictionary[(x.Request.ResourceId, x.Request.TaskId)] : null, x.Request.ResourceId, x.Request.TaskId)).ToList();
        List<(TaskResDTO TaskRes, bool Newtaskres)> taskresults = await InsertOrGetTaskResMulti(taskIds, false);
        var taskresmap = new Dictionary<(int, int), int>();
        // Maps each (resource, task) pair to its index in taskresults; if a pair repeats, the last
        // index wins.
        for (int i = 0; i < taskresults.Count; i++) taskresmap[(taskresults[i].TaskRes.ResId.Value, taskresults[i].TaskRes.TaskId)] = i;
        // Stays aligned with requests by position, so slot i can be replaced with the checked
        // hours below.
        var listofhours = requests.Select(x => x.Request.HoursUsed).ToList();
        if (!skipAdditionalActions) {
            // Only requests with CheckOverbooking set to true are checked; skipAdditionalActions
            // skips every check.
            var overbookingChecks = requests.Where(x => x.Request.CheckOverbooking.HasValue && x.Request.CheckOverbooking.Value);
            // Results are keyed by resource, task and day; the value holds whether the hours fit
            // and the hours to book.
            var overbookingresults = (await CheckOverbookings(overbookingChecks.Select(x => (x.Request.ResourceId, x.Request.TaskId, x.Request.DayDate, x.Request.HoursUsed)).ToList())).ToDictionary(x => (x.Item1, x.Item2, x.Item3), x => (x.Item4, x.Item5));
            for (int i = 0; i < requests.Count; i++) {
                var x = requests[i].Request;
                if (overbookingresults.ContainsKey((x.ResourceId, x.TaskId, x.DayDate))) {
                    var current = overbookingresults[(x.ResourceId, x.TaskId, x.DayDate)];
                    // A failed check throws unless Reschedule is true, so the batch stops before
                    // any booking is inserted.
                    if (!current.Item1 && !(x.Reschedule != null && x.Reschedule.Value)) throw new WorkBookMessageException(GetMessage(MessageEnum.BookingAndCapacityIssue), MessageEnum.BookingAndCapacityIssue);
                    // For example, a request for 8 hours whose check returns (true, 5) is booked
                    // for 5 hours.
                    listofhours[i] = current.Item2;
                }
            }
        }

        var taskreses = new List<(TaskResDTO TaskRes, decimal HoursToBook, DateTime DayDate, int? StartTimeFixed, int ResourceId, int? RecurrenceId, DateTime? StartDate)>();

        for (var i = 0; i < requests.Count; i++) {
            var current = requests[i].Request;
            if (taskresmap.ContainsKey((current.ResourceId, current.TaskId))) {
                var tmp = taskresults[taskresmap[(current.ResourceId, current.TaskId)]];
                // Only task resources created by this call are appended to the caller's lists.
                if (tmp.Newtaskres) {
                    taskresses.Add(tmp.TaskRes);
                    newTaskResses.Add(tmp.TaskRes.Id);
                }
                // StartDate is always null on this path.
                taskreses.Add((tmp.TaskRes, listofhours[i], current.DayDate, current.StartTimeFixed, current.ResourceId, current.RecurrenceId, null));
            }
        }
        List<(CapacityUsed Booking, bool AddedToTaskRef)> obtainedBookings = await _capacityUsedLogic.InsertOrMergeBookings(taskreses);

        var linking = new Dictionary<(int, int, DateTime), int>();
        for (int i = 0; i < requests.Count; i++) {
            var current = requests[i].Request;
            if (taskresmap.ContainsKey((current.ResourceId, current.TaskId))) 
                linking[(current.ResourceId, taskresults[taskresmap[(current.ResourceId, current.TaskId)]].TaskRes.Id, current.DayDate.Date)] = i;
        }

        foreach (var dto in obtainedBookings) {
            // Returned bookings with no matching request are left out of newBookings but are still
            // returned.
            if (linking.ContainsKey((dto.Booking.ResourceId, dto.Booking.ReferenceId, dto.Booking.DayDate.Date))) {
                var current = requests[linking[(dto.Booking.ResourceId, dto.Booking.ReferenceId, dto.Booking.DayDate.Date)]];
                newBookings.Add((dto.Booking, dto.AddedToTaskRef, current.Request, current.Profile));
            }
        }

        return obtainedBookings;
    }

    /// <summary>
    /// Books the moved hours on the new resource/day and removes the booking from the old day.
    /// </summary>
    async Task<(TaskResDTO NewTaskRes, bool TaskResIsNew, decimal HoursToBook, CapacityUsed Ret, bool Merged, CapacityUsed OldBooking)> PerformMoveBookingAsync(CapacityUsedMoveBookingRequest request, TaskResDTO taskRes, bool skipRunAutomaticCapacityCalculation, decimal hoursToBook, bool addedToNewResource) {
        // Uses the same task on the new resource and creates the task resource if it is missing.
        var (newTaskRes, taskResIsNew) = await InsertOrGetTaskRes(null, request.NewResourceId, taskRes.TaskId, skipRunAutomaticCapacityCalculation);

        // overbooking validation on target
        if (request.CheckOverbooking.HasValue && request.CheckOverbooking.Value) {
            var (canBook, hours) = await CheckOverbooking(newTaskRes.TaskId, newTaskRes.ResId.Value, request.NewDayDate, request.HoursUsed);
            // The caller's hoursToBook is replaced only when the check runs.
            hoursToBook = hours;
            if (!canBook && !(request.Reschedule != null && request.Reschedule.Value))
                throw new WorkBookMessageException(GetMessage(MessageEnum.BookingAndCapacityIssue), MessageEnum.BookingAndCapacityIssue);
        }

        // The old day date is passed along with the new day.
        var (ret, merged) = await InsertOrMergeBooking(newTaskRes, hoursToBook, request.NewDayDate, request.StartTimeFixed, request.NewResourceId, null, request.OldDayDate);

        // Remove booking on the old resource/day
        var oldBooking = await RemoveBooking(request.OldDayDate, request.ReferenceId);

        // Alerts for the old day are refreshed in the background only when the booking was not
        // added to the new resource and the removal found a booking.
        if (!addedToNewResource && oldBooking != null)
            await RunInProcessAsync(async () => { await UpdateDailyCapacityUsedAlerts(oldBooking.ResourceId, oldBooking.DayDate, oldBooking.Booking_WeekId, null, request.NewProfileFlag); });

        return (newTaskRes, taskResIsNew, hoursToBook, ret, merged, oldBooking);
    }

}
