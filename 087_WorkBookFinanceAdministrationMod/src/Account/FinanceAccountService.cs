using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.Account
{
    /// <summary>
    /// One finance account by its id, as the chart of accounts, bank, debtor and project posting services here, 029's
    /// mileage rates and 031's report settings resolve it. No file handled the request; written from what they send
    /// and read. Each caller checks the answer for null and the account's company access itself, after the load.
    /// </summary>
    [Authenticate]
    public class FinanceAccountService : RestEngine.WorkBookService
    {
        /// <summary>
        /// The FinAccount row with the id; null when there is none.
        /// </summary>
        public async Task<FinanceAccount> Get(FinanaceAccountRequest request)
        {
            return await Db.SingleByIdAsync<FinanceAccount>(request.Id);
        }

        /// <summary>
        /// The accounts of a batch of requests (ProjectPostingTimeService sends one request per distinct account id), one
        /// row per id that exists.
        /// </summary>
        public async Task<List<FinanceAccount>> Get(FinanaceAccountRequest[] requests)
        {
            return await Db.SelectByIdsAsync<FinanceAccount>(requests.Select(x => x.Id).Distinct().ToList());
        }
    }
}
