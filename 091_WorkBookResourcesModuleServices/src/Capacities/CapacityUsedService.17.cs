/*
 * Builds day-by-day capacity and booking figures for pairs of resource and task, optionally folded
 * into one row per pair or into weekly or monthly rows. Both endpoints pass their pairs to the
 * shared `Get` overload. That overload first clamps each pair's date window to its task's span. It
 * then reads the task-resource rows, their own bookings, the per-resource daily totals and the
 * resource capacities resolved in process, and joins them per day. A final pass aggregates the
 * rows when summarizing or when a week or month period is asked for. When a system variable and
 * the caller's account type call for it, the task-resource and total-booking queries only see
 * tasks the user is responsible for, or rows whose approval status is 40.
 */
using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;

using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Resources.Module.Services.Capacities;

[Authenticate]
public partial class CapacityUsedService : WorkBookService
{
    /// <summary>
    /// This request verifies the occupation of one or more resources, for one or more references (resources or tasks with the active type).
    /// The date should not be send, if nothing is sent, it will bring all the use since 1 month ago. If just one date data is sent, will bring all the use since this date until 1 month fowards.
    /// Even If a list of references is sent, only one visualization is returned (not one for each reference).
    /// If a list of references is sent you must inform that some ideia that it will be a summarized visualization.
    /// Always only the working hours of one repository are shown.
    /// This visualization does nota take into account the availability of one resource, instead, it only considers the capacity use of that resource.
    /// </summary>
    /// <param name="request">The request.</param>
    /// <returns></returns>
    public async Task<List<CapacityVisualization>> Get(CapacityVisualizationRequest request)
    {
        // Wraps the single resource/task pair and its optional window into a one-element list, so
        // the same pipeline serves one or many pairs; approval is never ignored here and
        // includeEmptyCapacity is left null.
        return await this.Get(
            new List<TaskAndResource>
            {
                new TaskAndResource { ResourceId = request.ResourceId, TaskId = request.TaskId, StartDate = request.StartDate, EndDate = request.EndDate }
            },
            false,
            request.IgnorePast,
            request.PeriodType,
            request.IncludeAbsence,
            request.IncludeTotalApproval,
            request.IncludeIdealAndFlex,
            request.IncludeAvailableCapacity,
            request.IncludeCurrentHours,
            request.SummarizeVisualization,
            request.CapacityUseFlexWhenUnlimited,
            null);
    }

    /// <summary>
    /// This request verifies the occupation of one or more resources, for up to one task.
    /// Allways a general visualization (all the pair of resource/task sent) is returned. In this request is only possible to verify a list of tasks/resources.
    /// </summary>
    /// <param name="request">The request.</param>
    /// <returns>A list of capacity visualization</returns>
    public async Task<List<CapacityVisualization>> Post(CapacityVisualizationMultiRequest request)
    {
        // Passes the caller's own list of pairs unchanged; unlike the single-pair GET, this one
        // forwards IncludeEmptyCapacity to the capacity resolution.
        return await this.Get(
            request.References,
            false,
            request.IgnorePast,
            request.PeriodType,
            request.IncludeAbsence,
            request.IncludeTotalApproval,
            request.IncludeIdealAndFlex,
            request.IncludeAvailableCapacity,
            request.IncludeCurrentHours,
            request.SummarizeVisualization,
            request.CapacityUseFlexWhenUnlimited,
            request.IncludeEmptyCapacity);
    }

