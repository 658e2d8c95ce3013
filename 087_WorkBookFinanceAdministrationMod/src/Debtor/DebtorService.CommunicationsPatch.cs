/*
 * Applies a partial update to a communication entry. The allowed fields are limited to contact,
 * date, description, subject, done flag, invoice and responsible employee. The owning financial
 * partner is found from the entry's current AccountId and finance access to its company is
 * checked. An Update change is then published on CommunicationLogUpdated, and the patch is
 * executed and its result returned.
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
        /// Updates the properties of the requested communication.
        /// </summary>
        /// <param name="request">
        /// The <see cref="FinanceActivityLogPatchRequest"/>.
        /// </param>
        /// <returns>
        /// The local <see cref="ActivityLog"/> instance.
        /// </returns>
        [RequiredRole("2")]
        public async Task<ActivityLog> Patch(FinanceActivityLogPatchRequest request)
        {
            var po = await PatchObject<ActivityLog>(request.Patch);

            // AccountId is not in this allowed set.
            po.CheckForAllowedChanges((x) => new
            {
                x.ActivityContact,
                x.ActivityDate,
                x.ActivityDescription,
                x.ActivitySubject,
                x.Done,
                x.InvoiceId,
                x.ResponsibleEmployeeId
            });

            // The partner is found through po.Current.AccountId, and that partner's company
            // decides access.
            var fp = await Db.SingleByIdAsync<FinancialPartner>(po.Current.AccountId);

            if (fp == null)
            {
                throw MessageException(MessageEnum.NoSuchFinancialPartner);
            }

            await CheckAccessToFinance(fp.CompanyId);

            SendToChannel(
                "CommunicationLogUpdated",
                new { Id = po.Current.Id, FinanceAccountID = po.Current.AccountId, Change = "Update" });

            return await po.Execute(true);
        }
    }
}
