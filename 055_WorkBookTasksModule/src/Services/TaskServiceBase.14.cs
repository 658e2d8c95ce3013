/*
 * Adjusts a task's capacity bookings after its dates change. It reads the task's stored dates from
 * the database and compares them with the old dates passed in. When the whole task shifts, the
 * booking list is handed to _taskLogic.UpdateDaysToMove. Bookings now before the new start or
 * after the new end are deleted, and their hours are folded into each resource's earliest or
 * latest remaining booking, or into a new one. Changed bookings are written back in groups by
 * hours; if the task ends in the past and past dragging is off, all bookings are removed and their
 * hours go back to the task resources' unbooked hours.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Model.Entity.Calendar; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Cap; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Resources.FloatingPool; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Utility;

namespace WorkBook.Tasks.Module.Services;

public abstract partial class TaskServiceBase : WorkBookService
{
    /// <summary>
    /// Returns resourceIds, the resources whose bookings were deleted, inserted or updated here,
    /// and ResToBeHandled, the (task resource id, resource id) pairs whose HoursNotBooked was
    /// raised because their bookings were removed. Both sets stay empty when the task is not found
    /// or nothing needs moving.
    /// </summary>
    public async Task<(HashSet<int> resourceIds, HashSet<(int tresId, int resId)> ResToBeHandled)> MoveBookingsIfNeeded(int taskId, DateTime mewStartDate, DateTime newEndDate, DateTime oldStartDate, DateTime oldEndDate, int? taskResourceId, DateTime? moveDayDate)
    {
        // Only Id, StartDate and EndDate are loaded, and the task's stored dates serve as the new
        // dates in every comparison below.
        var task = await Db.SingleAsync(
            Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>().Where(x => x.Id == taskId).Select(x => new { x.Id, x.StartDate, x.EndDate }));

        HashSet<int> resourceIds = new HashSet<int>();
        HashSet<(int tresId, int resId)> ResToBeHandled = new HashSet<(int tresId, int resId)>();
        if (task != null)
        {

            // Spans and shifts are whole days, truncated. Example: old 1st to 5th and stored 3rd
            // to 7th give oldDays 4, newDays 4, daysToMove 0, and start and end differences of 2
            // each.
            var oldDays = (int)(oldEndDate - oldStartDate).TotalDays;
            var newDays = (int)(task.EndDate - task.StartDate).TotalDays;
            var daysToMove = newDays - oldDays;

            var daysStartMove = 0;
            var daysStartDateDifference = (int)(task.StartDate - oldStartDate).TotalDays;
            var daysEndDateDifference = (int)(task.EndDate - oldEndDate).TotalDays;

            var date = DateTime.Now;
            var today = date.Date;

            var allowToDragTaskPast = GetSystemVariable<bool>(SystemVariableEnum.AllowTaskDragInThePast);


            // Only when both ends moved is this treated as a shift of the whole task; in the
            // example above daysStartMove becomes 2. When just one end moved, daysStartMove stays
            // 0 and the change is handled as a resize.
            if (daysStartDateDifference != 0 && daysEndDateDifference != 0)
            {
                daysStartMove = daysStartDateDifference;
            }

            // Approval handling runs for every found task before any early return, and it is told
            // whether the task was shifted as a whole.
            await HandleBookingApprovalStatusOnDateChange(taskId, task.StartDate, task.EndDate, oldStartDate,
                oldEndDate, daysStartMove != 0);

            // With no whole shift and no change in length, processing continues only when the
            // start is today or later, past dragging is off and the start date differs.
            if (daysStartMove == 0 && (daysToMove == 0))
            {
                if (task.StartDate < today || allowToDragTaskPast || daysStartDateDifference == 0)
                {
                    return (resourceIds, ResToBeHandled);
                }
            }



            // Only task resources that count toward capacity, are not done and have a resource are
            // used; taskResourceId narrows this to one row. The ResId filter is what lets the
            // later ResId.Value reads hold.
            var taskResQuery = this.Db.From<TaskResDTO>().Where(x => x.TaskId == taskId && x.DropCapacityCalc && x.Done == false && x.ResId != null);

            if (taskResourceId.HasValue)
            {
                taskResQuery.Where(x => x.Id == taskResourceId);
            }

            taskResQuery.Select(x => new { x.Id, x.ResId, x.HoursNotBooked });

            var taskResWithResId = await Db.SelectAsync(taskResQuery);


            // Keyed by task resource id, which is what CapacityUsed.ReferenceId holds, so every
            // booking loaded below finds its row.
            Dictionary<int, TaskResDTO> taskResDict = taskResWithResId.ToDictionary(x => x.Id, x => x);

            if (!taskResWithResId.Any())
            {
                return (resourceIds, ResToBeHandled);
            }


            var capacities = Db.From<CapacityUsed>();

            capacities.WBIn(x => x.ReferenceId, taskResWithResId.Select(x => x.Id));

            var capacitiesUsed = await Db.WBSelectAsync(capacities);

            if (!capacitiesUsed.Any())
            {
                return (resourceIds, ResToBeHandled);
            }

            // Picks out bookings with zero hours; they are deleted outright, left out of every
            // later step and their resources reported as affected.
            var capsWithHours = capacitiesUsed.Where(x => x.HoursUsed == 0).ToList();
            if (capsWithHours.Any())
            {
                capacitiesUsed = capacitiesUsed.Where(x => x.HoursUsed != 0).ToList();

                var toClearCapsQuery = Db.From<CapacityUsed>();
                toClearCapsQuery.WBIn(x => x.Id, capsWithHours.Select(x => x.Id));

                await Db.ParameterizeDeleteAsync(toClearCapsQuery);

                foreach (var cap in capsWithHours)
                {
                    resourceIds.Add(cap.ResourceId);
                }

            }

            // For a whole-task shift the booking list is replaced by what
            // _taskLogic.UpdateDaysToMove returns for the shift and moveDayDate.
            if (daysStartMove != 0)
            {
                capacitiesUsed = await _taskLogic.UpdateDaysToMove(capacitiesUsed, daysStartMove, taskId, moveDayDate);
            }

            // With the length unchanged the shift alone suffices, unless the task starts before
            // today, past dragging is off and the start moved; then bookings before today still
            // have to be pulled forward below.
            if (daysToMove == 0 && (task.StartDate >= today || allowToDragTaskPast || daysStartDateDifference == 0))
            {
                return (resourceIds, ResToBeHandled);
            }
            else
            {
                var newHoursStart = new Dictionary<int, decimal>();
                var newHoursEnd = new Dictionary<int, decimal>();
                var bookingsOutsideTaskRange = new HashSet<int>();
                // Totals, per resource, the hours of bookings that now lie outside the task. If
                // the start changed, that means bookings before the new start, or before today
                // when past dragging is off. If the end changed, it means bookings after the new
                // end. Every resource with a booking gets entries, even at zero, so the loops
                // below visit each one. Example: start moved from the 1st to the 3rd, with 2h
                // booked on the 1st and 3h on the 2nd, gives newHoursStart 5.
                foreach (var cap in capacitiesUsed)
                {
                    // Every booking's ReferenceId is a dictionary key because bookings were loaded
                    // by those ids, and ResId was filtered to be non-null.
                    var resourceId = taskResDict[cap.ReferenceId].ResId.Value;
                    if (!newHoursStart.ContainsKey(resourceId))
                    {
                        newHoursStart[resourceId] = 0;
                    }
                    if (!newHoursEnd.ContainsKey(resourceId))
                    {
                        newHoursEnd[resourceId] = 0;
                    }


                    if (daysStartDateDifference != 0)
                    {
                        if (cap.DayDate.Date < task.StartDate || (!allowToDragTaskPast && cap.DayDate.Date < today))
                        {
                            newHoursStart[resourceId] += cap.HoursUsed;
                            bookingsOutsideTaskRange.Add(cap.Id);
                        }
                    }

                    if (daysEndDateDifference != 0)
                    {
                        if (cap.DayDate.Date > task.EndDate)
                        {
                            newHoursEnd[resourceId] += cap.HoursUsed;
                            bookingsOutsideTaskRange.Add(cap.Id);
                        }
                    }



                }

                // Out-of-range bookings are deleted and dropped from the in-memory list, so the
                // folding below only puts hours on bookings that remain.
                if (bookingsOutsideTaskRange.Any())
                {

                    foreach (var capToBeHandled in capacitiesUsed.Where(x => bookingsOutsideTaskRange.Contains(x.Id)))
                    {
                        resourceIds.Add(capToBeHandled.ResourceId);
                    }

                    capacitiesUsed = capacitiesUsed.Where(x => !bookingsOutsideTaskRange.Contains(x.Id)).ToList();

                    var deleteQuery = Db.From<CapacityUsed>();
                    deleteQuery.WBIn(x => x.Id, bookingsOutsideTaskRange);

                    await Db.ParameterizeDeleteAsync(deleteQuery);

                }




                var newCapacities = new List<CapacityUsed>();
                var pastCapacities = new List<CapacityUsed>();
                // Hours are redistributed when the task still ends after today or past dragging is
                // allowed; otherwise the else branch returns all hours to unbooked.
                if (task.EndDate > today || allowToDragTaskPast)
                {
                    // add new capacity items
                    foreach (var newHoursStartedInDays in newHoursStart)
                    {
                        // Start-side hours go onto the resource's earliest remaining booking; in
                        // the example, 5h is added to the booking on the 3rd. With none left, a
                        // new booking is made at the task start, or at today if the start is past
                        // and past dragging is off. It is added to capacitiesUsed so the end-side
                        // loop can find it.
                        CapacityUsed targetCap = null;
                        foreach (var cap in capacitiesUsed)
                        {
                            var resourceId = taskResDict[cap.ReferenceId].ResId.Value;
                            if (resourceId == newHoursStartedInDays.Key)
                            {
                                if (targetCap == null || cap.DayDate < targetCap.DayDate)
                                {
                                    targetCap = cap;
                                }
                            }
                        }

                        if (targetCap == null)
                        {
                            var newCap = new CapacityUsed()
                            {
                                ReferenceId = taskResWithResId.First(x => x.ResId == newHoursStartedInDays.Key).Id,
                                ResourceId = newHoursStartedInDays.Key,
                                HoursUsed = newHoursStartedInDays.Value,
                                DayDate = task.StartDate < today && !allowToDragTaskPast ? today : task.StartDate
                            };

                            newCapacities.Add(newCap);
                            capacitiesUsed.Add(newCap);
                            targetCap = newCap;
                        }
                        else
                        {
                            targetCap.HoursUsed += newHoursStartedInDays.Value;

                            // Changed existing bookings are collected for the grouped update
                            // below, including those that received zero extra hours.
                            pastCapacities.Add(targetCap);
                        }
                    }

                    foreach (var newHoursEndedInDays in newHoursEnd)
                    {

                        // End-side hours go onto the latest remaining booking, which may be one
                        // just created or already changed by the start-side loop; the Exists check
                        // keeps a booking from being listed twice.
                        CapacityUsed latestBooking = null;
                        foreach (var cap in capacitiesUsed)
                        {
                            var resourceId = taskResDict[cap.ReferenceId].ResId.Value;
                            if (resourceId == newHoursEndedInDays.Key)
                            {
                                if (latestBooking == null || cap.DayDate > latestBooking.DayDate)
                                {
                                    latestBooking = cap;
                                }
                            }
                        }

                        if (latestBooking == null)
                        {
                            var newCap = new CapacityUsed()
                            {
                                ReferenceId = taskResWithResId.First(x => x.ResId == newHoursEndedInDays.Key).Id,
                                ResourceId = newHoursEndedInDays.Key,
                                HoursUsed = newHoursEndedInDays.Value,
                                DayDate = task.StartDate < today && !allowToDragTaskPast ? today : task.StartDate
                            };

                            newCapacities.Add(newCap);
                            capacitiesUsed.Add(newCap);
                            latestBooking = newCap;
                        }
                        else
                        {
                            latestBooking.HoursUsed += newHoursEndedInDays.Value;
                            if (!pastCapacities.Exists(x => x == latestBooking))
                            {
                                pastCapacities.Add(latestBooking);
                            }

                        }
                    }

                    if (newCapacities.Any())
                    {
                        // If any new capacities have been added we need to update their resource capacity profile info from the database
                        var resourcesIdsForProfiles = newCapacities.Select(x => x.ResourceId).ToWBHashSet().ToList();
                        // Profile ids are requested once, for all resources with new bookings,
                        // across the span from the earliest to the latest new booking date.
                        var capacityProfileIds = await ResolveAsync<List<int>>(new CapacityProfileIdsRequest
                        {
                            StartDate = newCapacities.Min(x => x.DayDate),
                            EndDate = newCapacities.Max(x => x.DayDate),
                            ResourceIds = resourcesIdsForProfiles
                        });

                        List<CapacityProfile> profiles = null;

                        await RunInProcessAsync(async () =>
                        {
                            profiles = await ResolveAsync<List<CapacityProfile>>(new CapacityProfilesRequest
                            {
                                CapacityProfileIds = capacityProfileIds
                            });
                        });

                        foreach (var newCap in newCapacities)
                        {
                            // The loop walks the profiles from the last back to the first and
                            // stops at the first one for this resource whose ValidFrom is before
                            // the booking date. If none qualifies, prof ends as the
                            // earliest-listed profile for the resource, or null when it has none.
                            CapacityProfile prof = null;
                            //Check the profiles list in descending order and get the first one there
                            for (int i = profiles.Count - 1; i >= 0; i--)
                            {
                                if (profiles[i].ResourceId == newCap.ResourceId)
                                {
                                    prof = profiles[i];

                                    if (prof.ValidFrom < newCap.DayDate)
                                        break;
                                }
                            }

                            if (prof != null)
                            {
                                var hoursToSet = GetHoursToAddToDate(newCap.DayDate, prof);
                                var added = newCap.DayDate.AddHours(hoursToSet);
                            }

                            // Each new booking is inserted on its own so the generated identity
                            // can be written back to its Id.
                            newCap.Id = (int)await Db.ParameterizeInsertAsync(newCap, selectIdentity: true);
                        }

                        foreach (var newCap in newCapacities)
                        {
                            resourceIds.Add(newCap.ResourceId);
                        }
                    }

                    // Changed bookings are grouped by their new HoursUsed so that one UPDATE
                    // covers each distinct value. Example: bookings 10 and 11 at 4h and booking 12
                    // at 6h give two updates: IN (10, 11) set to 4, and Id = 12 set to 6.
                    var hoursUsedGrouping = new Dictionary<decimal, List<int>>();
                    foreach (var cap in pastCapacities)
                    {
                        if (!hoursUsedGrouping.ContainsKey(cap.HoursUsed))
                        {
                            hoursUsedGrouping[cap.HoursUsed] = new List<int>();
                        }
                        hoursUsedGrouping[cap.HoursUsed].Add(cap.Id);
                    }


                    foreach (var cap in pastCapacities)
                    {
                        resourceIds.Add(cap.ResourceId);
                    }

                    foreach (var interval in hoursUsedGrouping)
                    {
                        var q = Db.From<CapacityUsed>();
                        // A single id uses an equality test instead of an IN list.
                        if (interval.Value.Count > 1)
                        {
                            q.WBIn(x => x.Id, interval.Value);
                        }
                        else
                        {
                            q.Where(x => x.Id == interval.Value[0]);
                        }
                        await Db.ParameterizeUpdateAsync(new { HoursUsed = interval.Key }, q);
                    }
                }
                else
                {
                    // Delete all capacities and move their hours to not booked
                    var deleteAllQuery = Db.From<CapacityUsed>();
                    // The remaining bookings are deleted in one statement; the loop after it adds
                    // each one's hours to its task resource's HoursNotBooked in the dictionary
                    // loaded earlier.
                    deleteAllQuery.WBIn(x => x.Id, capacitiesUsed.Select(x => x.Id));

                    await Db.ParameterizeDeleteAsync(deleteAllQuery);

                    var taskResToUpdate = new HashSet<(int tresId, int resId)>();
                    var resourcesAffected = new HashSet<int>();
                    foreach (var cap in capacitiesUsed)
                    {
                        taskResDict[cap.ReferenceId].HoursNotBooked += cap.HoursUsed;
                        taskResToUpdate.Add((cap.ReferenceId, cap.ResourceId));
                        resourcesAffected.Add(cap.ResourceId);
                    }

                    // One update per pair writes the accumulated HoursNotBooked total, not an
                    // increment, so the values loaded earlier act as the base.
                    foreach (var taskRes in taskResToUpdate)
                    {
                        var taskResId = taskRes.tresId;
                        var updateQuery = Db.From<TaskResDTO>();
                        updateQuery.Where(x => x.Id == taskResId);
                        await Db.ParameterizeUpdateAsync(new { HoursNotBooked = taskResDict[taskResId].HoursNotBooked }, updateQuery);
                    }

                    // Resources whose hours went back to unbooked are taken out of resourceIds and
                    // reported only through ResToBeHandled.
                    resourceIds.RemoveWhere(x => resourcesAffected.Contains(x));

                    foreach (var taskRes in taskResToUpdate)
                    {
                        ResToBeHandled.Add(taskRes);
                    }
                }
            }
        }

        // Reached with both sets empty for a missing task, or after any of the redistribution
        // paths above.
        return new(resourceIds, ResToBeHandled);
    }
}
