/*
 * Reads accounts-receivable transactions joined to their financial partners and reports, per
 * transaction, the amount still outstanding. That amount is the transaction amount minus the
 * allocations that the fnAccountsReceivableTransactionAllocations table function returns as of a
 * given date. GetDebtorBalanceAsync covers many partners and drops settled rows.
 * GetDebtorStatementOfAccountsDataAsync covers one partner and keeps every row in transaction id
 * order. Both embed the date as a quoted SQL literal rather than as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Utility.Abstractions;


namespace WorkBook.Shared.DataAccess.Finance_and_Administration
{
    public class AccountReceivableTransactionsQuerier : IAccountReceivableTransactionsQuerier
    {
        IDbConnector _dbConnector;
        public AccountReceivableTransactionsQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }
        public async Task<List<DebtorBalanceVisualization>> GetDebtorBalanceAsync(DateTime today, IEnumerable<int> accountIds)
        {
            // remaining amount calc
            var getRemAmt = "[ART].[Amount] - ISNULL((SELECT SUM (ISNULL([Amount], 0))" +
                            " FROM [dbo].[fnAccountsReceivableTransactionAllocations] ([ART].[AccountsReceivableTransactionID], " +
                            today.SqlActualQuotedString() + ")), 0)";

            // Only uncancelled transactions with a BalanceDate on or before today are read.
            var q = _dbConnector.Db.From<AccountsReceivableTransaction>()
                            .Join<FinancialPartner>()

                            .Where(x => x.Cancelled == false)

                            .Where($@"{nameof(AccountsReceivableTransaction.BalanceDate)} <= {today.SqlActualQuotedString()}");

            // Filters FinancialPartnerId by the accountIds list through the WBIn helper.
            q.WBIn(x => x.FinancialPartnerId, accountIds);

            // DaysOverdue is computed in SQL as today's literal minus DueDate, and RemainingAmount
            // runs the allocation subquery for each row.
            q.Select<AccountsReceivableTransaction, FinancialPartner>((ar, f) => new
            {
                f.Name,
                Id = ar.AccountsReceivableTransactionId,
                DaysOverdue = Sql.Custom($@"({today.SqlActualQuotedString()} - {nameof(AccountsReceivableTransaction.DueDate)})"),
                RemainingAmount = Sql.Custom(getRemAmt)
            });

            // When a transaction has no allocations the SUM counts as 0, so its remaining amount
            // comes back as the full amount.
            var dbRows = await _dbConnector.Db.SelectAsync<DebtorBalanceVisualization>(q);


            // Rows whose remaining amount is exactly zero are fully allocated and dropped, while
            // negative remainders are kept.
            var recordsToReturn = dbRows
                .Where(x => x.RemainingAmount != 0)
                .Where(x => x.RemainingAmount != 0)
                .ToList();


            return await Task.FromResult(recordsToReturn);
        }

        public async Task<List<DebtorBalanceVisualization>> GetDebtorStatementOfAccountsDataAsync(DateTime date, int accountId)
        {
            // A missing allocation sum counts as 0, so the full amount is reported outstanding.
            var getRemAmt = "ISNULL(([ART].[Amount] - ISNULL((SELECT SUM (ISNULL([Amount], 0))" +
                            " FROM [dbo].[fnAccountsReceivableTransactionAllocations] ([ART].[AccountsReceivableTransactionID], " + date.SqlActualQuotedString() +
                            @") AS ""PaymentAllocations""), 0)), 0) AS ""OutStandingAMT""";

            // Columns are aliased to FinancialPartnerId, OutStandingAMT and Id; unlike the balance
            // query, rows with nothing outstanding are still returned.
            var q = _dbConnector.Db.From<AccountsReceivableTransaction>()
                 .Join<FinancialPartner>()
                 .Select($@"""ART"".""FinancialPartnerID"" AS ""FinancialPartnerId"", {getRemAmt}, ""ART"".""AccountsReceivableTransactionId"" AS ""Id""")
                 .Where<AccountsReceivableTransaction, FinancialPartner>((ar, f) =>
                     f.Id == accountId && ar.Cancelled == false &&
                      (ar.DueDate != new DateTime(1900, 1, 1) ? ar.BalanceDate <= date : ar.SourceDate <= date))
                  .OrderBy<AccountsReceivableTransaction>(ar => ar.AccountsReceivableTransactionId);

            var results = await _dbConnector.Db.SelectAsync<DebtorBalanceVisualization>(q);

            return await Task.FromResult(results);
        }
    }
}
