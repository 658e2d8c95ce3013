/*
 * Serves two checklist queries for the follow-up visualization. Each first normalizes the
 * request's start and end through GetChecklistDates and writes the date-only results back onto the
 * request. It then builds an OrmLite SqlExpression and runs it with WBSelectAsync. The first query
 * returns the distinct task ids an employee logged nonzero hours against; the second returns
 * coupon rows filtered by optional ids and the date span.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

#endregion

namespace WorkBook.FollowUp.Module.Services.Visualization
{
    public partial class FollowUpVisualization : WorkBookService
    {
        public async Task<List<int>> GetFollowUpTimeEntryChecklistTasks(
            FollowUpTimeEntryChecklistTasksRequests request)
        {
            // The span is chosen by DisplayType, and because it is written back onto the request,
            // callers see the normalized dates after the call.
            var dateSpan = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);
            request.StartDate = dateSpan.Item1.Date;
            request.EndDate = dateSpan.Item2.Date;

            // The inner joins count only entries whose job, project and customer rows all exist.
            // The task join is a left join, so a TaskId without a matching task row still counts.
            var query = Db.From<TimeRegDTO>()
                .Join<TimeRegDTO, Job>((t,
                    j) => t.JobId == j.Id)
                .Join<Job, CustomerProject>((j,
                    cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Customer>((cp,
                    c) => cp.ResourceId == c.Id)
                .LeftJoin<TimeRegDTO, TaskDTO>((tr,
                    t) => t.Id == tr.TaskId)
                .Where(x => x.ResourceId == request.EmployeeId
                              && x.Hours != null
                              && x.Hours != 0
                              && x.TaskId != null);

            #region Filtering

            query.Where(x => x.RegistrationDate >= request.StartDate.Date);
            // Both bounds are inclusive.
            query.Where(x => x.RegistrationDate <= request.EndDate.Date);

            #endregion Filtering

            // A task logged on several days is returned once.
            query.SelectDistinct(x => x.TaskId);

            return await Db.WBSelectAsync<TimeRegDTO, int>(query);
        }

        public async Task<List<JobListTicketCouponVisualization>> GetChecklistJobListTicketCoupons(
            JobListTicketCouponsVisualizationRequest request)
        {
            var dateSpan = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);
            request.StartDate = dateSpan.Item1.Date;
            request.EndDate = dateSpan.Item2.Date;

            var query = Db.From<JobListTicketCouponVisualization>();

            #region Filtering

            // Each id filter applies only when the id is positive; zero or a negative id leaves
            // that column unfiltered.
            if (request.ProjectId > 0)
                query.Where(x => x.ProjectId == request.ProjectId);

            if (request.ResourceId > 0)
                query.Where(x => x.ResourceId == request.ResourceId);

            if (request.JobId > 0)
                query.Where(x => x.JobId == request.JobId);

            if (request.PriceId > 0)
                query.Where(x => x.PriceId == request.PriceId);

            // A DateTime is never below MinValue, so the span filter is added on every call.
            if (request.StartDate >= DateTime.MinValue)
                query.Where(x => x.RegistrationDate >= request.StartDate
                              && x.RegistrationDate <= request.EndDate);

            #endregion Filtering

            return await Db.WBSelectAsync<JobListTicketCouponVisualization>(query);
        }
    }
}
