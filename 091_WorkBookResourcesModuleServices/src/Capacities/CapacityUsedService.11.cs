/*
 * Books task hours onto resources' days and writes them as day bookings. A single request is
 * wrapped in an array and sent down the batch path. The internal schedule request looks up the
 * active, undone task resources that match its Ids and rebooks each one with its current hours.
 * CapacityUsedBookMultiple checks that every resource, task and plan exists and builds one
 * MultiDayBookingObject per request, holding its date range, hours and flags. It then attaches
 * capacity profiles and books everything in one transaction through local functions, which share
 * the task resource maps and the set of moved tasks. After the transaction it cleans the moved
 * tasks, recalculates booking hours, updates grouped scheduling resources, releases the
 * notifications it had blocked and sends its own channel messages.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Resources.BusinessModel;
using WorkBook.RestEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Resources.DataAccess;
// using WorkBook.RestEngine.Utility; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Statistics; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Requests.Task.DateTime; (namespace held by no part)
using System.Threading.Tasks;
// using ServiceStack.Script; (namespace held by no part)
using ServiceStack.Text;
using WorkBook.Resources.Logic.DTO;
// using WorkBook.Shared.ServiceModel.DTO.Job.PublicHolidays; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
// using WorkBook.Resources.Module.ServiceModels.Resources.Capacities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Resources.Module.Services.Capacities
{
    public partial class CapacityUsedService : WorkBookService
    {
        /// <summary>
        /// Adds the specified request.
        /// </summary>
        /// <param name="request">A single request.</param>
        /// <returns>Booked hours.</returns>
        /// <exception cref="Exception">
        /// This exception is thrown when there is no resource, person or the signed user can't select this person.
        /// </exception>
        /// <exception cref="System.Exception">Number of hours in a day exceded.</exception>
        public async Task<List<CapacityUsed>> Post(CapacityUsedMultiDayRequest request)
        {
            // Wraps the single request in a one-element array and returns the first inner list of
            // the batch result, so single and batch posts share one booking path.
            return (await this.Post(new[] { request }))[0];
        }

        /// <summary>
        /// Post CapacityUsed request that allow multiple sort ids.
        /// </summary>
        /// <param name="requests">Request.</param>
        /// <returns>List of the CapacityUsed.</returns>
        public async Task<List<List<CapacityUsed>>> Post(CapacityUsedMultiDayRequest[] requests)
        {
            // Positional flags: no automatic bookings, and throw when a range ends in the past.
            // Every other switch is off: limited notifications, external tasks, ignoring access,
            // avoiding past bookings, forced cleaning and skipping grouped scheduling resources.
            // The result holds one inner list per request, in request order.
            var resultCapacity = await this.CapacityUsedBookMultiple(requests, false, true, false, false, false, false, false, false);

            return resultCapacity;
        }

        /// <summary>
        /// Schedules the capacity. Remove bookings for any reason.
        /// Throws exception in the event that there are bookings in the past.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Post(CapacityUsedScheduleRequest request)
        {
            // Runs inside an in-process scope so the internal overload's IsInProcessRequest check
            // passes. The public request always throws on past bookings and keeps the automatic
            // capacity calculation enabled.
            using (this.RunInProcessScope())
            {
                var result = await this.Post(new CapacityUsedScheduleInternalRequest { Ids = request.Ids, ThrowOnBookingInPast = true, SkipRunAutomaticCapacityCalculation = false });
                return result;
            }
        }

        /// <summary>
        /// Schedules the capacity. Remove bookings for any reason.
        /// You can throw an exception in the event that there are bookings in the past.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Post(CapacityUsedScheduleInternalRequest request)
        {
            // Only in-process callers get past this point; any other caller gets a
            // WorkBookServerException.
            if (!base.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally.");
            }

            // Null or empty Ids mean nothing to schedule, so the call succeeds without touching
            // the database.
            if (request.Ids == null || request.Ids.Count == 0)
            {
                return true;
            }

            // Joins jobs through their plans and tasks to task resources, so each row returned is
            // a task resource that passes the filters on all four tables.
            SqlExpression<Job> sqlJob = Db.From<Job>();
            sqlJob.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            sqlJob.Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
            sqlJob.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);

            sqlJob.WBIn<Job, TaskResDTO>(x => x.Id, request.Ids);
            // Keeps only undone task resources that have a resource assigned. ResId is later read
            // with .Value, and this filter keeps it from being null there.
            sqlJob.Where<TaskResDTO>(tr => tr.Done == false && (tr.ResId != null));
            // Only active tasks are rebooked.
            sqlJob.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.TaskStatus == (int)WorkBookEnum.TaskStatusEnum.Active);
            // A null AllowExternal counts as false, so by default tasks marked FromExternal are
            // excluded.
            if(request.AllowExternal == null || !request.AllowExternal.Value)
            {
                sqlJob.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.FromExternal == false);
            }
            // The plan must be active and the job must be open, capacity concluded or task
            // complete; tasks under jobs in any other status are not rebooked.
            sqlJob.Where<JobPlan, Job>((jp, j) => jp.Active == true && (j.StatusId == (int)JobStatusEnum.Open || j.StatusId == (int)JobStatusEnum.CapacityConcluded || j.StatusId == (int)JobStatusEnum.TaskComplete));

            // Only the four columns needed to build the booking requests are read.
            sqlJob.Select<TaskResDTO>(
                x => new
                {
                    Id = x.Id,
                    TaskId = x.TaskId,
                    ResId = x.ResId,
                    Hours = x.Hours,
                });

            var taskResList = await this.Db.WBSelectAsync<Job, TaskResDTO>(sqlJob);

            // When nothing qualifies, booking hours for the given Ids are still recalculated.
            // Automatic calculation runs unless SkipRunAutomaticCapacityCalculation is true.
            if (taskResList.Count == 0)
            {
                await this.UpdateBookingHours(request.Ids, request.SkipRunAutomaticCapacityCalculation != true, request.AllowExternal ?? false);
                return true;
            }

            // Create list of calls to the service return it and unwrap it here
            var requests = taskResList.Select(x => new CapacityUsedMultiDayRequest
            {
                TaskId = x.TaskId,
                ResourceId = x.ResId.Value,
                HoursUsed = x.Hours,
                CheckOverbooking = true,
                CleanPastBookings = true,
                MaintainTaskPeriod = true,
                ManualReorder = false,
                Reschedule = true,
                AllowGroupScheduleResourceOverride = true
            }).ToArray();
            // Each task resource is rebooked with its current Hours as a reschedule that stays
            // inside the task period, checks overbooking and cleans past bookings. The nullable
            // request switches fall back here: ThrowOnBookingInPast defaults to true and the rest
            // to false. The per-request results are discarded and only success is reported.
            await this.CapacityUsedBookMultiple(requests, request.SkipRunAutomaticCapacityCalculation != true, request.ThrowOnBookingInPast ?? true, request.LimitNotifications ?? false, request.AllowExternal ?? false, request.IgnoreAccess ?? false, request.AvoidPastBookings ?? false, request.ForceCleanOutsideBookings ?? false, request.SkipGSR ?? false);

            return true;
        }

        /// <summary>
        /// Core batch booking, and the path every Post overload reaches. Results come back as one
        /// list per request, in request order; each list holds at most one booking, the earliest
        /// day booked. Overbooking findings do not stop the batch; their message ids are returned
        /// in the X-BatchedExceptions response header. Any validation failure throws before the
        /// transaction, so nothing is written.
        /// </summary>
        private async Task<List<List<CapacityUsed>>> CapacityUsedBookMultiple(CapacityUsedMultiDayRequest[] requests,
            bool allowAutomaticBookings = false, bool throwOnBookingInPast = true, bool limitNotifications = false,
            bool allowExternal = false, bool ignoreAccess = false, bool avoidPastBookings = false, bool forceCleanOutsideBookings = false,
            bool skipGSR = false)
        {
            ReuseConnection();
            // Collects message ids from the overbooking checks. Because it is a set, each distinct
            // id is reported once, however many requests hit it.
            var errorMessages = new HashSet<int>();

            if (requests == null)
            {
                // A null array is rejected. An empty one returns an empty result before any query
                // runs.
                throw new ArgumentNullException("request");
            }

            var allResultBookings = new List<List<CapacityUsed>>();
            if (requests.Length == 0)
            {
                return allResultBookings;
            }

            // Read once per batch. It is passed both to the hours conversion and to the
            // even-distribution allocation.
            var minEvenDistributionMinutes = GetSystemVariable<int>(SystemVariableEnum.BookingsMinimumEvenDistributionMinutes);
            
            // The sets remove duplicate ids, so each resource and task is queried once even when
            // several requests share them.
            var resourceIds = new HashSet<int>();
            var taskIds = new HashSet<int>();
            foreach (var request in requests)
            {
                resourceIds.Add(request.ResourceId);
                taskIds.Add(request.TaskId);
            }

            // Existence check that selects only ids. If any requested resource is absent, the
            // whole batch fails with ResourceDoesNotExist.
            var reader = Db.From<Resource>();
            reader.WBIn(x => x.Id, resourceIds);
            reader.Select(x => new { x.Id });
            var resources = await Db.WBSelectAsync(reader);
            var foundAllResources = true;
            foreach (var resourcesId in resourceIds)
            {
                if (!resources.Exists(x => x.Id == resourcesId))
                {
                    foundAllResources = false;
                    break;
                }
            }

            if (!foundAllResources)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceDoesNotExist), MessageEnum.ResourceDoesNotExist);
            }

            // Loads only the task columns booking needs: the period (dates and optional times),
            // plan, booking method and level, the external flag and off-day use. If any requested
            // task is missing, the batch fails with TaskDoesntExist.
            var taskReader = Db.From<Task>();
            taskReader.Select(x => new
            {
                x.Id,
                x.StartDate,
                x.StartTime,
                x.EndDate,
                x.EndTime,
                x.FromExternal,
                x.PlanId,
                x.BookingLevel,
                x.BookingMethod,
                x.AllowUseOffDay
            });
            taskReader.WBIn(x => x.Id, taskIds);
            var tasks = await Db.WBSelectAsync(taskReader);
            var foundAllTasks = true;
            foreach (var taskId in taskIds)
            {
                if (!tasks.Exists(x => x.Id == taskId))
                {
                    foundAllTasks = false;
                    break;
                }
            }

            if (!foundAllTasks)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.TaskDoesntExist), MessageEnum.TaskDoesntExist);
            }

            // A single external task among the requests rejects the whole batch unless
            // allowExternal is set.
            if (!allowExternal)
            {
                if (tasks.Exists(x => x.FromExternal))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CannotModifyExternalTask), MessageEnum.CannotModifyExternalTask);
                }
            }

            // taskDictionary is the task lookup for every later step, including the notifications;
            // planIds collects the plans to load.
            var planIds = new HashSet<int>();
            var taskDictionary = new Dictionary<int, Task>();
            foreach (var task in tasks)
            {
                planIds.Add(task.PlanId);
                taskDictionary[task.Id] = task;
            }

            // Plans supply the job, the fallback booking method and level, and the direction;
            // Backwards == 1 books backwards.
            var planReader = Db.From<JobPlan>();
            planReader.WBIn(x => x.Id, planIds);
            planReader.Select(x => new
            {
                x.Id,
                x.JobId,
                x.BookingMethod,
                x.BookingLevel,
                x.Backwards
            });
            var plans = await Db.WBSelectAsync(planReader);
            var planDictionary = plans.ToDictionary(x => x.Id, x => x);

            var foundAllJobPlans = true;
            foreach (var planId in planIds)
            {
                if (!planDictionary.ContainsKey(planId))
                {
                    foundAllJobPlans = false;
                    break;
                }
            }
            // A plan id that did not load fails the batch, so the later planDictionary lookups
            // always find their key.
            if (!foundAllJobPlans)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobPlanDoesntExist), MessageEnum.JobPlanDoesntExist);
            }
            
            // The company override matters only when some request both checks overbooking and
            // keeps the task period. Otherwise the company lookups below are skipped and both
            // dictionaries stay null.
            var allowOverbookingOverride = requests.Any(x => (x.CheckOverbooking ?? false) && (x.MaintainTaskPeriod ?? false));
            
            Dictionary<int, bool> companyVariableDictionary = null;
            Dictionary<int, int> jobCompanyDictionary = null;
            // In that case each job's company is loaded, and
            // TaskCheckOverbookingWhenMaintainTaskPeriod is read once per distinct company. For
            // example, three jobs in two companies give two reads.
            if (allowOverbookingOverride)
            {
                companyVariableDictionary = new Dictionary<int, bool>();
                jobCompanyDictionary = new Dictionary<int, int>();

                var jobReader = Db.From<Job>();
                jobReader.WBIn(x => x.Id, plans.Select(x => x.JobId));
                jobReader.Select(x => new
                {
                    x.Id, x.CompanyId
                });
                var jobs = await Db.WBSelectAsync(jobReader);
                var companyIds = new HashSet<int>();
                foreach (var job in jobs)
                {
                    companyIds.Add(job.CompanyId);
                    jobCompanyDictionary[job.Id] = job.CompanyId;
                }

                foreach (var companyId in companyIds)
                {
                    companyVariableDictionary[companyId] = GetCompanyVariable<bool>(companyId, CompanyVariableEnum.TaskCheckOverbookingWhenMaintainTaskPeriod);
                }
            }

            // Fetched in process for all resources of the batch. Each booking object later gets
            // EmptyGSROverride from whether its resource is in this collection.
            ICollection<int> emptyGSRs = null;
            
            await RunInProcessAsync(async () =>
            {
                emptyGSRs = await Get(new GetEmptyGSRInternalRequest { ResourceIds = resourceIds.ToList() });
            });

            // Past bookings are allowed only when the system variable is on and the caller did not
            // ask to avoid past bookings. Preventing rescheduling into the past requires
            // avoidPastBookings plus its own variable, so the two flags are never both true.
            var allowBookingsInPast = !avoidPastBookings && GetSystemVariable<bool>(SystemVariableEnum.BookingsAllowInThePast);

            var preventPastRescheduling = avoidPastBookings && GetSystemVariable<bool>(SystemVariableEnum.BookingsPreventRescheduleToPast);
            
            // Midnight of today in local time. Starts are compared with it by date, while an end
            // may carry the task's end time.
            var nowDate = DateTime.Now.Date;
            var pastBookingHours = new Dictionary<(int ResourceId, int TaskId), decimal>();

            List<(int ResourceId, DateTime DayDate, int TaskId, int? DayWorkDefinitionId, int TimePeriod,
                decimal HoursUsed, bool AddBooking)> currentBookingList = null;
            // Current bookings are loaded only when something reads them: when past hours are to
            // be subtracted, or when some request reschedules without an explicit end date.
            if (preventPastRescheduling ||  requests.Any(x => x.EndDayDate == null && x.Reschedule == true))
            {
                currentBookingList = await GetCurrentBookings(requests);
            }
            
            // Sums the hours booked before today per resource and task. For example, 3 h yesterday
            // and 2 h two days ago give 5 h for that pair, which is later taken off the hours to
            // book.
            if (preventPastRescheduling && currentBookingList != null)
            {
                currentBookingList.Where(x => x.DayDate < nowDate).ToList().ForEach(x =>
                {
                    if (pastBookingHours.ContainsKey((x.ResourceId, x.TaskId)))
                    {
                        pastBookingHours[(x.ResourceId, x.TaskId)] += x.HoursUsed;
                    }
                    else
                    {
                        pastBookingHours[(x.ResourceId, x.TaskId)] = x.HoursUsed;
                    }
                });
            }

            // One booking object per request, in the same order. The result list is filled in this
            // order, so result i belongs to request i.
            var bookingObjects = new List<MultiDayBookingObject>();
            foreach (var request in requests)
            {
                var task = taskDictionary[request.TaskId];
                var plan = planDictionary[task.PlanId];

                // The requested start day falls back to the task's start date. InitialStartDate
                // keeps this day, while StartDate is where booking actually begins.
                var bookingObject = new MultiDayBookingObject
                {
                    InitialStartDate = request.StartDayDate?.Date ?? task.StartDate.Date
                };
                // Example: with past bookings disallowed, today the 10th and a start on the 7th,
                // InitialStartDate stays the 7th and StartDate becomes the 10th. That gap later
                // decides whether past days are cleaned.
                bookingObject.StartDate = !allowBookingsInPast && bookingObject.InitialStartDate < nowDate
                    ? nowDate
                    : bookingObject.InitialStartDate;
                bookingObject.EndDate = request.EndDayDate?.Date ?? task.EndDate.Date;
                
                // Keeping the task period moves both starts up to the task start and the end down
                // to the task end. For example, a task running 5th–20th and a request for 1st–25th
                // give 5th–20th.
                if (request.MaintainTaskPeriod == true)
                {
                    bookingObject.InitialStartDate = bookingObject.InitialStartDate < task.StartDate.Date
                        ? task.StartDate.Date
                        : bookingObject.InitialStartDate;
                    bookingObject.StartDate = bookingObject.StartDate < task.StartDate.Date
                        ? task.StartDate.Date
                        : bookingObject.StartDate;
                    bookingObject.EndDate = bookingObject.EndDate > task.EndDate.Date
                        ? task.EndDate.Date
                        : bookingObject.EndDate;
                }

                // Unless the order is manual, a range that begins on the task's start day starts
                // at the task's start time instead of midnight. Likewise, below, a range ending on
                // the task's end day ends at the task's end time.
                if (request.ManualReorder != true && task.StartTime != null)
                {
                    if (bookingObject.InitialStartDate.Date == task.StartDate.Date)
                    {
                        bookingObject.InitialStartDate = bookingObject.InitialStartDate.Date + task.StartTime.Value.TimeOfDay;
                    }

                    if (bookingObject.StartDate.Date == task.StartDate.Date)
                    {
                        bookingObject.StartDate = bookingObject.StartDate.Date + task.StartTime.Value.TimeOfDay;
                    }
                }

                if (request.ManualReorder != true && task.EndTime != null)
                {
                    if (bookingObject.EndDate.Date == task.EndDate.Date)
                    {
                        bookingObject.EndDate = bookingObject.EndDate.Date + task.EndTime.Value.TimeOfDay;
                    }
                }

                // A range ending before today, with past bookings disallowed, either throws
                // CantBookInThePast or books zero hours when the caller tolerates it. Zero hours
                // without past cleaning later skips the booking entirely.
                if (!allowBookingsInPast && bookingObject.EndDate < nowDate)
                {
                    if (throwOnBookingInPast)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.CantBookInThePast), MessageEnum.CantBookInThePast);
                    }
                    bookingObject.HoursBooked = 0;
                }
                else
                {
                    // Requested hours pass through GetHoursBooked together with the minimum
                    // even-distribution minutes. With AddBooking, the hours of the pair's current
                    // bookings are added on top, so the request adds to what is already booked.
                    bookingObject.HoursBooked = GetHoursBooked(request.HoursUsed, bookingObject.BookingMethod, minEvenDistributionMinutes);
                    if (request.AddBooking == true)
                    {
                        currentBookingList.Where(x => x.ResourceId == request.ResourceId
                                                      && x.TaskId == request.TaskId).ToList().ForEach(x =>
                        {
                            bookingObject.HoursBooked += x.HoursUsed;
                        });
                    }
                }

                // Hours booked before today are subtracted, with a floor of zero. For example,
                // requesting 8 h with 5 h already in the past books 3 h, and requesting 4 h books
                // 0 h.
                if (pastBookingHours.ContainsKey((request.ResourceId, request.TaskId)))
                {
                    bookingObject.HoursBooked -= pastBookingHours[(request.ResourceId, request.TaskId)];
                    if (bookingObject.HoursBooked < 0)
                    {
                        bookingObject.HoursBooked = 0;
                    }
                }

                // Method and level are resolved from the task's value and the plan's value
                // together.
                bookingObject.BookingMethod = GetBookingMethod(task.BookingMethod, plan.BookingMethod);
                bookingObject.BookingLevel = GetBookingLevel(task.BookingLevel, plan.BookingLevel.Value);
                bookingObject.BookBackwards = plan.Backwards == 1;
                bookingObject.ResourceId = request.ResourceId;
                bookingObject.TaskId = request.TaskId;
                bookingObject.CheckOverbooking = request.CheckOverbooking;
                bookingObject.ManualReorder = request.ManualReorder;
                bookingObject.Reschedule = request.Reschedule;
                // When past bookings are allowed, nothing before today is cleaned, whatever the
                // request asks.
                bookingObject.CleanPastBookings = allowBookingsInPast ? false : request.CleanPastBookings;
                bookingObject.AllowUseOffday = task.AllowUseOffDay;
                // By operator precedence the condition is: off-day use not allowed, OR
                // (overbooking checked AND the company variable is on for the job's company). When
                // true, the request's AllowGroupScheduleResourceOverride decides, with null
                // meaning false; otherwise the value is false. The company maps are read only when
                // non-null.
                bookingObject.OverrideIfSchedulingResource = !bookingObject.AllowUseOffday ||
                                                             bookingObject.CheckOverbooking == true &&
                                                             companyVariableDictionary != null &&
                                                             companyVariableDictionary[jobCompanyDictionary[plan.JobId]]
                    ? request.AllowGroupScheduleResourceOverride ?? false
                    : false;
                bookingObject.EmptyGSROverride = emptyGSRs.Contains(request.ResourceId);
                
                bookingObjects.Add(bookingObject);
            }

            // Among the candidates, only resources whose account type is Consultant get
            // GSROverrideOffday. For those whose job's company has the variable on, overbooking is
            // no longer checked.
            if (allowOverbookingOverride)
            {
                var resourceIdsToCheckForSchedulingResourceOverride = new HashSet<int>();
                foreach (var bookingObject in bookingObjects)
                {
                    // Only booking objects with a positive resource id and the override flag are
                    // sent to the account-type query.
                    if (bookingObject.ResourceId > 0 && bookingObject.OverrideIfSchedulingResource == true)
                    {
                        resourceIdsToCheckForSchedulingResourceOverride.Add(bookingObject.ResourceId);
                    }
                }
                if (resourceIdsToCheckForSchedulingResourceOverride.Any())
                {
                    var resourceReaderSchedulingResourcesOnly = Db.From<Resource>();
                    resourceReaderSchedulingResourcesOnly.WBIn(x => x.Id, resourceIdsToCheckForSchedulingResourceOverride);
                    resourceReaderSchedulingResourcesOnly.Where(x => x.UserAccountType == (int)UserAccountTypeEnum.Consultant);
                    resourceReaderSchedulingResourcesOnly.Select(x => x.Id);
                    var schedulingResourceIdsSchedulingResourcesOnly = (await Db.WBSelectAsync<Resource, int>(resourceReaderSchedulingResourcesOnly)).ToWBHashSet();

                    foreach (var bookingObject in bookingObjects)
                    {
                        if (bookingObject.OverrideIfSchedulingResource && schedulingResourceIdsSchedulingResourcesOnly.Contains(bookingObject.ResourceId))
                        {
                            bookingObject.GSROverrideOffday = true;

                            var task = taskDictionary[bookingObject.TaskId];
                            var plan = planDictionary[task.PlanId];
                            if (companyVariableDictionary[jobCompanyDictionary[plan.JobId]])
                            {
                                // Disable check overbooking, since there's no need to check this if it's a scheduling resource
                                bookingObject.CheckOverbooking = false;
                            }
                        }
                    }
                }
            }

            // The widest span over all booking objects, from the earliest InitialStartDate to the
            // latest EndDate. The batch is never empty here, so both values are set before .Value
            // reads them below.
            DateTime? earliestDate = null;
            DateTime? latestDate = null;
            foreach (var bookingObject in bookingObjects)
            {
                if (earliestDate == null || bookingObject.InitialStartDate < earliestDate)
                {
                    earliestDate = bookingObject.InitialStartDate;
                }
                if (latestDate == null || bookingObject.EndDate > latestDate)
                {
                    latestDate = bookingObject.EndDate;
                }
            }

            var resourceIdsList = resourceIds.ToList();
            // Resolves the ids of profiles valid within that span for the batch's resources, then
            // loads the full profiles in process.
            var capacityProfileIds = await ResolveAsync<List<int>>(new CapacityProfileIdsRequest
            {
                StartDate = earliestDate.Value,
                EndDate = latestDate.Value,
                ResourceIds = resourceIdsList
            });

            List<CapacityProfile> profiles = null;
            await RunInProcessAsync(async () =>
            {
                profiles = await ResolveAsync<List<CapacityProfile>>(new CapacityProfilesInternalRequest { Ids = capacityProfileIds });
            });
            
            // Groups the profiles by resource and sorts each group by ValidFrom ascending, so the
            // walk below can go from newest to oldest.
            var resourceCapacityProfileDictionary = new Dictionary<int, List<CapacityProfile>>();

            for (var i = 0; i < profiles.Count; i++)
            {
                if (!resourceCapacityProfileDictionary.ContainsKey(profiles[i].ResourceId))
                {
                    resourceCapacityProfileDictionary[profiles[i].ResourceId] = new List<CapacityProfile>();
                }

                resourceCapacityProfileDictionary[profiles[i].ResourceId].Add(profiles[i]);
            }
            
            foreach (var kvp in resourceCapacityProfileDictionary)
            {
                kvp.Value.Sort((x, y) => x.ValidFrom.CompareTo(y.ValidFrom));
            }
            
            foreach (var bookingObject in bookingObjects)
            {
                bookingObject.RelevantProfiles = new List<CapacityProfile>();

                // A resource with no profile in the span fails the batch with a message naming the
                // resource and its initials.
                if (!resourceCapacityProfileDictionary.ContainsKey(bookingObject.ResourceId))
                {
                    var resource = await Db.SingleByIdAsync<Resource>(bookingObject.ResourceId);
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceNotAssociatedWithCompany, resource.Name + " (@" + resource.Initials + ")"), MessageEnum.ResourceNotAssociatedWithCompany);
                }

                // Walks the resource's profiles newest first, adding each one, and stops after the
                // first that starts before InitialStartDate. For example, with profiles from the
                // 1st, 10th and 20th and a start on the 12th, it collects the 20th and the 10th.
                for (var i = resourceCapacityProfileDictionary[bookingObject.ResourceId].Count - 1; i >= 0; i--)
                {
                    var profile = resourceCapacityProfileDictionary[bookingObject.ResourceId][i];

                    bookingObject.RelevantProfiles.Add(profile);
                    
                    if (profile.ValidFrom < bookingObject.InitialStartDate)
                    {
                        break;
                    }

                    // If even the oldest profile does not start before the range, no profile
                    // covers the earlier days. Both starts then move forward to that profile's
                    // ValidFrom when it is later.
                    if (i == 0)
                    {
                        if (profile.ValidFrom > bookingObject.InitialStartDate)
                        {
                            bookingObject.InitialStartDate = profile.ValidFrom;
                        }
                        if (profile.ValidFrom > bookingObject.StartDate)
                        {
                            bookingObject.StartDate = profile.ValidFrom;
                        }
                    }
                }
            }

            // Notifications stay held through the writes and follow-up updates.
            // UnblockAllNotifications releases them before this method sends its own channel
            // messages.
            BlockAllNotifications();

            // One update per task. When several requests share a task, its period widens to their
            // earliest InitialStartDate and latest EndDate; for example, 3rd–8th and 5th–12th give
            // 3rd–12th.
            var taskUpdateObjects = new List<TaskUpdateObject>();

            foreach (var bookingObject in bookingObjects)
            {
                var taskUpdateObject = taskUpdateObjects.FirstOrDefault(x => x.TaskId == bookingObject.TaskId);
                if (taskUpdateObject != null)
                {
                    if (bookingObject.InitialStartDate < taskUpdateObject.StartTime)
                    {
                        taskUpdateObject.StartTime = bookingObject.InitialStartDate;
                    }

                    if (bookingObject.EndDate > taskUpdateObject.EndTime)
                    {
                        taskUpdateObject.EndTime = bookingObject.EndDate;
                    }
                }
                else
                {
                    taskUpdateObjects.Add(new TaskUpdateObject()
                    {
                        TaskId = bookingObject.TaskId,
                        StartTime = bookingObject.InitialStartDate,
                        EndTime = bookingObject.EndDate,
                        LastSet = false
                    });
                }
            }

            // State shared with the local functions. taskAndResToTaskId maps a (resource, task)
            // pair to its task resource id, taskResIdToTaskId collects every task resource
            // touched, newTaskResources holds the ones created here and tasksMoved holds task ids
            // returned by UpdateTaskPeriods.
            var taskResIdToTaskId = new Dictionary<int, int>();
            var taskAndResToTaskId = new Dictionary<(int ResId, int TaskId), int>();
            var taskResourceIds = new List<int>();
            List<TaskResDTO> taskResources = null;

            var newTaskResources = new List<int>();

            var tasksMoved = new HashSet<int>();
            // With forceCleanOutsideBookings every task in the batch counts as moved. Its bookings
            // are then cleaned after the transaction whether or not its period changed.
            if (forceCleanOutsideBookings)
            {
                foreach (var bookingObject in bookingObjects)
                {
                    tasksMoved.Add(bookingObject.TaskId);
                }
            }

            // Unless skipGSR is set, this is resolved before the transaction and passed afterwards
            // to the grouped scheduling resource update.
            Dictionary<int, int> employeeToGSRDictonary = null;

            if (!skipGSR)
            {
                await RunInProcessAsync(async () =>
                {
                    employeeToGSRDictonary = await ResolveAsync<Dictionary<int, int>>(new CapacityPlanResponsibleInternalRequest { EmployeeIds = resourceIds.ToList() });
                });
            }

            // One transaction holds all writes, in this order: task periods, then each request's
            // overbooking check and booking, then linking of the remaining task resources.
            await CreateTransactionAsync(async () =>
            {
                foreach (var taskUpdateObject in taskUpdateObjects)
                {
                    await SaveTaskDateTimes(taskUpdateObject, false);
                }

                foreach (var bookingObject in bookingObjects)
                {
                    // The check only records a message id when it finds a problem; booking of this
                    // object continues either way.
                    if (bookingObject.ResourceId > 0 && bookingObject.HoursBooked > 0 && bookingObject.CheckOverbooking == true)
                    {
                        var e = await _capacityUsedLogic.CheckResourceOverbooking(bookingObject.InitialStartDate, bookingObject.EndDate,
                            bookingObject.ResourceId, bookingObject.HoursBooked, bookingObject.ManualReorder ?? false, bookingObject.TaskId, bookingObject.RelevantProfiles);
                        
                        if (e != null)
                        {
                            errorMessages.Add(e.MessageId);
                        }
                    }

                    // Every booking object adds exactly one list to the result. The list is empty
                    // when the resource id is not positive or nothing was booked.
                    if (bookingObject.ResourceId > 0)
                    {
                        CapacityUsed response;

                        // Zero hours with past cleaning off leaves nothing to book or remove, so
                        // the update is skipped.
                        if (bookingObject.HoursBooked == 0 && bookingObject.CleanPastBookings == false)
                        {
                            response = null;
                        }
                        else
                        {
                            response = await HandleCapacityUpdate(bookingObject);
                        }

                        var resultBookingList = new List<CapacityUsed>();
                        if (response != null)
                        {
                            resultBookingList.Add(response);
                        }

                        allResultBookings.Add(resultBookingList);
                    }
                    else
                    {
                        allResultBookings.Add(new List<CapacityUsed>());
                    }
                }

                // Runs last in the transaction so every requested pair is linked and taskResources
                // is loaded before the hours update and the notifications read them.
                await UpsertTaskResources();
                return true;
            });

            // Bookings of moved tasks are removed through HandleCapacityDelete with the Nodes
            // scenario once the transaction is done.
            if (tasksMoved.Count > 0)
            {
                await _capacityUsedLogic.HandleCapacityDelete(new CapacityDeleteMultipleDto()
                {
                    CapacityDeleteScenario = CapacityDeleteScenario.Nodes,
                    Ids = tasksMoved.ToList()
                });
            }

            // Booking hours are recalculated for every task resource touched, as collected by
            // UpsertTaskResources.
            await UpdateBookingHours(taskResourceIds, allowAutomaticBookings, allowExternal, false, true);

            // Skipped with skipGSR. Otherwise each booked day is sent as a one-day period per
            // resource, along with the employee-to-GSR map resolved earlier.
            if (!skipGSR)
            {
                await RunInProcessAsync(async () =>
                {
                    // The grouped-resource update covers the days booked for every request of the batch.
                    await ResolveAsync<bool>(new CapacityPlanUpdateSchedulingEmployeesInternalRequest
                    {
                        RelevantPeriods = allResultBookings.SelectMany(x => x).Select(x => (x.ResourceId, (DateTime?)x.DayDate.Date, (DateTime?)x.DayDate.Date)).ToList(),
                        EmployeeToGSRDictionary = employeeToGSRDictonary
                    });
                });
            }

            UnblockAllNotifications();

            // With limitNotifications, only one BookingsForResourceUpdated entry per distinct
            // resource is sent and key figures are not refreshed. Otherwise Insert or Update
            // messages go out per task resource.
            if (limitNotifications)
            {
                var tasksToSendNotificationsFor = new HashSet<int>();
                foreach (var taskResource in taskResources)
                {
                    // Collects distinct resource ids, so a resource linked to several tasks gets
                    // one entry.
                    tasksToSendNotificationsFor.Add((int)taskResource.ResId);
                }

                var queueList = new List<object>();
                foreach (var entry in tasksToSendNotificationsFor)
                {
                    queueList.Add(new
                    {
                        ResId = entry,
                        Action = "Update"
                    });
                }

                if (queueList.Count > 0)
                {
                    // Notify everyone that we've updated the booking hours for this resource
                    SendToChannel("BookingsForResourceUpdated", queueList);
                }
            }
            else
            {
                // queueList gets one TaskResourceUpdated entry per task resource, marked Insert
                // when this batch created it. queueList2 gets one update entry per task resource,
                // carrying the batch's date span.
                var queueList = new List<object>();
                var queueList2 = new List<object>();
                foreach (var taskResource in taskResources)
                {
                    queueList2.Add(new
                    {
                        Id = taskResource.Id,
                        ResId = (int)taskResource.ResId,
                        TaskId = taskResource.TaskId,
                        EarliestDate = earliestDate,
                        LatestDate = latestDate,
                        Action = "Update"
                    });
                    if (newTaskResources.Contains(taskResource.Id))
                    {
                        queueList.Add(new
                        {
                            TaskResId = taskResource.Id,
                            ResId = (int)taskResource.ResId,
                            ResourceId = (int)taskResource.ResId,
                            TaskId = taskResource.TaskId,
                            PlanId = taskDictionary[taskResource.TaskId].PlanId,
                            Action = "Insert"
                        });
                    }
                    else
                    {
                        queueList.Add(new
                        {
                            TaskResId = taskResource.Id,
                            ResId = (int)taskResource.ResId,
                            ResourceId = (int)taskResource.ResId,
                            TaskId = taskResource.TaskId,
                            PlanId = taskDictionary[taskResource.TaskId].PlanId,
                            Action = "Update"
                        });
                    }
                }

                if (queueList.Count > 0)
                {
                    // Notify everyone that we've updated the booking hours for this resource
                    SendToChannel("TaskResourceUpdated", queueList);
                }

                if (queueList2.Count > 0)
                {
                    // When the batch is exactly one request, one task resource and one booking, a
                    // detailed CapacityUsedUpdated message is built from that booking. Any other
                    // shape sends the list as CapacityUsedMultipleUpdated.
                    if (queueList2.Count == 1 && requests.Length == 1 && taskResources.Count == 1 && allResultBookings.Count == 1 && allResultBookings[0].Count == 1)
                    {
                        SendToChannel("CapacityUsedUpdated", new
                        {
                            CapusedId = allResultBookings[0][0].Id,
                            TaskResId = taskResources[0].TaskId,
                            Id = allResultBookings[0][0].Id,
                            ResId = taskResources[0].ResId,
                            RefId = allResultBookings[0][0].ReferenceId,
                            DayDate = allResultBookings[0][0].DayDate,
                            HoursUsed = allResultBookings[0][0].HoursUsed,
                            SyncMeeting = false,
                            Action = "Update"
                        });
                    }
                    else
                    {
                        SendToChannel("CapacityUsedMultipleUpdated", queueList2);
                    }
                }

                // Job key figures are refreshed for the distinct tasks touched.
                await ResolveAsync(new JobKeyFiguresNotificationRequest
                {
                    TaskIds = taskResources.Select(x => x.TaskId).ToWBHashSet()
                });
            }

            // Message ids are joined with semicolons; for example, ids 12 and 15 give "12;15".
            if (errorMessages.Count > 0)
            {
                this.Response.AddHeader("X-BatchedExceptions", string.Join(";", errorMessages));
            }

            return allResultBookings;

            // Widens the task's saved period to the booking range; tasks that moved are cleaned of
            // bookings outside their period after the transaction.
            async System.Threading.Tasks.Task SaveTaskDateTimes(TaskUpdateObject taskUpdateObject, bool allowUpdateTime)
            {
                // Sends the task's id, range and HoursUsedLast as a one-element list. Any task ids
                // returned are added to tasksMoved.
                tasksMoved.UnionWith(await UpdateTaskPeriods([(taskUpdateObject.TaskId, taskUpdateObject.StartTime, taskUpdateObject.EndTime, taskUpdateObject.HoursUsedLast)],
                    allowUpdateTime, false, allowExternal, false));
            }

            // Links the resource to the task (the task resource is created where none exists) and
            // returns the task resource id that the bookings reference.
            async Task<int> GetReferenceId(int resourceId, int taskId)
            {
                // The cached pair avoids a second lookup or insert when several requests book the
                // same resource on the same task.
                if (taskAndResToTaskId.TryGetValue((resourceId, taskId), out var referenceId))
                {
                    return referenceId;
                }

                // The returned flag marks a task resource created by this call; such ids later get
                // Insert notifications. Both maps are filled, so UpsertTaskResources skips this
                // pair.
                var (taskResource, isNew) = await InsertOrGetTaskRes(null, resourceId, taskId, false);
                if (isNew)
                {
                    newTaskResources.Add(taskResource.Id);
                }
                taskResIdToTaskId[taskResource.Id] = taskResource.TaskId;
                taskAndResToTaskId[(resourceId, taskId)] = taskResource.Id;
                return taskResource.Id;
            }

            // Books one request's hours over its range: the free hours per day come from the capacity
            // visualization, the allocation from the booking method, and existing bookings of the day
            // are patched instead of duplicated. Returns the first booking of the range.
            async Task<CapacityUsed> HandleCapacityUpdate(MultiDayBookingObject bookingObject)
            {
                bookingObject.ReferenceId = await GetReferenceId(bookingObject.ResourceId, bookingObject.TaskId);
                var task = taskDictionary[bookingObject.TaskId];

                // Asks the capacity visualization for this one pair over the range's days,
                // including ideal, flex and absence. The result is limited to those days before
                // GetAvailableTimesLayered, which also receives the offday override.
                var visualization = await Post(new CapacityVisualizationMultiRequest
                {
                    References = [new TaskAndResource { ResourceId = bookingObject.ResourceId, TaskId = bookingObject.TaskId, StartDate = bookingObject.StartDate.Date, EndDate = bookingObject.EndDate.Date }],
                    SummarizeVisualization = false,
                    IncludeIdealAndFlex = true,
                    CapacityUseFlexWhenUnlimited = true,
                    IncludeAbsence = true
                });
                bookingObject.AvailableTimes = GetAvailableTimesLayered(visualization.Where(x => x.DayDate.Date >= bookingObject.StartDate.Date && x.DayDate.Date <= bookingObject.EndDate.Date),
                    bookingObject.GSROverrideOffday);

                // Even distribution applies only to ranges that span more than one day. A one-day
                // range, or any other method, uses first available; the out value of the even
                // distribution is discarded.
                if (bookingObject.BookingMethod == (int)BookingMethodEnum.EvenDistribution && bookingObject.StartDate.Date != bookingObject.EndDate.Date)
                {
                    bookingObject.BookingAllocation = _capacityUsedLogic.BookEvenDistribution(bookingObject.AvailableTimes, bookingObject.HoursBooked, minEvenDistributionMinutes,
                        bookingObject.CheckOverbooking.GetValueOrDefault(), bookingObject.Reschedule.GetValueOrDefault(),
                        bookingObject.AllowUseOffday, bookingObject.BookingLevel, bookingObject.BookBackwards, bookingObject.EmptyGSROverride, out _);
                }
                else
                {
                    bookingObject.BookingAllocation = _capacityUsedLogic.BookFirstAvailable(bookingObject.AvailableTimes, bookingObject.HoursBooked,
                        bookingObject.CheckOverbooking.GetValueOrDefault(), bookingObject.Reschedule.GetValueOrDefault(),
                        bookingObject.AllowUseOffday, bookingObject.BookingLevel, bookingObject.BookBackwards, bookingObject.EmptyGSROverride);
                }

                // Loads the task resource's existing bookings within the range, so allocated days
                // can become patches instead of duplicates.
                var existingBookings = await GetRelevantBookings([(bookingObject.ReferenceId, bookingObject.StartDate, bookingObject.EndDate)]);

                // A reschedule moves the hours: bookings of the range on days the allocation leaves
                // empty are removed.
                if (bookingObject.Reschedule == true)
                {
                    // Example: existing bookings on Monday, Tuesday and Wednesday, with hours
                    // allocated on Tuesday and Thursday. Monday and Wednesday are removed and only
                    // Tuesday remains to patch.
                    var allocatedDays = bookingObject.BookingAllocation.Where(x => x.Hours > 0).Select(x => x.Date.Date).ToWBHashSet();
                    var removed = existingBookings.Where(x => !allocatedDays.Contains(x.DayDate.Date)).ToList();
                    if (removed.Count > 0)
                    {
                        await DeleteBookingsInternal(removed.Select(x => new CapacityUsedDeleteBookingRequest
                        {
                            DayDate = x.DayDate,
                            ReferenceId = x.ReferenceId,
                            ResourceId = bookingObject.ResourceId,
                            TaskId = bookingObject.TaskId
                        }).ToList(), allowBookingsInPast, true, true, ignoreAccess, skipGSR);
                        existingBookings = existingBookings.Except(removed).ToList();
                    }
                }

                // The task's start time becomes the expected time only when booking starts on the
                // task's start day.
                TimeSpan? expectedTime = null;
                if (bookingObject.StartDate.Date == task.StartDate.Date && task.StartTime.HasValue)
                {
                    expectedTime = task.StartTime.Value.TimeOfDay;
                }

                // GetBookingRequests receives the existing bookings keyed by this reference id and
                // splits the allocation into new bookings and patches.
                var (newBookings, patches) = await GetBookingRequests(bookingObject,
                    new Dictionary<int, List<CapacityUsed>> { [bookingObject.ReferenceId] = existingBookings }, expectedTime, task.FromExternal);

                // Created and patched bookings are combined. The earliest day is returned, or null
                // when neither list produced anything.
                var resultBookings = new List<CapacityUsed>();
                if (newBookings.Count > 0)
                {
                    resultBookings.AddRange(await CreateNewBookings(newBookings, true, allowAutomaticBookings, allowBookingsInPast, ignoreAccess, false, skipGSR));
                }
                if (patches.Count > 0)
                {
                    resultBookings.AddRange(await PatchBookings(patches, true, allowBookingsInPast, ignoreAccess, false, skipGSR, false, allowAutomaticBookings));
                }

                // Past days are cleaned only when the range was moved forward from its requested
                // start and no hours were already taken off for the past.
                if (bookingObject.CleanPastBookings == true && bookingObject.InitialStartDate.Date < bookingObject.StartDate.Date
                    && !pastBookingHours.ContainsKey((bookingObject.ResourceId, bookingObject.TaskId)))
                {
                    // Called with the gap between InitialStartDate and StartDate for this task
                    // resource.
                    await CleanPastBooking(bookingObject.InitialStartDate, bookingObject.StartDate, bookingObject.ReferenceId, bookingObject.ResourceId, bookingObject.TaskId);
                }

                return resultBookings.OrderBy(x => x.DayDate).FirstOrDefault();
            }

            // Links every request's resource to its task (also those that booked nothing) and loads
            // the task resources that the hours update and the notifications read.
            async System.Threading.Tasks.Task UpsertTaskResources()
            {
                // Every pair with a positive resource that is not yet linked is inserted or
                // fetched in one call. Distinct reduces a pair requested twice to one entry.
                var missing = bookingObjects.Where(x => x.ResourceId > 0 && !taskAndResToTaskId.ContainsKey((x.ResourceId, x.TaskId)))
                    .Select(x => ((TaskResDTO)null, x.ResourceId, x.TaskId)).Distinct().ToList();
                if (missing.Count > 0)
                {
                    foreach (var (taskResource, isNew) in await InsertOrGetTaskResMulti(missing, false))
                    {
                        if (isNew)
                        {
                            newTaskResources.Add(taskResource.Id);
                        }
                        taskResIdToTaskId[taskResource.Id] = taskResource.TaskId;
                        taskAndResToTaskId[(taskResource.ResId.Value, taskResource.TaskId)] = taskResource.Id;
                    }
                }

                // taskResourceIds is rebuilt from every linked task resource and the full rows are
                // reloaded. When there are none, an empty list stands in and no query runs.
                taskResourceIds.Clear();
                taskResourceIds.AddRange(taskResIdToTaskId.Keys);
                taskResources = taskResourceIds.Count == 0
                    ? new List<TaskResDTO>()
                    : await Db.WBSelectAsync(Db.From<TaskResDTO>().WBIn(x => x.Id, taskResourceIds));
            }
        }
    }
}
