/*
 * Serves the weekly schedule view. One endpoint turns a filter request into a list of active
 * employee ids; another turns resource ids and a period into weekly capacity rows. The id filter
 * builds OrmLite queries on Employee for each filter key. It either intersects all keys in one
 * query, optionally through aliased SQL joins written by customBuild, or unions one query per key.
 * It can then narrow the list by employee dimensions and by spare capacity on a task. The capacity
 * path only runs in-process, which the public Post provides by wrapping its request. Private
 * helpers mask restricted absence codes and build detail rows, spreading inactive task estimates
 * over days.
 */
using ServiceStack;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Scheduling.Logic;
using WorkBook.Scheduling.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.RestEngine.Helpers;

namespace WorkBook.Scheduling.Module.Services.Visualization
{
    /// <summary>
    /// ServiceStack rejects calls to any of these endpoints unless the caller has an authenticated
    /// session.
    /// </summary>
    [Authenticate]
    public class ScheduleWeeklyVisualizationService : WorkBookService
    {
        /// <summary>
        /// The weekly capacity logic is created once per service instance in the constructor and
        /// used by the internal capacity Get.
        /// </summary>
        private IScheduleWeeklyLogic _scheduleWeeklyLogic;

        /// <summary>
        /// Builds the database context from the inherited _dbConnector and hands it to the logic
        /// object, so the logic uses the same connector as this service.
        /// </summary>
        public ScheduleWeeklyVisualizationService()
        {
            IScheduleWeeklyDbContext dbContext = new ScheduleWeeklyDbContext(_dbConnector);
            _scheduleWeeklyLogic = new ScheduleWeeklyLogic(dbContext);
        }

