using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using FennoRel.PersonalExpense.Module.Services;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.DTO.Resources;
using FennoRel.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using System;
using System.Collections.Generic;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Patching;
using FennoRel.Shared.DataAccess.Extensions;
using System.Threading.Tasks;

namespace FennoRel.PersonalExpense.Module.Services.CostEntries
{
    public partial class MileageEntryService : FennoRelService
    {
        public async Task<List<MileageApprover>> Get(MileageApproversRequest[] requests)
        {
            var query = Db.From<MileageApprover>();

            query.WBMultiIn(k => k.MileageId, k => k.Deleted, requests.Select(a => new WBMultiValues { Id1 = a.MileageId, Bool2 = a.Deleted }));

            return await Db.WBSelectAsync(query);
        }

        public async Task<List<MileageApprover>> Get(MileageApproversRequest request)
        {
            return await Get(new MileageApproversRequest[] { request});
        }

        public async Task<MileageApprover> Put(MileageApproverInsertRequest request)
        {
            MileageApprover exists = await Db.SingleAsync<MileageApprover>(a => a.MileageId == request.EntryId && a.ResourceId == request.ResourceId && a.RoleId == 30 && !a.Deleted);
            int? newId = null;

            if (exists == null)
            {
                List<MileageApprover> lr = await Db.SelectAsync<MileageApprover>(x => x.MileageId == request.EntryId && !x.Deleted && !x.Approved);

                foreach (MileageApprover approver in lr)
                {
                    approver.Priority = (approver.Priority ?? 1) + 1;
                    await Db.UpdateAsync(approver);
                }

                MileageApprover result = null;

                await RunInProcessAsync( async () => result = await ResolveAsync<MileageApprover>(new MileageApproverInsertInternalRequest()
                {
                    Comment = request.Comment,
                    EntryId = request.EntryId,
                    ResourceId = request.ResourceId
                }, "PUT", null));

                newId = result.Id;
            }

            SendToUser(UserSession.UserId, "MileageApproverUpdated", new { Item1 = newId ?? exists.Id, Item2 = request.EntryId, Item3 = "Insert" });

            return await Db.SingleByIdAsync<MileageApprover>(newId ?? exists.Id);
        }

        public async Task<MileageApprover> Put(MileageApproverInsertInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new FennoRelServerException("This request is made for internal use only");
            }

            if (request == null)
            {
                throw new ArgumentNullException("Request cannot be empty");
            }

            string comment = GetMessage(Shared.Constants.MessageEnum.MileageApproverInserted).Replace("¤T1¤", request.Comment);
            comment = comment.Replace("¤T2¤", base.UserSession.DisplayName);

            int newId = (int)await Db.InsertAsync(new MileageApprover()
            {
                MileageId = request.EntryId,
                ResourceId = request.ResourceId,
                RoleId = 30,
                Priority = 1,
                Comment = comment,
                AddedByResourceId = UserSession.UserId,
                RejectComment = request.RejectComment
            }, selectIdentity: true);

            return await Db.SingleByIdAsync<MileageApprover>(newId);
        }

        public async Task<MileageApprover> Post(MileageApproverUpdateRequest request)
        {
            return await Patch(new MileageApproverPatchRequest() { Id = request.Id, Patch = CreatePatchDictionary(request) });
        }

        public async Task<MileageApprover> Patch(MileageApproverPatchRequest request)
        {
            IPatchDataObject<MileageApprover> po = await this.PatchObject<MileageApprover>(_userSessionProvider, request.Patch);
            List<string> changedFields = po.GetChangedFields();

            List<string> visible = new List<string>();
            visible.Add(nameof(MileageApprover.Priority));
            visible.Add(nameof(MileageApprover.Deleted));

            if (changedFields.Except(visible).Count() > 0)
            {
                throw MessageException(Shared.Constants.MessageEnum.MileageApproverUpdated);
            }

            await po.Execute();

            return await Get(new MileageApproverRequest() { Id = po.Current.Id });
        }

