/*
 * Declares the reads behind a secondary chart of accounts report. It maps a company's accounts to
 * secondary accounts, where the secondary id may be null. It pages through transactions by date
 * range. It turns customer, employee, department, project, job type and ARP account ids into names
 * or numbers.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Report.DataAccess;

public interface ISecondaryChartOfAccountsReportRepository
{
    Task<List<string>> TranslateAccountIdsToAccountNumbers(IEnumerable<int> accountIds);
    Task<List<(int AccountId, int? SecondaryChartOfAccountId)>> GetSecondaryChartOfAccountMapping(int companyId);
    Task<Dictionary<int, string>> GetCustomerLookup(IEnumerable<int> customerIds);
    Task<Dictionary<int, string>> GetEmployeeLookup(IEnumerable<int> employeeIds);
    Task<Dictionary<int, string>> GetDepartmentLookup(IEnumerable<int> departmentIds);
    Task<Dictionary<int, string>> GetProjectLookup(IEnumerable<int> projectIds);
    Task<Dictionary<int, string>> GetJobTypeLookup(IEnumerable<int> jobTypeIds);
    Task<Dictionary<int, (string AccountNumber, string Name)>> GetArpAccountLookup(IEnumerable<int> arpAccountIds);
    /// <summary>
    /// A nullable starting id plus a take count let callers fetch the range's transactions one
    /// batch at a time.
    /// </summary>
    Task<List<SecondaryChartOfAccountTransactionDTO>> GetSecondaryChartOfAccountTransactionsBatch(
        int companyId, DateTime fromDate, DateTime toDate, int? fromId, int take); 
    Task<Dictionary<int, int?>> GetTransactionTypeLookup(IEnumerable<int> journalEntryIds);
    Task<Dictionary<(int CompanyId, int JournalNumber), int?>> GetPostedByEmployeeLookup(
        IEnumerable<(int CompanyId, int JournalNumber)> journalCompanyIdAndNumbers);
}