    /// <summary>
    /// Shared pipeline for both endpoints: it narrows the references, loads capacities and
    /// bookings, emits one CapacityVisualization per reference and capacity day, and then either
    /// returns those rows or aggregates them. With ignoreApproval false, the session and a system
    /// variable may restrict which bookings are visible.
    /// </summary>
    public async Task<List<CapacityVisualization>> Get(List<TaskAndResource> references,
                                                       bool ignoreApproval,
                                                       bool? ignorePast,
                                                       int? periodType,
                                                       bool? includeAbsence,
                                                       bool? includeTotalApproval,
                                                       bool? includeIdealAndFlex,
                                                       bool? includeAvailableCapacity,
                                                       bool? includeCurrentHours,
                                                       bool? summarizeVisualization,
                                                       bool? capacityUseFlexIfUnlimited,
                                                       bool? includeEmptyCapacity)
    {
        // Only null or 1 to 3 pass; null and 1 both leave the per-day rows unaggregated, 2 groups
        // them by week and 3 by month.
        if(periodType != null && (periodType < 1 || periodType > 3))
        {
            throw new WorkBookServerException("PeriodType not valid");
        }

        // Stays empty and is returned as is when no reference survives the window filtering below.
        List<CapacityVisualization> result = [];

        // A null list is rejected, but an empty list goes on and ends with an empty result.
        if (references == null)
            throw new ArgumentException("References");

        // Repeated pairs are removed by TaskAndResource's own equality, so one pair sent twice
        // yields one set of rows.
        references = references.Distinct().ToList();

        // Loads each referenced task once, and only the columns needed for clamping windows and
        // for booking levels.
        var taskIds = references.Select(x => x.TaskId).Distinct().ToList();
        var tasksQuery = Db.From<Task>();
        tasksQuery.WBIn(x => x.Id, taskIds);
        tasksQuery.Select(x => new { x.Id, x.StartDate, x.EndDate, x.PlanId, x.BookingLevel, x.TaskResponsibleResouceId });
        var tasks = await Db.WBSelectAsync(tasksQuery);
        // Every later lookup indexes this dictionary directly, so a reference whose task id is not
        // found throws KeyNotFoundException instead of being skipped.
        var tasksDictionary = tasks.ToDictionary(x => x.Id, x => x);

        // A pair is kept when its window, open ends taken as the task's own, meets the task's span.
        bool DoesReferenceOverlaps(TaskAndResource reference) =>
            (reference.StartDate == null || reference.StartDate <= tasksDictionary[reference.TaskId].EndDate) &&
            (reference.EndDate == null || reference.EndDate >= tasksDictionary[reference.TaskId].StartDate);

        // Stays null unless ignorePast is true; then it holds today's local date at midnight and
        // becomes the earliest day any window may start.
        DateTime? now = null;
        if (ignorePast.HasValue && ignorePast.Value)
        {
            now = DateTime.Now.Date;
        }

        // Drops pairs whose requested window lies wholly outside their task, before the loop below
        // rewrites the windows.
        references = references.Where(DoesReferenceOverlaps)
                               .ToList();

        // Clamps each window to its task's span and fills open ends from it. Example: task spans
        // day 1 to 10 and the request asks day 0 to 5, which gives day 1 to 5; with no dates sent
        // the window becomes day 1 to 10.
        foreach (var reference in references)
        {
            if(reference.StartDate == null)
            {
                reference.StartDate = tasksDictionary[reference.TaskId].StartDate;
            }
            else
            {
                if(reference.StartDate < tasksDictionary[reference.TaskId].StartDate)
                {
                    reference.StartDate = tasksDictionary[reference.TaskId].StartDate;
                }
            }
            if(reference.EndDate == null)
            {
                reference.EndDate = tasksDictionary[reference.TaskId].EndDate;
            }
            else
            {
                if(reference.EndDate > tasksDictionary[reference.TaskId].EndDate)
                {
                    reference.EndDate = tasksDictionary[reference.TaskId].EndDate;
                }
            }
            if(now.HasValue)
            {
                // With ignorePast, a window that began before today now starts today; the end
                // stays, so the window may now end before it starts.
                reference.StartDate = reference.StartDate < now ? now : reference.StartDate;
            }
        }

        if (now.HasValue)
        {
            // Removes windows that ended before today, which are exactly those the previous step
            // left with start after end.
            references = references.Where(x => x.EndDate != null && x.EndDate >= now)
                                   .ToList();
        }
       
        if(references.Count == 0)
        {
            return result;
        }

        // True only when approval is not ignored, the account type is null or above 2, and the
        // system variable is set; all three conditions must hold.
        bool unsafeToSeeApproval = false;
        if(!ignoreApproval)
        {
            if(UserSession.UserAccountType == null || UserSession.UserAccountType > 2)
            {
                if(GetSystemVariable<bool>(SystemVariableEnum.P__RESOURCES__IGNORE_CAPACITY_APPROVAL_STATUS))
                {
                    unsafeToSeeApproval = true;
                }
            }
        }

        // One (task, resource) id pair per reference, used to find the matching task-resource rows
        // in a single query.
        var uniqueTaskResources = references.Select(x => new WBMultiIds { Id1 = x.TaskId, Id2 = x.ResourceId }).ToList();

        List<TaskResDTO> taskResources;

        // In restricted mode a task-resource row is returned only if the current user is the
        // task's responsible resource or its approval status is 40; otherwise every matching row
        // is read.
        if(unsafeToSeeApproval)
        {
            var taskResourcesQuery = Db.From<Task>();
            taskResourcesQuery.Join<Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);
            taskResourcesQuery.WBMultiIn<Task, TaskResDTO, WBMultiIds>(x => x.TaskId, x => x.ResId, uniqueTaskResources);
            taskResourcesQuery.Where<Task, TaskResDTO>((t, tr) => t.TaskResponsibleResouceId == UserSession.UserId || tr.BookingApprovalStatus == 40);
            taskResourcesQuery.Select<TaskResDTO>(x => new { x.Id, x.ResId, x.TaskId });
            taskResources = await Db.WBSelectAsync<Task, TaskResDTO>(taskResourcesQuery);
        }
        else
        {
            var taskResourcesQuery = Db.From<TaskResDTO>();
            taskResourcesQuery.WBMultiIn(x => x.TaskId, x => x.ResId, uniqueTaskResources);
            taskResourcesQuery.Select(x => new { x.Id, x.ResId, x.TaskId });
            taskResources = await Db.WBSelectAsync(taskResourcesQuery);
        }

