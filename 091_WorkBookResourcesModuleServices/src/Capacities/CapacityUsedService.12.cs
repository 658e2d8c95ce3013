/*
 * Helpers and endpoints for booked capacity (CapacityUsed rows): they work out the week start,
 * booking level and booking method, hours per capacity level, and turn a multi-day allocation into
 * new or patch booking requests. GetRelevantBookings loads the rows already stored for the
 * affected references and dates. GetBookingRequests then matches each allocated day against those
 * rows: days with no row become new requests and days with a row become patches. CleanPastBookings
 * selects rows inside date windows and passes them to DeleteBookingsInternal. The public handlers
 * delete bookings, strip an employee's bookings after a date while returning their hours to the
 * task resources, list empty GSRs and fill empty capacity. All of them share Db, UserSession and
 * _capacityUsedLogic.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using System.Security.Cryptography;
using ServiceStack.Text;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Messaging; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Prospect; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Assignments; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Sql; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.System; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Prospect; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.Assignments; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Requests.Task.CompanyColourCode; (namespace held by no part)
using WorkBook.Resources.BusinessModel;
// using WorkBook.Resources.DataAccess.SQL; (namespace held by no part)
using WorkBook.Resources.Logic;
using WorkBook.Shared.Media;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Resources.Module.Services.Capacities
{
    public partial class CapacityUsedService : WorkBookService
    {
        /// <summary>
        /// Takes the session's WeekStart and falls back to the company setting only when the
        /// session has none. A stored 7 becomes 0 because DayOfWeek runs from Sunday = 0 to
        /// Saturday = 6, so 7 is read as Sunday.
        /// </summary>
        private async Task<DayOfWeek> GetWeekStart()
        {
            var weekStart = UserSession.WeekStart;
            if (weekStart == null)
            {
                var company = await Db.SingleAsync<Company>(x => x.Id == UserSession.CompanyId);
                weekStart = company.WeekStart;
            }
            if (weekStart == 7)
                weekStart = 0;
            return (DayOfWeek) weekStart;
        }

        /// <summary>
        /// Wraps one window in a one-item list so single and batch cleanups share the same query
        /// and delete path.
        /// </summary>
        private async Task CleanPastBooking(DateTime initialStartDate, DateTime startDate, int referenceId,
            int resourceId, int taskId)
        {
            await CleanPastBookings([(initialStartDate, startDate, referenceId, resourceId, taskId)]);
        }

        private async Task CleanPastBookings(
            List<(DateTime initialStartDate, DateTime startDate, int referenceId, int resourceId, int taskId)>
                bookings)
        {
            // A null list throws, and an empty list returns before any query runs.
            if (bookings == null)
                throw new ArgumentException(nameof(bookings));

            if (bookings.Count == 0)
                return;

            await RunInProcessAsync(async () =>
            {
                // Keyed by ReferenceId, so if two windows share a reference, the later one's
                // resource and task ids win for every delete request of that reference.
                Dictionary<int, (int resourceId, int taskId)> bookingDictionary = [];
                List<WBMultiValues> bookingParameters = [];

                foreach (var (initialStartDate, startDate, referenceId, resourceId, taskId) in bookings)
                {
                    // Each parameter set holds one window: the reference must match Id1, the
                    // resource must match Id2, and DayDate is compared as a date, at least Date3
                    // and before Date4. For example, initial start 3 Mar and start 6 Mar match
                    // rows dated 3, 4 and 5 Mar; 6 Mar itself is kept.
                    bookingParameters.Add(new WBMultiValues()
                    {
                        Id1 = referenceId,
                        Id2 = resourceId,
                        Date3 = initialStartDate,
                        Date4 = startDate
                    });
                    bookingDictionary[referenceId] = (resourceId, taskId);
                }
                
                var expression = Db.From<CapacityUsed>();
                expression.WBMultiIn<CapacityUsed, WBMultiValues>(x => x.ReferenceId, x => x.ResourceId, x => x.DayDate, x => x.DayDate, bookingParameters,
                    new WBMultiOptions
                    {
                        CastAsDate3 = true,
                        Operator3 = OperatorType.GreaterThanOrEqual,
                        CastAsDate4 = true,
                        Operator4 = OperatorType.LessThan
                    });
                // Only the date and reference are read because the delete requests take the
                // resource and task ids from bookingDictionary instead.
                expression.Select(x => new { x.DayDate, x.ReferenceId });
                
                var capacitiesToRemove = await Db.WBSelectAsync<CapacityUsed>(expression);
                
                // The dictionary lookup finds every row, since the query only returns ReferenceIds
                // that were put in as Id1 values.
                await DeleteBookingsInternal(capacitiesToRemove.Select(x =>
                    new CapacityUsedDeleteBookingRequest()
                    {
                        DayDate = x.DayDate,
                        ReferenceId = x.ReferenceId,
                        ResourceId = bookingDictionary[x.ReferenceId].resourceId,
                        TaskId = bookingDictionary[x.ReferenceId].taskId
                    }).ToList());
            });
        }

        /// <summary>
        /// For each allocated day, sends the hours either to a new booking or to a patch of the row
        /// already stored on that date. Both results carry the capacity profile chosen for that
        /// day.
        /// </summary>
        private async Task<(List<(CapacityUsedNewBookingRequest request, CapacityProfile capacityProfile, TimeSpan?
            time, bool externalTask)>
            newBookings, List<(CapacityUsedPatchRequest request, CapacityProfile capacityProfile)> patchBookings)>
            GetBookingRequests(MultiDayBookingObject bookingObject,
                Dictionary<int, List<CapacityUsed>> relevantBookings,
                TimeSpan? startTime, bool externalTask)
        {
            List<(CapacityUsedNewBookingRequest request, CapacityProfile capacityProfile, TimeSpan? time,
                    bool externalTask)> newBookings =
                new List<(CapacityUsedNewBookingRequest request, CapacityProfile capacityProfile, TimeSpan? time, bool
                    externalTask)>();
            List<(CapacityUsedPatchRequest request, CapacityProfile capacityProfile)> patchBookings =
                new List<(CapacityUsedPatchRequest request, CapacityProfile capacityProfile)>();
            foreach (var timeInDay in bookingObject.BookingAllocation)
            {
                // Only the first stored row on the same calendar date for this reference is
                // patched.
                var existingBooking = relevantBookings.ContainsKey(bookingObject.ReferenceId)
                    ? relevantBookings[bookingObject.ReferenceId].FirstOrDefault(x => x.DayDate.Date == timeInDay.Date)
                    : null;
                // Find the correct profile to book into

                CapacityProfile capacityProfile = null;
                // Takes the first profile whose ValidFrom is on or before the day, so
                // RelevantProfiles must be ordered newest first. With profiles from 1 Jun and 1
                // Jan, a 15 Mar day skips June and uses January. If the list were ascending,
                // January would also be used after June.
                foreach (var profile in bookingObject.RelevantProfiles)
                {
                    if (profile.ValidFrom <= timeInDay.Date)
                    {
                        capacityProfile = profile;
                        break;
                    }
                }
                // With no valid profile, the resource's name and initials replace the ¤T1¤
                // placeholder in the message and the booking stops with an exception.
                if (capacityProfile == null)
                {
                    var resource = await Db.SingleByIdAsync<Resource>(bookingObject.ResourceId);
                    throw new WorkBookMessageException(GetMessage(MessageEnum.capacity_Prospect_GSR_NotEnough)
                        .Replace("¤T1¤", resource.Name + " (@" + resource.Initials + ")"), MessageEnum.capacity_Prospect_GSR_NotEnough);
                }

                // Without a start time, time stays null, so new bookings fall back to the bare
                // date and patches keep their stored DayDate.
                var time = startTime != null
                    ? timeInDay.Date + startTime.Value
                    : (DateTime?) null;

                // The workday clamp applies only to tasks that are not external. For example, a
                // 07:00 start on a profile whose workday begins at 08:00 becomes 08:00; the
                // working end is not used here.
                if (time != null && !externalTask)
                {
                    //Dont book before the workday starts on day 1
                    GetWeekStart(time.Value, capacityProfile, out var workingStart, out var workingEnd);
                    if (workingStart > time.Value.TimeOfDay)
                        time = time.Value.Date + workingStart;
                }

                if (existingBooking == null)
                {
                    // A day with zero hours and no stored row produces nothing. A stored row is
                    // patched even when its new hours are zero.
                    if (timeInDay.Hours > 0)
                    {
                        // This booking does not exist as far as we can see
                        newBookings.Add((new CapacityUsedNewBookingRequest()
                        {
                            HoursUsed = timeInDay.Hours,
                            DayDate = time ?? timeInDay.Date,
                            ResourceId = bookingObject.ResourceId,
                            TaskId = bookingObject.TaskId,
                            StartTimeFixed = 0,
                            CheckOverbooking = bookingObject.CheckOverbooking,
                            ManualReorder = bookingObject.ManualReorder,
                            Reschedule = bookingObject.Reschedule,
                        }, capacityProfile, startTime, externalTask));
                    }
                }
                else
                {
                    // This booking actually already exists, so add it to an update instead
                    patchBookings.Add((new CapacityUsedPatchRequest()
                    {
                        Patch = new Dictionary<string, string>()
                        {
                            {"Id", existingBooking.Id.ToString()},
                            {
                                "DayDate", GetServiceStackTime(
                                    _capacityUsedLogic.FixEndOfDayBooking(time ?? existingBooking.DayDate,
                                        timeInDay.Hours))
                            },
                            {"HoursUsed", timeInDay.Hours.ToString()},
                            {"StartTimeFixed", (0).ToString()},
                        },
                        ManualReorder = bookingObject.ManualReorder
                    }, capacityProfile));
                }
            }

            return (newBookings, patchBookings);
        }

        /// <summary>
        /// The tuple's resourceId is matched against the ReferenceId column, not ResourceId. Both
        /// date bounds are inclusive and compared as dates, and only the Id, DayDate and
        /// ReferenceId that GetBookingRequests needs are loaded.
        /// </summary>
        private async Task<List<CapacityUsed>> GetRelevantBookings(
            List<(int resourceId, DateTime startDate, DateTime endDate)> relevantRange)
        {
            var expression = Db.From<CapacityUsed>();

            var parameters = relevantRange.Select(x => new WBMultiValues()
            {
                Id1 = x.resourceId,
                Date2 = x.startDate.Date,
                Date3 = x.endDate.Date
            }).ToList();
            expression.WBMultiIn<CapacityUsed, WBMultiValues>(x => x.ReferenceId, x => x.DayDate, x => x.DayDate,
                parameters,
                new WBMultiOptions
                {
                    CastAsDate2 = true,
                    Operator2 = OperatorType.GreaterThanOrEqual,
                    CastAsDate3 = true,
                    Operator3 = OperatorType.LessThanOrEqual
                });

            expression.Select(x => new { x.Id, x.DayDate, x.ReferenceId });

            return await Db.SelectAsync(expression);
        }

        /// <summary>
        /// A task value wins whenever it is set, even if it is zero or negative; any result of zero
        /// or less then becomes 1. For example, task null with plan 0 gives 1, and task 4 with plan
        /// 2 gives 4.
        /// </summary>
        private int GetBookingMethod(int? taskBookingMethod, int planBookingMethod)
        {
            int bookingMethod;
            if (taskBookingMethod != null)
                bookingMethod = taskBookingMethod.Value;
            else
                bookingMethod = planBookingMethod;

            if (bookingMethod <= 0)
                bookingMethod = 1;

            return bookingMethod;
        }

        /// <summary>
        /// Returns one level per entry of taskIds, duplicates included. The task dictionary is
        /// queried only when the caller passes none, and a task id with no loaded task makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private async Task<List<(int taskId, int bookingLevel)>> GetBookingLevels(List<int> taskIds,
            Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Task.Task> tasks = null)
        {
            if (tasks == null)
            {
                var expression = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
                expression.Where(x => taskIds.Contains(x.Id));
                expression.Select(x => new {x.Id, x.BookingLevel, x.PlanId});
                tasks = (await Db.SelectAsync(expression)).ToDictionary(x => x.Id, x => x);
            }

            // Caches each plan's "level;method" string so every plan is read at most once per
            // call.
            Dictionary<int, string> planBookingLevels = [];
            List<(int taskId, int bookingLevel)> taskBookingLevels = [];

            foreach (var taskId in taskIds)
            {
                var task = tasks[taskId];
                //Get booking level from associated plan
                if (!planBookingLevels.TryGetValue(task.PlanId, out var bookingLevel))
                {
                    // The task's plan keeps its level and method in JobPlan.BookingLevel / BookingMethod; read as "level;method".
                    var jobPlan = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Job.JobPlan>(x => x.Id == task.PlanId);
                    // A missing plan or a null plan level gives "3;3". Only the level part before
                    // the semicolon is parsed below. For example, plan level 5 with method 2 gives
                    // "5;2", which becomes 5 unless the task sets a positive level of its own.
                    var plan = jobPlan?.BookingLevel is int planLevel ? $"{planLevel};{jobPlan.BookingMethod}" : "";
                    if (plan.Length == 0)
                        plan = "3;3";
                    bookingLevel = plan;

                    planBookingLevels[task.PlanId] = bookingLevel;
                }

                var parsedLevel = GetBookingLevel(task.BookingLevel, int.Parse(bookingLevel.Split(';')[0]));
                taskBookingLevels.Add((task.Id, parsedLevel));
            }

            return taskBookingLevels;
        }

        /// <summary>
        /// Defaults to Plan Setting if taskBookingLevel is null or 0.
        /// </summary>
        private int GetBookingLevel(int? taskBookingLevel, int planBookingLevel)
        {
            int bookingLevel;
            // Only positive task values are taken, so negative values also fall back to the plan
            // level.
            if (taskBookingLevel is > 0)
                bookingLevel = taskBookingLevel.Value;
            else
                bookingLevel = planBookingLevel;

            return bookingLevel;
        }

        /// <summary>
        /// Under even distribution, positive hours below the minimum are raised to it: a 30-minute
        /// minimum is 0.5 h, so 0.2 becomes 0.5. Zero hours stay zero. Negative hours become 0
        /// under every method, and other methods never raise small values.
        /// </summary>
        private decimal GetHoursBooked(decimal hours, int bookingMethod, int minEvenDistributionMinutes)
        {
            decimal result = hours;
            if (bookingMethod == (int) BookingMethodEnum.EvenDistribution && result > 0)
            {
                var minEvenDistributionHours = (decimal) minEvenDistributionMinutes / 60;
                if (result < minEvenDistributionHours)
                    result = minEvenDistributionHours;
            }
            else if (result < 0)
                result = 0;

            return result;
        }

        /// <summary>
        /// Free time is capacity minus all booked hours plus this booking's own hours, so a booking
        /// being moved can reuse the time it already holds. The result is floored at 0. For
        /// example, capacity 7.5, total 6 and own 2 give 3.5. A day counts as off only when its
        /// capacity is 0.
        /// </summary>
        private List<HoursInDay> GetAvailableTimes(IEnumerable<CapacityVisualization> existingBookings)
        {
            var availableTimes = existingBookings.Select(x => new HoursInDay
            {
                Date = x.DayDate.Date,
                Hours = Math.Max(x.Capacity - x.TotalHoursBooked + x.HoursBooked, 0),
                IsOffDay = x.Capacity == 0
            }).ToList();

            return availableTimes;
        }

        /// <summary>
        /// Works out the free hours at every booking level, each as that level's limit minus the
        /// other bookings, floored at 0. The flex levels add a quarter, a half, three quarters or
        /// all of HoursFlex on top of HoursNormal. For example, normal 7.5, flex 2, total 8 and own
        /// 0 give 0.5 at Flex50. A null HoursIdeal or HoursFlex makes .Value throw.
        /// </summary>
        private List<LayeredHoursInDay> GetAvailableTimesLayered(IEnumerable<CapacityVisualization> existingBookings, bool overrideGSR)
        {
            var availableTimes = new List<LayeredHoursInDay>();
            foreach (var x in existingBookings)
            {
                availableTimes.Add(new LayeredHoursInDay
                {
                    Date = x.DayDate.Date,
                    HoursIdeal = Math.Max(x.HoursIdeal.Value - x.TotalHoursBooked + x.HoursBooked, 0),
                    HoursNormal = Math.Max(x.HoursNormal - x.TotalHoursBooked + x.HoursBooked, 0),
                    HoursFlex25 = Math.Max(x.HoursNormal + (x.HoursFlex.Value / 4) - x.TotalHoursBooked + x.HoursBooked, 0),
                    HoursFlex50 = Math.Max(x.HoursNormal + (x.HoursFlex.Value / 2) - x.TotalHoursBooked + x.HoursBooked, 0),
                    HoursFlex75 = Math.Max(
                        x.HoursNormal + ((x.HoursFlex.Value * 3) / 4) - x.TotalHoursBooked + x.HoursBooked, 0),
                    HoursFlex100 = Math.Max(x.HoursNormal + x.HoursFlex.Value - x.TotalHoursBooked + x.HoursBooked, 0),
                    Hours24 = Math.Max(24 - x.TotalHoursBooked + x.HoursBooked, 0),
                    HoursUnlimited = Math.Max(999999 - x.TotalHoursBooked + x.HoursBooked, 0),
                    IsOffDay = x.Capacity == 0 ? (overrideGSR ? x.DayType > 1 : true) : false
                });
            }
            return availableTimes;
        }
        /// <summary>
        /// The flex pool is max minus normal, and each level adds its share of it. For example,
        /// normal 7.5 and max 9.5 give 8.0 at Flex25. With capacityUseFlexIfUnlimited, Hours24 and
        /// Unlimited stop at the full flex instead of 24 or 999999. An unknown level gives 0.
        /// </summary>
        private decimal GetAvailableTime(decimal hoursIdeal, decimal hoursNormal, decimal hoursMax, int bookingLevel,
            bool capacityUseFlexIfUnlimited)
        {
            decimal hoursFlex = hoursMax - hoursNormal;
            return bookingLevel switch
            {
                (int) BookingLevelEnum.IdealOnly => hoursIdeal,
                (int) BookingLevelEnum.Normal => hoursNormal,
                (int) BookingLevelEnum.Flex25 => hoursNormal + (hoursFlex / 4),
                (int) BookingLevelEnum.Flex50 => hoursNormal + (hoursFlex / 2),
                (int) BookingLevelEnum.Flex75 => hoursNormal + ((hoursFlex * 3) / 4),
                (int) BookingLevelEnum.Flex100 => hoursNormal + hoursFlex,
                (int) BookingLevelEnum.Hours24 => !capacityUseFlexIfUnlimited ? 24 : hoursNormal + hoursFlex,
                (int) BookingLevelEnum.Unlimited => !capacityUseFlexIfUnlimited ? 999999 : hoursNormal + hoursFlex,
                _ => 0
            };
        }

        /// <summary>
        /// Posts the specified request.
        /// </summary>
        /// <param name="request">The request with the user and the date you want to remove the CapacityUsed of trespassed tasks.</param>
        /// <returns>The list of task-resources Ids adjusted</returns>
        public async Task<List<int>> Post(RemoveBookingsPastDateInternalRequest request)
        {
            // Only in-process callers may use this; any other request throws before the date is
            // even checked.
            if (!base.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally.");
            }

            SqlParametersValidator.ValidateDateTime(request.Date, nameof(request.Date));

            DateTime dateStart = request.Date.Date;
            // Deletion starts at midnight of the following day, so bookings on request.Date itself
            // stay. For example, 10 May 14:00 removes rows from 11 May 00:00.
            DateTime fromDate = dateStart.AddDays(1);

            // Get CapacityUsed from the user in this period
            var sqlCapacity = this.Db.From<CapacityUsed>();
            sqlCapacity.Where(x => x.ResourceId == request.EmployeeId && x.DayDate >= fromDate);

            // The clone is taken before Select so the delete keeps only the resource and date
            // filter, without the column list.
            var deleteQuery = sqlCapacity.Clone();

            sqlCapacity.Select(x => new { x.Id, x.ReferenceId, x.HoursUsed });
            var capacityUseds = await this.Db.SelectAsync(sqlCapacity);

            // No rows means nothing to delete or credit, so an empty list is returned.
            if (!capacityUseds.Any())
            {
                return new List<int>();
            }

            // Add up the values of capacity used+references on days with greater date or equal
            Dictionary<int, decimal> taskResourceHoursDictionary = new();
            HashSet<int> modifiedTaskResources = new();
            // Hours are summed per ReferenceId for every row. Only references with at least one
            // positive-hour row count as modified, and only those are returned.
            foreach (var capacity in capacityUseds)
            {
                if (!taskResourceHoursDictionary.ContainsKey(capacity.ReferenceId))
                {
                    taskResourceHoursDictionary[capacity.ReferenceId] = 0;
                }

                taskResourceHoursDictionary[capacity.ReferenceId] += capacity.HoursUsed;
                if (capacity.HoursUsed > 0)
                {
                    modifiedTaskResources.Add(capacity.ReferenceId);
                }
            }

            // Update hours not booked from tasks
            var sqlTask = this.Db.From<TaskResDTO>();
            sqlTask.WBIn(x => x.Id, taskResourceHoursDictionary.Keys);
            sqlTask.Select(x => new { x.Id, x.HoursNotBooked });

            var taskResourceToUpdate = await this.Db.WBSelectAsync<TaskResDTO>(sqlTask);

            // The delete and the HoursNotBooked updates run in one transaction, so removed hours
            // and restored hours stay consistent. For example, deleted rows of 3 and 2 hours raise
            // HoursNotBooked from 1 to 6.
            await this.CreateTransactionAsync(async () =>
            {
                // Remove capcityUsed
                await this.Db.ParameterizeDeleteAsync<CapacityUsed>(deleteQuery);

                foreach (var taskRes in taskResourceToUpdate)
                {
                    if (taskResourceHoursDictionary.ContainsKey(taskRes.Id))
                    {
                        var updateQuery = this.Db.From<TaskResDTO>();
                        updateQuery.Where(x => x.Id == taskRes.Id);

                        await this.Db.ParameterizeUpdateAsync(new
                        {
                            HoursNotBooked = taskRes.HoursNotBooked + taskResourceHoursDictionary[taskRes.Id]
                        }, updateQuery);
                    }
                }
            });

            return modifiedTaskResources.ToList();
        }

        public async Task<bool> Delete(CapacityUsedDeleteBookingRequest request)
        {
            // Whether past days may be deleted comes from the system setting; recalculation,
            // notifications, access checks and GSR handling stay in their default, not-skipped
            // state.
            var deletePastBookingsSystemVariable = GetSystemVariable<bool>(SystemVariableEnum.DeletePastBookingsSetting);
            return await DeleteBookingInternal(request, deletePastBookingsSystemVariable, false, false, false, false);
        }

        public async Task<bool> Delete(CapacityUsedDeleteBookingRequest[] requests)
        {
            var deletePastBookingsSystemVariable = GetSystemVariable<bool>(SystemVariableEnum.DeletePastBookingsSetting);
            // Same as the single delete, but the whole array is deleted in one call that shares
            // the same setting.
            return await DeleteBookingsInternal(requests.ToList(), deletePastBookingsSystemVariable, false, false, false, false);
        }

        public async Task<bool> Delete(CapacityUsedDeleteBookingInternalRequest request)
        {
            if (Request.IsInProcessRequest() == false)
            {
                throw new WorkBookServerException("Access denied");
            }

            // Every unset optional flag counts as false, so an internal caller must turn each
            // override on explicitly.
            return await DeleteBookingInternal(new CapacityUsedDeleteBookingRequest
            {
                ReferenceId = request.ReferenceId,
                ResourceId = request.ResourceId,
                TaskId = request.TaskId,
                DayDate = request.DayDate
            }, request.AllowPastDeletions ?? false, request.PreventRecalculation ?? false, request.PreventNotifications ?? false, request.IgnoreAccess ?? false, request.SkipGSR ?? false);
        }

        public async Task<HashSet<int>> Get(GetEmptyGSRInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("Access denied");
            // Only resources whose company variable value in this map is true are searched for
            // empty GSRs.
            var empToCompVar78 =
                await _capacityUsedLogic.GetCompanyVariables78ForEmployees(request.ResourceIds);
            return (await _capacityUsedLogic.FindEmptyGSRs(request.ResourceIds
                .Where(x => empToCompVar78[x] == true))).ToWBHashSet();
        }

        /// <summary>
        /// Only callers with the Agent role reach this; the work and the changed-tasks result come
        /// from _capacityUsedLogic.
        /// </summary>
        [RequiredRole("Agent")]
        public async Task<bool> Post(CapacityFillEmptyCapacityRequest request)
        {
            var changedTasks = await _capacityUsedLogic.PlanForMissingCapacities();
            return changedTasks;
        }

        /// <summary>
        /// Pairs changed capacity rows with their history rows; both lists are set only at
        /// construction.
        /// </summary>
        private sealed record BookingsChange
        {
            public List<CapacityUsed> CapacityChanges { get; init; }
            public List<CapacityUsedHistory> CapacityHistoryChanges { get; init; }
        }
    }
}