        public async Task<bool> Delete(MileageApproverDeleteRequest request)
        {
            SqlExpression<MileageApprover> query = Db.From<MileageApprover>();
            query.Where(x => x.Id == request.Id);

            var ee = await Db.SingleByIdAsync<MileageApprover>(request.Id);
            if (ee.RoleId != 30)
            {
                throw new FennoRelMessageException("Only manually added approvers can be removed.");
            }
            if (ee.AddedByResourceId != UserSession.UserId)
            {
                throw new FennoRelMessageException("Approver was added by another user, and cannot be deleted.");
            }

            await Db.DeleteAsync(query);
            return true;
        }

        public async Task<List<MileageDTO>> Get(MileageApprovalFollowupRequest request)
        {
            request.ResourceId = request.ResourceId ?? UserSession.UserId;
            if (request.ResourceId != UserSession.UserId && !Request.IsInProcessRequest())
            {
                throw new FennoRelServerException("You are not allowed to externally get approval entries for other users.");
            }
            if (!(await Db.ExistsAsync<Resource>(x => x.Id == request.ResourceId)))
            {
                throw new FennoRelServerException("Resource doesn't exist");
            }

            SqlExpression<MileageDTO> sq = Db.From<MileageDTO>();
                       
            sq.Where(x => x.ApprovalStatus == 20);

            sq.CustomJoin(("INNER JOIN ( SELECT	jma.JobMileageId, jma.ResourceId, MIN(RoleId) AS RoleId " +
                                        "                    FROM	dbo.JobMileageApprover jma " +
                                        "                    WHERE	jma.IsApproved=0 AND jma.IsDeleted=0 AND jma.ResourceId = {0}" +
                                        "                    AND		NOT EXISTS (SELECT	'' " +
                                        "\t\t\t\t\t\t\t                    FROM	dbo.JobMileageApprover AS jma2" +
                                        "\t\t\t\t\t\t\t                    WHERE	jma2.JobMileageId = jma.JobMileageId " +
                                        "\t\t\t\t\t\t\t                    AND		jma2.Priority < jma.Priority " +
                                        "\t\t\t\t\t\t\t                    AND		jma2.IsApproved = 0 " +
                                        "\t\t\t\t\t\t\t                    AND     jma2.IsDeleted = 0)" +
                                        "                    GROUP BY JobMileageId, jma.ResourceId) AS ma " +
                                        "                    ON ma.JobMileageId = {1}").Fmt(request.ResourceId, sq.Column<MileageDTO>(x => x.Id)));

            return await Db.SelectAsync(sq);
        }

        public async Task<List<MileageRateGroupData>> Get(MileageRateGroupDataRequest request)
        {
            return await Get(new MileageRateGroupDataRequest[] { request });
        }

        public async Task<List<MileageRateGroupData>> Get(MileageRateGroupDataRequest[] requests)
        {
            if (requests == null || requests.Length == 0) 
                return new List<MileageRateGroupData>();

            SqlExpression<MileageRateGroupData> sq = Db.From<MileageRateGroupData>();
            sq.WBIn(x => x.MileageRateId, requests.Select(x => x.MileageRateId));
            return await Db.WBSelectAsync(sq);
        }

        [RequiredRole("2")]
        public async Task<MileageRateGroupData> Put(MileageRateGroupDataPutRequest request)
        {
            MileageRateGroupData mileageRate = new MileageRateGroupData();
            mileageRate.MileageRateId = request.MileageRateId;
            mileageRate.MileageRateGroupId = request.MileageRateGroupId;
            mileageRate.UpdateDate = DateTime.UtcNow;
            mileageRate.UpdateResourceId = UserSession.UserId;
            mileageRate.UpdateType = 1;

            mileageRate.Id = (int)await Db.InsertAsync(mileageRate, selectIdentity: true);

            return mileageRate;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(MileageRateGroupDataDeleteRequest request)
        {
            await Db.DeleteAsync<MileageRateGroupData>(x => x.MileageRateId == request.MileageRateId && x.MileageRateGroupId == request.MileageRateGroupId);
            return true;
        }
    }
}
