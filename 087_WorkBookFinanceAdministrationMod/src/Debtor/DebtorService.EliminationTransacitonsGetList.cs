using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Returns the unfiltered result of all elimination transactions for a journal.
        /// </summary>
        /// <param name="request">
        /// The <see cref="EliminationTransactionsRequest"/>.
        /// </param>
        /// <returns>
        /// List of <see cref="EliminationTransaction"/>.
        /// </returns>
        public async Task<List<EliminationTransaction>> Get(EliminationTransactionsRequest request)
        {
            using var sp = Db.SqlProc(
                "ArpEqTmpList",
                new {
                    UserId = UserSession.UserId,
                    request.AccountTransactionId,
                    request.JournalId,
                    request.Sign,
                    request.Residual
                });

            return await sp.ConvertToListAsync<EliminationTransaction>();
        }
    }
}