        var bookings = new List<CapacityUsed>();

        // Skipped when no task-resource row matched, which leaves bookings empty and avoids
        // querying with an empty id list.
        if (taskResources.Count > 0)
        {
            var bookingsQuery = Db.From<CapacityUsed>();
            bookingsQuery.WBIn(x => x.ReferenceId, taskResources.Select(x => x.Id));

            bookings.AddRange((await Db.WBSelectAsync(bookingsQuery)).OrderBy(x => x.ResourceId).ThenBy(x => x.DayDate));
        }

        // Keys each booking by task-resource id and calendar day; two rows for the same id on the
        // same day would make ToDictionary throw.
        var bookingsDictionary = bookings.ToDictionary(x => new { x.ReferenceId, DayDate = x.DayDate.Date });
     
        var resources = new HashSet<int>();

        // Maps a task/resource pair to its task-resource row id. Keys are built without dates, so
        // lookups by reference further down rely on how TaskAndResource compares.
        var dictionary = new Dictionary<TaskAndResource, int>();
        var taskIdToBookingLevel = new Dictionary<int, int>();

        (await GetBookingLevels(references.Select(x => x.TaskId).ToList(),tasksDictionary)).ForEach(x=>taskIdToBookingLevel[x.taskId] = x.bookingLevel);
        
        foreach (var item in references)
        {
            resources.Add(item.ResourceId);
        }

        foreach (var taskResource in taskResources)
        {
            var taskAndResource = new TaskAndResource { TaskId = taskResource.TaskId, ResourceId = taskResource.ResId.Value };
            dictionary[taskAndResource] = taskResource.Id;
        }

        // Collects, per resource, the union of days over all its windows, so a day shared by two
        // windows is asked for only once. Example: windows day 1 to 3 and day 2 to 5 for resource
        // 7 give five days, not seven.
        var referenceMap = new Dictionary<int, HashSet<DateTime>>();

        for(int i = 0; i < references.Count; i ++)
        {
            var date = references[i].StartDate.Value;

            while(date <= references[i].EndDate.Value)
            {
                if(referenceMap.ContainsKey(references[i].ResourceId))
                {
                    referenceMap[references[i].ResourceId].Add(date);
                }
                else
                {
                    referenceMap[references[i].ResourceId] = new HashSet<DateTime> { date};
                }
                date = date.AddDays(1);
            }
        }
        var capacityRequests = new List<CapacityInternalRequest>();
        var values = new List<WBMultiValues>();
        foreach (var entry in referenceMap)
        {
            foreach(var date in entry.Value)
            {
                // Absence deletion is skipped unless includeAbsence is explicitly true, so null
                // and false behave the same.
                capacityRequests.Add(new CapacityInternalRequest { ResourceId = entry.Key, Date = date, SkipAbsenceDeletion = includeAbsence == null || includeAbsence == false});
                // The same (resource, day) pairs become the filter for the two aggregate booking
                // queries below.
                values.Add(new WBMultiValues{Id1 = entry.Key, Date2 = date});
            }
        }

        List<Capacity> capacities = null;

