/*
 * Manages the approvers attached to mileage entries and the rows linking mileage rates to rate
 * groups. Inserting an approver checks for an active role-30 approver for the same entry and
 * resource. If there is none, it shifts the pending approvers' priorities and creates the row
 * through an in-process internal request. It then notifies the current user and returns the stored
 * row. Updates flow from Post into Patch, which permits changes only to Priority and Deleted.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using WorkBook.PersonalExpense.Module.Services;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using System;
using System.Collections.Generic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using System.Threading.Tasks;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class MileageEntryService : WorkBookService
    {
        /// <summary>
        /// Wraps the single request in an array and returns the list produced by the array overload
        /// of Get.
        /// </summary>
        public async Task<List<MileageApprover>> Get(MileageApproversRequest request)
        {
            return await Get(new MileageApproversRequest[] { request});
        }

        public async Task<MileageApprover> Put(MileageApproverInsertRequest request)
        {
            // OrmLite's SingleAsync yields null when nothing matches, so a null here means no
            // active role-30 approver exists yet.
            MileageApprover exists = await Db.SingleAsync<MileageApprover>(a => a.MileageId == request.EntryId && a.ResourceId == request.ResourceId && a.RoleId == 30 && !a.Deleted);
            int? newId = null;

            if (exists == null)
            {
                List<MileageApprover> lr = await Db.SelectAsync<MileageApprover>(x => x.MileageId == request.EntryId && !x.Deleted && !x.Approved);

                foreach (MileageApprover approver in lr)
                {
                    // A null priority counts as 1, so null and 1 both become 2 and 2 becomes 3;
                    // the newly inserted approver takes priority 1.
                    approver.Priority = (approver.Priority ?? 1) + 1;
                    await Db.UpdateAsync(approver);
                }

                MileageApprover result = null;

                // The internal Put rejects anything that is not an in-process request, so it must
                // be invoked through RunInProcessAsync.
                await RunInProcessAsync( async () => result = await ResolveAsync<MileageApprover>(new MileageApproverInsertInternalRequest()
                {
                    Comment = request.Comment,
                    EntryId = request.EntryId,
                    ResourceId = request.ResourceId
                }, "PUT", null));

                newId = result.Id;
            }

            // The notification goes out whether a row was inserted or an existing one was found,
            // and it is still tagged "Insert".
            SendToUser(UserSession.UserId, "MileageApproverUpdated", new { Item1 = newId ?? exists.Id, Item2 = request.EntryId, Item3 = "Insert" });

            return await Db.SingleByIdAsync<MileageApprover>(newId ?? exists.Id);
        }

        public async Task<MileageApprover> Put(MileageApproverInsertInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request is made for internal use only");
            }

            if (request == null)
            {
                throw new ArgumentNullException("Request cannot be empty");
            }

            // Fills the message template's ¤T1¤ placeholder with the request comment and its ¤T2¤
            // placeholder with the caller's display name.
            string comment = GetMessage(Shared.Constants.MessageEnum.MileageApproverInserted).Replace("¤T1¤", request.Comment);
            comment = comment.Replace("¤T2¤", base.UserSession.DisplayName);

            // With selectIdentity the insert returns the new identity as a long, which is narrowed
            // to int.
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
            // Converts the update request into a patch dictionary so that it goes through the same
            // field checks as Patch.
            return await Patch(new MileageApproverPatchRequest() { Id = request.Id, Patch = CreatePatchDictionary(request) });
        }

        public async Task<MileageApprover> Patch(MileageApproverPatchRequest request)
        {
            IPatchDataObject<MileageApprover> po = await this.PatchObject<MileageApprover>(_userSessionProvider, request.Patch);
            List<string> changedFields = po.GetChangedFields();

            List<string> visible = new List<string>();
            visible.Add(nameof(MileageApprover.Priority));
            visible.Add(nameof(MileageApprover.Deleted));

            // Any changed field other than Priority or Deleted aborts the call before Execute, so
            // nothing is written.
            if (changedFields.Except(visible).Count() > 0)
            {
                throw MessageException(Shared.Constants.MessageEnum.MileageApproverUpdated);
            }

            await po.Execute();

            // Re-reads the approver after the patch so that the caller gets the stored values.
            return await Get(new MileageApproverRequest() { Id = po.Current.Id });
        }

        public async Task<List<MileageRateGroupData>> Get(MileageRateGroupDataRequest request)
        {
            return await Get(new MileageRateGroupDataRequest[] { request });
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

            // Stores the identity returned by the insert on the object, so the returned instance
            // carries its new Id.
            mileageRate.Id = (int)await Db.InsertAsync(mileageRate, selectIdentity: true);

            return mileageRate;
        }
    }
}