        /// <summary>
        /// Returns the ids of employees that match the request's filters. When neither Extended nor
        /// EmployeeDimensions is given, resourceIds stays null and the method returns an empty
        /// list, not every employee. The optional availability step can only shrink the list.
        /// </summary>
        public async Task<List<int>> Get(WeeklyScheduleResourcesFilterRequest request)
        {
            List<int> resourceIds = null;

            // Extended carries the grouped filter selections; each key (Skills, Team, Manager and
            // so on) maps to the ids chosen for that group.
            if (!string.IsNullOrEmpty(request.Extended))
            {
                List<int> ids = new List<int>();

                Dictionary<string, List<int>> extendedData = ExtendedDataHelper.GenerateExtendedData(request.Extended, true);

                await RunInProcessAsync(async () =>
                {
                    // Filter items that are disabled are stripped before any query is built. The
                    // two extra resource strings let the Employee_Manager and Employee_Traffic
                    // keys go through the same cleanup.
                    extendedData = await ResolveAsync<Dictionary<string, List<int>>>(new RemoveDisabledItemsFromFilterInternalRequest()
                    {
                        Data = extendedData,
                        AdditionalResourceStrings = new List<string> { "Employee_Manager", "Employee_Traffic" }
                    });
                });

                // the setting for custom joins between resources and carefree/division influences how the reverse filter should be built.
                bool useCustomJoins = GetSystemVariable<bool>(SystemVariableEnum.ScheduleFilterUseCarefreeDivisionRelations);
                // IsUnion picks the combining rule. With false, an employee must satisfy every
                // key, all in one query. With true, an employee is kept if any single key's query
                // returns them.
                bool union = request.IsUnion;
                // flag marks whether the current key was recognised. Only the default branch
                // clears it, and it is reset after each key.
                bool flag = true;
                // Accumulates the INNER JOIN text from customBuild across all keys. It is only
                // used in intersection mode, where it is attached to the query once after the
                // loop.
                string customJoin = "";

                // build first the global where clause, that is the same in all occurances
                var ev = this.Db.From<Employee>();
                // Table-prefixed field names are needed because joined tables such as Company or
                // Department also have an Id column.
                ev.PrefixFieldWithTableName = true;
                ev.Where(x => x.Active == true);
                ev.Select(x => x.Id);

                // One counter is shared by every customBuild call, so alias suffixes stay unique
                // across keys. For example, two skills use suffixes 0 and 1, and the next key's
                // first join then starts at 2.
                int customJoinIndex = 0;

                foreach (var item in extendedData)
                {
                    // In union mode each key gets a fresh query holding only the Active filter, so
                    // its ids are selected on their own and later merged in ids.
                    if (union)
                    {
                        ev = Db.From<Employee>();
                        ev.PrefixFieldWithTableName = true;
                        ev.Where(x => x.Active == true);
                        ev.Select(x => x.Id);
                    }

                    switch (item.Key)
                    {
                        case "Skills":
                            // Custom joins are used only in intersection mode with the system
                            // variable on. They add one aliased join per selected id, so an
                            // employee must match all the selected values. The plain join-plus-IN
                            // form instead matches any of them.
                            if (useCustomJoins && !union)
                            {
                                customJoin += customBuild<Employee, SkillsReference>(ev, "Id", "ResourceId", "SkillsId", item.Value, ref customJoinIndex);
                            }
                            else
                            {
                                ev.Join<SkillsReference>((emp, skills) => emp.Id == skills.ResourceId);
                                ev.WBIn<Employee, SkillsReference>(x => x.SkillsId, item.Value);
                            }
                            break;
                        case "Employees":
                            if (useCustomJoins && !union)
                            {
                                // Joining Employee to itself on Id lets a plain column filter go
                                // through the same alias-per-value path as the joined tables.
                                customJoin += customBuild<Employee, Employee>(ev, "Id", "Id", "Id", item.Value, ref customJoinIndex);
                            }
                            else
                            {
                                ev.WBIn(x => x.Id, item.Value);
                            }
                            break;
                        case "Companies":
                            if (useCustomJoins && !union)
                            {
                                // Here the join runs from Employee.CompanyId to Company.Id, and
                                // the per-value condition is on the joined company's Id.
                                customJoin += customBuild<Employee, Company>(ev, "CompanyId", "Id", "Id", item.Value, ref customJoinIndex);
                            }
                            else
                            {
                                ev.Join<Company>((emp, comp) => emp.CompanyId == comp.Id);
                                ev.WBIn<Employee, Company>(x => x.Id, item.Value);
                            }
                            break;
                        case "Team":
                            if (useCustomJoins && !union)
                            {
                                customJoin += customBuild<Employee, ResourceTeamMember>(ev, "Id", "ResourceId", "TeamId", item.Value, ref customJoinIndex);
                            }
                            else
                            {
                                ev.Join<ResourceTeamMember>((res, teamData) => res.Id == teamData.ResourceId);
                                ev.WBIn<Employee, ResourceTeamMember>(x => x.TeamId, item.Value);
                            }
                            break;
                        case "Department":
                            if (useCustomJoins && !union)
                            {
                                customJoin += customBuild<Employee, Department>(ev, "DepartmentId", "Id", "Id", item.Value, ref customJoinIndex);
                            }
                            else
                            {
                                ev.Join<Department>((emp, dep) => emp.DepartmentId == dep.Id);
                                ev.WBIn<Employee, Department>(x => x.Id, item.Value);
                            }
                            break;
                        case "Position":
                            if (useCustomJoins && !union)
                            {
                                // The position link is the Employee.EmployeePosition column joined
                                // to the position table's Id.
                                customJoin += customBuild<Employee, EmployeePositionDTO>(ev, "EmployeePosition", "Id", "Id", item.Value, ref customJoinIndex);
                            }
                            else
                            {
                                ev.Join<EmployeePositionDTO>((emp, empPos) => emp.EmployeePosition == empPos.Id);
                                ev.WBIn<Employee, EmployeePositionDTO>(x => x.Id, item.Value);
                            }
                            break;
                        case "EmploymentType":
                            if (useCustomJoins && !union)
                            {
                                customJoin += customBuild<Employee, Employee>(ev, "Id", "Id", "EmploymentTypeId", item.Value, ref customJoinIndex);
                            }
                            else
                            {
                                ev.WBIn(x => x.EmploymentTypeId, item.Value);
                            }
                            break;
                        case "Manager":
                            if (useCustomJoins && !union)
                            {
                                // For Manager, the ids are flags, not record ids: 1 means
                                // "employees whose manager is the current user" and 2 means "whose
                                // traffic manager is the current user". Any other values add no
                                // condition.
                                if (item.Value.Contains(1) && item.Value.Contains(2))
                                {
                                    // With both flags, the first call opens " AND (" and the
                                    // second closes with " OR ...)". Each gets a one-element list,
                                    // so exactly one opening and one closing parenthesis are
                                    // written, giving manager OR traffic manager.
                                    customJoin += customBuild<Employee, Employee>(ev, "Id", "Id", "ManagerResourceId", new List<int>() { UserSession.UserId }, ref customJoinIndex, true);
                                    customJoin += customBuild<Employee, Employee>(ev, "Id", "Id", "TrafficManagerResourceId", new List<int>() { UserSession.UserId }, ref customJoinIndex, false);
                                }
                                else if (item.Value.Contains(1))
                                {
                                    customJoin += customBuild<Employee, Employee>(ev, "Id", "Id", "ManagerResourceId", new List<int>() { UserSession.UserId }, ref customJoinIndex);
                                }
                                else if (item.Value.Contains(2))
                                {
                                    customJoin += customBuild<Employee, Employee>(ev, "Id", "Id", "TrafficManagerResourceId", new List<int>() { UserSession.UserId }, ref customJoinIndex);
                                }
                            }
                            else
                            {
                                if (item.Value.Contains(1) && item.Value.Contains(2))
                                {
                                    // The same either-role rule expressed with OrmLite's Where
                                    // instead of custom SQL.
                                    ev.Where(x => x.ManagerResourceId == this.UserSession.UserId || x.TrafficManagerResourceId == this.UserSession.UserId);
                                }
                                else if (item.Value.Contains(1))
                                {
                                    ev.Where(x => x.ManagerResourceId == this.UserSession.UserId);
                                }
                                else if (item.Value.Contains(2))
                                {
                                    ev.Where(x => x.TrafficManagerResourceId == this.UserSession.UserId);
                                }
                            }
                            break;
                        // Employee_Manager and Employee_Traffic filter by chosen manager or
                        // traffic-manager resource ids, unlike Manager, which always compares
                        // against the current user.
                        case "Employee_Manager":
                            if (useCustomJoins && !union)
                            {
                                customJoin += customBuild<Employee, Employee>(ev, "Id", "Id", "ManagerResourceId", item.Value, ref customJoinIndex);
                            }
                            else
                            {
                                ev.WBIn(x => x.ManagerResourceId, item.Value);
                            }
                            break;
                        // Unknown keys add no condition. Clearing flag stops union mode from
                        // running a query for them, which would otherwise return every active
                        // employee.
                        default:
                            flag = false;
                            break;
                        case "Employee_Traffic":
                            if (useCustomJoins && !union)
                            {
                                customJoin += customBuild<Employee, Employee>(ev, "Id", "Id", "TrafficManagerResourceId", item.Value, ref customJoinIndex);
                            }
                            else
                            {
                                ev.WBIn(x => x.TrafficManagerResourceId, item.Value);
                            }
                            break;
                    }

                    if (union && flag)
                    {
                        // Each recognised key's matches are appended. An employee matching several
                        // keys appears more than once here until the de-duplication after the
                        // loop.
                        ids.AddRange((await Db.WBSelectAsync(ev)).Select(x => x.Id));
                    }

                    flag = true;
                }

                if (!union)
                {
                    // The where fragments were already appended inside customBuild, so only the
                    // join text still has to be attached before running the single query.
                    if (!string.IsNullOrEmpty(customJoin))
                    {
                        ev.CustomJoin(customJoin);
                    }
                    // Distinct is needed because the joins to team, skill or other child rows can
                    // return the same employee once per matching row.
                    resourceIds = (await Db.WBSelectAsync(ev)).Select(x => x.Id).Distinct().ToList();
                }
                else
                {
                    // Union results are merged here, and de-duplication collapses employees found
                    // by more than one key.
                    resourceIds = ids.Distinct().ToWBHashSet().ToList();
                }
            }

            // The dimension filter receives the ids found so far, or null when no Extended filter
            // was given, and its answer replaces resourceIds entirely.
            if (!string.IsNullOrEmpty(request.EmployeeDimensions))
            {
                await RunInProcessAsync(async () =>
                {
                    var ids = await ResolveAsync<List<int>>(new EmployeeDimensionFilterInternalRequest()
                    {
                        EmployeeDimensionsFilter = request.EmployeeDimensions,
                        EmployeeIds = resourceIds,
                        IncludeInactive = false
                    } );

                    resourceIds = ids;
                } );
            }

            // A null list here means no filter produced any result set, and the caller gets an
            // empty list.
            if (resourceIds == null)
            { return new List<int>(); }

            // if this is set cut based on already employees already satisified on the specific activity
            if (request.TaskId != null && request.CheckForResourceAvailability != null && (bool)request.CheckForResourceAvailability)
            {
                // One task/resource pair is built per candidate, all for the same task, so
                // capacity is measured against that task's period.
                var referenceList = resourceIds.Select(x => new TaskAndResource() { ResourceId = x, TaskId = request.TaskId.Value }).ToList();
                // Ideal and flex figures are requested only when the task's booking level will be
                // checked, because only that branch reads HoursIdeal and HoursFlex.
                var capacities = await ResolveAsync<IEnumerable<CapacityVisualization>>(new CapacityVisualizationMultiRequest()
                {
                    References = referenceList,
                    SummarizeVisualization = true,
                    IncludeIdealAndFlex = request.CheckUsingTaskBookingLevel != null && (bool)request.CheckUsingTaskBookingLevel
                }, "POST");

                var newList = new List<int>();
                // Only the first capacity entry for a resource decides, and the inner break ends
                // the search. Resources with no capacity entry are dropped.
                foreach (var resourceId in resourceIds)
                {
                    foreach (var cap in capacities)
                    {
                        if (cap.ResourceId == resourceId)
                        {
                            // hoursUsed counts either only approved bookings or all bookings,
                            // depending on CheckUsingApprovedBookings.
                            var hoursUsed = request.CheckUsingApprovedBookings != null && (bool)request.CheckUsingApprovedBookings ? cap.TotalApprovedHoursBooked : cap.TotalHoursBooked;

                            // get booking level from task.
                            if (request.CheckUsingTaskBookingLevel != null && (bool)request.CheckUsingTaskBookingLevel)
                            {
                                // based on the level we can se if we should add the person or not.
                                switch (cap.BookingLevel)
                                {
                                    // Every limit is a strict less-than, so a resource whose
                                    // booked hours exactly equal the limit is excluded.
                                    case 1: // plan (ideal).
                                        if (cap.HoursIdeal != null && hoursUsed < cap.HoursIdeal.Value)
                                        { newList.Add(resourceId); }
                                        break;
                                    case 2: // normal.
                                        if (hoursUsed < cap.HoursNormal)
                                        { newList.Add(resourceId); }
                                        break;
                                    case 3: // flex 25%.
                                        // The flex levels add a share of the flex hours to normal
                                        // hours. With HoursNormal 37 and HoursFlex 8 at level 3,
                                        // the limit is 37 + 2 = 39, so 38.5 booked hours is kept
                                        // and 39 is dropped.
                                        if (cap.HoursFlex != null && hoursUsed < cap.HoursNormal + (cap.HoursFlex.Value * 0.25M))
                                        { newList.Add(resourceId); }
                                        break;
                                    case 4: // flex 50%.
                                        if (cap.HoursFlex != null && hoursUsed < cap.HoursNormal + (cap.HoursFlex.Value * 0.50M))
                                        { newList.Add(resourceId); }
                                        break;
                                    case 5: // flex 75%.
                                        if (cap.HoursFlex != null && hoursUsed < cap.HoursNormal + (cap.HoursFlex.Value * 0.75M))
                                        { newList.Add(resourceId); }
                                        break;
                                    case 6: // flex 100%.
                                        if (cap.HoursFlex != null && hoursUsed < cap.HoursNormal + cap.HoursFlex.Value)
                                        { newList.Add(resourceId); }
                                        break;
                                    case 7: // flex unlimited.
                                        { newList.Add(resourceId); }
                                        break;
                                    case 8: // pool.
                                        { newList.Add(resourceId); }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // old logic: Normal hours only!
                                if (hoursUsed < cap.HoursNormal)
                                { newList.Add(resourceId); }
                            }
                            break;
                        }
                    }
                }
                // The filtered list keeps the order of the incoming ids.
                resourceIds = newList;
            }

            return resourceIds;
        }

        /// <summary>
        /// custom builder of joins.
        /// </summary>
        private string customBuild<Target, JoinTarget>(SqlExpression<Target> ev, string targetParm, string joinTargetParm, string whereParm, List<int> values, ref int i, bool? combinedIsFirst = null)
        {
            // Convenience overload for the usual case where the joined-from model and the model
            // used in the ON clause are the same type.
            return customBuild<Target, Target, JoinTarget>(ev, targetParm, joinTargetParm, whereParm, values, ref i, combinedIsFirst);
        }
        /// <summary>
        /// Writes one INNER JOIN per value, each with its own alias made of the join model name
        /// plus the counter. It appends one equality per alias to the query's existing where text,
        /// so a row must satisfy every value at once. It returns the join text and advances i past
        /// the aliases it used.
        /// </summary>
        private string customBuild<Orginal, Target, JoinTarget>(SqlExpression<Orginal> ev, string targetParm, string joinTargetParm, string whereParm, List<int> values, ref int i, bool? combinedIsFirst = null)
        {
            string modelName = ModelDefinition<Target>.Definition.ModelName;
            string joinModelName = ModelDefinition<JoinTarget>.Definition.ModelName;
            // Each property name must exist on its model. SingleOrDefault returns null for an
            // unknown name, and reading FieldName from it would then throw.
            var targetValue = ModelDefinition<Target>.Definition.FieldDefinitions.SingleOrDefault(x => x.Name == targetParm).FieldName;
            var joinTargetValue = ModelDefinition<JoinTarget>.Definition.FieldDefinitions.SingleOrDefault(x => x.Name == joinTargetParm).FieldName;
            var whereValue = ModelDefinition<JoinTarget>.Definition.FieldDefinitions.SingleOrDefault(x => x.Name == whereParm).FieldName;

            string joins = string.Empty;
            string combined = string.Empty;

            int y = i;

            string combinedFormat = "";

            // combinedIsFirst null gives plain AND conditions. true opens an AND group with "("
            // and false continues it with OR and closes it. That is only balanced when each of the
            // paired calls gets exactly one value.
            if (combinedIsFirst != null)
            {
                if ((bool)combinedIsFirst)
                {
                    combinedFormat = " AND ({0}{1}.{2} = {3}";
                }
                else
                {
                    combinedFormat = " OR {0}{1}.{2} = {3})";
                }
            }
            else
            {
                combinedFormat = " AND {0}{1}.{2} = {3}";
            }

            foreach (var value in values)
            {
                // For values 5 and 9 with i = 0, this writes two joins aliased with suffixes 0 and
                // 1. The where text gains " AND <alias0>.<field> = 5 AND <alias1>.<field> = 9",
                // and i becomes 2.
                joins += string.Format(" INNER JOIN {0} AS {0}{1} ON {0}{1}.{2} = {3}.{4}", joinModelName, y, joinTargetValue, modelName, targetValue);
                combined += string.Format(combinedFormat, joinModelName, y, whereValue, value);
                y++;
            }

            i = y;

            // The fragments start with AND or OR, so they can be glued directly onto the where
            // clause already started by the Active filter.
            ev.WhereExpression += combined;
            return joins;
        }

        /// <summary>
        /// Resolves the first day of the week. The session value is used when present, otherwise
        /// the user's company setting is read.
        /// </summary>
        private async Task<DayOfWeek> getWeekStart()
        {
            int? weekStart = UserSession.WeekStart;
            if (weekStart == null)
            {
                var company = await this.Db.SingleAsync<Company>(x => x.Id == UserSession.CompanyId);
                weekStart = company.WeekStart;
            }
            // A stored 7 is treated as Sunday, because DayOfWeek numbers Sunday as 0. Values 0 to
            // 6 are cast as they are.
            if (weekStart == 7)
            {
                weekStart = 0;
            }
            return (DayOfWeek)weekStart;
        }

        /// <summary>
        /// Public entry point. It copies the four period and resource fields into the internal
        /// request and calls it inside an in-process scope, so the internal handler's in-process
        /// check passes.
        /// </summary>
        public async Task<List<WeeklyScheduleCapacity>> Post(WeeklyScheduleCapacityRequest request)
        {
            // The internal handler answers in-process requests only.
            using (RunInProcessScope())
            {
                return await Get(new WeeklyScheduleCapacityInternalRequest()
                {
                    Interval = request.Interval,
                    PeriodType = request.PeriodType,
                    ResourceIds = request.ResourceIds,
                    StartDate = request.StartDate
                });
            }
        }

        /// <summary>
        /// Produces the weekly capacity rows. It normalises the start date and interval, loads raw
        /// capacities for day and week periods, and hands the rest to the weekly logic. Direct
        /// external calls are refused.
        /// </summary>
        public async Task<List<WeeklyScheduleCapacity>> Get(WeeklyScheduleCapacityInternalRequest request)
        {
            if (!this.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }

            var weekStart = await getWeekStart();

            // An empty or missing resource list returns no rows without loading capacities.
            if (request.ResourceIds == null || request.ResourceIds.Count == 0)
            {
                return new List<WeeklyScheduleCapacity>();
            }
            List<int> resourceIds = request.ResourceIds.Distinct().ToList();

            if (!request.StartDate.HasValue)
            {
                request.StartDate = DateTime.Now.Date;
            }
            // Week periods snap to the configured first day of the week. For example, with a
            // Monday week start, a Thursday start date moves back to that week's Monday.
            if (request.PeriodType == 2) // if period type is week start from the first day of the week.
            {
                request.StartDate = request.StartDate.GetValueOrDefault().GetFirstDayOfWeek(weekStart);
            }
            if (request.PeriodType == 3) // period type is month.
            {
                // Month periods always start on day 1 of the start date's month.
                request.StartDate = new DateTime(request.StartDate.GetValueOrDefault().Year, request.StartDate.GetValueOrDefault().Month, 1);
            }

            // With no interval given, a span of 2 periods is used when computing the end date.
            if (!request.Interval.HasValue)
                request.Interval = 2;
            // get all the capacities of the employees.
            IEnumerable<Capacity> allEmployeeCapacities = new List<Capacity>();

            var toDate = ScheduleWeeklyVisualizationExtension.GetToDate(request.StartDate.Value, request.PeriodType, request.Interval.Value);

            // For month periods the capacity list stays empty and only the date range reaches the
            // logic layer.
            if (request.PeriodType != 3) // no need to run all the capacity data for month view
            {
                allEmployeeCapacities = await ResolveAsync<IEnumerable<Capacity>>(
               new CapacitiesInternalRequest()
               {
                   ResourceIds = resourceIds,
                   StartDate = request.StartDate.Value,
                   EndDate = toDate,
                   SkipAbsenceDeletion = true
               });
            }
            // This system variable is passed through so the logic layer can leave out entries with
            // no time registration or absence.
            var omitWhenNoTimeregOrAbsence = GetSystemVariable<bool>(SystemVariableEnum.ScheduleOmitWhenNoTimeRegOrAbsence);


            return await _scheduleWeeklyLogic.GetWeeklyScheduleCapacities(resourceIds, allEmployeeCapacities, request.PeriodType, weekStart, request.StartDate.Value, toDate, omitWhenNoTimeregOrAbsence);
        }

        /// <summary>
        /// Masks absence codes that the viewer may not see. For employees on the restricted list,
        /// each restricted absence code in their detail rows is replaced by the negative of their
        /// company mapping id and marked as day type 11. The items are changed in place and
        /// returned.
        /// </summary>
        private async Task<List<WeeklyScheduleResourceDataVisualization>> trimAbsenceCodes(List<WeeklyScheduleResourceDataVisualization> items)
        {
            var employees = new HashSet<int>();
            foreach (var item in items)
            {
                employees.Add(item.Employee.Id);
            }
            // One lookup covers all employees in the list, rather than one request per employee.
            var (restrictedEmployees, restrictedAbsenceCodes, companyMappings) = await GetRestrictedData(employees);

            foreach (var item in items)
            {

                foreach (var field in item.Data.Values)
                {

                    foreach (var detail in field.Details)
                    {
                        if (restrictedEmployees.Contains(item.Employee.Id))
                        {
                            if (detail.AbsenceCodeId != null)
                            {
                                if (restrictedAbsenceCodes.Contains((int)detail.AbsenceCodeId))
                                {
                                    // map negative id to change names later
                                    detail.AbsenceCodeId = -companyMappings[item.Employee.Id];
                                    detail.DayType = 11;
                                    // change to universal absence if regular or year based
                                    if (field.DayType > 2)
                                    {
                                        field.DayType = 11;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            return items;
        }

        private async Task<(HashSet<int> restrictedEmployees, HashSet<int> restrictedAbsenceCodes, Dictionary<int, int> companyMappings)> GetRestrictedData(HashSet<int> employeeIds)
        {
            return await RunInProcessAsync(async () =>
            {
                var employeeData = await ResolveAsync<AbsenceCodeRestrictedData>(new AbsenceCodeRestrictedDataInternalRequest { Ids = employeeIds.ToList() });
                return (employeeData.RestrictedEmployees, employeeData.RestrictedAbsenceCodes, employeeData.CompanyMappings);
            });
        }

        /// <summary>
        /// Builds the detail rows for one period from three sources: booked capacity (day type 1),
        /// time registrations inside the period, and inactive task plans spread over days.
        /// HasAccess marks whether the row's job is among the given jobs.
        /// </summary>
        private List<FieldDataDetail> fillDetails(List<CapacityUsedVisualization> capUsedData,
            List<TimeRegCustomVisualization> timeRegData, List<TaskMatrix> inactive, DateTime startDate, DateTime toDate, List<Job> jobs, int sys_minDistributeMinutes)
        {
            var details = new List<FieldDataDetail>();
            capUsedData.ForEach(i =>
            {
                details.Add(new FieldDataDetail()
                {
                    Hours = i.HoursUsed,
                    DayType = 1,
                    TaskId = i.TaskId,
                    TaskResourceId = i.ReferenceId,
                    TaskPriority = i.TaskPriority,
                    JobStatus = i.JobStatusId,
                    JobBillable = i.JobBillable,
                    Revenue = i.Sale * i.HoursUsed,
                    HasAccess = jobs.Any(x => x.Id == i.JobId),
                    Past = i.DayDate < DateTime.Today
                });
            });

            // The date bounds are inclusive, so registrations on startDate and toDate both count.
            var timeRegs = timeRegData.Where(x => x.RegistrationDate >= startDate && x.RegistrationDate <= toDate).ToList();

            timeRegs.ForEach(i =>
            {
                details.Add(new FieldDataDetail()
                {
                    Hours = (decimal)i.Hours,
                    DayType = i.DayTypeId,
                    JobStatus = i.JobStatusId,
                    TaskPriority = i.TaskPriority,
                    AbsenceCodeId = i.AbsenceCodeId,
                    JobBillable = i.JobBillable,
                    HasAccess = jobs.Any(x => x.Id == i.JobId),
                    Past = i.RegistrationDate < DateTime.Today
                });
            });


            // Inactive plans contribute only the part of their estimate that falls inside the
            // period. Plans with nothing inside it add no row.
            inactive.ForEach(i =>
            {
                var perc = getHours(i, startDate, toDate, sys_minDistributeMinutes);
                if (perc > 0)
                {
                    details.Add(new FieldDataDetail()
                    {
                        Hours = perc,
                        DayType = 1,
                        TaskId = i.TaskId,
                        TaskResourceId = i.TaskResourceId,
                        TaskPriority = i.TaskPriority,
                        JobStatus = i.JobStatusId,
                        JobBillable = i.JobBillable,
                        Revenue = ((decimal)i.Sale) * perc,
                        HasAccess = jobs.Any(x => x.Id == i.JobId),
                        ActivationEstimate = i.ActivationEstimate,
                        InactivePlan = true,
                    });
                }
            });
            return details;
        }

        /// <summary>
        /// Spreads a task's total estimate over its days in chunks of sys_minDistributeMinutes,
        /// going round the days repeatedly until the estimate is used up. It then sums what landed
        /// between fromDate and toDate inclusive.
        /// </summary>
        private decimal getHours(TaskMatrix data, DateTime fromDate, DateTime toDate, int sys_minDistributeMinutes)
        {
            Dictionary<DateTime, decimal> workDays = new Dictionary<DateTime, decimal>();
            int minutes = sys_minDistributeMinutes;
            decimal estimate = data.TaskHours; // total estimate.

            // This is the calculation of how many times we should divide the day into booking hours. Possibly customized to ex: 15min, 30min per facility.
            var hoursPr = (decimal)minutes / 60M;

            // A zero or negative chunk size, or a start after the end, skips distribution, and the
            // result is 0. The minutes check also keeps the while loop from running forever with
            // zero-sized chunks.
            if (minutes > 0 && data.StartDate <= data.EndDate)
            {
                while (estimate > 0)
                {
                    // Example: 5 hours over Mon to Wed with 60-minute chunks. The first pass gives
                    // 1, 1, 1, and the second gives Mon and Tue one more, so Mon 2, Tue 2, Wed 1.
                    // A period of Tue to Wed then returns 3.
                    for (DateTime i = data.StartDate; i <= data.EndDate; i = i.AddDays(1))
                    {
                        if (estimate <= 0)
                            break;

                        // The last chunk is cut down to whatever estimate remains, so the total
                        // handed out never exceeds TaskHours.
                        decimal amount = hoursPr < estimate ? hoursPr : estimate;

                        if (!workDays.ContainsKey(i))
                        {
                            workDays[i] = amount;
                        }
                        else
                        {
                            workDays[i] += amount;
                        }

                        estimate -= amount;
                    }

                }
            }

            decimal hoursInPeriodForPerc = 0;
            foreach (var day in workDays)
            {
                if (day.Key >= fromDate && day.Key <= toDate)
                {
                    if (day.Value > 0)
                    {
                        hoursInPeriodForPerc += day.Value;
                    }
                }
            }
            return hoursInPeriodForPerc;
        }
    }
}
