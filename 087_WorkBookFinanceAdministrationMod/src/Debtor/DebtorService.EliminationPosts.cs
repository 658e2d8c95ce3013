/*
 * Serves debtor elimination and visualization rows by running database procedures and table
 * functions for the signed-in user. Both elimination endpoints first check finance access for the
 * requested company, then call the same stored procedure with different parameters and map its
 * rows to Elimination. The two visualization endpoints make no per-company check before the query;
 * instead they keep only rows from companies where the user's EmployeeCompany link has
 * AllowFinance set. The voucher-details endpoint checks access and returns rows with the latest
 * journal post date first.
 */
namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using ServiceStack;
    using ServiceStack.OrmLite;
    using WorkBook.RestEngine;
    using WorkBook.Shared.ServiceModel.DTO;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

    [Authenticate]
    public partial class DebtorService : WorkBookService
    {
        public async Task<List<Elimination>> Post(EliminationRequest request)
        {
            await this.CheckAccessToFinance(request.CompanyId, true);

            List<Elimination> results;
            // A null journal number is sent as 0. ShowAll, Algorithm and OpenNullRemaining are
            // fixed here, so the request cannot change them.
            using (var cmd = this.Db.SqlProc("ArpEqTmpList", new { UserId = UserSession.UserId, CompanyId = request.CompanyId, TypeId = request.TypeId, ShowAll = false, Algorithm = 0, OpenNullRemaining = false, AccountId = request.AccountId, JournalNumber = request.JournalNumber ?? 0 }))
            {
                results = await cmd.ConvertToListAsync<Elimination>();
            }

            return results;
        }

        public async Task<List<Elimination>> Post(RemainderRequest request)
        {
            await this.CheckAccessToFinance(request.CompanyId, true);

            List<Elimination> results;
            // Same procedure as the elimination endpoint, but this call sends MaxRemaining and
            // Currency from the request and sends no Algorithm, OpenNullRemaining or
            // JournalNumber.
            using (var cmd = this.Db.SqlProc("ArpEqTmpList", new { UserId = UserSession.UserId, CompanyId = request.CompanyId, TypeId = request.TypeId, ShowAll = false, MaxRemaining = request.MaxRemaining, Currency = request.Currency, AccountId = request.AccountId }))
            {
                results = await cmd.ConvertToListAsync<Elimination>();
            }

            return results;
        }

        public async Task<List<TransactionsEliminationsVisualization>> Post(TransactionEliminationsVisualizationRequest request)
        {
            var result = new List<TransactionsEliminationsVisualization>();

            var transEliminationVisualization = await this.Db.SqlListAsync<TransactionsEliminationsVisualization>("select * from ArpTransSubEqList (@UserId, @Id)", new { UserId = UserSession.UserId, request.Id });

            if (transEliminationVisualization != null)
            {
                // Collects each company id once where this user has AllowFinance true. Any row
                // whose CompanyId is not in this set is dropped: with allowed companies {1, 3} and
                // rows for companies 1, 2 and 3, only the rows for 1 and 3 are returned.
                var companies = await this.Db.ColumnDistinctAsync<int>(this.Db.From<EmployeeCompany>().Where(x => x.EmployeeId == this.UserSession.UserId && x.AllowFinance == true).Select(x => x.CompanyId));

                // With no finance companies the empty result list is returned, even if the query
                // found rows.
                if (companies.Count() > 0)
                {
                    foreach (var transEliminationVis in transEliminationVisualization)
                    {
                        if (companies.Contains(transEliminationVis.CompanyId))
                        {
                            result.Add(transEliminationVis);
                        }
                    }
                }
            }

            return result;
        }

        public async Task<List<TransactionsEliminationsVisualization>> Post(TransactionEliminationVisualizationRequest request)
        {
            var result = new List<TransactionsEliminationsVisualization>();

            // Unlike the call above, the function gets the account id rather than the request id,
            // and the id instead narrows rows by ArpTransId; the same company filter follows.
            var transEliminationVisualization = await this.Db.SqlListAsync<TransactionsEliminationsVisualization>("select * from ArpTransSubEqList (@UserId,@AccountId) where ArpTransId = @Id", new { UserId = UserSession.UserId, request.AccountId, request.Id });

            if (transEliminationVisualization != null)
            {
                var companies = await this.Db.ColumnDistinctAsync<int>(this.Db.From<EmployeeCompany>().Where(x => x.EmployeeId == this.UserSession.UserId && x.AllowFinance == true).Select(x => x.CompanyId));

                if (companies.Count() > 0)
                {
                    foreach (var transEliminationVis in transEliminationVisualization)
                    {
                        if (companies.Contains(transEliminationVis.CompanyId))
                        {
                            result.Add(transEliminationVis);
                        }
                    }
                }
            }

            return result;
        }

        public async Task<List<TransactionsVoucherDetailsVisualization>> Post(TransactionVoucherDetailsVisualizationRequest request)
        {
            await this.CheckAccessToFinance(request.CompanyId, true);

            // A null journal number is again sent as 0, and sorting by JournalPostDate descending
            // puts the latest posting first.
            return await this.Db.SelectAsync<TransactionsVoucherDetailsVisualization>(new { UserId = UserSession.UserId, request.Id, JournalNumber = request.JournalNumber ?? 0, AccountId = request.AccountId }, x => x.OrderByDescending(y => y.JournalPostDate));
        }
    }
}
