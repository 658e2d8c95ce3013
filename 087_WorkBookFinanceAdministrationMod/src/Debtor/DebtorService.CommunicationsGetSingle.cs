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
        /// Get single communication with the supplied Id, if its account is of a company the user has finance access to.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CommunicationRequest"/>.
        /// </param>
        /// <returns>
        /// An instance of a single <see cref="ActivityLog"/>.
        /// </returns>
        public async Task<ActivityLog> Get(CommunicationRequest request)
        {
            return await Db.SingleAsync(Db.From<ActivityLog>()
                .Join<FinancialPartner>((x, a) => x.AccountId == a.Id)
                .WBIn<ActivityLog, FinancialPartner>(a => a.CompanyId, await CheckAccessToFinance(false, true))
                .Where(x => x.Id == request.Id));
        }
    }
}
