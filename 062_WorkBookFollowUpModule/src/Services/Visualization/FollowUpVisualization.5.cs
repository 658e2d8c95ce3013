using ServiceStack;
using WorkBook.RestEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.RestEngine.PetaPoco.CustomExceptions; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.DorveniaDB.DBModel; (namespace held by no part)
// using WorkBook.Shared.DataAccess.DorveniaDB.DBModel.Views; (namespace held by no part)
using WorkBook.FollowUp.DataAccess;
// using WorkBook.FollowUp.DataAccess.Hydrators; (namespace held by no part)

using Microsoft.Data.SqlClient;
// using static WorkBook.Shared.ServiceModel.CommonConstants; (class held by no part)

// using WorkBook.Shared.DataAccess.DorveniaDB.DBModel.Views.RelationshipEntities; (namespace held by no part)

using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;

using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.Projects; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Security; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;

using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.DTO.ResourceAbSence; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Trip; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resources.Employees; (namespace held by no part)
// using WorkBook.Shared.Constants.Login; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO;
// using WorkBook.Shared.ServiceModel.DTO.Followup; (namespace held by no part)

namespace WorkBook.FollowUp.Module.Services.Visualization
{
    public partial class FollowUpVisualization : WorkBookService
    {
        /// <summary>
        /// Builds an employee's time-entry checklist for the period chosen by DisplayType, dropping
        /// rows whose job is fully settled.
        /// </summary>
        public async Task<List<FollowUpTimeEntryChecklistVisualization>> Any(FollowUpTimeEntryChecklistVisualizationRequest request)
        {
            // The request's dates are overwritten with the resolved range, truncated to midnight,
            // so the filter below compares whole days.
            var dates = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);
            
            request.StartDate = dates.Item1.Date;
            request.EndDate = dates.Item2.Date;

            var sql = OrmLiteReadExpressionsApi.From<TimeRegDTO>(Db);

            sql
                .Join<TimeRegDTO, Job>((t, j) => t.JobId == j.Id)
                .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                .Where(x => x.ResourceId == request.EmployeeId && x.Hours != null)
                .Where(x => x.RegistrationDate >= request.StartDate.Date && x.RegistrationDate <= request.EndDate.Date);

            var timeRegData = await Db.WBSelectAsync<TimeRegDTO, FollowUpTimeEntryChecklistVisualization>(sql);

            // Distinct job ids keep the settlement lookup to one entry per job however many
            // registrations share it.
            var ids = timeRegData
                .Select(x =>  x.JobId)
                .Distinct()
                .ToList();

            foreach (var data in timeRegData)
            {
                // Two lookups per row, one for the job thread and one for the activity thread (job
                // id passed as 0), so the cost grows with the number of entries.
                var projComment = GetCommentsInThread(CommentType.CHECKLIST_INTERNAL.Id, data.JobId);
                var actComment = GetCommentsInThread(CommentType.CHECKLIST_INTERNAL.Id, 0, data.ActivityId);

                // A missing comment becomes an empty string, so ExactComments always holds at
                // least the line break.
                data.ExactComments = (projComment?.Comment ?? "") + Environment.NewLine + (actComment?.Comment ?? "");
            }

            var fullySettledRequisitionsJobIds = await GetFullySettledJobRequisitionsByJobIds(ids);

            // Settlement filtering runs after the comments are attached, so comments are also
            // fetched for rows that are then discarded.
            return timeRegData.Where(t => !fullySettledRequisitionsJobIds.Contains(t.JobId)).ToList();
        }

        /// <summary>
        /// Same grouping as the customer summary but by activity; only the activity join applies,
        /// so entries without a job are still counted.
        /// </summary>
        public async Task<List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder>> Any(FollowUpTimeEntryChecklistCustomerTypeRequests request)
        {
            var dates = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);
            
            request.StartDate = dates.Item1.Date;
            request.EndDate = dates.Item2.Date;

            var sql = OrmLiteReadExpressionsApi.From<TimeRegDTO>(Db);

            sql
                .Join<TimeRegDTO, Activity>((t, a) => t.ActivityId == a.Id)
                .Where(x => x.ResourceId == request.EmployeeId && x.Hours != null)
                .Where(x => x.RegistrationDate >= request.StartDate.Date && x.RegistrationDate <= request.EndDate.Date);

            var timeRegData =
                await Db.WBSelectAsync<TimeRegDTO, FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization>(sql);

            var data = timeRegData
                .Select(x => x.ActivityId)
                .Distinct()
                .ToList()
                .Select(activityId => new FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder()
                {
                    ActivityId = activityId,
                    Details = new List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization>()
                })
                .ToList();

            data.ForEach(x =>
            {
                x.Details = timeRegData.Where(t => t.ActivityId == x.ActivityId).ToList();
                foreach (var det in x.Details)
                {
                    det.LastEntry = det.RegistrationDate.ToFormatedDateMonth() + " - " + det.ActivityDescription;
                }
            });

            return data;
        }
    }
}
