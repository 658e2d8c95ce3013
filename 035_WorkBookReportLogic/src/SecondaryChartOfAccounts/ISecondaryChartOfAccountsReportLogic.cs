/*
 * Declares the secondary chart of accounts report operations. They turn trial balance accounts
 * into report rows, order rows by account number and drop rows with no balance. They also stream a
 * company's transactions for a date range as batches of lists and add names to those batches. The
 * rest build a CSV file name and load the secondary account map keyed by int.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Report.Logic.SecondaryChartOfAccounts;

public interface ISecondaryChartOfAccountsReportLogic
{
    Task<List<Report585DTO>> TransformToSecondaryChartOfAccounts(int companyId,
        List<TrialBalanceAccounts> input);
    List<Report585DTO> OrderByAccountNumber(List<Report585DTO> data, int lcid);
    List<Report585DTO> RemoveAccountsWithNoBalance(List<Report585DTO> data);
    IAsyncEnumerable<List<SecondaryChartOfAccountTransactionDTO>>
        PopulateSecondaryChartOfAccountTransactionsWithNames(int companyId,
            IAsyncEnumerable<List<SecondaryChartOfAccountTransactionDTO>> input);

    IAsyncEnumerable<List<SecondaryChartOfAccountTransactionDTO>> GetSecondaryChartOfAccountTransactions(int companyId, DateTime fromDate, DateTime toDate, CancellationToken token=default);
    Task<string> GenerateCsvFileName(int companyId, DateTime fromDate, DateTime toDate);

    Task<Dictionary<int, SecondaryChartAccountDTO>> GetSecondaryChartOfAccountsMap(int companyId);
}
