/*
 * Fetches one elimination transaction by running the same ArpEqTmpList procedure as the list
 * endpoint. It passes the caller's user id and the request's transaction, journal, sign and
 * residual values, then keeps the row whose Id matches request.Id.
 */
using System.Linq;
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
        /// Get a single elimination transaction.
        /// </summary>
        /// <param name="request">
        /// The <see cref="EliminationTransactionRequest"/>.
        /// </param>
        /// <returns>
        /// An instance of <see cref="EliminationTransaction"/>.
        /// </returns>
        public async Task<EliminationTransaction> Get(EliminationTransactionRequest request)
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

            var list = await sp.ConvertToListAsync<EliminationTransaction>();
            // Single throws InvalidOperationException when no row, or more than one row, has this
            // Id, so a missing transaction surfaces as an error rather than null.
            return list.Single(x => x.Id == request.Id);
        }
    }
}
