using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;

namespace WorkBook.FollowUp.Module.Services;

public partial class FollowUpService : WorkBookService
{
    /// <summary>
    /// Approves a mileage entry as the signed-in user. Written for 008's FollowUpMileageApproveRequest, which 029's
    /// Post(MileageApproveRequest) resolves and no file handled: it runs the procedure dbo.JobMileageApprove (UID,
    /// JobMileageId) that 095's mileage approval calls for each entry, as the material and subsistence approvals beside
    /// it run theirs.
    /// </summary>
    public async Task<bool> Post(FollowUpMileageApproveRequest request)
    {
        using (var cmd = Db.SqlProc("JobMileageApprove", new { UID = UserSession.UserId, JobMileageId = request.Id }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        return true;
    }
}
