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
        /// Deletes a debtor interest group.
        /// </summary>
        /// <param name="request">
        /// The <see cref="DebtorInterestDeleteRequest"/>.
        /// </param>
        /// <returns>
        /// Boolean indicating if the request did succeed.
        /// </returns>
        [RequiredRole("2")]
        public async Task<bool> Delete(DebtorInterestDeleteRequest request)
        {
            await Db.DeleteAsync<DebtorInterestGroup>(x => x.Id == request.Id);
            return true;
        }
    }
}
