using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Get all communications for the account with the supplied Id, if the account is of a company the user has finance access to.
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
                .Join<FinancialPartner>((x, a) => x.AccountId == a.Id)
                .WBIn<ActivityLog, FinancialPartner>(a => a.CompanyId, await CheckAccessToFinance(false, true))
                .Where(x => x.AccountId == request.Id).OrderBy(t => t.Done).ThenBy(t => t.ActivityDate));
        }
    }
}
