/*
 * Serves time-entry lookups: whether an employee has any jobs open for time entry, a list of
 * customer projects, and a cacheable list of allowed jobs with a per-job entry flag. The existence
 * check builds its query through TimeEntryAllowedJobsSqlExpression, while the cache list is built
 * from TimeEntryAllowedJobsListReturn rows and then adjusted by a system variable that tests jobs
 * against active tasks. When no jobs are allowed, the existence check also hands the same employee
 * and date to the empty-list error message handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.BusinessModel.Department; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Department; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Employee; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.DTO.PremiumObject; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Sprint; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Responses;
using ServiceModel = WorkBook.Shared.ServiceModel;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.PersonalExpense.Module.Services
{
    #region Header
    /// <summary>
    /// @Class name   : TimeEntryService
    /// @Module Name  : Personal Expense
    /// </summary>
    #endregion

    [Authenticate]
    [RequiredPermission]
    public partial class TimeEntryService : WorkBookService
    {
        #region Method

        #region TimeEntryAllowedJobsListVisualization
        public async Task<bool> Get(ServiceModel.Requests.PersonalExpense.TimeEntry.TimeEntryVisualizationAllowedJobs request)
        {
            // A null EmployeeId falls back to the session user; this must run first because both
            // the query and the error request read it.
            request.EmployeeId ??= UserSession.UserId;
            var allowedJobs = await TimeEntryAllowedJobsSqlExpression(null, null, request.EmployeeId, request.Date);
            // Only existence is tested, so no job rows are loaded here.
            var thereAreAllowedJobs = await Db.WBExistsAsync(allowedJobs);

            if (!thereAreAllowedJobs)
            {
                // The result of this handler is discarded; the method still returns false.
                await Get(new ServiceModel.Requests.PersonalExpense.TimeEntry.TimeEntryAllowedJobsListEmptyErrorMessageRequest(){ EmployeeId = request.EmployeeId, Date = request.Date});
            }

            return thereAreAllowedJobs;
        }
        #endregion

        #region TimeEntryAllowedProjectsList
        private async Task<List<ProjectForTimeEntryVisualization>> TimeEntryVisualizationToProjectList(ServiceModel.Requests.PersonalExpense.TimeEntry.TimeEntryAllowedProjectsRequest request)
        {
            var projectList = Db.From<CustomerProject>();

            // An Id of zero or less leaves the query unfiltered, so every CustomerProject is
            // returned; CustomerId below still copies request.Id, giving 0 on each entry when Id
            // is 0.
            if (request.Id > 0)
            {
                projectList.Where(x => x.ResourceId == request.Id);
            }
            var projectListContent = await Db.SelectAsync(projectList);

            var requestResult = new List<ProjectForTimeEntryVisualization>();

            foreach (var item in projectListContent)
            {
                requestResult.Add(new ProjectForTimeEntryVisualization
                {
                    Id = item.Id,
                    Text = item.ProjectName,
                    CustomerId = request.Id
                });
            }

            return requestResult;
        }
        #endregion
        #endregion

        #region TimeEntryAllowedJobsListVisualization
        public async Task<List<CustomerJobListForTimeEntryCacheVisualization>> Any(ServiceModel.Requests.PersonalExpense.TimeEntry.TimeEntryAllowedJobsVisualizationCacheRequest request)
        {
            var result = new List<CustomerJobListForTimeEntryCacheVisualization>();

            // Ids of zero or less become null, and MyClients false becomes null rather than false;
            // for example CustomerId 0 is passed as null.
            var mappingResult = await TimeEntryAllowedJobsListReturn((request.CustomerId > 0 ? request.CustomerId : null),
                                                                        (request.ProjectId > 0 ? request.ProjectId : null),
                                                                        (request.EmployeeId > 0 ? request.EmployeeId : null),
                                                                        request.Date,
                                                                        (request.MyClients ? request.MyClients : null),
                                                                        request.OnlyActiveProjects, false);

            foreach (var item in mappingResult)
            {
                result.Add(new CustomerJobListForTimeEntryCacheVisualization
                {
                    Id = item.Id,
                    JobName = item.JobName,
                    CustomerId = (request.CustomerId <= 0 && request.SimplifiedCache == true ? item.CustomerId : request.CustomerId),
                    ProjectId = (request.ProjectId <= 0 && request.SimplifiedCache == true ? item.ProjectId : request.ProjectId),
                    Date = request.Date,
                    EmployeeId = request.EmployeeId,
                    MyClients = request.MyClients,
                    OnlyActiveProjects = request.OnlyActiveProjects,
                    ProjectName = item.ProjectName,
                    CustomerName = item.CustomerName,
                    CompanyId = item.CompanyId,
                    CompanyInitials = item.CompanyInitials,
                    SupplementaryTextRequested = item.SupplementaryTextRequested,
                    JobTimeEntryAllowed = true
                });
            }

            // A value of 0 or less skips the task check and every row stays allowed; 1 also
            // requires an active JobPlan; any larger value considers all plans.
            var jobsWithoutAvailability = GetSystemVariable<int>(SystemVariableEnum.MECPEMaintainCalendarAvailabilityEntries);
            if (jobsWithoutAvailability > 0)
            {
                var jobQuery = Db.From<Job>()
                                 .Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId)
                                 .Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);
                // Limits the query to the job ids already placed in the result.
                jobQuery.WBIn(x => x.Id, result.Select(x => x.Id));

                if (jobsWithoutAvailability == 1)
                    jobQuery.Where<JobPlan>(x => x.Active == true);

                jobQuery.Where<Task>(x => x.TaskStatus == (int)WorkBookEnum.TaskStatusEnum.Active)
                        .Select<Job>(x => x.Id);

                // These are jobs with at least one active task on a matching plan.
                var allowedJobs = (await Db.WBSelectAsync<Job, int>(jobQuery)).ToWBHashSet();
                foreach (var add in result)
                    add.JobTimeEntryAllowed = !allowedJobs.Contains(add.Id);
            }

            return result;
        }
        #endregion

        #region TimeEntryVisualizationAllowedProjects
        public async Task<List<ProjectForTimeEntryVisualization>> Any(ServiceModel.Requests.PersonalExpense.TimeEntry.TimeEntryAllowedProjectsRequest request)
        {
            // Passes the request straight to the private project-list builder.
            return await TimeEntryVisualizationToProjectList(request);
        }
        #endregion
    }
}
