/*
 * Serves ticket dashboard data as GET overloads, one for each request type. These cover a per-user
 * status widget run by a stored procedure, a lookup of a single ticket or expired ticket,
 * creation-date-bounded statistics built by joining tasks to plan, job, project, customer and
 * ticket lookup tables, and an id filter over expired tickets. The filter overload returns only
 * ids, while the array overload loads full expired-ticket rows for a set of ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Constants.Tasks; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Resources.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.Core.Helpers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Core.ReferenceData; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Task.Visualization.Chart.Bar; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Services.Visualization
{
    /// <summary>
    /// Every endpoint needs an authenticated session; the status widget and the default
    /// expired-ticket filter read UserSession.UserId.
    /// </summary>
    [Authenticate]
    public class TicketVisualizationService : WorkBookService
    {
        #region Ticket Visualization

        public async Task<List<TicketStatusVisualization>> Get(TicketStatusVisualizationRequest request)
        {
            // The user id and date are passed as bound parameters; the interpolated string has no
            // placeholders in it.
            var result =
                await Db.SqlListAsync<TicketStatusVisualization>(
                    $"exec TicketStatusWidgetData @UID, @Date", new {UID = UserSession.UserId, Date = request.Date});

            return result;
        }

        public async Task<TicketVisualization> Get(TicketViewVisualizationRequest request)
        {
            return await Db.SingleAsync<TicketVisualization>(x => x.Id == request.Id);
        }

        public async Task<List<TicketVisualizationStatistic>> Get(TicketStatisticsVisualizationRequest request)
        {
            // The inner joins drop any task that lacks a plan, job, project, customer, ticket type
            // or status. The left joins keep tasks that have no category, no matching change-log
            // row or no priority enum entry.
            var q = Db.From<Task>()
                .Join<JobPlan>((task, plan) => task.PlanId == plan.Id)
                .Join<JobPlan, Job>((plan, job) => plan.JobId == job.Id)
                .Join<CustomerProject, Job>((x, y) => x.Id == y.ProjectId)
                .Join<CustomerVisualization, CustomerProject>((x, y) => x.Id == y.ResourceId)
                .Join<TicketType, Task>((x, y) => x.Id == y.TicketTypeId)
                .Join<TicketStatus>((y, x) => x.Id == y.TicketStatusId)
                .LeftJoin<TicketCategory, Task>((x, y) => x.Id == y.TicketCategoryId)
                .LeftJoin<InfrastructureDTO.TableChangeLog, Task>((x, y) =>
                    x.PrimaryKeyId == y.Id
                    && x.DataDictionaryId == 6532
                    && x.LogType == (int)InfrastructureDTO.TableChangeLog.LogTypeEnum.Task
                    && x.Action == (int)InfrastructureDTO.TableChangeLog.ActionEnum.IsSourceChanged)
                .LeftJoin<wbEnum>((y, x) => (int)x.HeaderId == (int)EnumHeaders.Priority && x.Value == y.PriorityId);

            var now = DateTime.Now;
            // An unset start date falls back to the first day of the current month, and an unset
            // end date to the whole of its last day.
            var fromDate = request.StartDate ?? new DateTime(now.Year, now.Month, 1);
            // The default end bound is midnight at the start of the next month, taken exclusively,
            // so tickets created on the last day count.
            var toDate = request.EndDate ?? new DateTime(now.Year, now.Month, 1).AddMonths(1);

            // A supplied end date is an inclusive bound, while the default month end is exclusive.
            // A StartDate given without an EndDate still runs to the start of the month after the
            // current one: started in January and run in March, the range ends just before April
            // 1.
            if (request.EndDate.HasValue)
                q.Where(x => x.CreateDate >= fromDate && x.CreateDate <= toDate);
            else
                q.Where(x => x.CreateDate >= fromDate && x.CreateDate < toDate);

            var result = await Db.SelectAsync<TicketVisualizationStatistic>(q);

            return result;
        }

        public async Task<List<int>> Get(ExpiredTicketsVisualizationFilterRequest request)
        {
            var ids = new List<int>();

            var q = Db.From<ExpiredTicketVisualization>();
            // Prefixing columns with the table name keeps Id unambiguous once Task or Job is
            // joined in, since Task also has an Id.
            q.PrefixFieldWithTableName = true;
            q.Select(x => new {x.Id });
            // The ticket type condition is placed on the base query, so the default query and
            // every cloned per-person query inherit it.
            if (request.TicketTypeId != null)
            {
                q.Where(x => x.TicketTypeId == request.TicketTypeId);
            }

            // When no person filter is given, the result falls back to tickets where the current
            // user is production manager, responsible resource or project manager, or is the
            // assigned resource on the underlying task.
            if (request.AssignedResourceId == null && request.ProductionManagerId == null && request.ProjectManagerId == null && request.TaskResponsibleId == null
                && request.AccountManagerId == null)
            {
                q.Join<ExpiredTicketVisualization, Task>((x, y) => x.Id == y.Id);

                q.Where<ExpiredTicketVisualization, Task>((x, y) =>
                    x.ProductionManagerId == UserSession.UserId ||
                    x.ResponsibleResouceId == UserSession.UserId ||
                    x.ProjectManagerId == UserSession.UserId ||
                    y.AssignedResourceId == UserSession.UserId);

                ids.AddRange(await Db.SelectAsync<int>(q));
                return ids;
            }

            // Each person filter runs as its own query on a clone of the base, and the results are
            // appended. The filters therefore combine as OR: ProjectManagerId 5 together with
            // TaskResponsibleId 7 returns tickets matching either one.
            if (request.ProjectManagerId != null)
            {
                var qProjectManager = q.Clone();
                qProjectManager.Where(x => x.ProjectManagerId == request.ProjectManagerId);
                
                ids.AddRange(await Db.SelectAsync<int>(qProjectManager));
            }

            if (request.TaskResponsibleId != null)
            {
                var q2 = q.Clone();
                q2.Where(x => x.ResponsibleResouceId == request.TaskResponsibleId);
                
                ids.AddRange(await Db.SelectAsync<int>(q2));
            }

            if (request.ProductionManagerId != null)
            {
                var q3 = q.Clone();
                q3.Where(x => x.ProductionManagerId == request.ProductionManagerId);
                
                ids.AddRange(await Db.SelectAsync<int>(q3));
            }

            if (request.AccountManagerId != null)
            {
                var q4 = q.Clone();
                // The account manager is read from the job's JobResponsibleId, reached through the
                // ticket's JobId.
                q4.Join<ExpiredTicketVisualization, Job>((x, y) => x.JobId == y.JobID);
                q4.Where<Job>(x => x.JobResponsibleId == request.AccountManagerId);

                ids.AddRange(await Db.SelectAsync<int>(q4));
            }

            //Get Ids by AssignedResourced
            if (request.AssignedResourceId != null)
            {
                var q5 = q.Clone();
                q5.Join<ExpiredTicketVisualization, Task>((x, y) => x.Id == y.Id);
                q5.Where<Task>(y =>
                    y.AssignedResourceId == request.AssignedResourceId);

                ids.AddRange(await Db.SelectAsync<int>(q5));
            }

            // Removes ids found by more than one of the per-person queries.
            ids = ids.Distinct().ToList();

            return ids;
        }

        public async Task<ExpiredTicketVisualization> Get(ExpiredTicketsVisualizationRequest request)
        {
            return await Db.SingleByIdAsync<ExpiredTicketVisualization>(request.Id);
        }

        public async Task<List<ExpiredTicketVisualization>> Get(ExpiredTicketsVisualizationRequest[] requests)
        {

            // An empty array returns an empty list without querying the database.
            if (requests.Count() == 0)
            {
                return new List<ExpiredTicketVisualization>();
            }
            
            var q = Db.From<ExpiredTicketVisualization>();
            // The rows are restricted to the requested ids through the WBIn extension.
            q.WBIn(x => x.Id, requests.Select(x => x.Id));

            return await Db.WBSelectAsync<ExpiredTicketVisualization>(q);
        }
        #endregion
    }
}
