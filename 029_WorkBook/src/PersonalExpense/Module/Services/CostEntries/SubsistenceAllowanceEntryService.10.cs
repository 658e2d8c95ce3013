/*
 * Two authenticated POST handlers for subsistence allowance entries. The first creates an entry
 * for a resource, defaulting to the caller, with approval status 10, and notifies the caller. The
 * second attaches an approver to an existing entry after checking that the entry exists, that the
 * owner's access check passes, that its status is not above 10, and that the approver is not a
 * duplicate.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.BusinessModel.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.DailyAllowance; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.DailyAllowance; (namespace held by no part)
// using WorkBook.Resources.Module.Interface; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.SubsistenceAllowanceEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.SubsistenceAllowanceEntry; (namespace held by no part)
// using WorkBook.Shared.Services; (namespace held by no part)
// using WorkBook.Shared.Services.Helpers; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class SubsistenceAllowanceEntryService : WorkBookService
    {
        public async Task<JobSubsistenceAllowance> Post(SubsistenceAllowanceEntryInsertRequest request)
        {
            var item = new JobSubsistenceAllowance();
            // A missing ResourceId falls back to the session user, so the .Value reads below
            // cannot fail on null.
            request.ResourceId ??= UserSession.UserId;
            await employeeAccessCheck(request.ResourceId.Value);

            item.ResourceId = request.ResourceId.Value;
            item.PostDate = DateTime.UtcNow;
            item.ApprovalStatus = 10;

            // With selectIdentity the insert returns the new key. It is written back so the
            // returned item and the notification carry the real Id.
            var newId = await Db.InsertAsync(item, selectIdentity: true);
            item.Id = (int)newId;

            // The notification goes to the calling user, not to the resource the entry was created
            // for.
            SendToUser(UserSession.UserId, "SubsistenceAllowanceEntryUpdated", new { item.Id, Action = "Insert" });

            return item;
        }

        public async Task<SubsistenceAllowanceApprover> Post(SubsistenceAllowanceAddApproverRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            // Both a missing id and an id with no Resource row fall back to the caller; for
            // example, ResourceId 999 with no such row becomes the session user.
            if (!request.ResourceId.HasValue || !await Db.ExistsAsync<Resource>(x => x.Id == request.ResourceId))
            {
                request.ResourceId = UserSession.UserId;
            }

            var item = await Db.SingleByIdAsync<JobSubsistenceAllowance>(request.SubsistenceId);

            if (item == null) { throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.SubsistenceNotFound), Shared.Constants.MessageEnum.SubsistenceNotFound); }
            // Entries without a resource skip the access check.
            if (item.ResourceId.HasValue) { await employeeAccessCheck(item.ResourceId.Value); }
            // Only entries at status 10 or below accept approvers; for example, status 20 throws.
            if (item.ApprovalStatus > 10) { throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.CannotModifyStatusAlreadyCommitted), Shared.Constants.MessageEnum.CannotModifyStatusAlreadyCommitted); }
            // An existing row blocks the insert if it is not deleted, or if it was deleted but
            // carries a RejectDate. A deleted, unrejected approver can therefore be added again.
            if (await Db.ExistsAsync<SubsistenceAllowanceApprover>(
                x => x.SubsistenceId == request.SubsistenceId
                    && x.ResourceId == request.ResourceId
                    && (x.Deleted == false
                    || x.RejectDate != null))) { throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.CannotAddThisApproverBecauseRejected), Shared.Constants.MessageEnum.CannotAddThisApproverBecauseRejected); }

            var newApprover = new SubsistenceAllowanceApprover
            {
                SubsistenceId = request.SubsistenceId,
                ResourceId = request.ResourceId.Value,
                RoleId = 30,
                Priority = 1,
                AddedByResourceId = UserSession.UserId
            };

            var newId = (int)await Db.InsertAsync(newApprover, selectIdentity: true);
            // The row is read back by its new id, so the caller receives the approver as stored.
            return await Db.SingleByIdAsync<SubsistenceAllowanceApprover>(newId);
        }
    }
}
