/*
 * Extends the generic repository over TimeRegistrationModel with two queries that take the same
 * GetTimeEntryListRequest. One only tests whether any matching time entry exists, and the other
 * loads the matches as approver DTOs.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.PersonalExpense.DataAccess.Repositories.Requests;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;

namespace WorkBook.PersonalExpense.DataAccess.Repositories
{
    public interface ITimeRegistrationRepository : IRepository<TimeRegistrationModel>
    {
        Task<bool> AnyTimeEntryExist(GetTimeEntryListRequest request);
        Task<IReadOnlyCollection<TimeEntryApproverDTO>> GetTimeEntryList(GetTimeEntryListRequest request);
    }
}
