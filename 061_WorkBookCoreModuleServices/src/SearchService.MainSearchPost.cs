/*
 * Finds the ids of tasks that match a main search request by passing one candidate list through a
 * fixed sequence of filters. The filters run in this order: date overlap, then customers, job ids,
 * employees, tags and ticket types from the data lookup, then a text match, then an open/closed
 * status rule, and last the job expression resolved for JobSqlExpressionRequest. Each later stage
 * restricts its query to the ids left by the stage before, so the result is the intersection of
 * all the filters that ran. A null list means nothing has filtered yet, while an empty list ends
 * the search at once and is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.AEMail;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Product;
using WorkBook.Shared.ServiceModel.Requests.Resource;
using WorkBook.Shared.ServiceModel.Requests.Setup;
using WorkBook.Shared.ServiceModel.Requests.TKL.ExpenseReports;
using WorkBook.Shared.ServiceModel.Requests.TKL.TaskTicketReports;
using WorkBook.Shared.ServiceModel.Requests.TKL.TaskTickets;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.DTO.AEmail;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Customer;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Product;
using WorkBook.Shared.ServiceModel.DTO.Resource;
using WorkBook.Shared.ServiceModel.DTO.TKL.ExpenseReports;
using WorkBook.Shared.ServiceModel.DTO.TKL.TaskTicket;
using WorkBook.Shared.ServiceModel.DTO.TKL.TaskTicketReports;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;


namespace WorkBook.Core.Module.Services
{
    public partial class SearchService : WorkBookService
    {
        /// <summary>
        /// A stage runs only when its input is present: with no dates, no data key or a null text
        /// result, that stage is skipped rather than matching nothing.
        /// </summary>
        public async Task<List<int>> PostMainSearch(MainSearchRequest request)
        {
            // Null stands for every task here; each stage that runs replaces it with the ids it
            // found.
            var taskIds = default(List<int>);

            // Keeps tasks whose span overlaps the requested range. With FromDate day 8 and ToDate
            // day 12, a task from day 5 to day 10 passes because 10 >= 8 and 5 <= 12. Either bound
            // alone leaves that side open.
            if (request.FromDate != null || request.ToDate != null)
            {
                var tasksByDatesSqlExpression = Db.From<Task>();

                if (request.FromDate != null)
                {
                    tasksByDatesSqlExpression.Where(t => t.EndDate >= request.FromDate);
                }
                if (request.ToDate != null)
                {
                    tasksByDatesSqlExpression.Where(t => t.StartDate <= request.ToDate);
                }

                if (taskIds != null)
                    tasksByDatesSqlExpression.WBIn(t => t.Id, taskIds);

                tasksByDatesSqlExpression.Select(t => t.Id);

                taskIds = await Db.WBSelectAsync<Task, int>(tasksByDatesSqlExpression);

                // An empty list means no task can satisfy the remaining filters, so the later
                // queries are skipped.
                if (taskIds.IsEmpty())
                    return taskIds;
            }

            if (data.ContainsKey("Customers"))
            {
                var tasksByCustomersSqlExpression = Db.From<CustomerProject>();
                // Walks from customer project to job, job plan and task so that customer ids,
                // matched against the project's ResourceId, map to task ids; the earlier ids are
                // applied to the joined Task table.
                tasksByCustomersSqlExpression.Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId);
                tasksByCustomersSqlExpression.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
                tasksByCustomersSqlExpression.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);

                tasksByCustomersSqlExpression.WBIn(cp => cp.ResourceId, data["Customers"]);

                if (taskIds != null)
                    tasksByCustomersSqlExpression.WBIn<CustomerProject, Task>(t => t.Id, taskIds);

                tasksByCustomersSqlExpression.Select<Task>(t => t.Id);

                taskIds = await Db.WBSelectAsync<CustomerProject, int>(tasksByCustomersSqlExpression);

                if (taskIds.IsEmpty())
                    return taskIds;
            }

            if (data.ContainsKey("JobIds"))
            {
                var tasksByJobsSqlExpression = Db.From<JobPlan>();
                tasksByJobsSqlExpression.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);

                // Job ids are matched on the plan's JobId, so tasks under any plan of those jobs
                // qualify.
                tasksByJobsSqlExpression.WBIn(jp => jp.JobId, data["JobIds"]);

                if (taskIds != null)
                    tasksByJobsSqlExpression.WBIn<JobPlan, Task>(t => t.Id, taskIds);

                tasksByJobsSqlExpression.Select<Task>(t => t.Id);

                taskIds = await Db.WBSelectAsync<JobPlan, int>(tasksByJobsSqlExpression);

                if (taskIds.IsEmpty())
                    return taskIds;
            }

            if (data.ContainsKey("Employees"))
            {
                var tasksByEmployeesSqlExpression = Db.From<Task>();
                // A task qualifies when at least one of its resource rows has a ResId in the
                // employee list.
                tasksByEmployeesSqlExpression.Join<Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);

                tasksByEmployeesSqlExpression.WBIn<Task, TaskResDTO>(tr => tr.ResId, data["Employees"]);

                if (taskIds != null)
                    tasksByEmployeesSqlExpression.WBIn(t => t.Id, taskIds);

                tasksByEmployeesSqlExpression.Select(t => t.Id);

                taskIds = await Db.WBSelectAsync<Task, int>(tasksByEmployeesSqlExpression);

                if (taskIds.IsEmpty())
                    return taskIds;
            }

            if (data.ContainsKey("Tags"))
            {
                var tasksByTagsSqlExpression = Db.From<Task>();
                // Only tag references with ReferenceType 1 are joined, and their TagId is checked
                // against the requested tags.
                tasksByTagsSqlExpression.Join<Task, TagRefDTO>((t, tr) => t.Id == tr.ReferenceId && tr.ReferenceType == 1);

                tasksByTagsSqlExpression.WBIn<Task, TagRefDTO>(tr => tr.TagId, data["Tags"]);

                if (taskIds != null)
                    tasksByTagsSqlExpression.WBIn(t => t.Id, taskIds);

                tasksByTagsSqlExpression.Select(t => t.Id);

                taskIds = await Db.WBSelectAsync<Task, int>(tasksByTagsSqlExpression);

                if (taskIds.IsEmpty())
                    return taskIds;
            }

            if (data.ContainsKey("TicketTypes"))
            {
                var tasksByTicketsSqlExpression = Db.From<Task>();

                // The ticket type is a column on the task itself, so this stage needs no join.
                tasksByTicketsSqlExpression.WBIn(t => t.TicketTypeId, data["TicketTypes"]);

                if (taskIds != null)
                    tasksByTicketsSqlExpression.WBIn(t => t.Id, taskIds);

                tasksByTicketsSqlExpression.Select(t => t.Id);

                taskIds = await Db.WBSelectAsync<Task, int>(tasksByTicketsSqlExpression);

                if (taskIds.IsEmpty())
                    return taskIds;
            }

            // Receives the search string, the surviving ids (null when no filter ran), the id
            // selector and two flagged columns. Its result may be null, which later code treats as
            // an unrestricted list.
            var resultTasks = this.TableStringComparison<Task>(request.SearchString,
                                                    taskIds,
                                                    t => t.Id,
                                                    (false, t => t.TaskName),
                                                    (true, t => t.Id));

            // Only an empty list stops the search here; a null result falls through to the status
            // stage.
            if (resultTasks != null && resultTasks.IsEmpty())
                return resultTasks;

            // Folds the two flags into a tri-state. As the query below shows, true keeps only open
            // tasks, false keeps only closed ones, and null applies no status filter. ShowClosed
            // true with ShowOpen false gives false, and ShowClosed false with ShowOpen true gives
            // true. Both true, and also both false, end as null.
            bool? showClosed = null;

            if (request.ShowClosed != false)
                showClosed = false;

            if (request.ShowOpen != false)
            {
                if (showClosed == false)
                    showClosed = null;
                else
                    showClosed = true;
            }

            if (showClosed != null)
            {
                var taskByStatusSqlExpression = Db.From<Job>();
                taskByStatusSqlExpression.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
                taskByStatusSqlExpression.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);

                // A task counts as open when its plan is active, its TaskStatus is 1 and its job's
                // StatusId is below 4; the else branch is the negation of that condition.
                if (showClosed == true)
                    taskByStatusSqlExpression.Where<Task, JobPlan, Job>((t, jp, j) => jp.Active == true && t.TaskStatus == 1 && j.StatusId < 4);
                else
                    taskByStatusSqlExpression.Where<Task, JobPlan, Job>((t, jp, j) => jp.Active == false || t.TaskStatus != 1 || j.StatusId >= 4);

                if (resultTasks != null)
                    taskByStatusSqlExpression.WBIn<Job, Task>(t => t.Id, resultTasks);

                taskByStatusSqlExpression.Select<Task>(t => t.Id);

                resultTasks = await Db.WBSelectAsync<Job, int>(taskByStatusSqlExpression);

                if (resultTasks.IsEmpty())
                    return resultTasks;
            }

            // The base job query comes from the JobSqlExpressionRequest handler, so any
            // restrictions it carries also limit which tasks are returned.
            var dataSqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            dataSqlExpression.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            dataSqlExpression.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);

            // When every earlier stage was skipped, resultTasks is null and the query returns all
            // task ids reachable from that job expression.
            if (resultTasks != null)
                dataSqlExpression.WBIn<Job, Task>(t => t.Id, resultTasks);
            
            dataSqlExpression.Select<Task>(t => t.Id);
                
            var result = await Db.WBSelectAsync<Job, int>(dataSqlExpression);

            return result;
        }
    }
}
