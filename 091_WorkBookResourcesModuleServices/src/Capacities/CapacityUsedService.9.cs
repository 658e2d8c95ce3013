/*
 * Reorders a resource's bookings within each day so that movable bookings fill the day's free
 * gaps, largest first, while keeping inside their task's start and end times. ReorderAll loads
 * each resource-day's capacity profile, reads that day's bookings, and splits them into locked
 * ones (fixed start time or external task) and moving ones. Per day it cuts locked space out of a
 * BookingDayObject, first-fits the moving bookings, and stacks the rest from the day start. The
 * helpers AllowReorder, BookingSorter and ChangeCapacityUsed supply the time check, the size
 * ordering and the start-time arithmetic. Changed start times are written through PatchBookings,
 * and an optional notification is then sent on the "CapacityUsedUpdated" channel.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Resources.Module.Services.Capacities
{
    public partial class CapacityUsedService : WorkBookService
    {
        /// <summary>
        /// Returns false if a proposed start breaks the task window: on the task's start day it may
        /// not begin before startTime, and on the end day start plus hoursUsed may not pass
        /// endTime. Example: dayDate 14:00 and hoursUsed 2.75 give 45 minutes, so the end is 16:45,
        /// which is rejected if endTime is 16:30. A null time skips its check.
        /// </summary>
        private bool AllowReorder(DateTime dayDate, decimal hoursUsed, DateTime startDate, DateTime? startTime, DateTime endDate, DateTime? endTime)
        {
            var allowReorder = true;

            if (startTime.HasValue && dayDate.Date == startDate.Date && dayDate < startTime.Value)
            {
                allowReorder = false;
            }

            if (endTime.HasValue && dayDate.Date == endDate.Date)
            {
                // The fractional part of the hours becomes minutes, and seconds are dropped by the
                // floors below.
                var minutesUsed = hoursUsed % 1 * 60;
                var dayDateAdded = dayDate.AddHours((int)Math.Floor(hoursUsed));
                var dayDateAddedweighted = dayDateAdded.AddMinutes((int)Math.Floor(minutesUsed));
                if (dayDateAddedweighted > endTime.Value)
                {
                    allowReorder = false;
                }
            }

            return allowReorder;
        }

        /// <summary>
        /// Orders by HoursUsed descending and then by Id ascending, so larger bookings are placed
        /// first and equal sizes keep a stable Id order.
        /// </summary>
        private int BookingSorter(CapacityUsed x, CapacityUsed y)
        {
            if (x.HoursUsed < y.HoursUsed)
            {
                return 1;
            }

            if (x.HoursUsed > y.HoursUsed)
            {
                return -1;
            }

            if (x.Id < y.Id)
            {
                return -1;
            }

            return 1;
        }

        /// <summary>
        /// Puts the booking at midnight of its own day plus startTime decimal hours. Example: a
        /// start of 8.5 gives 08:30 on the same date.
        /// </summary>
        private DateTime ChangeCapacityUsed(CapacityUsed booking, decimal startTime)
        {
            var dateStart = booking.DayDate.Date;
            return dateStart.AddHours((double)startTime);
        }

        #region Reorder

        /// <summary>
        /// Each tuple names a resource-day through startDate and resourceId, and may carry a ready
        /// profile. Returns true only when at least one booking's start time was patched.
        /// </summary>
        private async Task<bool> ReorderAll(List<(DateTime startDate, int resourceId, int taskResId, string userCode, int planId, bool forceReorder, CapacityProfile profile)> bookingsToReorder, bool allowBookingsInPast, bool sendNotifications = true, bool ignoreAccess = false)
        {
            // If the reorder was called from outside of this service and it wasn't done on the same process, reject it.
            if (ignoreAccess && !Request.IsInProcessRequest())
                throw new WorkBookServerException("Access denied");

            // An empty request returns false before any database work.
            if (bookingsToReorder.Count == 0)
                return false;

            // Get the capacity for all relevant resources/days that don't already contain a profile.
            List<(int ResourceId, DateTime date)> relevantProfilesToLoad = [];
            foreach ((DateTime startDate, int resourceId, int taskResId, string userCode, int planId, bool forceReorder, CapacityProfile profile) booking in bookingsToReorder)
            {
                // Collects each distinct resource and day that still needs a profile, so each pair
                // is requested only once.
                if (booking.profile == null && !relevantProfilesToLoad.Exists(x => x.ResourceId == booking.resourceId && x.date == booking.startDate.Date))
                    relevantProfilesToLoad.Add((booking.resourceId, booking.startDate.Date));
            }
            Dictionary<(int ResourceId, DateTime date), CapacityProfile> newProfiles = null;
            if (relevantProfilesToLoad.Count > 0)
            {
                await RunInProcessAsync(async () =>
                {
                    // One resolve call with an array of requests returns the profiles keyed by
                    // (resource, date), the same key used by the lookups below.
                    newProfiles = await ResolveAsync<Dictionary<(int ResourceId, DateTime date), CapacityProfile>>(relevantProfilesToLoad.Select(x => new CapacityProfileRequestByDateInternal() { ResourceId = x.ResourceId, Date = x.date, AlwaysReturnProfile = true }).ToArray());
                });
            }
            else
                newProfiles = new();
            // Profiles supplied by the caller are applied after the loaded ones, so they take
            // precedence for the same resource and day.
            foreach ((DateTime startDate, int resourceId, int taskResId, string userCode, int planId, bool forceReorder, CapacityProfile profile) booking in bookingsToReorder)
            {
                if (booking.profile != null)
                    newProfiles[(booking.resourceId, booking.startDate.Date)] = booking.profile;
            }

            // Create a query to get all the existing bookings for the relevant resources/dates
            List<WBMultiValues> checks = new();
            // Holds one entry per distinct resource-day, with the working-day start and end as
            // decimal hours. The per-day loop below walks this list.
            List<(int ResId, DateTime date, decimal weekDayStartDecimal, decimal weekDayEndDecimal)> periodLookup = new List<(int, DateTime, decimal, decimal)>();
            foreach ((DateTime startDate, int resourceId, int taskResId, string userCode, int planId, bool forceReorder, CapacityProfile profile) booking in bookingsToReorder)
            {
                DateTime date = booking.startDate.Date;
                if (periodLookup.Exists(x => x.ResId == booking.resourceId && x.date == date))
                    continue;
                // Relies on every resource-day having a profile by now; the Dictionary indexer
                // throws KeyNotFoundException for a missing pair.
                var newProfile = newProfiles[(booking.resourceId, booking.startDate.Date)];
                GetWeekStart(date, newProfile, out TimeSpan weekDayStart, out TimeSpan weekDayEnd);
                decimal weekDayStartDecimal = BookingDayObject.GetDecimalFromTimeSpan(weekDayStart);
                decimal weekDayEndDecimal = BookingDayObject.GetDecimalFromTimeSpan(weekDayEnd);
                periodLookup.Add((booking.resourceId, date, weekDayStartDecimal, weekDayEndDecimal));
                checks.Add(new WBMultiValues() { Id1 = booking.resourceId, Date2 = date });
            }
            SqlExpression<CapacityUsed> filter = Db.From<CapacityUsed>();
            // Matches bookings by (resource, day) pairs. CastAsDate2 is set because DayDate
            // carries a time of day while the checks hold bare dates.
            filter.WBMultiIn(x=>x.ResourceId, x=>x.DayDate, checks, new WBMultiOptions() { CastAsDate2 = true });
            filter.Select(x => new { x.Id, x.ReferenceId, x.ResourceId, x.HoursUsed, x.DayDate, x.StartTimeFixed }); // Only request the needed columns
            List<CapacityUsed> bookings = await Db.WBSelectAsync(filter);
            // Snapshots each booking's start before the steps below change DayDate in place, so
            // only real changes are patched later.
            Dictionary<int, DateTime> originalStartTime = bookings.ToDictionary(x => x.Id, x => x.DayDate);

            // Extract the bookings without a fixed start time, to find those of external tasks, which don't move either
            IEnumerable<CapacityUsed> fixedBookings = bookings.Where(x => x.StartTimeFixed == null || x.StartTimeFixed == 0);
            List<int> reservedTaskIds;
            if (fixedBookings.Any())
            {
                // Finds the TaskRes ids of external tasks among those bookings; their bookings are
                // treated as locked.
                SqlExpression<WorkBook.Shared.ServiceModel.DTO.Task.Task> fixedFilter = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
                fixedFilter.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);
                fixedFilter.Where(t => t.FromExternal == true);
                fixedFilter.WBIn<WorkBook.Shared.ServiceModel.DTO.Task.Task, TaskResDTO>(x=>x.Id, fixedBookings.Select(x => x.ReferenceId));
                fixedFilter.Select<TaskResDTO>(x => x.Id);

                reservedTaskIds = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task, int>(fixedFilter);
            }
            else
                reservedTaskIds = new();
            List<CapacityUsed> LockedBookings = new();
            List<CapacityUsed> MovingBookings = new();
            foreach (CapacityUsed booking in bookings)
            {
                // && binds tighter than ||, so a booking is locked if it has a positive fixed
                // start time or belongs to an external task.
                if (booking.StartTimeFixed.HasValue && booking.StartTimeFixed.Value > 0 || reservedTaskIds.Contains(booking.ReferenceId))
                    LockedBookings.Add(booking);
                else
                    MovingBookings.Add(booking);
            }
            // Sort the Moving bookings so we place the biggest ones first (Project type first, then by hours)
            MovingBookings.Sort(BookingSorter);
            // Create a filter to get all the relevant tasks.
            SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> taskFilter;
            // With ignoreAccess the job query starts unfiltered; otherwise it starts from the
            // expression returned for JobSqlExpressionRequest.
            if (ignoreAccess)
                taskFilter = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>();
            else
                taskFilter = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
            taskFilter.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            taskFilter.Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
            taskFilter.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);
            taskFilter.WBIn<WorkBook.Shared.ServiceModel.DTO.Job.Job, TaskResDTO>(tr => tr.Id, MovingBookings.Select(x => x.ReferenceId));
            taskFilter.Select<WorkBook.Shared.ServiceModel.DTO.Task.Task, TaskResDTO>((t, tr) => new { TaskResId = tr.Id, TaskId = t.Id, t.StartDate, t.StartTime, t.EndDate, t.EndTime });
            // Maps each row to a small Task holding only the date and time window, keyed by
            // TaskRes id to match a booking's ReferenceId.
            Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Task.Task> Tasks = (await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, object>(taskFilter)).ToDictionary<dynamic, int, WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.TaskResId, x => new WorkBook.Shared.ServiceModel.DTO.Task.Task() { Id = x.TaskId, StartDate = x.StartDate, StartTime = x.StartTime, EndDate = x.EndDate, EndTime = x.EndTime });

            #region Sort backwards

            // Gathers the placed bookings across all days; only these are compared for patching.
            List<CapacityUsed> FinalBookings = new();
            // Each entry in periodLookup is a distinct resource and day pair, so each day is
            // processed once.
            foreach ((int resourceId, DateTime date, decimal weekDayStartDecimal, decimal weekDayEndDecimal) lookup in periodLookup)
            {
                List<CapacityUsed> bookedHours = new();
                List<CapacityUsed> firstSortList = new();
                List<CapacityUsed> pushDays = new();
                // Starts the day as free space from the working-day start to its end, and occupied
                // space is cut out of it below.
                BookingDayObject day = new BookingDayObject(lookup.weekDayStartDecimal, lookup.weekDayEndDecimal);
                // 0. Remove the "Fixed start time" hours from day
                foreach (CapacityUsed fixedBooking in LockedBookings)
                {
                    if (fixedBooking.ResourceId == lookup.resourceId)
                    {
                        if (fixedBooking.DayDate.Date == lookup.date)
                            day.CutoutEmptySpace(fixedBooking, true);
                    }
                }
                // 1. Sort for the standard order, remove from the day's booking space those bookings that will be reordered
                foreach (CapacityUsed booking in MovingBookings)
                {
                    if (booking.ResourceId == lookup.resourceId)
                    {
                        if (booking.DayDate.Date == lookup.date)
                        {
                            // A moving booking with no task row from the job query stays where it
                            // is and is cut out as occupied space.
                            if (Tasks.ContainsKey(booking.ReferenceId))                            
                                firstSortList.Add(booking);
                            else
                                day.CutoutEmptySpace(booking, true);
                        }
                    }
                }
                // 2. If any of these has a different "start date" than that which it came in, try to fit it in this day.
                foreach (CapacityUsed booking in firstSortList)
                {
                    // Because the list is sorted largest first, the big bookings claim gaps before
                    // the small ones.
                    LinkedListNode<Space> gap = day.FirstFit(booking);
                    if (gap != null)
                    {
                        WorkBook.Shared.ServiceModel.DTO.Task.Task task = Tasks[booking.ReferenceId];
                        decimal newStartHour = gap.Value.StartHour;
                        DateTime newDay = ChangeCapacityUsed(booking, newStartHour);
                        // If the gap's start would break the task's time window, the booking keeps
                        // its place and its current space is reserved instead.
                        if (AllowReorder(newDay, booking.HoursUsed, task.StartDate, task.StartTime, task.EndDate, task.EndTime))
                        {
                            day.FitIntoSpace(booking, gap);
                            booking.DayDate = newDay;
                            bookedHours.Add(booking);
                            // This booking will already be in the right place, so we'll check it for fixing the 24:00:00 position.
                            // And that's it.
                        }
                        else
                        {
                            // Oops. This one can't be moved, remove it from the space list and it will fit anywhere else
                            day.CutoutEmptySpace(booking, true);
                        }
                    }
                    else
                    {
                        // If it couldn't find a gap, this booking will have to be moved either upwards, or downwards.
                        pushDays.Add(booking);
                    }
                }
                // 3. Try to push the gaps.
                decimal currentStart = lookup.weekDayStartDecimal;
                // Bookings with no fitting gap are stacked back to back from the working-day
                // start, regardless of other bookings' space.
                foreach (CapacityUsed bookingToPush in pushDays)
                {
                    WorkBook.Shared.ServiceModel.DTO.Task.Task task = Tasks[bookingToPush.ReferenceId];
                    DateTime newDay = ChangeCapacityUsed(bookingToPush, currentStart);
                    // A booking whose stacked start is not allowed is skipped and left unchanged,
                    // and it is not added to bookedHours.
                    if (AllowReorder(newDay, bookingToPush.HoursUsed, task.StartDate, task.StartTime, task.EndDate, task.EndTime))
                    {
                        bookingToPush.DayDate = newDay;
                        bookedHours.Add(bookingToPush);
                        currentStart += bookingToPush.HoursUsed;
                        // Wraps back to the day start after overrunning. Example: in an 8 to 16
                        // window, a 6-hour booking starts at 8 and a 4-hour one at 14;
                        // currentStart then reaches 18, so the next one starts at 8.
                        if (currentStart > lookup.weekDayEndDecimal)
                            currentStart = lookup.weekDayStartDecimal;
                        // This booking will already be in the right place, so we'll check it for fixing the 24:00:00 position.
                        // And that's it.
                    }
                }
                // 4. Fix the 24:00:00 decimal positioning
                foreach (CapacityUsed booking in bookedHours)
                {
                    WorkBook.Shared.ServiceModel.DTO.Task.Task task = Tasks[booking.ReferenceId];
                    // The end-of-day correction comes from _capacityUsedLogic. Its result is kept
                    // if unchanged or if it still passes the task window; otherwise the booking is
                    // left out of FinalBookings and is not patched.
                    DateTime newDayDate = _capacityUsedLogic.FixEndOfDayBooking(booking.DayDate, booking.HoursUsed);
                    if (newDayDate == booking.DayDate || AllowReorder(newDayDate, booking.HoursUsed, task.StartDate, task.StartTime, task.EndDate, task.EndTime))
                    {
                        booking.DayDate = newDayDate;
                        FinalBookings.Add(booking);
                    }                    
                }
            }

            #endregion


            // At this point, every booking is where it should be
            List<CapacityUsedPatchRequest> patches = new();
            foreach (CapacityUsed indexEntry in FinalBookings)
            {
                // Only bookings whose start differs from the snapshot taken after the query
                // produce a patch.
                if (indexEntry.DayDate != originalStartTime[indexEntry.Id])
                {
                    patches.Add(new CapacityUsedPatchRequest()
                    {
                        Patch = new()
                        {
                            { "Id", indexEntry.Id.ToString() },
                            { "DayDate", GetServiceStackTime(indexEntry.DayDate) }
                        },
                        ManualReorder = false
                    });
                }
            }
            if (patches.Count > 0)
                await PatchBookings(patches.Select(x => (x, (CapacityProfile)null)).ToList(), true, allowBookingsInPast, ignoreAccess, false, true, true);

            if (sendNotifications)
            {
                // Send notifications to the Frontend so it UI refreshes
                Dictionary<int, (string userCode, int planId, bool forceReorder)> reorderDictionary = bookingsToReorder.ToDictionary(x => x.taskResId, x => (x.userCode, x.planId, x.forceReorder));
                // Adds the queried bookings whose Id is a key of reorderDictionary, skipping ones
                // already in FinalBookings, so they are notified even when unmoved.
                FinalBookings.AddRange(bookings.Where(x => reorderDictionary.ContainsKey(x.Id)).Where(x => !FinalBookings.Exists(y => x.Id == y.Id)));
                SqlExpression<TaskResDTO> taskResFilter = Db.From<TaskResDTO>();
                taskResFilter.WBIn(x=>x.Id, FinalBookings.Select(x => x.ReferenceId));
                taskResFilter.Select(x => new { x.Id, x.TaskId });
                Dictionary<int, TaskResDTO> taskRessAffected = (await Db.WBSelectAsync(taskResFilter)).ToDictionary(x => x.Id, x => x);
                List<object> notifications = new();
                foreach (CapacityUsed booking in FinalBookings)
                {
                    if (taskRessAffected.ContainsKey(booking.ReferenceId))
                    {
                        TaskResDTO taskRes = taskRessAffected[booking.ReferenceId];
                        // Entries found in reorderDictionary carry the caller's plan, force flag
                        // and action; all others are sent as an "Update" with ForceReorder false.
                        if (reorderDictionary.ContainsKey(booking.Id))
                            notifications.Add(new { CapacityUsedId = booking.Id, TaskId = taskRes.TaskId, PlanId = reorderDictionary[booking.Id].planId, TaskResId = taskRes.ResId, ResourceId = booking.ReferenceId, Date = booking.DayDate, Hours = booking.HoursUsed, ForceReorder = reorderDictionary[booking.Id].forceReorder, Action = reorderDictionary[booking.Id].userCode });
                        else
                            notifications.Add(new { CapacityUsedId = booking.Id, TaskId = taskRes.TaskId, PlanId = booking.Id, TaskResId = taskRes.ResId, ResourceId = booking.ReferenceId, Date = booking.DayDate, Hours = booking.HoursUsed, ForceReorder = false, Action = "Update" });
                    }
                }
                // Nothing is sent when no booking matched a TaskRes row.
                if (notifications.Count > 0)
                    SendToChannel("CapacityUsedUpdated", notifications);
            }
            
            // The result reflects only whether patches were made, not whether notifications were
            // sent.
            return patches.Count > 0;
        }

        #endregion
    }
}
