/*
 * Serves read-only ticket data for dashboards: per-status widget data from a stored procedure
 * keyed on the current user and a date, one ticket view by id, and per-ticket statistics from a
 * joined query over tasks, plans, jobs, customers and ticket lookups, filtered by creation date.
 * Every method reads through the Db connection inherited from WorkBookService.
 */
using System;
using System.Collections.Generic;
using WorkBook.RestEngine;
using WorkBook.ServiceModel;

using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.Module;
using WorkBook.Core.Module.Security;
using WorkBook.Core.ServiceModel.DTO.Helpers;
using WorkBook.Core.ServiceModel.DTO.Infrastructure;
using WorkBook.Core.ServiceModel.DTO.Security;
using WorkBook.Core.ServiceModel.Helpers;
using WorkBook.Data.Provider.Interface;
using WorkBook.Data.Provider.Module.Attributes;

using WorkBook.Job.ServiceModel.DTO;

using WorkBook.StorageManager;
using WorkBook.Task.Module.Security;
using WorkBook.Task.ServiceModel.DTO;
using WorkBook.Task.ServiceModel.DTO.Visualization;
using WorkBook.Task.ServiceModel.Requests.Visualization;

namespace WorkBook.Task.Module.Services.Visualization
{
    /// <summary>
    /// Requires an authenticated session, which the status widget relies on to pass
    /// UserSession.UserId.
    /// </summary>
    [Authenticate]
    public class TicketVisualizationService : WorkBookService
    {
        public List<TicketStatusVisualization>Get(TicketStatusVisualizationRequest request)
        {
            return Db.SqlList<TicketStatusVisualization>("exec TicketStatusWidgetData @UID, @Date", new {UID = UserSession.UserId , Date = request.Date }); 
        }

        public TicketVisualization Get(TicketViewVisualizationRequest request)
        {
            return Db.Single<TicketVisualization>(x=>x.Id == request.Id);
        }

        public List<TicketVisualizationStatistic>Get(TicketStatisticsVisualizationRequest request)
        {
            var query = Db.From<TaskDTO>();
            query.Join<Job.ServiceModel.DTO.JobPlanDTO>((task,plan)=>task.PlanId==plan.PlanId);
            query.Join<Job.ServiceModel.DTO.JobPlanDTO, Job.ServiceModel.DTO.JobSimpleDTO>((plan, job) => plan.JobId == job.Id);
            query.Join<Job.ServiceModel.DTO.CustomerProjectsDTO, Job.ServiceModel.DTO.JobSimpleDTO>((x, y) => x.Id == y.ProjectId);
            query.Join<Job.ServiceModel.DTO.Customer, Job.ServiceModel.DTO.CustomerProjectsDTO>((x, y) => x.Id == y.ResourceId);
            query.Join<TicketType, TaskDTO>((x, y) => x.Id == y.TicketTypeId);
            // The lambda parameters are reversed against the other joins: y is the task and x the
            // status.
            query.Join<TicketStatus>((y,x) => x.Id == y.TicketStatusId);
            query.LeftJoin<TicketCategory, TaskDTO>((x, y) => x.Id == y.TicketCategoryId);
            // A left join that matches only the change-log row recording the ticket's creation, so
            // tickets without such a row are still returned.
            query.LeftJoin<WorkBook.Core.ServiceModel.DTO.Infrastructure.InfrastructureDTO.TableChangeLog, TaskDTO>((x, y) => x.PrimaryKeyId == y.Id && x.DataDictionaryId == (int)DataDictionaryId.Ticket && x.LogType == (int)TransactionType.Ticket && x.Action == (int)WorkBookCRUDOperation.Created );
            // Priority text comes from the enum rows under the TicketPriority header whose value
            // equals the task's PriorityID.
            query.LeftJoin<wbEnum>((y,x)=> x.HeaderId == (int)EnumHeaders.TicketPriority&& x.Value == y.PriorityID);

            var now = DateTime.Now;
            // Missing bounds default to the current calendar month: on the 14th, the range runs
            // from the 1st of this month to the 1st of the next.
            var fromDate = request.StartDate ?? new DateTime(now.Year, now.Month, 01);
            var toDate = request.EndDate ?? new DateTime(now.Year, now.Month, 01).AddMonths(1);
            // A caller-supplied end date is inclusive, while the default end is exclusive, so
            // tickets created at midnight on the 1st of next month are left out.
            if (request.EndDate.HasValue)
                query.Where(x=>x.CreateDate >= fromDate && x.CreateDate <= toDate);
            else
                query.Where(x=>x.CreateDate >= fromDate && x.CreateDate < toDate);
            
            return Db.Select<TicketVisualizationStatistic>(query);
        } 
    }
}
