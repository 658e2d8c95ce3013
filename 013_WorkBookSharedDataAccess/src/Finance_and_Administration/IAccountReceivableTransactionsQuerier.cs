using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.DataAccess.Finance_and_Administration
{
    /// <summary>
    /// Both methods return rows for debtor balances, as of the given date.
    /// </summary>
    public interface IAccountReceivableTransactionsQuerier
    {
        /// <summary>
        /// Gets debtor balances by the selected date
        /// </summary>
        /// <param name="today"></param>
        /// <param name="accountIds"></param>
        /// <returns></returns>
        Task<List<DebtorBalanceVisualization>> GetDebtorBalanceAsync(DateTime today, IEnumerable<int> accountIds);

        /// <summary>
        /// Gets account statement of account data
        /// </summary>
        /// <param name="date"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        Task<List<DebtorBalanceVisualization>> GetDebtorStatementOfAccountsDataAsync(DateTime date, int accountId);
    }
}
