using System;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;

namespace WorkBook.FollowUp.Module.Services;

public partial class FollowUpService : WorkBookService
{
    /// <summary>
    /// Approves a resource with required fields as one of its approvers. Written from its caller, the batch
    /// Post(ResourceRequiredFieldApproveRequest[]) of 9.cs (no file holds the single one), and the approver rows 031's
    /// RequiredResourceFieldApproverUpdateService keeps: the signed-in user's open rows (not approved, not deleted, not
    /// rejected) of the resource are marked approved; once no open approver is left, the resource's approval row goes,
    /// as that service removes an approval with no open approver. A user who is no open approver approves nothing (false).
    /// </summary>
    public async Task<bool> Post(ResourceRequiredFieldApproveRequest request)
    {
        int approved = await Db.UpdateOnlyAsync(new ResourceRequiredApprover
            {
                Approved = true,
                ApproveDate = DateTime.Now,
                ApproveResourceId = UserSession.UserId
            },
            x => new { x.Approved, x.ApproveDate, x.ApproveResourceId },
            x => x.ReferenceId == request.Id && x.ResourceId == UserSession.UserId
                && x.Approved == false && x.Deleted == false && x.RejectResourceId == null);
        if (approved == 0)
        {
            return false;
        }

        if (!await Db.ExistsAsync<ResourceRequiredApprover>(x => x.ReferenceId == request.Id && x.Approved == false && x.Deleted == false))
        {
            await Db.DeleteAsync<ResourceRequiredApproval>(x => x.Id == request.Id);
        }

        return true;
    }
}
