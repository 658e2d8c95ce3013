/*
 * Keeps the capacity bookings of task resources in line with their planned hours and registered
 * time, and widens task periods so they cover booked days. GetBookingUpdates takes the active
 * bookings and the history entries loaded for one task resource, for example through
 * GetHistoricBookings. It writes the task resource row right away and returns a BookingsChange,
 * whose two lists are meant for the matching ApplyAsync overloads. Both branches of the correction
 * share one rule: hours taken off active bookings go into history entries, and hours taken off
 * history entries go back into active bookings. UpdateTaskPeriods patches each task whose period
 * must grow, then sends one move request listing those tasks.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Pipelines.Module.Extensions; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
using WorkBook.Resources.BusinessModel;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Midt.LongTask; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Task;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Resources.Module.Services.Capacities;

public partial class CapacityUsedService : WorkBookService
{
    /// <summary>
    /// Loads every history entry whose TaskResourceId is among the given ids, so the result may
    /// hold several entries per task resource.
    /// </summary>
    private async Task<List<CapacityUsedHistory>> GetHistoricBookings(IEnumerable<int> taskResIds)
    {
        var historicBookings = Db.From<CapacityUsedHistory>()
            .WBIn(x => x.TaskResourceId,
                taskResIds);
        return await Db.WBSelectAsync(historicBookings);
    }
    
    /// <summary>
    /// Convenience overload that passes only the Id of each task resource DTO.
    /// </summary>
    private Task<List<CapacityUsedHistory>> GetHistoricBookings(List<TaskResDTO> taskResList)
    {
        return GetHistoricBookings(taskResList.Select(x => x.Id));
    }
    
    /// <summary>
    /// Builds one query joining tasks to their task resources and projects only the columns the
    /// booking calculations read. The OrmLite expression is changed in place by Where and Select,
    /// so their return values are not needed.
    /// </summary>
    private async Task<List<TaskResDTO>> GetTaskResList(List<int> taskResIds, bool allowExternal)
    {
            var taskResList = Db.From<Shared.ServiceModel.DTO.Task.Task>()
                .Join<Shared.ServiceModel.DTO.Task.Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId)
                .WBIn<Shared.ServiceModel.DTO.Task.Task, TaskResDTO>(x => x.Id, taskResIds);

            // When allowExternal is false, rows from externally sourced tasks are left out of the
            // result.
            if (!allowExternal)
            {
                taskResList.Where(t => t.FromExternal == false);
            }
            
            taskResList.Select<TaskResDTO>(tr => 
            new 
            { 
                Id = tr.Id, 
                Hours = tr.Hours, 
                DropCapacityCalc = tr.DropCapacityCalc, 
                TaskId = tr.TaskId, 
                ResId = tr.ResId, 
            });

            return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Task.Task, TaskResDTO>(taskResList);
    }
    
    /// <summary>
    /// Writes only HoursUsed for each change. An entry with Id 0 throws, and entries before it in
    /// the list have already been written by then.
    /// </summary>
    private async Task ApplyAsync(List<CapacityUsed> capacityChanges)
    {
        foreach (var capUsed in capacityChanges)
        {
            if (capUsed.Id == 0)
            {
                throw new InvalidOperationException("Attempt to update non-existing entry");
            }

            await Db.WBUpdateOnlyValueAsync(capUsed.HoursUsed, x => new { x.HoursUsed },
                Db.From<CapacityUsed>().Where(x => x.Id == capUsed.Id));
        }
    }
    
    /// <summary>
    /// Sends each history change to one of three actions. Id 0 means a new entry made by
    /// CreateNewCapacityUsedHistory, so it is inserted. Zero hours means the entry was fully moved
    /// back to an active booking, so it is deleted. Any other entry has only its Hours column
    /// updated.
    /// </summary>
    private async Task ApplyAsync(List<CapacityUsedHistory> historicCapacityChanges)
        {
            foreach (var capUsedHistory in historicCapacityChanges)
            {
                if (capUsedHistory.Id == 0)
                {
                    await Db.InsertAsync(capUsedHistory);
                }
                else if (capUsedHistory.Hours == 0)
                {
                    await Db.DeleteByIdAsync<CapacityUsedHistory>(capUsedHistory.Id);
                }
                else
                {
                    await Db.WBUpdateOnlyValueAsync(capUsedHistory.Hours, x => new { x.Hours },
                        Db.From<CapacityUsedHistory>().Where(x => x.Id == capUsedHistory.Id));
                }
            }
        }

    /// <summary>
    /// Works out how far the active bookings differ from the hours still outstanding and spreads
    /// that difference over the bookings. It then patches the task resource row and may reset
    /// booking approval. The two returned lists are not written to the database here.
    /// </summary>
    private async Task<BookingsChange> GetBookingUpdates(TaskResDTO taskResDto, 
        bool isTaskExternal,
        List<CapacityUsed> bookings,
        List<CapacityUsedHistory> historyBookings,
        bool allowAutomaticBookings,
        bool onlyStripHours,
        // settings
        bool sysVar746,
        bool sysVar1195,
        decimal timeReg,
        DateTime today)
    {
        var changedBookings = new List<CapacityUsed>();
        var changedHistoricBookings = new List<CapacityUsedHistory>();
        var resetBookingApproval = false;
        // True only when setting sysVar746 is on and the task is not external. Only in that case
        // is registered time (timeReg) subtracted from the planned hours.
        var isExternalValueIgnored = sysVar746 && !isTaskExternal;

        var ftt = taskResDto.Hours;
        var a0 = bookings.Sum(x => x.HoursUsed);
        // Positive means more is booked than remains, and negative means less is booked. Example:
        // ftt 10, timeReg 2 and a0 12 give 12 - (10 - 2) = 4 hours too many.
        var actualHoursDelta = a0 - (ftt - timeReg);

        // Correct the bookings by deducting or adding hours
        if (((allowAutomaticBookings) || onlyStripHours) && 
            isExternalValueIgnored && 
            (actualHoursDelta != 0))
        {
            // Deduct hours in task resource
            if (actualHoursDelta > 0)
            {
                // Indexes the existing history so that each reduced booking can find its history
                // entry for the same resource and day.
                var capUsedHistoryMap = new CapacityUsedHistoryMap(historyBookings);

                // Sort bookings in reduction order meaning that first bookings in the future that would be seen as capacity in the future
                // will be affected and then bookings for the past or present
                var bookingList = CapacityUsedLogic.SortInReductionOrder(bookings, today);
                var enumerator = bookingList.GetEnumerator();

                // Reduce bookings until the capacity delta is zero.
                while ((actualHoursDelta > 0) && enumerator.MoveNext())
                {
                    var booking = enumerator.Current;
                    
                    // Reduce this booking but not to a negative number
                    var hoursUsedAdjustment = Math.Min(booking.HoursUsed, actualHoursDelta);
                    if (hoursUsedAdjustment > 0)
                    {
                        // Only Id and the new HoursUsed are set, which is all the first ApplyAsync
                        // overload writes.
                        changedBookings.Add(new CapacityUsed {Id = booking.Id, HoursUsed = booking.HoursUsed - hoursUsedAdjustment});

                        if (sysVar1195)
                        {
                            // An existing entry is changed in place. A new entry keeps Id 0, so
                            // ApplyAsync inserts it.
                            var matchingUsedHistoricEntry = capUsedHistoryMap.FindMatchingCapacityUsedHistory(booking)
                                ?? CreateNewCapacityUsedHistory(booking);
                            matchingUsedHistoricEntry.Hours += hoursUsedAdjustment;
                            changedHistoricBookings.Add(matchingUsedHistoricEntry);
                        }
                    }

                    // Reduce actual hours in TaskRes with what is left to adjust
                    actualHoursDelta -= hoursUsedAdjustment;
                }
            }
            // Add hours back to the bookings
            else if (actualHoursDelta < 0)
            {
                var capUsedMap = new CapacityUsedMap(bookings);

                // Sort bookings in reduction order meaning that first bookings in the future that would be seen as capacity in the future
                // will be affected and then bookings for the past or present. Note that the sorting is reversed here
                // changing the remaining back to a historic booking for the future rather than a historic one.
                var enumerator = CapacityUsedLogic.SortInReductionOrderReversed(historyBookings, today).GetEnumerator();
                // From here on, the delta counts hours to move from history back into active
                // bookings.
                actualHoursDelta = Math.Abs(actualHoursDelta);
                while ((actualHoursDelta > 0) && enumerator.MoveNext())
                {
                    var booking = enumerator.Current;
                    // Reduce this booking but not to a negative number
                    var hoursUsedAdjustment = Math.Min(booking.Hours, actualHoursDelta);
                    if (hoursUsedAdjustment > 0)
                    {
                        // When the new Hours is 0, ApplyAsync deletes this entry. Otherwise it
                        // updates only the Hours.
                        changedHistoricBookings.Add(new CapacityUsedHistory {Id = booking.Id, Hours = booking.Hours - hoursUsedAdjustment});
                        // If no active booking matches, the hours leave the history entry without
                        // being added to any booking.
                        var matchingActiveBooking = capUsedMap.FindMatchingCapacityUsed(booking);
                        if (matchingActiveBooking != null)
                        {
                            changedBookings.Add(new CapacityUsed
                            {
                                Id = matchingActiveBooking.Id, 
                                HoursUsed = matchingActiveBooking.HoursUsed + hoursUsedAdjustment,
                            });
                        }
                    }
                    actualHoursDelta -= hoursUsedAdjustment;
                }
            }
        }

        // Total of the active bookings after the planned changes. This is needed because the
        // changes have not been applied to the database yet.
        var capAllocated = CalcCapAllocated(bookings, changedBookings);

        object patchOutstandingHours;
        // Stripping or automatic booking on a resource that still counts in capacity stores the
        // remaining unbooked hours, never below zero. Example: ftt 10, timeReg 2 and capAllocated
        // 8 give max(0, 10 - 2 - 8) = 0.
        if (onlyStripHours 
            || (allowAutomaticBookings && !taskResDto.DropCapacityCalc))
        {
            patchOutstandingHours = new { Hours = Math.Max(0, ftt - ((isExternalValueIgnored) ? (timeReg) : 0) - capAllocated) };
        }
        else
        {
            // This uses a0, the booked total before any correction, plus registered time when that
            // is counted. The result becomes the resource's hours in the branch below.
            var descriptionValue = a0 + ((isExternalValueIgnored) ? (timeReg) : 0);
            // When automatic booking is on and the hours already match, only the capacity flag and
            // approval status are written, and the hours are left as they are.
            if (allowAutomaticBookings && (ftt == descriptionValue))
            {
                patchOutstandingHours = new { UpdateCapacity = true, ApprovalStatus = 0 };
            }
            else
            {
                patchOutstandingHours = new { UpdateCapacity = true, Hours = descriptionValue, ApprovalStatus = 0, BookingMaintainerId = UserSession.UserId, LastModifiedBy = UserSession.UserId, LastModified = DateTime.UtcNow };
                // Approval is reset only when the stored hours actually change. A manual edit with
                // equal hours still records who maintained the booking and when.
                if (ftt != descriptionValue)
                {
                    resetBookingApproval = true;
                }
            }
        }

        var q2 = Db.From<TaskResDTO>();
        q2.Where(x => x.Id == (int) taskResDto.Id);
        // Writes the chosen patch to the single task resource row. This happens before the caller
        // applies the returned booking lists.
        await Db.ParameterizeUpdateAsync(patchOutstandingHours, q2);

        if (resetBookingApproval)
        {
            await ResetBookingApproval(taskResDto, allowAutomaticBookings);
        }
            
        return new BookingsChange
        {
            CapacityChanges = changedBookings, 
            CapacityHistoryChanges = changedHistoricBookings
        };
    }
        
    /// <summary>
    /// Sums the bookings, using the new HoursUsed for any booking that has a pending change.
    /// ToDictionary requires each changed Id to appear only once. Example: bookings 3 and 5 with a
    /// change that sets the first to 0 give a total of 5.
    /// </summary>
    private static decimal CalcCapAllocated(IEnumerable<CapacityUsed> bookings, List<CapacityUsed> changedBookings)
    {
        var changes = changedBookings.ToDictionary(x => x.Id, x => x.HoursUsed);

        return bookings.Sum(x => changes.TryGetValue(x.Id, out var change) ? change : x.HoursUsed);
    }
        
    /// <summary>
    /// Starts a history entry at zero hours for the booking's resource and day, taking the day
    /// without its time. The caller then adds the stripped hours to it.
    /// </summary>
    private static CapacityUsedHistory CreateNewCapacityUsedHistory(CapacityUsed item)
    {
        return new CapacityUsedHistory
        {
            ResourceId = item.ResourceId,
            TaskResourceId = item.ReferenceId,
            Hours = 0,
            Date = item.DayDate.Date,
        };
    }
        
    /// <summary>
    /// Runs an internal task resource patch that forces the booking status back to its reset state.
    /// Notifications are blocked while the patch runs, and automatic capacity calculation is
    /// skipped when automatic bookings are not allowed.
    /// </summary>
    private async Task ResetBookingApproval(TaskResDTO taskResDto, bool allowAutomaticBookings)
    {
        BlockAllNotifications();
        await RunInProcessAsync(async () =>
        {
            var request = new TaskResourcePatchInternalRequest
            {
                Patch = new ObjectPatchBuilder<TaskResDTO>()
                    .With(x => x.Id, taskResDto.Id)
                    .Build(),
                ForceResetBookingStatus = true,
                SkipRunAutomaticCapacityCalculation = !allowAutomaticBookings,
            };
            await ResolveAsync(request);
        });
        UnblockAllNotifications();
    }
        
    /// <summary>
    /// Wraps one booking as a one-item batch for the shared logic. It returns (null, false) when
    /// the logic gives back nothing, and otherwise the first result.
    /// </summary>
    private async Task<(CapacityUsed, bool)> InsertOrMergeBooking(TaskResDTO taskRes, decimal hoursUsed, DateTime dayDate, int? startTimeFixed, int resourceId, int? recurrenceId = null, DateTime? oldDayDate = null)
    {
        var result = await _capacityUsedLogic.InsertOrMergeBookings(new() { (taskRes, hoursUsed, dayDate, startTimeFixed, resourceId, recurrenceId, oldDayDate) });
        if (result.Count==0) return (null, false);
        return result.FirstOrDefault();
    }

    /// <summary>
    /// Single-task form of UpdateTaskPeriods that drops the returned id list.
    /// </summary>
    private async Task UpdateTaskPeriod(int taskId, DateTime firstDayStartTime, DateTime lastDayStartTime, decimal hoursUsedLast, bool allowUpdateTime, bool ignoreBasicUserCheck, bool allowExternal, bool? skipRunAutomaticCapacityCalculation = false)
    {
        await UpdateTaskPeriods([(TaskId: taskId, firstDayStartTime, lastDayStartTime, hoursUsedLast)], allowUpdateTime, ignoreBasicUserCheck, allowExternal, skipRunAutomaticCapacityCalculation);
    }

    private async Task<List<int>> UpdateTaskPeriods(List<(int TaskId, DateTime firstDayStartTime, DateTime lastDayStartTime, decimal hoursUsedLast)> periodUpdates,
        bool allowUpdateTime, 
        bool ignoreBasicUserCheck,
        bool allowExternal, 
        bool? skipRunAutomaticCapacityCalculation = false)
    {
        // Loads only the period fields and the external flag of the tasks concerned, keyed by Id
        // for the lookups below.
        var taskIesr = Db.From<Shared.ServiceModel.DTO.Task.Task>().WBIn(x => x.Id, periodUpdates.Select(x => x.TaskId)).Select(x => new
        {
            x.Id,
            x.StartDate,
            x.StartTime,
            x.EndDate,
            x.EndTime,
            x.FromExternal
        });
        var tasks = (await Db.WBSelectAsync(taskIesr)).ToDictionary(x => x.Id, x => x);
            
        var tasksPeriodsDict = new Dictionary<int, (DateTime, DateTime)>();
        foreach (var period in periodUpdates)
        {
            // The end time is the last day's start time plus the whole hours and whole minutes of
            // hoursUsedLast. Example: 15:00 plus 2.75 hours gives 17:00, then 0.75 × 60 = 45
            // minutes gives 17:45.
            var lastDayEndTime = period.lastDayStartTime.AddHours((int) (System.Math.Floor(period.hoursUsedLast)));
            lastDayEndTime = lastDayEndTime.AddMinutes((int) (System.Math.Floor(period.hoursUsedLast % 1 * 60)));

            // An end that runs past midnight is clamped to 23:59:59 on the last day. Example:
            // 22:00 plus 3.5 hours would give 01:30 the next day.
            if (lastDayEndTime.Date > period.lastDayStartTime.Date)
            {
                lastDayEndTime = period.lastDayStartTime.Date.AddDays(1).AddSeconds(-1);
            }

            // Several entries for the same task merge into one span, from the earliest start to
            // the latest end.
            var startDate = tasksPeriodsDict.ContainsKey(period.TaskId) && tasksPeriodsDict[period.TaskId].Item1 <= period.firstDayStartTime ? tasksPeriodsDict[period.TaskId].Item1 : period.firstDayStartTime;
            var endDate = tasksPeriodsDict.ContainsKey(period.TaskId) && tasksPeriodsDict[period.TaskId].Item2 >= lastDayEndTime ? tasksPeriodsDict[period.TaskId].Item2 : lastDayEndTime;
                
            tasksPeriodsDict[period.TaskId] = (startDate, endDate);
        }

        var tasksToMoveAround = new List<int>();
        foreach (var t in tasksPeriodsDict)
        {
            var shouldBeUpdated = false;
            var newPatch = new Dictionary<string, string>();

            // Tasks missing from the loaded set are skipped and are not moved.
            if (tasks.ContainsKey(t.Key))
            {
                var tempTask = tasks[t.Key];
                // A task period is only ever widened, never narrowed. An earlier date replaces
                // StartDate, and StartTime is sent only when time updates are allowed and the task
                // already has a start time.
                if (t.Value.Item1.Date < tempTask.StartDate.Date)
                {
                    shouldBeUpdated = true;
                    newPatch["StartDate"] = WorkBook.RestEngine.WorkBookService.GetServiceStackTime(t.Value.Item1.Date);
                    
                    if (allowUpdateTime && tempTask.StartTime != null)
                    {
                        newPatch["StartTime"] = WorkBook.RestEngine.WorkBookService.GetServiceStackTime(tasksPeriodsDict[t.Key].Item1);
                    }
                }
                else if (allowUpdateTime && t.Value.Item1.Date == tempTask.StartDate.Date && tempTask.StartTime != null && t.Value.Item1.TimeOfDay < tempTask.StartTime.Value.TimeOfDay)
                {
                    newPatch["StartTime"] = WorkBook.RestEngine.WorkBookService.GetServiceStackTime(tasksPeriodsDict[t.Key].Item1);
                    shouldBeUpdated = true;
                }
                    
                // The end side mirrors the start side: a later date replaces EndDate, and on the
                // same date a later time replaces EndTime.
                if (t.Value.Item2.Date > tempTask.EndDate.Date)
                {
                    shouldBeUpdated = true;
                    newPatch["EndDate"] = WorkBook.RestEngine.WorkBookService.GetServiceStackTime(t.Value.Item2.Date);

                    if (allowUpdateTime && tempTask.EndTime != null)
                    {
                        newPatch["EndTime"] = WorkBook.RestEngine.WorkBookService.GetServiceStackTime(tasksPeriodsDict[t.Key].Item2);
                    }
                }
                else if (allowUpdateTime && tempTask.EndTime != null && t.Value.Item2.Date == tempTask.EndDate.Date && t.Value.Item2.TimeOfDay > tempTask.EndTime.Value.TimeOfDay)
                {
                    newPatch["EndTime"] = WorkBook.RestEngine.WorkBookService.GetServiceStackTime(tasksPeriodsDict[t.Key].Item2);
                    shouldBeUpdated = true;
                }
                    
                // When only the start date moves, the existing end date is sent again with the
                // patch.
                if (newPatch.ContainsKey("StartDate") && !newPatch.ContainsKey("EndDate"))
                {
                    newPatch["EndDate"] = WorkBook.RestEngine.WorkBookService.GetServiceStackTime(tempTask.EndDate.Date);
                }
                
                if (shouldBeUpdated)
                {
                    // Sessions with account type 3 may not widen internal tasks unless
                    // ignoreBasicUserCheck is set. Tasks patched earlier in this loop stay
                    // patched.
                    if (UserSession.UserAccountType == 3 && !ignoreBasicUserCheck && !tempTask.FromExternal)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.InternalResolvingErrorMessage), MessageEnum.InternalResolvingErrorMessage);
                    }

                    newPatch["Id"] = tempTask.Id.ToString();

                    // A null skipRunAutomaticCapacityCalculation counts as false.
                    await RunInProcessAsync(async () =>
                    {
                        await ResolveAsync(new TaskPatchInternalRequest
                        {
                            Patch = newPatch,
                            AllowEditExternal = allowExternal,
                            SkipRunAutomaticCapacityCalculation = skipRunAutomaticCapacityCalculation ?? false
                        });
                    });

                    tasksToMoveAround.Add(tempTask.Id);
                }
            }
        }

        // The move request is sent even when no task was updated, in which case its id list is
        // empty.
        await RunInProcessAsync(async () =>
        {
            await ResolveAsync(new TaskMoveInternalRequest() 
                { Ids = tasksToMoveAround });                
        });

        return tasksToMoveAround;
    }
}
