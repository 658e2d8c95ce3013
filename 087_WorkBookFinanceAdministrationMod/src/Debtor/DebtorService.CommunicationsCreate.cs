/*
 * Adds a communication entry for a financial partner. The partner is loaded and finance access to
 * its company is checked. An open, manually created ActivityLog is then inserted for the calling
 * user, an Insert change is published on CommunicationLogUpdated, and the stored row is read back
 * and returned.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Adds a communication entry to a financial partner.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CommunicationAddRequest"/>.
        /// </param>
        /// <returns>
        /// The created <see cref="ActivityLog"/>.
        /// </returns>
        [RequiredRole("2")]
        public async Task<ActivityLog> Put(CommunicationAddRequest request)
        {
            // request.Id names the financial partner, not a log entry, and it becomes the new
            // entry's AccountId.
            var financialPartner = await Db.SingleByIdAsync<FinancialPartner>(request.Id);

            if (financialPartner == null)
            {
                throw new WorkBookServerException("Invalid financial partner id {0}".Fmt(request.Id));
            }

            await CheckAccessToFinance(financialPartner.CompanyId);

            var actLog = new ActivityLog
            {
                AccountId = request.Id,
                AutoCreated = false,
                Done = false,
                ResponsibleEmployeeId = UserSession.UserId,
                ActivityDate = request.ActivityDate ?? DateTime.UtcNow
            };

            // Passing true makes the insert return the generated identity, cast to int, which the
            // channel message and the read-back both use.
            actLog.Id = (int)await Db.InsertAsync(actLog, true);

            SendToChannel(
                "CommunicationLogUpdated",
                new { Id = actLog.Id, FinanceAccountID = financialPartner.Id, Change = "Insert" });

            // Reading the row again returns it as the database holds it, rather than the partly
            // filled object built above.
            return await Db.SingleByIdAsync<ActivityLog>(actLog.Id);
        }
    }
}
