using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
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
