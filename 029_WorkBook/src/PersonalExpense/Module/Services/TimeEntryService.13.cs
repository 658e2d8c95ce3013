/*
 * Answers an authenticated request with the TimeEntryCustomerListWithActiveJobs rows whose
 * ResourceId equals the current session's user id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
namespace WorkBook.PersonalExpense.Module.Services
{
    [Authenticate]
    [RequiredPermission]
    public partial class TimeEntryService : WorkBookService
    {
        public async Task<List<TimeEntryCustomerListWithActiveJobs>> Get(TimeEntryAllowedCustomersRequest request)
        {
            // Filtering uses only the session's UserId, so the request's own fields are ignored; a
            // user with no matching rows gets an empty list.
            var sql1 = Db.From<TimeEntryCustomerListWithActiveJobs>()
                .Where(x => x.ResourceId == UserSession.UserId);
             var userEntryData = await Db.SelectAsync(sql1);

            return userEntryData;
        }
    }
}
