/*
 * Reads and deletes approval flow schedules. Get builds an OrmLite query filtered by approval type
 * and company, and can first fetch the company's active approval type ids through another Get
 * overload. Delete loads the schedule and checks settings access. It refuses deletion when no
 * other global schedule covers that approval type and conversation references still depend on it.
 * It then deletes the schedule and notifies the channel.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Settings.Logic.Repository.ApprovalFlow; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using System.Linq;
// using WorkBook.Settings.BusinessModel.ApprovalFlow; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.ReqResp; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.ApprovalFlow.Service; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    public partial class ApprovalFlowService : WorkBookService
    {
        #region Schedule
        public async Task<List<ApprovalFlowSchedule>> Get(ApprovalFlowSchedulesRequest request)
        {
            var query = Db.From<ApprovalFlowSchedule>();

            // Replaces any approval type ids the caller supplied with the fetched list.
            if (request.AllActiveApprovalTypes)
            {
                // Needed to get Ids of all active approval types for given company and then pass them as an argument to the query execution
                request.ApprovalTypeId = await Get(new ApprovalTypesFilterRequest { CompanyId = request.CompanyId, OnlyGlobal = request.OnlyGlobal });
            }

            // A null or empty list adds no type filter, so every approval type matches.
            if (request.ApprovalTypeId != null && request.ApprovalTypeId.Count > 0)
                query.WBIn(x => x.ApprovalTypeId, request.ApprovalTypeId);

            // With CompanyId cleared, the filter below compares against null, so only global rows
            // match whichever IncludeGlobal branch runs.
            if (request.OnlyGlobal)
                request.CompanyId = null;

            //If CompanyId has value or if only global data is requested then apply filter
            if (request.CompanyId != null || request.OnlyGlobal)
            {
                // When CompanyId is null and OnlyGlobal is false, no company filter is applied and
                // all companies' schedules are returned.
                if (request.IncludeGlobal)
                    query.Where(x => x.CompanyId == request.CompanyId || x.CompanyId == null);
                else
                    query.Where(x => x.CompanyId == request.CompanyId);
            }

            return await Db.SelectAsync(query);
        }

        public async Task<bool> Delete(ApprovalFlowScheduleDeleteRequest request)
        {
            // If the id is not found, nothing is deleted, but the notification is still sent and
            // true is returned.
            var schedule = await Get(new ApprovalFlowScheduleRequest { Id = request.Id });

            if (schedule != null)
            {
                await CheckAccessToSettings(schedule.CompanyId);

                var query = Db.From<ApprovalFlowSchedule>();

                // Collects the approval types still covered by some other global schedule.
                query.Where(x => x.CompanyId == null &&
                                     x.Id != schedule.Id)
                     .SelectDistinct(x => x.ApprovalTypeId);

                var approvalTypes = await Db.ColumnAsync<int>(query);

                // If another global schedule has this type, deletion goes ahead without the
                // reference check.
                if (!approvalTypes.Contains((int)schedule.ApprovalTypeId))
                {
                    // Matches conversation references for this type that have an active role in an
                    // active company with no other schedule for the type; the left join leaves
                    // afs.Id null in that case.
                    var sourceCrIds = Db.From<ConversationReferenceDTO>()
                        .Join<ApprovalRole>((cr, ar) => cr.ApprovalTypeId == ar.ApprovalTypeId)
                        .Join<ApprovalRole, Company>((ar, c) => ar.CompanyId == c.Id && c.Active == true)
                        .LeftJoin<Company, ApprovalFlowSchedule>((c, afs) => c.Id == afs.CompanyId
                            && afs.ApprovalTypeId == schedule.ApprovalTypeId
                            && afs.Id != schedule.Id)
                        .Where<ConversationReferenceDTO, ApprovalRole>((cr, ar) => cr.ApprovalTypeId == (int?)schedule.ApprovalTypeId
                            && ar.Active == true)
                        .Where<ApprovalFlowSchedule>(x => x.Id == null);

                    if (await ServiceStackHacks.ExistsAsync(Db, sourceCrIds))
                        throw MessageException(Shared.Constants.MessageEnum.APPROVAL_FLOW_DELETION_SNAPSHOT_ERROR, Array.Empty<string>());
                }

                await Db.DeleteAsync(schedule);
            }

            // Sent even when no schedule existed for the id.
            SendToChannel("ApprovalFlowScheduleUpdated", new { Id = request.Id, Action = "Delete" });

            return true;
        }

        #endregion
    }
}
