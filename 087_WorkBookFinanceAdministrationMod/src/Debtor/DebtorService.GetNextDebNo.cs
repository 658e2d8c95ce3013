/*
 * Returns the next debtor number through the DebNo output parameter of the DebtorGetVouchSeq
 * procedure. Finance access is checked only when a company id is supplied.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Gets the next debtor number.
        /// </summary>
        /// <param name="request">
        /// The <see cref="AccountDebtorNumberRequest"/>.
        /// </param>
        /// <returns>
        /// An instance of a single <see cref="string"/>.
        /// </returns>
        [RequiredRole("2")]
        public async Task<string> Get(AccountDebtorNumberRequest request)
        {
            if (request.CompanyId.HasValue)
            {
                await CheckAccessToFinance(request.CompanyId.Value);
            }

            // Without a CompanyId the procedure still runs, receiving a null company, and no
            // access check has taken place.
            using var sp = Db.SqlProc(
                "DebtorGetVouchSeq",
                new { request.CompanyId });
            // It is declared before execution so the procedure's output is written into p.
            var p = sp.AddParam("DebNo", direction: System.Data.ParameterDirection.Output, type: System.Data.DbType.String);
            await sp.ExecuteNonQueryAsync();
            return p.Value.ToString();
        }
    }
}
