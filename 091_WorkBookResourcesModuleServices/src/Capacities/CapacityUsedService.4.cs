/*
 * Validates and creates a batch of capacity bookings, each given with its profile, an optional
 * fallback time of day and a flag that forces that time. The method first checks every request and
 * loads the matching task-resource rows. It then applies access rules, normalises each booking's
 * hours and time, and updates task periods. Bookings are created inside one transaction,
 * optionally reordered, and then booking hours are recomputed. Two notification channels are
 * suppressed for the whole run and replaced by one aggregated message per channel at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Media.Helper; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Private.Determinator; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.Enums.Capacities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities.Modifiers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resources.Capacities; (namespace held by no part)
using WorkBook.Shared.Utility.Extensions;
using Domain = WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Resources.Module.Services.Capacities
{
    public partial class CapacityUsedService : WorkBookService
    {
        private async Task<List<CapacityUsed>> CreateNewBookings(List<(CapacityUsedNewBookingRequest, CapacityProfile, TimeSpan?, bool)> requests, bool skipAdditionalActions, bool alwaysSetAppropriateTime, bool allowBookingsInPast, bool ignoreAccess, bool sendJobFigureNotification, bool skipGSR)
        {
            // Tuple parts per request: Item1 is the booking request, Item2 the capacity profile,
            // Item3 an optional time of day, and Item4 forces that time.
            ReuseConnection();

            var resourceMultiId = new List<WBMultiIds>();
            // This first pass fails the whole batch before any database work. It also collects the
            // (resource, task) pairs used to find existing task-resource rows.
            foreach (var booking in requests)
            {
                if (booking.Item1 == null)
                    throw new ArgumentNullException("request");

                if (booking.Item1.ResourceId <= 0)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Err_ResourceMustBeSelected_Input), MessageEnum.Err_ResourceMustBeSelected_Input);

                // Only the calendar dates are compared, so a booking earlier today still passes.
                if (!allowBookingsInPast && booking.Item1.DayDate.Date < DateTime.Now.Date)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Err_BookingInPastNotAllowed), MessageEnum.Err_BookingInPastNotAllowed);

                resourceMultiId.Add(new WBMultiIds { Id1 = booking.Item1.ResourceId, Id2 = booking.Item1.TaskId });
            }
            // Lookup in two steps: ids matching any (ResId, TaskId) pair first, then only Id,
            // ResId, TaskId and Done for those ids; other columns of these rows stay unset.
            var taskresQuery1 = Db.From<TaskResDTO>().WBMultiIn(x => x.ResId, x => x.TaskId, resourceMultiId)
                .Select(x => x.Id)
                ;
            var taskresses1 = await Db.WBSelectAsync<TaskResDTO, int>(taskresQuery1);
            var taskresses = new List<TaskResDTO>();
            if (taskresses1.Count > 0)
            {
                var query = Db.From<TaskResDTO>().WBIn(x => x.Id, taskresses1).Select(x => new
                {
                    x.Id,
                    x.ResId,
                    x.TaskId,
                    x.Done
                });

                taskresses = await Db.WBSelectAsync<TaskResDTO>(query);
            }

            // A null account type counts as SuperUser, so only view-access sessions reach this
            // check. In that case any request for a resource other than the current user fails the
            // batch, with a more specific message when that resource is already on the task.
            if ((UserSession.UserAccountType ?? (int)UserAccountType.SuperUser) == (int)UserAccountType.ViewAccess && !ignoreAccess)
            {
                if (GetSystemVariable<int>(SystemVariableEnum.SystemVariableSpecialAccessRights) != 1)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Err_NotAllowedExternal), MessageEnum.Err_NotAllowedExternal);

                foreach (var req in requests)
                {
                    if (req.Item1.ResourceId != UserSession.UserId)
                    {
                        if (taskresses.Where(x => x.ResId == req.Item1.ResourceId && x.TaskId == req.Item1.TaskId).FirstOrDefault() != null)
                            throw new WorkBookMessageException(GetMessage(MessageEnum.Err_NotAllowedToProcessExternal), MessageEnum.Err_NotAllowedToProcessExternal);

                        throw new WorkBookMessageException(GetMessage(MessageEnum.Err_NotAllowedToProcess), MessageEnum.Err_NotAllowedToProcess);
                    }
                }
            }

            var taskresDict = taskresses.ToDictionary(x => x.Id, x => x);
            // ToDictionary throws on duplicate keys, and ResId.Value throws when ResId is null.
            var taskResTaskDictionary = taskresses.ToDictionary(x => (ResId: x.ResId.Value, TaskId: x.TaskId), x => x);

            foreach (var booking in requests)
            {
                var request = booking.Item1;
                // Hours are rounded to two decimals, for example 1.234 becomes 1.23.
                request.HoursUsed = Math.Round(request.HoursUsed, 2);
                if (booking.Item2 != null)
                {
                    // Example: a booking at 15:30 whose profile week start is 08:00 moves to 08:00
                    // that day. With Item3 at 09:00 it then moves to 09:00, because 08:00 is
                    // earlier. When Item4 is true, Item3 is used whatever the start time.
                    if (alwaysSetAppropriateTime || request.ManualReorder == true)
                    {
                        GetWeekStart(request.DayDate, booking.Item2, out var timeStart, out var timeDue);
                        request.DayDate = request.DayDate.Date + timeStart;
                        if (booking.Item3 != null)
                            if (booking.Item4 || request.DayDate.TimeOfDay < booking.Item3.Value)
                                request.DayDate = request.DayDate.Date + booking.Item3.Value;
                    }
                }
                // The end-of-day fix runs for every request, including those without a profile,
                // after any time change above.
                request.DayDate = _capacityUsedLogic.FixEndOfDayBooking(request.DayDate, request.HoursUsed);
            }

            var newBookings = new List<(CapacityUsed, bool, CapacityUsedNewBookingRequest, CapacityProfile)>();

            var channelDataTaskResource = new List<object>();
            var channelDataCapacityUsed = new List<object>();

            var supressList = new List<string>() { ChangeTriggerEventEnum.TaskResourceUpdated.ToString(), ChangeTriggerEventEnum.JobKeyFiguresUpdated.ToString() };
            // These channels stay suppressed until the aggregated messages are built below.
            SuppressNotificationChannels(supressList);

            if (!ignoreAccess)
            {
                // For view-access users, unless the system variable allows changes for everyone,
                // every loaded task must have the current user as its responsible resource.
                if ((UserSession.UserAccountType ?? (int)UserAccountType.SuperUser) == (int)UserAccountType.ViewAccess && GetSystemVariable<int>(SystemVariableEnum.BookingsApplyChangesToAllPeopleInExternalTask) != 1)
                {
                    var taskTotalResourceCheck = Db.From<Domain.Task>().WBIn(x => x.Id, taskresses.Select(x => x.TaskId)).Where(x => x.TaskResponsibleResouceId != UserSession.UserId);
                    if (await Db.WBExistsAsync(taskTotalResourceCheck))
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Err_NotAllowedAssignToOthersExternalTask), MessageEnum.Err_NotAllowedAssignToOthersExternalTask);
                }
            }

            if (!skipAdditionalActions)
            {
                // Each request passes its DayDate as both period start and period end.
                await UpdateTaskPeriods(requests.Select(x => (x.Item1.TaskId, x.Item1.DayDate, x.Item1.DayDate, x.Item1.HoursUsed)).ToList(), true, true, false, false);
            }

            var newTaskResses = new HashSet<int>();
            List<(CapacityUsed, bool, CapacityUsedNewBookingRequest, CapacityProfile)> obtainedBookings = null;
            Dictionary<int, int> employeeToGSRDictonary = null;

            if (!skipGSR)
            {
                await RunInProcessAsync(async () =>
                {
                    obtainedBookings = await ObtainBookingNotifications(requests.Select(x => x.Item1).ToList());
                    employeeToGSRDictonary = new Dictionary<int, int>();
                });
            }

            // All creations share one transaction, so a failure in any request rolls back the
            // batch.
            await CreateTransactionAsync(async () =>
            {
                foreach (var request in requests)
                {
                    var resourceId = request.Item1.ResourceId;
                    if (resourceId <= 0)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Err_ResourceMustBeSelected_Input), MessageEnum.Err_ResourceMustBeSelected_Input);

                    // The task-resource id is recorded even when no booking is created below. Ids
                    // in this set are reported as "Insert" in the task-resource channel data.
                    newTaskResses.Add(taskResTaskDictionary.ValueAtKey((request.Item1.ResourceId, request.Item1.TaskId)).Id);

                    // Bookings are created only when the gateway's runtime type name contains
                    // "InProcess"; otherwise the request stops here.
                    if (Gateway.GetType().Name.Contains("InProcess") == false)
                    {
                        continue;
                    }

                    var dtoCapUse = _capacityUsedLogic.Create(request.Item1);

                    // Create returns a pair. A non-null first item is kept with flag true, later
                    // reported as "Update"; otherwise the second item is kept with flag false,
                    // reported as "Insert".
                    if (dtoCapUse.Item1 != null)
                    {
                        newBookings.Add((dtoCapUse.Item1, true, request.Item1, request.Item2));
                    }
                    else
                    {
                        newBookings.Add((dtoCapUse.Item2, false, request.Item1, request.Item2));
                    }
                }
            });

            if (!skipAdditionalActions)
            {
                // Hours are recomputed for all loaded task-resource rows, not only those touched
                // by new bookings.
                await UpdateBookingHours(taskresses.Select(x => x.Id).ToList());
            }

            int sys_dayLimit = GetSystemVariable<int>(SystemVariableEnum.AllowMaxDayReorder);

            // Reordering runs only when the system variable is positive, and only for bookings
            // whose request asked for a manual reorder.
            if (sys_dayLimit > 0)
            {
                await ReorderAll(newBookings.Where(x => x.Item3.ManualReorder != null && x.Item3.ManualReorder == true)
                .Select(x => (x.Item3.DayDate, x.Item3.ResourceId, x.Item1.Id, x.Item2 ? "Update" : "Insert", x.Item1.Id, x.Item2, x.Item4)).ToList(), allowBookingsInPast, true, false);
            }

            var taskIds = taskresses.Select(x => x.TaskId).ToWBHashSet();
            var tasks1 = Db.From<Domain.Task>().WBIn(x => x.Id, taskIds).Select(x => new { x.Id, x.PlanId });
            var tasks = (await Db.WBSelectAsync(tasks1)).ToDictionary(x => x.Id, x => x);

            foreach (var newBooking in newBookings)
            {
                // First throws when no loaded task-resource row matches the booking's resource and
                // task.
                var taskRes = taskresses.First(x => x.ResId == newBooking.Item3.ResourceId && x.TaskId == newBooking.Item3.TaskId);
                // Bookings handed to the reorder step are left out of this channel data. When the
                // reorder step did not run, every booking is included.
                if (newBooking.Item3.ManualReorder == null || (newBooking.Item3.ManualReorder ?? false) == false || sys_dayLimit <= 0)
                    channelDataCapacityUsed.Add(new { Id = newBooking.Item1.Id, TaskId = taskRes.TaskId, ReferenceId = newBooking.Item1.Id, newBooking.Item1.ResourceId, BookingReferenceId = newBooking.Item1.ReferenceId, newBooking.Item1.DayDate, newBooking.Item1.HoursUsed, newBooking.Item2, State = newBooking.Item2 ? "Update" : "Insert" });
                // The indexer throws when a task id was not returned by the task query.
                channelDataTaskResource.Add(new { Id = taskRes.Id, taskRes.ResId, resId = taskRes.ResId, taskRes.TaskId, PlanId = tasks[taskRes.TaskId].PlanId, State = newTaskResses.Contains(taskRes.Id) ? "Insert" : "Update" });
            }

            if (!skipGSR)
            {
                await RunInProcessAsync(async () =>
                {
                    if (employeeToGSRDictonary != null)
                        foreach (var employee in employeeToGSRDictonary)
                        {
                            if (employee.Value > 0)
                            {
                                try
                                {
                                    // Exceptions from this step are caught per employee, so the
                                    // method continues and still returns its bookings.
                                    await DoGSR(newBookings.Where(x => x.Item1.ResourceId == employee.Key).Select(x => x.Item1).ToList());
                                }
                                catch (Exception)
                                { }
                            }
                        }
                });
            }

            // The channels are unsuppressed before the aggregated lists are sent; an empty list
            // sends nothing.
            UnSuppressNotificationChannels(supressList);
            if (channelDataTaskResource.Count > 0)
                SendToChannel(ChangeTriggerEventEnum.TaskResourceUpdated.ToString(), channelDataTaskResource);
            if (channelDataCapacityUsed.Count > 0)
                SendToChannel("CapacityUsedMultipleUpdated", channelDataCapacityUsed);
            // Sends the distinct task ids of all loaded task-resource rows for a key-figure
            // update.
            if (sendJobFigureNotification)
                await ResolveAsync(new JobKeyFiguresNotificationRequest { TaskIds = taskIds });

            // Returns only the booking entity from each created entry, in request order.
            return newBookings.Select(x => x.Item1).ToList();
        }
    }
}
