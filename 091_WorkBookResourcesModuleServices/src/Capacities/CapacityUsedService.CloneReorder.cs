/*
 * Clones one booking (a CapacityUsed row) of a task resource onto a chosen day and resource, and
 * re-runs automatic ordering of one resource's bookings across a date window. It also holds
 * helpers for overbooking checks, bulk removal of bookings and their history rows, and getting or
 * creating task-resource links. The clone path validates input and permissions, widens the task
 * period, and resolves planning responsibles for the affected employees. Then, inside one
 * transaction callback, it gets or creates the target task resource, optionally checks capacity,
 * and inserts or merges the booking. Afterwards it refreshes booking hours and scheduling for the
 * new and old day, and only then notifies the channels it suppressed during the work.
 */
namespace WorkBook.Resources.Module.Services.Capacities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using ServiceStack;
    using WorkBook.Resources.Logic;
    using WorkBook.RestEngine;
    using WorkBook.Shared.ServiceModel;
    using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.DTO.Task;
    using WorkBook.Shared.ServiceModel.DTO.Resources;
    using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
    using WorkBook.Shared.DataAccess;
    using WorkBook.Shared.DataAccess.Utility;
    using WorkBook.Shared.ServiceModel.Requests.Task;
    using WorkBook.Shared.ServiceModel.Responses;
    using System.Data;
    // using WorkBook.Resources.Module.Logic.CapacityUsedSerieLogic; (namespace held by no part)
    using WorkBook.Shared.DataAccess.Extensions;
    using ServiceStack.OrmLite;
    using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
    using WorkBook.Shared.ServiceModel.Requests.Resources;

    /// <summary>
    /// Service to register time used on a role
    /// </summary>
    public partial class CapacityUsedService : WorkBookService
    {
        /// <summary>
        /// Clones a booking to a new day and person.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>The new capacity reservation.</returns>
        public async Task<CapacityUsed> Post(CapacityUsedCloneBookingRequest request)
        {
            ReuseConnection();
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // ReferenceId is matched against TaskResDTO.Id below, so it names the task resource of
            // the booking being cloned rather than the task itself; zero or negative values are
            // rejected before any database lookup.
            if (request.ReferenceId <= 0)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.MSG_NO_TASK_ID_WAS_SUPPLIED), Shared.Constants.MessageEnum.MSG_NO_TASK_ID_WAS_SUPPLIED);
            }

            if (request.NewResourceId <= 0)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.MSG_NO_RESOURCE_ID_WAS_SUPPLIED), Shared.Constants.MessageEnum.MSG_NO_RESOURCE_ID_WAS_SUPPLIED);
            }

            //GET TASK FROM DB
            var taskRes = await Db.SingleAsync<TaskResDTO>(x => x.Id == request.ReferenceId);
            if (taskRes == null)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.MSG_OBJECT_COULD_NOT_BE_FOUND_IN_DB), Shared.Constants.MessageEnum.MSG_OBJECT_COULD_NOT_BE_FOUND_IN_DB);
            }

            // Normal accounts may clone only onto themselves; every other account type skips this
            // check and the two other NORMAL-only checks below.
            if (UserSession.UserAccountType == (int)Shared.Constants.AccountTypeEnum.NORMAL && request.NewResourceId != UserSession.UserId)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.MSG_YOU_HAVE_NO_PERMISSION_TO_CHANGE_RESERVATIONS_FOR_THIS_PERSON), Shared.Constants.MessageEnum.MSG_YOU_HAVE_NO_PERMISSION_TO_CHANGE_RESERVATIONS_FOR_THIS_PERSON);
            }

            // For normal accounts cloning is allowed only when this system variable is exactly 1;
            // any other value rejects the request outright.
            if (UserSession.UserAccountType == (int)Shared.Constants.AccountTypeEnum.NORMAL && GetSystemVariable<int>(Shared.Constants.SystemVariableEnum.LOGIC_BOOKINGSFORTASKSINSIDEFIXEDPERIOD_MODIFYDISABLED) != 1)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.MSG_YOUR_PERSONNEL_WHO_CLONE_BOOKINGS_IS_NOT_ALLOWED_TO_DO_THIS), Shared.Constants.MessageEnum.MSG_YOUR_PERSONNEL_WHO_CLONE_BOOKINGS_IS_NOT_ALLOWED_TO_DO_THIS);
            }

            bool allowBookingsInPast = GetSystemVariable<bool>(Shared.Constants.SystemVariableEnum.LOGIC_BOOKINGSFORTAKSINPAST);
            // Only the date parts are compared, so cloning onto today is accepted at any hour and
            // only strictly earlier days are rejected while past bookings are disabled.
            if (!allowBookingsInPast)
            {
                //DateTimes are NOT validated in dto-model.
                if (request.NewDayDate.Date < (DateTime.Now.Date))
                {
                    throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.MSG_BOOKINGS_IN_PAST_TASKS_NOT_ALLOWED), Shared.Constants.MessageEnum.MSG_BOOKINGS_IN_PAST_TASKS_NOT_ALLOWED);
                }
            }

            //Check timeused
            request.HoursUsed = Decimal.Round(request.HoursUsed, 2);
            // Hours are rounded before FixEndOfDayBooking so the date adjustment, the overbooking
            // check and the insert all see the same value; Decimal.Round rounds halves to even, so
            // 2.345 becomes 2.34.
            request.NewDayDate = _capacityUsedLogic.FixEndOfDayBooking(request.NewDayDate, request.HoursUsed);

            //BOOKING
            CapacityUsed ret = null;

            //CURRENT
            var old = await Db.SingleAsync<CapacityUsed>(x => x.Id == request.OldId && x.ReferenceId == taskRes.Id);
            // The lookup requires both OldId and the task resource to match, so an id belonging to
            // a different task resource is reported as not found.
            if (old == null)
            {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.MSG_OBJECT_COULD_NOT_BE_FOUND_IN_DB), Shared.Constants.MessageEnum.MSG_OBJECT_COULD_NOT_BE_FOUND_IN_DB);
            }

            //NEW RESOURCE/TASK
            TaskResDTO newTaskRes = null;
            bool taskResIsNew = false;

            bool merged = false;

            // Starts as the requested hours and is lowered only by the overbooking branch inside
            // the transaction.
            decimal hoursToBook = request.HoursUsed;

            var task = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Task.Task>(taskRes.TaskId);

            if (UserSession.UserAccountType == (int)Shared.Constants.AccountTypeEnum.NORMAL)
            {
                // A normal user must be the task's responsible resource unless the system variable
                // allowing bookings on other people's tasks is exactly 1.
                if ((task.TaskResponsibleResouceId != UserSession.UserId)
                    && (GetSystemVariable<int>(Shared.Constants.SystemVariableEnum.LOGIC_BOOKINGS_ALLOW_BOOK_OTHER_PEOPLES_TASKS) != 1))
                {
                    throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.MSG_CANT_BOOK_OTHER_PEOPLES_PROJECTS), Shared.Constants.MessageEnum.MSG_CANT_BOOK_OTHER_PEOPLES_PROJECTS);
                }
            }

            // Runs before the transaction, with the new day passed as both start and end of the
            // period.
            await UpdateTaskPeriod(taskRes.TaskId, request.NewDayDate, request.NewDayDate, request.HoursUsed, true, false, false);

            //Suppress notification channels while booking.
            var supressList = new List<string>() { "TaskResourceUpdated", "JobKeyFiguresUpdated" };
            // Paired with UnSuppressNotificationChannels after scheduling, so TaskResourceUpdated
            // and JobKeyFiguresUpdated messages are held back while the booking work runs.
            SuppressNotificationChannels(supressList);

            // The target resource is always affected; the current owner is added only when the
            // task resource is assigned and differs, so the list never holds duplicates.
            List<int> affectedEmployees = new List<int>()
            {
                request.NewResourceId
            };
             
            if (taskRes.ResId != null && taskRes.ResId != request.NewResourceId)
            {
                affectedEmployees.Add(taskRes.ResId.Value);
            }

            Dictionary<int, int> employeeToGSRDictonary = null;
            // The employee-to-responsible map is resolved once here and handed unchanged to the
            // scheduling request after the transaction.
            await RunInProcessAsync(async () =>
            {
                var ds = await ResolveAsync<Dictionary<int, int>>(new CapacityPlanResponsibleInternalRequest() { EmployeeIds = affectedEmployees });
                employeeToGSRDictonary = ds;
            });

            // Getting or creating the task resource and inserting the booking share one
            // CreateTransactionAsync callback, so an overbooking throw happens after
            // InsertOrGetTaskRes but before InsertOrMergeBooking.
            await CreateTransactionAsync(async () =>
            {

                //Get or create task/res
                (newTaskRes, taskResIsNew) = await InsertOrGetTaskRes(null, request.NewResourceId, taskRes.TaskId);

                //Check Overbooking
                if (request.CheckOverbooking.HasValue)
                {
                    // Only an explicit true runs the check; null or false books the full rounded
                    // hours with no capacity test.
                    if (request.CheckOverbooking.Value == true)
                    {
                        // The first tuple element is CheckOverbooking's fits flag, which is true
                        // when the first free slot of the day holds all requested hours.
                        var (isOverbooked, fittingWorkhours) = await CheckOverbooking(newTaskRes.TaskId, newTaskRes.ResId.Value, request.NewDayDate, request.HoursUsed);
                        if (isOverbooked == false)
                        {
                            // A booking that does not fit is rejected unless Reschedule is true.
                            // Example: 3 hours free and 5 requested gives fits false and
                            // fittingWorkhours 3, so with Reschedule true only 3 hours are booked;
                            // when it fits, fittingWorkhours equals the request.
                            if (request.Reschedule.HasValue == false || request.Reschedule.Value == false)
                            {
                                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.MSG_OVERBOOKING), Shared.Constants.MessageEnum.MSG_OVERBOOKING);
                            }
                        }
                        hoursToBook = fittingWorkhours;
                    }
                }

                //Handle capacities
                (ret, merged) = await InsertOrMergeBooking(newTaskRes, hoursToBook, request.NewDayDate, request.StartTimeFixed, request.NewResourceId);
            });

            //BookingHours
            await UpdateBookingHours(newTaskRes.Id, false, false, false, true);

            //Schedule

            List<ValueTuple<int, DateTime?, DateTime?>> relevantPeriods = new List<ValueTuple<int, DateTime?, DateTime?>>()
            {
                new ValueTuple<int, DateTime?, DateTime?>(ret.ResourceId, ret.DayDate.Date, ret.DayDate.Date)
            };

            //Hvis den gamle ikke var unassigned
            if (taskRes.ResId != null)
            {
                // An unassigned source has no schedule to refresh, so the old day is added only
                // when the original task resource has a resource; both entries cover a single day.
                relevantPeriods.Add(new ValueTuple<int, DateTime?, DateTime?>(taskRes.ResId.Value, old.DayDate.Date, old.DayDate.Date));
            }

            await RunInProcessAsync(async () =>
            {
                // Scheduling is recalculated for the new day of the target resource and, if
                // present, the old day of the previous owner.
                await ResolveAsync<bool>(new CapacityPlanUpdateSchedulingEmployeesInternalRequest()
                {
                    RelevantPeriods = relevantPeriods,
                    EmployeeToGSRDictionary = employeeToGSRDictonary
                }, "POST");
            });
            // From here on notifications go out normally, so every message sent below reaches its
            // channel.
            UnSuppressNotificationChannels(supressList);

            // When a manual reorder is requested and the halt variable is positive, Reorder
            // replaces the CapacityUsedUpdated message and receives the old id, the merged flag
            // and the "Duplicate" action.
            if (request.ManualReorder.HasValue && request.ManualReorder.Value
                && GetSystemVariable<int>(Shared.Constants.SystemVariableEnum.LOGIC_CAPACITYPLAN_HALT_SINGLEBOOKING_REORDER) > 0)
            {
                await Reorder(request.NewDayDate, request.NewResourceId, ret.Id, "Duplicate", old.Id, merged, null, allowBookingsInPast, true, false);
            }
            else
            {
                // Merged carries the flag returned by InsertOrMergeBooking, and OldId lets
                // listeners link the clone to its source booking.
                SendToChannel("CapacityUsedUpdated", new
                {
                    Id = ret.Id,
                    TaskId = taskRes.TaskId,
                    OldId = old.Id,
                    ResourceId = ret.ResourceId,
                    ReferenceId = ret.ReferenceId,
                    DayDate = ret.DayDate,
                    HoursUsed = ret.HoursUsed,
                    Merged = merged,
                    Action = "Duplicate"
                });
            }

            //Inform about changed TaskRes
            if (newTaskRes.ResId != taskRes.ResId)
            {
                // Sent only when the target task resource belongs to a different resource than the
                // source; Action is "Insert" when InsertOrGetTaskRes created the row.
                SendToChannel("TaskResourceUpdated", new
                {
                    Id = newTaskRes.Id,
                    OldResourceId = request.NewResourceId,
                    ResourceId = request.NewResourceId,
                    TaskId = newTaskRes.TaskId,
                    PlanId = task.PlanId,
                    Action = taskResIsNew ? "Insert" : "Update"
                });
            }

            //Inform about changed TaskRes
            SendToChannel("TaskResourceUpdated", new
            {
                Id = taskRes.Id,
                OldResourceId = taskRes.ResId,
                ResourceId = taskRes.ResId,
                TaskId = taskRes.TaskId,
                PlanId = task.PlanId,
                Action = "Update"
            });

            //Inform about changed TaskKeyfigures
            var affectedTaskIds = new HashSet<int>()
             {
                 taskRes.TaskId
             };

            // Both ids usually name the same task because the target task resource was fetched
            // with taskRes.TaskId; the HashSet then keeps a single entry.
            if ((newTaskRes is not null))
            {
                affectedTaskIds.Add(newTaskRes.TaskId);
            }

            //Send til Forgroundchannel
            await ResolveAsync(new JobKeyFiguresNotificationRequest() { TaskIds = affectedTaskIds }, "POST");

            // The returned booking is the inserted or merged row from InsertOrMergeBooking, so its
            // hours may be lower than requested after a rescheduled overbooking.
            return ret;
        }

        /// <summary>
        /// Queues every day of a window, each with the capacity profile in force that day, for
        /// ReorderAll on one resource, and announces the change when ReorderAll reports that
        /// bookings moved.
        /// </summary>
        public async Task<bool> Post(CapacityUsedReorderPeriodRequest request)
        {

            // The upper limit on the span of an explicit start–end range, counted in whole days.
            int MAX_DAYS = 720;
            //Resource
            var resource = await ResolveAsync<Resource>(new ResourceRequest() { Id = request.UserId });
            if (resource == null)
            {
                throw new WorkBookServerException("Resource does not exist");
            }

            // Inactive resources and types other than 2 and 10 return false with nothing
            // reordered; a missing resource throws instead.
            if (resource.Active == false || (resource.TypeId != 2 && resource.TypeId != 10))
            {
                return false;
            }

            DateTime currentDate = DateTime.Now.Date;
            DateTime filterStart = currentDate.Date;

            // The default window runs from today to 84 days ahead inclusive, which gives 85 days.
            var filterEnd = currentDate.AddDays(84).Date;

            bool allowBookingsInPast = GetSystemVariable<bool>(Shared.Constants.SystemVariableEnum.LOGIC_BOOKINGSFORTAKSINPAST);

            if (request.StartDate.HasValue)
            {

                // The custom window is used only when both dates are given; a start date alone
                // leaves the default window in place.
                if (request.EndDate.HasValue)
                {
                    if (request.StartDate.Value > request.EndDate.Value)
                    {
                        throw new WorkBookServerException("Start date is larger than end date.");
                    }
                    else if ((request.EndDate.Value - request.StartDate.Value).Days > MAX_DAYS)
                    {
                        // Thrown when the span exceeds 720 whole days, e.g. a 721-day range; the
                        // request is not processed at all.
                        throw new WorkBookServerException("Sync period exceeded maximum alloweed(" + MAX_DAYS.ToString() + ").Using standard sync interval");
                    }
                    else
                    {
                        filterStart = request.StartDate.Value;
                        filterEnd = request.EndDate.Value;
                    }
                }
            }
            currentDate = filterStart;
            // With past bookings disabled, the walk is clamped to start today, while filterEnd
            // keeps its value.
            if (!allowBookingsInPast)
            {
                if (currentDate.Date < DateTime.Today.Date)
                {
                    currentDate = DateTime.Today.Date;
                }
            }

            //PROFILES
            List<CapacityProfile> relevantProfiles = null;

            //Get profiles
            await RunInProcessAsync(async () =>
            {
                // AlwaysReturnProfile is set so the resolver may supply a profile even for
                // resources without their own.
                var rps = await ResolveAsync<List<CapacityProfile>>(new CapacityProfilesByResourceInternalRequest()
                {
                    ResourceId = resource.Id,
                    AlwaysReturnProfile = true
                });

                relevantProfiles = rps;

                // Fallback: when the resource query returns nothing, the profile in force on the
                // first day is taken from the by-date lookup.
                if (relevantProfiles.Count == 0)
                {
                    //Check profile in db
                    var pdb = await ResolveAsync < Dictionary<(int resourceId, DateTime date), CapacityProfile>>(new CapacityProfileRequestByDateInternal()
                    { ResourceId = resource.Id, Date = currentDate, AlwaysReturnProfile = true });

                    if (pdb.Values.Count > 0)
                    {
                        //Add profile that will always be set as default
                        relevantProfiles.Add(pdb.Values.FirstOrDefault());
                    }
                }
            });

            //Set profile valid for first day
            int profileIndex = 0;
            // If both lookups came back empty, this indexing throws ArgumentOutOfRangeException
            // before any day is queued.
            var currentProfile = relevantProfiles[profileIndex];
            // Advances to the last profile whose ValidFrom is on or before the first day; since
            // only the next entry is compared, this relies on the list being in ascending
            // ValidFrom order.
            while (relevantProfiles.Count > profileIndex + 1 && relevantProfiles[profileIndex + 1].ValidFrom.Date <= currentDate.Date)
            {
                profileIndex++;
                currentProfile = relevantProfiles[profileIndex];
            }



            //Bookings to reorder
            List<ValueTuple<DateTime, int, int, string, int, bool, CapacityProfile>> bookingsToReorder = new List<ValueTuple<DateTime, int, int, string, int, bool, CapacityProfile>>();

            // One entry per calendar day up to and including filterEnd; the default window yields
            // 85 entries.
            while (currentDate.Date <= filterEnd.Date)
            {
                // Profiles are advanced at most one step per day, which is enough because each
                // profile change is picked up on the first day it applies.
                if (relevantProfiles.Count > profileIndex + 1)
                {
                    if (relevantProfiles[profileIndex + 1].ValidFrom.Date <= currentDate.Date)
                    {
                        profileIndex++;
                        currentProfile = relevantProfiles[profileIndex];
                    }
                }

                // Every day of the window is queued, not only days that already hold bookings; the
                // id, count, text and flag fields are left at 0, null and false.
                bookingsToReorder.Add(new ValueTuple<DateTime, int, int, string, int, bool, CapacityProfile>(
                   currentDate, resource.Id, 0, null, 0, false, currentProfile));

                currentDate = currentDate.AddDays(1);
            }

            // The list is empty only when the clamped start lies after filterEnd, e.g. a window
            // wholly in the past with past bookings disabled; the method then returns true without
            // reordering.
            if (bookingsToReorder.Any())
            {
                bool reordered = false;

                await RunInProcessAsync(async () =>
                {
                    reordered = await ReorderAll(bookingsToReorder, allowBookingsInPast, false, true);

                });

                // The channel is notified only when ReorderAll reported that something was
                // reordered.
                if (reordered == true)
                {
                    SendToChannel("BookingsForResourceUpdated", new
                    {
                        ResourceId = resource.Id,
                        Action = "Update"
                    });
                }
            }

            // Returns true even when nothing was queued or reordered; false is returned only for
            // skipped resources.
            return true;
        }

        /// <summary>
        /// Helper method for check overbooking with booking without details.
        /// </summary>
        /// <param name="taskId">The task id of the booking</param>
        /// <param name="resourceId">The resource id of the booking</param>
        /// <param name="dayDate">The day date of the booking</param>
        /// <param name="hoursUsed">The hours used.</param>
        /// <returns>Tuple: (whether or not the booking fits, amount of the booking that fits).</returns>
        private async Task<(bool fits, decimal fittingHours)> CheckOverbooking(int taskId, int resourceId, DateTime dayDate, decimal hoursUsed)
        {
            // One input booking yields one result, so First picks the only entry.
            var ret = (await CheckOverbookings(new List<(int taskId, int resourceId, DateTime dayDate, decimal hoursUsed)>() { (taskId, resourceId, dayDate, hoursUsed) })).First();
            return (ret.fits, ret.fittingHours);
        }

        /// <summary>
        /// Check if bookings are overbooked.
        /// </summary>
        /// <param name="bookingsToCheck">The bookings to check.</param>
        /// <returns>A list of bookings with whether or not they would be overbooked.</returns>
        private async Task<List<(int taskId, int resourceId, DateTime dayDate, bool fits, decimal fittingHours)>> CheckOverbookings(
            List<(int taskId, int resourceId, DateTime dayDate, decimal hoursUsed)> bookingsToCheck)
        {
            // Each booking becomes a one-day TaskAndResource range, so capacity and reservations
            // are fetched in a single Get call for all bookings.
            var capacityAndReservations = await Get(bookingsToCheck.Select(x =>
            new TaskAndResource()
            {
                ResourceId = x.resourceId,
                TaskId = x.taskId,
                StartDate = x.dayDate,
                EndDate = x.dayDate
            }).ToList(),
            true, null, null, null, null, null, null, null, null, null, null);

            List<(int taskId, int resourceId, DateTime dayDate, bool fits, decimal fittingHours)> ret = new List<(int taskId, int resourceId, DateTime dayDate, bool fits, decimal fittingHours)>();
            foreach (var booking in bookingsToCheck)
            {
                // Results are matched by resource and by DayDate equal to the booking's midnight;
                // the task id plays no part in the filter.
                var availableTimes = GetAvailableTimes(capacityAndReservations.Where(x => x.ResourceId == booking.resourceId && x.DayDate == booking.dayDate.Date));

                // Only the first available slot counts. Example: a first slot of 2.5 hours and a
                // request of 4 gives fittingHours 2.5; with no slot it is 0.
                decimal fittingHours = availableTimes.Count == 0 ? 0 : Math.Min(availableTimes[0].Hours, booking.hoursUsed);

                // A booking fits only when a slot exists and the first slot's hours are at least
                // the requested hours, so 4 requested against 4 free fits.
                ret.Add((booking.taskId, booking.resourceId, booking.dayDate, (availableTimes.Count >= 1 && availableTimes[0].Hours >= booking.hoursUsed), fittingHours));
            }

            return ret;
        }

        /// <summary>
        /// Get capacity reservations for a resource at a given date.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="dayDate">The date.</param>
        /// <returns>A list of capacity reservations for that day.</returns>
        private async Task<List<CapacityUsed>> GetCapacitiesForDay(int resourceId, DateTime dayDate)
        {
            // The range covers midnight through 23:59:59 of the given day, so a booking with any
            // time of day on that date is included.
            return await Db.SelectAsync<CapacityUsed>(x => x.ResourceId == resourceId && x.DayDate >= dayDate.Date && x.DayDate <= dayDate.Date.AddDays(1).AddSeconds(-1));
        }

        /// <summary>
        /// Removes a booking (used when a booking is moved).
        /// </summary>
        /// <param name="dayDate">The day date of the booking to remove.</param>
        /// <param name="referenceId">The reference id (referring to TaskResource) of the booking to remove.</param>
        /// <returns>The deleted booking</returns>
        private async Task<CapacityUsed> RemoveBooking(DateTime dayDate, int referenceId)
        {
            // Returns null when nothing matched; SingleOrDefault throws InvalidOperationException
            // if more than one row was deleted.
            return (await RemoveBookings(new List<(DateTime dayDate, int referenceId)>()
            {
                (dayDate, referenceId)
            })).SingleOrDefault();
        }

        /// <summary>
        /// Removes a list of bookings, returning those that were deleted.
        /// </summary>
        /// <param name="bookings">List of bookings to remove.</param>
        /// <returns>List of bookings that were deleted.</returns>
        private async Task<List<CapacityUsed>> RemoveBookings(List<(DateTime dayDate, int referenceId)> bookings)
        {
            // Each booking becomes one (ReferenceId, DayDate) pair for the multi-column IN filter
            // built below.
            List<WBMultiValues> multiValues = new List<WBMultiValues>();
            foreach (var booking in bookings)
            {
                multiValues.Add(new WBMultiValues()
                {
                    Id1 = booking.referenceId,
                    Date2 = booking.dayDate
                });
            }

            var capUsedDelete = Db.From<CapacityUsed>();
            capUsedDelete.WBMultiIn(x => x.ReferenceId, x => x.DayDate, multiValues, new WBMultiOptions() { CastAsDate2 = true });
            // The clone receives the column projection, so the delete built on capUsedDelete keeps
            // its original shape.
            var select = capUsedDelete.Clone();
            select.Select(x => new { x.Id, x.ReferenceId, x.DayDate }); //NOT handled by Database.
            // Reading before deleting lets the method return the rows that existed; only Id,
            // ReferenceId and DayDate are selected.
            var existingBookings = await Db.WBSelectAsync<CapacityUsed>(select);
            // The delete is skipped when no row matched, so an empty input list or no matches
            // costs only the select.
            if (existingBookings.Count > 0)
            {
                await Db.ParameterizeDeleteAsync(capUsedDelete);
            }


            return existingBookings;
        }


        /// <summary>
        /// Uses the same pairs as RemoveBookings but matches on TaskResourceId and Date of the
        /// history table, deletes without reading first and returns nothing.
        /// </summary>
        private async System.Threading.Tasks.Task RemoveBookingsHistory(List<(DateTime dayDate, int referenceId)> bookings)
        {
            List<WBMultiValues> multiValues = new List<WBMultiValues>();
            foreach (var booking in bookings)
            {
                multiValues.Add(new WBMultiValues()
                {
                    Id1 = booking.referenceId,
                    Date2 = booking.dayDate
                });
            }

            var historyDelete = Db.From<CapacityUsedHistory>();
            historyDelete.WBMultiIn(x => x.TaskResourceId, x => x.Date, multiValues, new WBMultiOptions() { CastAsDate2 = true });

            await Db.ParameterizeDeleteAsync(historyDelete);
        }

        private async Task<(TaskResDTO res, bool isNew)> InsertOrGetTaskRes(TaskResDTO taskRes, int resourceId, int taskId, bool? skipRunAutomaticCapacityCalculation = false)
        {
            // A null skip flag is passed on as false, so only an explicit true skips the automatic
            // capacity calculation.
            var ret = await InsertOrGetTaskResMulti(new List<(TaskResDTO taskRes, int resourceId, int taskId)>()
            {
                (taskRes, resourceId, taskId)
            }, skipRunAutomaticCapacityCalculation: skipRunAutomaticCapacityCalculation == true ? true : false);

            // An empty result from the multi version maps to (null, false), so callers must handle
            // a null task resource.
            if (ret.Count == 0)
            {
                return (null, false);
            }
            else
            {
                return (ret[0].Item1, ret[0].Item2);
            }
        }
    }
}
