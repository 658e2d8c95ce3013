using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Get all communications for the account with the supplied Id.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CommunicationsRequest"/>.
        /// </param>
        /// <returns>
        /// An instance of a list of <see cref="ActivityLog"/>.
        /// </returns>
        public async Task<List<ActivityLog>> Get(CommunicationsRequest request)
        {
            return await Db.SelectAsync(Db.From<ActivityLog>()
                .Where(x => x.AccountId == request.Id).OrderBy(t => t.Done).ThenBy(t => t.ActivityDate));
        }
    }
}
