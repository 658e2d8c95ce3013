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
        /// Get single communication with the supplied Id.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CommunicationRequest"/>.
        /// </param>
        /// <returns>
        /// An instance of a single <see cref="ActivityLog"/>.
        /// </returns>
        public async Task<ActivityLog> Get(CommunicationRequest request)
        {
            return await Db.SingleByIdAsync<ActivityLog>(request.Id);
        }
    }
}
