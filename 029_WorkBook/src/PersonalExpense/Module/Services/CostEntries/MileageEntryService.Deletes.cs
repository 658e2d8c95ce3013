/*
 * Handles deletions for mileage rates and car registrations, and reworks a mileage entry's
 * approver rows once it is approved. The approver step reads shared per-request state (the changed
 * field names and the pending upsert) and always ends by executing that upsert. The rate and
 * single-registration deletes check access or usage before removing anything, while the batch
 * delete only reports whether every id matched.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

public partial class MileageEntryService : WorkBookService
{
    private async Task updateApproversOnApproval()
    {
        //jezeli wniosek zostal zaakceptowany podbijamy approverow na kolejnych poziomach
        if (changes.Contains(nameof(MileageDTO.ApprovalStatus)) && Upsert.Current.ApprovalStatus == MileageEntryStatusEnum.Approved)
        {
            // Read the role-30 approvers first, because the delete below removes them and they are
            // re-created from this snapshot.
            var manualApprovers = await Db.SelectAsync<MileageApprover>(Db.From<MileageApprover>().Where(mileageApprover => mileageApprover.RoleId == 30 && mileageApprover.MileageId == Upsert.Current.Id && mileageApprover.Deleted == false));
            var approvers = await Db.SelectAsync<MileageApprover>(Db.From<MileageApprover>().Where(ma => ma.MileageId == Upsert.Current.Id && ma.Approved == true));
            // Approved approvers keep their rows as soft-deleted history unless they have role 30.
            foreach (var item in approvers)
            {
                if (item.RoleId != 30)
                    item.Deleted = true;
            }
            await Db.UpdateAllAsync(approvers);

            // Hard-deletes every approver still not flagged deleted, including approved role-30
            // rows and not-yet-approved ones.
            await Db.DeleteAsync<MileageApprover>(Db.From<MileageApprover>().Where(ma => ma.MileageId == Upsert.Current.Id && ma.Deleted == false));
            await RunInProcessAsync(async () =>
            {
                foreach (var manualApprover in manualApprovers)
                {
                    await ResolveAsync<MileageApprover>(new MileageApproverInsertInternalRequest
                    {
                        EntryId = Upsert.Current.Id,
                        ResourceId = manualApprover.ResourceId,
                        RejectComment = manualApprover.RejectComment
                    }, "PUT");
                }
            });
        }

        // Runs whether or not the approval branch was taken.
        await Upsert.Execute(false);
    }

    public async Task<bool> Delete(MileageRateDeleteRequest request)
    {
        // A rate still referenced by any mileage entry is refused before any lookup.
        if (await Db.ExistsAsync<MileageDTO>(x => x.MileageRateId == request.Id))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MileageRateCantBeDeleted), MessageEnum.MileageRateCantBeDeleted);
        }

        var mileageRate = await Db.SingleByIdAsync<MileageRate>(request.Id);
        if (mileageRate is not null)
        {
            await CheckAccessToSettings(mileageRate.CompanyId, true);
            await Db.DeleteAsync<MileageRate>(x => x.Id == request.Id);
        }

        // Also true when no rate with that id exists.
        return true;
    }

    public async Task<bool> Delete(MileageCarRegistrationDeleteRequest request)
    {
        var person = await Db.SingleByIdAsync<MileageCarRegistration>(request.Id);

        if (person is null)
            return false;

        // The employee is taken from the stored row, not from the request.
        if (await allowChange(person.EmployeeId))
        {
            await Db.DeleteByIdAsync<MileageCarRegistration>(request.Id);
            return true;
        }
        else
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotModifyToOtherEmployeeInvoice), MessageEnum.CannotModifyToOtherEmployeeInvoice);
    }

    public async Task<bool> Delete(MileageCarRegistrationDeleteInternalRequest[] requests)
    {
        int n = await Db.DeleteByIdsAsync<MileageCarRegistration>(requests.Select(r => r.Id));

        // Duplicate ids delete one row but count twice, so the result is false.
        return n == requests.Length;
    }
}