        // Capacities come from an in-process GET of CapacityMultipleInternalRequest, with all
        // resource days sent in one request.
        await this.RunInProcessAsync(async () =>
        {
            capacities = await ResolveAsync<List<Capacity>>(new CapacityMultipleInternalRequest { CapacityRequests = capacityRequests, IncludeEmptyCapacity = includeEmptyCapacity }, "GET");
        });

        // Groups the capacities per resource and sorts them by day. The per-day loop therefore
        // emits each reference's rows in ascending date order, which the period aggregation below
        // relies on.
        Dictionary<int, List<Capacity>> capacitiesDictionary = capacities.OrderBy(x => x.ResourceId)
                .ThenBy(x => x.DayDate)
                .GroupBy(x => x.ResourceId)
                .ToDictionary(x => x.Key, x => x.ToList());

        var dialect = Db.GetDialectProvider();

        // Placeholders are replaced with dialect-quoted column names, so the query returns one row
        // per resource and calendar day holding the summed HoursUsed across all of that resource's
        // bookings.
        var selectExpression = "{CapUsed.ResId}, CAST({CapUsed.DayDate} AS DATE) AS DayDate, SUM({CapUsed.HrsUsed}) AS HrsUsed"
                                .Replace("{CapUsed.ResId}", dialect.Column<CapacityUsed>(x => x.ResourceId, true))
                                .Replace("{CapUsed.DayDate}", dialect.Column<CapacityUsed>(x => x.DayDate, true))
                                .Replace("{CapUsed.HrsUsed}", dialect.Column<CapacityUsed>(x => x.HoursUsed, true));
        // Groups on exactly the non-aggregated expressions of the select, which makes each
        // (resource, day) pair unique in the result.
        var groupByExpression = "GROUP BY {CapUsed.ResId}, CAST({CapUsed.DayDate} AS DATE)"
                                .Replace("{CapUsed.ResId}", dialect.Column<CapacityUsed>(x => x.ResourceId, true))
                                .Replace("{CapUsed.DayDate}", dialect.Column<CapacityUsed>(x => x.DayDate, true));

        #region normal bookings

