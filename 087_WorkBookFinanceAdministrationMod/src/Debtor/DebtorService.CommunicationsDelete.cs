/*
 * Removes one communication entry. A missing entry yields false, but an entry whose financial
 * partner no longer exists raises NoSuchFinancialPartner. Otherwise finance access to the
 * partner's company is checked, the row is deleted, and a Delete change is published on
 * CommunicationLogUpdated.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Deletes a communication entry.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CommunicationDeleteRequest"/>.
        /// </param>
        /// <returns>
        /// A boolean indicating success.
        /// </returns>
        [RequiredRole("2")]
        public async Task<bool> Delete(CommunicationDeleteRequest request)
        {
            var actLog = await Db.SingleByIdAsync<ActivityLog>(request.Id);

            if (actLog == null)
            {
                return false;
            }

            var financialPartner = await Db.SingleByIdAsync<FinancialPartner>(actLog.AccountId);

            if (financialPartner == null)
            {
                throw MessageException(MessageEnum.NoSuchFinancialPartner);
            }

            // The access check comes before the delete, so a caller without finance access to the
            // company leaves the row in place.
            await CheckAccessToFinance(financialPartner.CompanyId);
            await Db.DeleteAsync<ActivityLog>(x => x.Id == request.Id);

            // The message carries the deleted entry's id from the request and the owning partner's
            // id.
            SendToChannel(
                "CommunicationLogUpdated",
                new { Id = request.Id, FinanceAccountID = financialPartner.Id, Change = "Delete" });

            return true;
        }
    }
}
