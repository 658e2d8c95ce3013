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
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;

namespace WorkBook.FollowUp.Module.Services.Visualization
{
    /// <summary>
    /// The time entry checklist of 008's FollowUpTimeEntryChecklistVisualizationRequest (the deprecated GET form), written
    /// here from that request: the left-out .2 / .4 / .5 hold other versions of it (ResourceIds / DayTypeCalendarIds,
    /// EmployeeId), members 008's request lacks. The query is the built .6's time entry checklist query.
    /// </summary>
    public partial class FollowUpVisualization : WorkBookService
    {
        public async Task<List<FollowUpTimeEntryChecklistVisualization>> Get(FollowUpTimeEntryChecklistVisualizationRequest request)
        {
            var dates = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);
            request.StartDate = dates.Item1.Date;
            request.EndDate = dates.Item2.Date;

            // The employees of the given companies, departments and teams, and the given employees; none given: the user.
            var employeeIds = new HashSet<int>(request.MyEmployeesIds ?? Array.Empty<int>());
            if (request.CompanyIds?.Length > 0)
            {
                var companyEmployees = Db.From<Employee>().WBIn(x => x.CompanyId, request.CompanyIds).Select(x => x.Id);
                employeeIds.UnionWith(await Db.WBSelectAsync<Employee, int>(companyEmployees));
            }

            if (request.CompanyDepartmentIds?.Length > 0)
            {
                var departmentEmployees = Db.From<Employee>().WBIn(x => x.DepartmentId, request.CompanyDepartmentIds).Select(x => x.Id);
                employeeIds.UnionWith(await Db.WBSelectAsync<Employee, int>(departmentEmployees));
            }

            if (request.TeamIds?.Length > 0)
            {
                var teamMembers = Db.From<ResourceTeamMember>().WBIn(x => x.TeamId, request.TeamIds).Select(x => x.ResourceId);
                employeeIds.UnionWith(await Db.WBSelectAsync<ResourceTeamMember, int>(teamMembers));
            }

            if (employeeIds.Count == 0)
            {
                employeeIds.Add(UserSession.UserId);
            }

            var query = Db.From<TimeRegDTO>()
                .Join<TimeRegDTO, Job>((t, j) => t.JobId == j.Id)
                .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                .Join<TimeRegDTO, Employee>((t, e) => t.ResourceId == e.Id)
                .WBIn(x => x.ResourceId, employeeIds)
                .Where(x => x.Hours != null)
                .Where(x => x.RegistrationDate >= request.StartDate.Date)
                .Where(x => x.RegistrationDate <= request.EndDate.Date)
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

            return await Db.WBSelectAsync<TimeRegDTO, FollowUpTimeEntryChecklistVisualization>(query);
        }
    }
}