        // Total load of each requested resource per day. In restricted mode it only counts
        // bookings on tasks the user is responsible for or with approval status 40, using the same
        // rule as the task-resource query.
        List<CapacityUsed> normalBookings;
        if(unsafeToSeeApproval)
        {
            var normalBookingsQuery = Db.From<Task>();
            normalBookingsQuery.Join<Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);
            normalBookingsQuery.Join<TaskResDTO, CapacityUsed>((tr, c) => tr.Id == c.ReferenceId);
            normalBookingsQuery.Where<Task, TaskResDTO>((t, tr) => t.TaskResponsibleResouceId == UserSession.UserId || tr.BookingApprovalStatus == 40);
            normalBookingsQuery.WBMultiIn<Task, CapacityUsed, WBMultiValues>(x => x.ResourceId, x => x.DayDate, values, new WBMultiOptions { CastAsDate2 = true });
            normalBookingsQuery.UnsafeSelect(selectExpression);
            normalBookingsQuery.GroupByExpression = groupByExpression;
            normalBookings = (await Db.WBSelectAsync<Task, CapacityUsed>(normalBookingsQuery)).ToList();
        }
        else
        {
            var normalBookingsQuery = Db.From<CapacityUsed>();
            normalBookingsQuery.WBMultiIn(x => x.ResourceId, x => x.DayDate, values, new WBMultiOptions { CastAsDate2 = true });
            normalBookingsQuery.UnsafeSelect(selectExpression);
            normalBookingsQuery.GroupByExpression = groupByExpression;
            normalBookings = (await Db.WBSelectAsync(normalBookingsQuery)).ToList();
        }

        normalBookings = normalBookings.OrderBy(x => x.ResourceId).ThenBy(x => x.DayDate).ToList();

        // Keyed by resource and date without time, matching the key the per-day loop builds from
        // the capacity day.
        var normalBookingsDictionary = normalBookings.ToDictionary(x => new ValueTuple<int, DateTime>(x.ResourceId, x.DayDate.Date), x => x);

        #endregion

        // Totals restricted to approval status 40 are read only when includeTotalApproval is true;
        // otherwise the empty dictionary leaves TotalApprovedHoursBooked unset on every row.
        List<CapacityUsed> selfBookings;
        if(includeTotalApproval == true)
        {
            var selfBookingsQuery = Db.From<TaskResDTO>();
            selfBookingsQuery.Join<TaskResDTO, CapacityUsed>((tr, c) => tr.Id == c.ReferenceId);
            selfBookingsQuery.Where(tr => tr.BookingApprovalStatus == 40);
            selfBookingsQuery.WBMultiIn<TaskResDTO, CapacityUsed, WBMultiValues>(x => x.ResourceId, x => x.DayDate, values, new WBMultiOptions { CastAsDate2 = true });
            selfBookingsQuery.UnsafeSelect(selectExpression);
            selfBookingsQuery.GroupByExpression = groupByExpression;
            selfBookings = (await Db.WBSelectAsync<TaskResDTO, CapacityUsed>(selfBookingsQuery))
                            .OrderBy(x => x.ResourceId).ThenBy(x => x.DayDate).ToList();
        }
        else
        {
            selfBookings = new List<CapacityUsed>();
        }

        var selfBookingsDictionary = selfBookings.ToDictionary(x => new ValueTuple<int, DateTime>(x.ResourceId, x.DayDate.Date), x => x);

        var currentDate = DateTime.Now.Date;
        // When this variable is false, days before today have their "current" and available
        // figures forced to zero further down.
        bool ignoreCapacityUseAfterTime = GetSystemVariable<bool>(SystemVariableEnum.P__RESOURCES__IGNORE_CAPACITY_CHANGES_AFTER_CURRENT_TIME);

        // Outer order is reference order and inner order is day order, so rows of one reference
        // are contiguous and ascending by day.
        foreach (var reference in references)
        {
            if (capacitiesDictionary.ContainsKey(reference.ResourceId))
            {
                foreach (var capacity in capacitiesDictionary[reference.ResourceId])
                {
                    if(capacity.ResourceId == reference.ResourceId )
                    {
                        // Keeps only capacity days inside this reference's clamped window; the
                        // capacity list covers the union of all windows for the resource.
                        if(capacity.DayDate <= reference.EndDate && capacity.DayDate >= reference.StartDate)
                        {
                            // Becomes the task-resource row id, or stays 0 when no row was found
                            // for the pair, for example when restricted mode hid it.
                            var taskId = 0;
                            if (dictionary.ContainsKey(reference))
                            {
                                taskId = dictionary[reference];
                            }

                            // Capacity comes from GetAvailableTime using the task's booking level
                            // and the flex flag. HoursFlex is HoursMax minus HoursNormal; ideal,
                            // flex, day type and holiday hours stay null unless their flags are
                            // true.
                            var item = new CapacityVisualization
                            {
                                DayDate = capacity.DayDate,
                                ReferenceId = taskId,
                                ResourceId = capacity.ResourceId,
                                Capacity = GetAvailableTime(capacity.HoursIdeal, capacity.HoursNormal, capacity.HoursMax, taskIdToBookingLevel[reference.TaskId], capacityUseFlexIfUnlimited ?? false),
                                HoursNormal = capacity.HoursNormal,
                                HoursIdeal = includeIdealAndFlex == true ? capacity.HoursIdeal: null,
                                HoursFlex = includeIdealAndFlex == true ? capacity.HoursMax - capacity.HoursNormal : null,
                                BookingLevel = taskIdToBookingLevel[reference.TaskId],
                                DayType = includeAbsence == true ? capacity.DayTypeId : null,
                                HoursHoliday = includeAbsence == true ? capacity.HoursHoliday : null
                            };

                            // HoursBooked and Id come only from this pair's own booking on that
                            // day; without one both keep their defaults.
                            if (dictionary.ContainsKey(reference))
                            {
                                var bookingKey = new { ReferenceId = dictionary[reference], DayDate = item.DayDate.Date };
                                if (bookingsDictionary.ContainsKey(bookingKey))
                                {
                                    item.Id = bookingsDictionary[bookingKey].Id;
                                    item.HoursBooked = bookingsDictionary[bookingKey].HoursUsed;
                                }
                            }

                            // TotalHoursBooked is the resource's whole load that day across tasks,
                            // not just this pair's share.
                            var valueTupleCapGen = new ValueTuple<int, DateTime>(item.ResourceId, item.DayDate.Date);

                            if (normalBookingsDictionary.ContainsKey(valueTupleCapGen))
                            {
                                item.TotalHoursBooked = normalBookingsDictionary[valueTupleCapGen].HoursUsed;
                            }
                            if (selfBookingsDictionary.ContainsKey(valueTupleCapGen))
                            {
                                item.TotalApprovedHoursBooked = selfBookingsDictionary[valueTupleCapGen].HoursUsed;
                            }

                            // True for days before today when the system variable is off. Example:
                            // with Capacity 8 and TotalHoursBooked 5, AvailableCapacity is 3 for
                            // today or later, 0 at 10 booked because of Math.Max, and 0 for a past
                            // day.
                            bool ignoreCapacityAfterCurrentTime = !ignoreCapacityUseAfterTime && item.DayDate < currentDate;

                            if (includeAvailableCapacity == true)
                            {
                                item.AvailableCapacity = ignoreCapacityAfterCurrentTime ? 0 : Math.Max(0, item.Capacity - item.TotalHoursBooked);
                            }

                            if (includeCurrentHours == true)
                            {
                                item.CapacityCurrent = ignoreCapacityAfterCurrentTime ? 0 : item.Capacity;
                                item.HoursBookedCurrent = ignoreCapacityAfterCurrentTime ? 0 : item.HoursBooked;
                                item.TotalHoursBookedCurrent = ignoreCapacityAfterCurrentTime ? 0 : item.TotalHoursBooked;
                                item.TotalApprovedHoursBookedCurrent = ignoreCapacityAfterCurrentTime ? 0 : item.TotalApprovedHoursBooked;
                            }
                            result.Add(item);
                        }
                    }
                }
            }
        }

        // Summarizing folds every day of a (ReferenceId, ResourceId) pair into one row and takes
        // precedence over periodType. Matching is a linear search through resultNew for each row.
        if (summarizeVisualization == true)
        {
            var resultNew = new List<CapacityVisualization>();

            foreach (var capacity in result)
            {
                bool added = false;
                for (int i = 0; i < resultNew.Count; i++)
                {
                    if (resultNew[i].ReferenceId == capacity.ReferenceId && resultNew[i].ResourceId == capacity.ResourceId)
                    {
                        // Sums use lifted nullable arithmetic on nullable fields, so a null on
                        // either side makes the stored sum null.
                        resultNew[i].TotalApprovedHoursBooked = resultNew[i].TotalApprovedHoursBooked + capacity.TotalApprovedHoursBooked;
                        resultNew[i].TotalHoursBooked = resultNew[i].TotalHoursBooked + capacity.TotalHoursBooked;
                        resultNew[i].Capacity = resultNew[i].Capacity + capacity.Capacity;

                        if (includeAvailableCapacity == true)
                        {
                            resultNew[i].AvailableCapacity = resultNew[i].AvailableCapacity + capacity.AvailableCapacity;
                        }

                        if (includeAbsence == true)
                        {
                            resultNew[i].HoursHoliday = resultNew[i].HoursHoliday + capacity.HoursHoliday;

                            // Type 1 wins once seen; a merged type of 2 is replaced by the
                            // incoming day's type. Example: 2 then 3 gives 3, 3 then 2 stays 3,
                            // and 1 then 2 stays 1.
                            if (capacity.DayType == 1)
                            {
                                resultNew[i].DayType = 1;
                            }
                            else if (resultNew[i].DayType == 2)
                            {
                                resultNew[i].DayType = capacity.DayType;
                            }
                        }

                        resultNew[i].HoursBooked = resultNew[i].HoursBooked + capacity.HoursBooked;
                        resultNew[i].HoursNormal = resultNew[i].HoursNormal + capacity.HoursNormal;


                        if (includeIdealAndFlex == true)
                        {
                            resultNew[i].HoursIdeal = resultNew[i].HoursIdeal + capacity.HoursIdeal;
                            resultNew[i].HoursFlex = resultNew[i].HoursFlex + capacity.HoursFlex;
                        }

                        if (includeCurrentHours == true)
                        {
                            resultNew[i].TotalApprovedHoursBookedCurrent = resultNew[i].TotalApprovedHoursBookedCurrent + capacity.TotalApprovedHoursBookedCurrent;
                            resultNew[i].TotalHoursBookedCurrent = resultNew[i].TotalHoursBookedCurrent + capacity.TotalHoursBookedCurrent;
                            resultNew[i].CapacityCurrent = resultNew[i].CapacityCurrent + capacity.CapacityCurrent;
                            resultNew[i].HoursBookedCurrent = resultNew[i].HoursBookedCurrent + capacity.HoursBookedCurrent;
                        }

                        // DayDate and ToDate widen to the earliest and latest day seen for the
                        // pair, so the row spans the whole covered range.
                        if (capacity.DayDate < resultNew[i].DayDate)
                        {
                            resultNew[i].DayDate = capacity.DayDate;
                        }

                        // ToDate is always set when the row is created below, so Value does not
                        // fail here.
                        if (capacity.DayDate > resultNew[i].ToDate.Value)
                        {
                            resultNew[i].ToDate = capacity.DayDate;
                        }

                        added = true;
                        break;
                    }
                }

                if (!added)
                {
                    // Starts a pair's summary row from its first day with ToDate equal to DayDate.
                    // DayType and HoursHoliday are copied as they are, since they are already null
                    // when absence was not requested.
                    var item = new CapacityVisualization
                    {
                        TotalHoursBooked = capacity.TotalHoursBooked,
                        TotalApprovedHoursBooked = capacity.TotalApprovedHoursBooked,
                        Capacity = capacity.Capacity,
                        AvailableCapacity = includeAvailableCapacity != true ? null : capacity.AvailableCapacity,
                        HoursBooked = capacity.HoursBooked,
                        DayDate = capacity.DayDate,
                        ToDate = capacity.DayDate,
                        Id = capacity.Id,
                        ReferenceId = capacity.ReferenceId,
                        ResourceId = capacity.ResourceId,
                        HoursNormal = capacity.HoursNormal,
                        HoursIdeal = includeIdealAndFlex != true ? null : capacity.HoursIdeal,
                        HoursFlex = includeIdealAndFlex != true ? null : capacity.HoursFlex,
                        BookingLevel = capacity.BookingLevel,
                        DayType = capacity.DayType,
                        HoursHoliday = capacity.HoursHoliday
                    };

                    if (includeCurrentHours == true)
                    {
                        item.TotalApprovedHoursBookedCurrent = capacity.TotalApprovedHoursBookedCurrent;
                        item.TotalHoursBookedCurrent = capacity.TotalHoursBookedCurrent;
                        item.CapacityCurrent = capacity.CapacityCurrent;
                        item.HoursBookedCurrent = capacity.HoursBookedCurrent;
                    }

                    resultNew.Add(item);
                }
            }

            return resultNew;

        }

        else if (periodType != null && periodType != 1)
        {
            var summedResult = new List<CapacityVisualization>();
            DateTime? weekMondayDateCached = null;
            DateTime? weekSundayDateCached = null;

            // Gives the first weekday used to align weekly buckets.
            var weekStart = await GetWeekStart();

            foreach (var capacity in result)
            {
                DateTime finalFromDate;
                DateTime finalToDate;

                //Determine the resulting from and to dates
                switch (periodType)
                {
                    case 2:
                        // The week bucket runs from the configured first day of the week through
                        // the six days after it.
                        finalFromDate = capacity.DayDate.GetFirstDayOfWeek(weekStart);
                        finalToDate = finalFromDate.AddDays(6);
                        break;
                    case 3:
                        // The month bucket runs from the 1st to the day before the next month's
                        // 1st, for example the 1st to the 30th in a 30-day month.
                        finalFromDate = new DateTime(capacity.DayDate.Year, capacity.DayDate.Month, 1);
                        finalToDate = finalFromDate.AddMonths(1).AddDays(-1);
                        break;
                    default:
                        throw new WorkBookServerException("PeriodType not valid");
                }

                bool added = false;

                // A new row is needed for the very first input; the cached bounds are only null
                // before any row has been added.
                if (summedResult.Count == 0 || weekSundayDateCached == null)
                {
                    added = false;
                }
                else
                {
                    var latestCapacity = summedResult[summedResult.Count - 1];
                    if (latestCapacity.ReferenceId != capacity.ReferenceId || latestCapacity.ResourceId != capacity.ResourceId)
                    {
                        added = false;
                    }
                    else
                    {
                        // Merges only when the last row has the same reference and resource and
                        // the same bucket; a new pair or a new week or month starts a fresh row.
                        added = weekMondayDateCached == finalFromDate && weekSundayDateCached == finalToDate;
                    }
                    if (added)
                    {
                        latestCapacity.TotalApprovedHoursBooked = latestCapacity.TotalApprovedHoursBooked + capacity.TotalApprovedHoursBooked;
                        latestCapacity.TotalHoursBooked = latestCapacity.TotalHoursBooked + capacity.TotalHoursBooked;
                        latestCapacity.Capacity = latestCapacity.Capacity + capacity.Capacity;

                        if (includeAvailableCapacity == true)
                        {
                            latestCapacity.AvailableCapacity = latestCapacity.AvailableCapacity + capacity.AvailableCapacity;
                        }

                        if (includeAbsence == true)
                        {
                            latestCapacity.HoursHoliday = latestCapacity.HoursHoliday + capacity.HoursHoliday;
                        }

                        latestCapacity.HoursBooked = latestCapacity.HoursBooked + capacity.HoursBooked;
                        latestCapacity.HoursNormal = latestCapacity.HoursNormal + capacity.HoursNormal;

                        if (includeIdealAndFlex == true)
                        {
                            latestCapacity.HoursIdeal = latestCapacity.HoursIdeal + capacity.HoursIdeal;
                            latestCapacity.HoursFlex = latestCapacity.HoursFlex + capacity.HoursFlex;
                        }

                        if (includeCurrentHours == true)
                        {
                            latestCapacity.TotalApprovedHoursBookedCurrent = latestCapacity.TotalApprovedHoursBookedCurrent + capacity.TotalApprovedHoursBookedCurrent;
                            latestCapacity.TotalHoursBookedCurrent = latestCapacity.TotalHoursBookedCurrent + capacity.TotalHoursBookedCurrent;
                            latestCapacity.CapacityCurrent = latestCapacity.CapacityCurrent + capacity.CapacityCurrent;
                            latestCapacity.HoursBookedCurrent = latestCapacity.HoursBookedCurrent + capacity.HoursBookedCurrent;
                        }

                        // Input is ascending per reference, so the current day is the latest in
                        // the bucket and becomes its end.
                        latestCapacity.ToDate = capacity.DayDate;

                        if (includeAbsence == true)
                        {
                            // Uses the same day-type rule as the summary branch: 1 wins, and a
                            // merged 2 takes the incoming type.
                            if (capacity.DayType == 1)
                            {
                                summedResult[summedResult.Count - 1].DayType = 1;
                            }
                            else if (summedResult[summedResult.Count - 1].DayType == 2)
                            {
                                summedResult[summedResult.Count - 1].DayType = capacity.DayType;
                            }
                        }
                    }
                }
                if (!added)
                {
                    // A bucket row starts at its first actual day, not at the bucket boundary, and
                    // ToDate grows as later days merge in.
                    var item = new CapacityVisualization
                    {
                        TotalHoursBooked = capacity.TotalHoursBooked,
                        TotalApprovedHoursBooked = capacity.TotalApprovedHoursBooked,
                        Capacity = capacity.Capacity,
                        AvailableCapacity = includeAvailableCapacity != true ? null : capacity.AvailableCapacity,
                        HoursBooked = capacity.HoursBooked,
                        DayDate = capacity.DayDate,
                        ToDate = capacity.DayDate,
                        Id = capacity.Id,
                        ReferenceId = capacity.ReferenceId,
                        ResourceId = capacity.ResourceId,
                        HoursNormal = capacity.HoursNormal,
                        HoursIdeal = includeIdealAndFlex != true ? null : capacity.HoursIdeal,
                        HoursFlex = includeIdealAndFlex != true ? null : capacity.HoursFlex,
                        BookingLevel = capacity.BookingLevel,
                        DayType = includeAbsence != true ? null : capacity.DayType,
                        HoursHoliday = includeAbsence != true ? null : capacity.HoursHoliday
                    };

                    if (includeCurrentHours == true)
                    {
                        item.TotalApprovedHoursBookedCurrent = capacity.TotalApprovedHoursBookedCurrent;
                        item.TotalHoursBookedCurrent = capacity.TotalHoursBookedCurrent;
                        item.CapacityCurrent = capacity.CapacityCurrent;
                        item.HoursBookedCurrent = capacity.HoursBookedCurrent;
                    }
                    summedResult.Add(item);

                    //Make the current  month/week the latest aggregated one if we have a new one now
                    weekMondayDateCached = finalFromDate;
                    weekSundayDateCached = finalToDate;
                }
            }

            return summedResult;
        }

        // Reached when periodType is null or 1 and no summary was asked for, returning one row per
        // reference and capacity day.
        return result;
    }
}
