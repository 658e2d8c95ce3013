using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
using PlanTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;

namespace WorkBook.Scheduling.Module.Services
{
    /// <summary>
    /// The scheduling filter of resources that 055's scrum board (ScrumService) resolves, written from 008's
    /// SchedulingFilterResourcesRequest. ResourceScope is "parentId¤childId,parentId¤childId" with the parents of the
    /// neighbouring resource filters: 0 employee (the child is the employee), 1 company, 2 department, 3 team. The pairs'
    /// employees are united, or with Union false intersected; the employee dimension filter then narrows them through
    /// ResourceFilterHelperService.
    /// </summary>
    [Authenticate]
    public class SchedulingService : WorkBookService
    {
        public async Task<List<int>> Get(SchedulingFilterResourcesRequest request)
        {
            HashSet<int> employeeIds = null;
            foreach (var pair in (request.ResourceScope ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                var ids = pair.Split('¤');
                if (ids.Length != 2 || !int.TryParse(ids[0], out var parentId) || !int.TryParse(ids[1], out var childId))
                {
                    continue;
                }

                var employees = await GetScopeEmployees(parentId, childId);
                if (employeeIds == null)
                {
                    employeeIds = employees;
                }
                else if (request.Union ?? true)
                {
                    employeeIds.UnionWith(employees);
                }
                else
                {
                    employeeIds.IntersectWith(employees);
                }
            }

            if (employeeIds != null && employeeIds.Count > 0 && !request.IncludeNonActive)
            {
                var active = Db.From<Employee>().WBIn(x => x.Id, employeeIds).Where(x => x.Active == true).Select(x => x.Id);
                employeeIds = (await Db.WBSelectAsync<Employee, int>(active)).ToHashSet();
            }

            if (string.IsNullOrEmpty(request.EmployeeDimensions) || (employeeIds != null && employeeIds.Count == 0))
            {
                return employeeIds?.ToList() ?? new List<int>();
            }

            List<int> result = null;
            await RunInProcessAsync(async () =>
            {
                result = await ResolveAsync<List<int>>(new EmployeeDimensionFilterInternalRequest
                {
                    EmployeeDimensionsFilter = request.EmployeeDimensions,
                    EmployeeIds = employeeIds?.ToList(),
                    IncludeInactive = request.IncludeNonActive
                });
            });
            return result;
        }

        /// <summary>
        /// The schedule's task filter that 055's scrum board resolves in process (POST), written from 008's
        /// ScheduleResourceFilterTasksRequest. TaskFilter and ProjectFilter are saved filters in the "key;value" pair form
        /// of ExtendedDataHelper.GenerateExtendedData (the form the scheduling filters keep, keyed by the names
        /// RemoveDisabledItemsFromFilterInternalRequest checks); JobDimension is in the dimension pair form
        /// (GenerateExtendedDimensionsData, the job manager keys folded onto their dimensions). Answers the ids of the
        /// tasks (of TaskIds and of PlanId when given) whose task and job match every key given; keys that are no column
        /// of a task or its job (tags, skills, employees, ...) are the resource filters' and are not read here.
        /// </summary>
        public async Task<List<int>> Post(ScheduleResourceFilterTasksRequest request)
        {
            var filters = ExtendedDataHelper.GenerateExtendedData(request.TaskFilter);
            foreach (var item in ExtendedDataHelper.GenerateExtendedData(request.ProjectFilter))
            {
                filters[item.Key] = filters.TryGetValue(item.Key, out var taskIds) ? taskIds.Concat(item.Value).ToList() : item.Value;
            }

            var query = Db.From<PlanTask>()
                .Join<PlanTask, JobPlan>((t, p) => t.PlanId == p.Id)
                .Join<JobPlan, Job>((p, j) => p.JobId == j.Id);
            if (request.TaskIds != null)
            {
                if (request.TaskIds.Count == 0)
                {
                    return new List<int>();
                }
                query.WBIn(x => x.Id, request.TaskIds);
            }
            if (request.PlanId != null)
            {
                query.Where(x => x.PlanId == request.PlanId.Value);
            }

            foreach (var filter in filters)
            {
                var ids = filter.Value;
                switch (filter.Key)
                {
                    case "Priority": query.WBIn(x => x.PriorityId, ids); break;
                    case "TaskResponsible": query.WBIn(x => x.TaskResponsibleResouceId, ids); break;
                    case "AssignedTo": query.WBIn(x => x.AssignedResourceId, ids); break;
                    case "TicketTypes": query.WBIn(x => x.TicketTypeId, ids); break;
                    case "TicketStatus": query.WBIn(x => x.TicketStatusId, ids); break;
                    case "ServiceLine": query.WBIn(x => x.ServiceLineId, ids); break;
                    case "TaskProgressStatus": query.WBIn(x => x.TaskProgressId, ids); break;
                    case "ScrumSprints": query.WBIn(x => x.ScrumSprintId, ids); break;
                    case "Milestone": query.WBIn(x => x.Milestone, ids.Select(x => x != 0)); break;
                    case "JobIds": query.WBIn<PlanTask, Job>(j => j.Id, ids); break;
                    case "Projects": query.WBIn<PlanTask, Job>(j => j.ProjectId, ids); break;
                    case "JobStatus": query.WBIn<PlanTask, Job>(j => j.StatusId, ids); break;
                    case "Companies": query.WBIn<PlanTask, Job>(j => j.CompanyId, ids); break;
                    case "Customers":
                        var projectIds = await Db.WBSelectAsync<CustomerProject, int>(Db.From<CustomerProject>().WBIn(x => x.ResourceId, ids).Select(x => x.Id));
                        if (projectIds.Count == 0)
                        {
                            return new List<int>();
                        }
                        query.WBIn<PlanTask, Job>(j => j.ProjectId, projectIds);
                        break;
                }
            }

            var dimensions = ExtendedDataHelper.GenerateExtendedDimensionsData(request.JobDimension, true);
            if (dimensions.Count > 0)
            {
                // The jobs of the tasks found so far keep only when each dimension given holds one of its values.
                var jobIds = (await Db.WBSelectAsync<PlanTask, int>(query.Clone().Select<JobPlan>(p => p.JobId))).Distinct().ToList();
                if (jobIds.Count == 0)
                {
                    return new List<int>();
                }
                var values = await ResolveAsync<List<DimensionValue>>(jobIds.Select(x => new JobDimensionValuesRequest { Id = x }).ToArray());
                var keptJobIds = values
                    .Where(v => dimensions.All(d => v.Data != null && v.Data.Any(x => x.Number == d.Key && x.Value.HasValue && d.Value.Contains(x.Value.Value))))
                    .Select(v => v.Id)
                    .ToList();
                if (keptJobIds.Count == 0)
                {
                    return new List<int>();
                }
                query.WBIn<PlanTask, Job>(j => j.Id, keptJobIds);
            }

            query.Select(x => x.Id);
            return (await Db.WBSelectAsync<PlanTask, int>(query)).Distinct().ToList();
        }

        private async Task<HashSet<int>> GetScopeEmployees(int parentId, int childId)
        {
            switch (parentId)
            {
                case 0:
                    return new HashSet<int> { childId };
                case 1:
                    return (await Db.WBSelectAsync<Employee, int>(Db.From<Employee>().Where(x => x.CompanyId == childId).Select(x => x.Id))).ToHashSet();
                case 2:
                    return (await Db.WBSelectAsync<Employee, int>(Db.From<Employee>().Where(x => x.DepartmentId == childId).Select(x => x.Id))).ToHashSet();
                case 3:
                    return (await Db.WBSelectAsync<ResourceTeamMember, int>(Db.From<ResourceTeamMember>().Where(x => x.TeamId == childId).Select(x => x.ResourceId))).ToHashSet();
                default:
                    return new HashSet<int>();
            }
        }
    }
}
