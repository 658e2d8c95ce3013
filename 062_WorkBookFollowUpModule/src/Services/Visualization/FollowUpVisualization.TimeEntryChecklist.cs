/*
 * Builds the follow-up time entry checklist in three steps: GetChecklistDates turns the display
 * type and dates into a period, GetChecklistEmployees turns filters into a set of employee ids,
 * and GetChecklistTimeEntries loads those employees' registrations of the period. Get unites every
 * filter and returns the time entries alone. Post reads parent;child pairs from a filter string,
 * unites or intersects them, adds the employees' capacity days, and can keep only the employees
 * below their basic hours. When no filter names anyone, both use the signed-in user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;

namespace WorkBook.FollowUp.Module.Services.Visualization
{
    /// <summary>
    /// The time entry checklist of 008's FollowUpTimeEntryChecklistVisualizationRequest (the deprecated GET form) and of
    /// its FollowUpTimeEntryChecklistVisualizationEmployeeRequest (POST), written here from those requests: the left-out
    /// .2 / .4 / .5 hold other versions of them (ResourceIds / DayTypeCalendarIds, EmployeeId, ResourceId / TimeEntryLocked /
    /// FollowUpType), members 008's requests lack. The time entry query is the built .6's checklist query.
    /// </summary>
    public partial class FollowUpVisualization : WorkBookService
    {
        public async Task<List<FollowUpTimeEntryChecklistVisualization>> Get(FollowUpTimeEntryChecklistVisualizationRequest request)
        {
            var dates = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);
            // The period is written back into the request with the time of day dropped.
            request.StartDate = dates.Item1.Date;
            request.EndDate = dates.Item2.Date;

            // The given employees and the employees of the given companies, departments and teams; none given: the user.
            var employeeIds = new HashSet<int>(request.MyEmployeesIds ?? Array.Empty<int>());
            // Codes 1, 2 and 3 are the company, department and team cases of
            // GetChecklistEmployees; a null or empty id list adds nothing.
            employeeIds.UnionWith(await GetChecklistEmployees(1, request.CompanyIds));
            employeeIds.UnionWith(await GetChecklistEmployees(2, request.CompanyDepartmentIds));
            employeeIds.UnionWith(await GetChecklistEmployees(3, request.TeamIds));
            // The user is used only when every filter is empty; with MyEmployeesIds [5] and
            // nothing else, the set is just {5}.
            if (employeeIds.Count == 0)
            {
                employeeIds.Add(UserSession.UserId);
            }

            return await GetChecklistTimeEntries(employeeIds, request.StartDate, request.EndDate);
        }

        /// <summary>
        /// ResourceFilter is "parentId;childId,parentId;childId" with the parents of the GET form's route: 0 my colleagues
        /// (the child is the employee), 1 company, 2 department, 3 team. The pairs' employees are united, or with Union
        /// false intersected; no filter: the user. The capacities are the employees' capacity days of the period.
        /// </summary>
        public async Task<FollowUpTimeEntryChecklistCombiedVisualization> Post(FollowUpTimeEntryChecklistVisualizationEmployeeRequest request)
        {
            // Missing dates default to today before the period is worked out.
            var dates = GetChecklistDates(request.DisplayType, request.StartDate ?? DateTime.Today, request.EndDate ?? DateTime.Today);
            var startDate = dates.Item1.Date;
            var endDate = dates.Item2.Date;

            // Null means no valid pair has been read yet, which is different from an empty set
            // left by an intersection.
            HashSet<int> employeeIds = null;
            // "1;4,3;7" gives the pairs (1,4) and (3,7); empty pieces between commas are skipped.
            foreach (var pair in (request.ResourceFilter ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                var ids = pair.Split(';');
                // A malformed pair such as "1;x" or "1;2;3" is skipped; a filter made only of such
                // pairs falls back to the user.
                if (ids.Length != 2 || !int.TryParse(ids[0], out var parentId) || !int.TryParse(ids[1], out var childId))
                {
                    continue;
                }

                var employees = await GetChecklistEmployees(parentId, new[] { childId });
                if (employeeIds == null)
                {
                    // The first pair's set is kept and then changed in place; each call returns a
                    // new set, so no other set is affected.
                    employeeIds = employees;
                }
                else if (request.Union ?? true)
                {
                    employeeIds.UnionWith(employees);
                }
                else
                {
                    // A null Union counts as union. Intersecting company employees {3,4,5} with
                    // team members {4,9} leaves {4}.
                    employeeIds.IntersectWith(employees);
                }
            }

            employeeIds ??= new HashSet<int> { UserSession.UserId };
            // An empty set, from an intersection or from filters that match no one, returns empty
            // lists without running any query.
            if (employeeIds.Count == 0)
            {
                return new FollowUpTimeEntryChecklistCombiedVisualization { TimeEntries = new(), Capacities = new() };
            }

            var timeEntries = await GetChecklistTimeEntries(employeeIds, startDate, endDate);
            var capacityQuery = Db.From<Capacity>()
                .WBIn(x => x.ResourceId, employeeIds)
                .Where(x => x.DayDate >= startDate && x.DayDate <= endDate);
            var capacities = await Db.SelectAsync(capacityQuery);

            // Only the employees whose registered hours of the period stay below their normal (basic) capacity hours.
            if (request.OnlyLessThanBasicHours == true)
            {
                // An employee with no time entries counts as 0 registered hours.
                var registered = timeEntries.GroupBy(x => x.EmployeeId).ToDictionary(x => x.Key, x => x.Sum(y => y.Hours ?? 0));
                var basic = capacities.GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x => x.Sum(y => y.HoursNormal));
                // Strictly below: 30 registered against 37 basic is kept. An employee with no
                // capacity rows has basic 0 and is dropped, because 0 < 0 is false.
                var below = employeeIds.Where(x => registered.GetValueOrDefault(x) < basic.GetValueOrDefault(x)).ToHashSet();
                timeEntries = timeEntries.Where(x => below.Contains(x.EmployeeId)).ToList();
                capacities = capacities.Where(x => below.Contains(x.ResourceId)).ToList();
            }

            return new FollowUpTimeEntryChecklistCombiedVisualization { TimeEntries = timeEntries, Capacities = capacities };
        }

        /// <summary>The employees of one filter parent: 0 the employees themselves, 1 companies, 2 departments, 3 teams.</summary>
        private async Task<HashSet<int>> GetChecklistEmployees(int parentId, int[] ids)
        {
            // Null or empty ids give an empty set without a query.
            if (ids == null || ids.Length == 0)
            {
                return new HashSet<int>();
            }

            switch (parentId)
            {
                case 0:
                    return new HashSet<int>(ids);
                case 1:
                    return (await Db.WBSelectAsync<Employee, int>(Db.From<Employee>().WBIn(x => x.CompanyId, ids).Select(x => x.Id))).ToHashSet();
                case 2:
                    return (await Db.WBSelectAsync<Employee, int>(Db.From<Employee>().WBIn(x => x.DepartmentId, ids).Select(x => x.Id))).ToHashSet();
                case 3:
                    return (await Db.WBSelectAsync<ResourceTeamMember, int>(Db.From<ResourceTeamMember>().WBIn(x => x.TeamId, ids).Select(x => x.ResourceId))).ToHashSet();
                // An unknown parent gives an empty set, which under intersection empties the whole
                // result.
                default:
                    return new HashSet<int>();
            }
        }

        /// <summary>
        /// Registrations are inner-joined to job, project, customer and employee, so one missing
        /// any of these rows is left out. Registrations with null hours are excluded, and the date
        /// range includes both ends. The customer is found through the project's ResourceId.
        /// </summary>
        private async Task<List<FollowUpTimeEntryChecklistVisualization>> GetChecklistTimeEntries(HashSet<int> employeeIds, DateTime startDate, DateTime endDate)
        {
            var query = Db.From<TimeRegDTO>()
                .Join<TimeRegDTO, Job>((t, j) => t.JobId == j.Id)
                .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                .Join<TimeRegDTO, Employee>((t, e) => t.ResourceId == e.Id)
                .WBIn(x => x.ResourceId, employeeIds)
                .Where(x => x.Hours != null)
                .Where(x => x.RegistrationDate >= startDate.Date)
                .Where(x => x.RegistrationDate <= endDate.Date)
                .Select<TimeRegDTO, Job, Customer, Employee>((t, j, c, e) => new
                {
                    t.Id,
                    EmployeeId = t.ResourceId,
                    t.JobId,
                    t.RegistrationDate,
                    t.Hours,
                    ProjektId = j.ProjectId,
                    CustomerTypeId = c.TypeId,
                    EmployeeName = e.EmployeeName
                });

            // The selected columns are mapped by name onto the checklist visualization, with
            // ResourceId renamed to EmployeeId.
            return await Db.WBSelectAsync<TimeRegDTO, FollowUpTimeEntryChecklistVisualization>(query);
        }
    }
}
