using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module.Services.FollowUp
{
    /// <summary>
    /// The handler of TimeEntryApproverUpdateRequest ("Add approvers to a time entry"), which the approval above and 031's
    /// approver reassignment resolve and no file of the tree holds: it hands the entries to 026's
    /// TimeEntryApprovalLogic.UpdateApprovers, in one transaction as the approver updates of 031 run.
    /// </summary>
    public partial class TimeEntryFollowUpService
    {
        public async Task<bool> Post(TimeEntryApproverUpdateRequest request)
        {
            return await Post(new[] { request });
        }

        public async Task<bool> Post(TimeEntryApproverUpdateRequest[] requests)
        {
            var ids = requests.Select(x => x.Id).ToWBHashSet();

            return await CreateTransactionAsync(async () => await _timeEntryApprovalLogic.UpdateApprovers(ids, UserSession.UserId, DateTime.UtcNow));
        }
    }
}
