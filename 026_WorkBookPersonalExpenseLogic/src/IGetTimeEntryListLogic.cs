/*
 * Declares two asynchronous queries driven by the same approver request: one returns a read-only
 * collection of time entries for approvers, the other only whether any exist.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;

namespace WorkBook.PersonalExpense.Logic;

public interface IGetTimeEntryListLogic
{
    Task<IReadOnlyCollection<TimeEntryApproverDTO>> GetTimeEntryList(TimeEntryApproverRequest request);
    Task<bool> AnyTimeEntryExist(TimeEntryApproverRequest request);
}
