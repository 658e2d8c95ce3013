/*
 * Reads finance data for a secondary chart of accounts report through OrmLite. It covers a
 * company's account mapping, the company's postings in keyset-paged batches, and id-to-value
 * lookups for accounts, journals, journal entries, customers, employees, departments, projects,
 * job types and financial partners. Each method builds one SQL expression on the injected
 * connector's Db, filters by a company or a set of ids, selects only the columns it returns, and
 * runs it. The methods share no state beyond the connector, so they can be called in any order.
 * The posting DTOs carry the kinds of ids that the lookup methods take.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Report.DataAccess;

/// <summary>
/// The primary constructor captures the connector, and every method uses it.
/// </summary>
public class SecondaryChartOfAccountsReportRepository(IDbConnector dbConnector) : ISecondaryChartOfAccountsReportRepository
{
    public async Task<List<(int AccountId, int? SecondaryChartOfAccountId)>> GetSecondaryChartOfAccountMapping(int companyId)
    {
        // Only operating and balance accounts are mapped, so accounts of any other type get no
        // entry. The enum values are cast to int so that Contains can be translated into an SQL IN
        // over the AccountType column.
        var operatingAndBalance = new[] {(int)FinanceAccountType.Operating, (int)FinanceAccountType.Balance};
        var sqlExpr = dbConnector.Db.From<FinanceAccount>();
        sqlExpr.Where(x => operatingAndBalance.Contains(x.AccountType))
               .Where(x => x.CompanyId == companyId)
               .Select(x => new
               {
                   x.Id,
                   x.SecondaryChartOfAccountsId
               });
        
        // The two selected columns fill the tuple in column order. An account without a secondary
        // chart of accounts gets a null SecondaryChartOfAccountId.
        return await dbConnector.Db.SelectAsync<(int AccountId, int? SecondaryChartOfAccountId)>(sqlExpr);
    }

    /// <summary>
    /// The result holds account numbers only, without their ids. There is no OrderBy, and ids with
    /// no row add nothing, so the list cannot be matched back to the input by position.
    /// </summary>
    public Task<List<string>> TranslateAccountIdsToAccountNumbers(IEnumerable<int> accountIds)
    {
        var sqlExpr = dbConnector.Db.From<FinanceAccount>();
        sqlExpr.WBIn(x => x.Id, accountIds)
               .Select(x => x.AccountNumber);
        
        return dbConnector.Db.ColumnAsync<string>(sqlExpr);
    }
    
    public async Task<Dictionary<(int CompanyId, int JournalNumber), int?>> GetPostedByEmployeeLookup(IEnumerable<(int CompanyId, int JournalNumber)> journalCompanyIdAndNumbers)
    {
        var sqlExpr = dbConnector.Db.From<FinanceJournal>();
        // Journal numbers are matched together with their company, each pair becoming one
        // WBMultiIds. Journal 500 of company 1 and journal 500 of company 2 are therefore separate
        // keys.
        sqlExpr.WBMultiIn(fj => fj.CompanyId, fj => fj.JournalNumber, journalCompanyIdAndNumbers.Select(tuple => new WBMultiIds(tuple.CompanyId, tuple.JournalNumber)));

        // Journals without a TransferUser are left out. A missing key therefore means either no
        // posting user or no such journal, and the nullable values returned here are never null.
        sqlExpr
            .Where(fj => fj.TransferUser.HasValue)
            .Select(fj => new
            {
                fj.CompanyId,
                fj.JournalNumber,
                fj.TransferUser
            });
        
        // ToDictionary throws if two returned rows share the same company and journal number.
        return (await dbConnector.Db.SelectAsync<(int CompanyId, int JournalNumber, int? TransferUser)>(sqlExpr))
               .ToDictionary(key => (key.CompanyId, key.JournalNumber), value => value.TransferUser);
    }
    
    /// <summary>
    /// Entries without a TransactionType are left out, so a caller has to read a missing key as "no
    /// type".
    /// </summary>
    public Task<Dictionary<int, int?>> GetTransactionTypeLookup(IEnumerable<int> journalEntryIds)
    {
        var sqlExpr = dbConnector.Db.From<FinanceJournalEntry>();
        sqlExpr.WBIn(x => x.Id, journalEntryIds)
               .Where(x => x.TransactionType.HasValue)
               .Select(x => new
               {
                   x.Id,
                   x.TransactionType
               });
        
        // DictionaryAsync uses the first selected column as the key and the second as the value.
        return dbConnector.Db.DictionaryAsync<int, int?>(sqlExpr);
    }
    
    /// <summary>
    /// This has the same shape as the employee, department, project and job type lookups that
    /// follow. Ids with no row are simply absent from the dictionary.
    /// </summary>
    public Task<Dictionary<int, string>> GetCustomerLookup(IEnumerable<int> customerIds)
    {
        var sqlExpr = dbConnector.Db.From<Customer>();
        sqlExpr.WBIn(x => x.Id, customerIds)
               .Select(x => new
               {
                   x.Id,
                   x.Name
               });
        
        return dbConnector.Db.DictionaryAsync<int, string>(sqlExpr);
    }
    
    public Task<Dictionary<int, string>> GetEmployeeLookup(IEnumerable<int> employeeIds)
    {
        var sqlExpr = dbConnector.Db.From<Employee>();
        sqlExpr.WBIn(x => x.Id, employeeIds)
               .Select(x => new
               {
                   x.Id,
                   x.EmployeeName
               });
        
        return dbConnector.Db.DictionaryAsync<int, string>(sqlExpr);
    }
    
    public Task<Dictionary<int, string>> GetDepartmentLookup(IEnumerable<int> departmentIds)
    {
        var sqlExpr = dbConnector.Db.From<Department>();
        sqlExpr.WBIn(x => x.Id, departmentIds)
               .Select(x => new
               {
                   x.Id,
                   x.Name
               });
        
        return dbConnector.Db.DictionaryAsync<int, string>(sqlExpr);
    }
    
    public Task<Dictionary<int, string>> GetProjectLookup(IEnumerable<int> projectIds)
    {
        var sqlExpr = dbConnector.Db.From<CustomerProject>();
        sqlExpr.WBIn(x => x.Id, projectIds)
               .Select(x => new
               {
                   x.Id,
                   x.ProjectName
               });
        
        return dbConnector.Db.DictionaryAsync<int, string>(sqlExpr);
    }
    
    public Task<Dictionary<int, string>> GetJobTypeLookup(IEnumerable<int> jobTypeIds)
    {
        var sqlExpr = dbConnector.Db.From<JobType>();
        sqlExpr.WBIn(x => x.Id, jobTypeIds)
               .Select(x => new
               {
                   x.Id,
                   x.Name
               });
        
        return dbConnector.Db.DictionaryAsync<int, string>(sqlExpr);
    }
    
    /// <summary>
    /// DictionaryAsync maps only two columns, so the rows are read as three-field tuples and then
    /// keyed by Id, with the account number and the name paired as the value.
    /// </summary>
    public async Task<Dictionary<int, (string AccountNumber, string Name)>> GetArpAccountLookup(IEnumerable<int> arpAccountIds)
    {
        var sqlExpr = dbConnector.Db.From<FinancialPartner>();
        sqlExpr.WBIn(x => x.Id, arpAccountIds)
               .Select(x => new
               {
                   x.Id,
                   x.AccountNumber,
                   x.Name
               });

        return (await dbConnector.Db.SelectAsync<(int Id, string AccountNumber, string Name)>(sqlExpr)).ToDictionary(x => x.Id, x => (x.AccountNumber, x.Name));
    }
    
    /// <summary>
    /// Keyset paging: pass the last JournalEntryId of the previous batch as fromId and null for the
    /// first batch. A batch shorter than take means the range is exhausted.
    /// The rows are the company's finance postings (FinancePosting, the table whose columns 008's
    /// SecondaryChartOfAccountTransactionDTO carries) posted within the inclusive date range, in Id order.
    /// </summary>
    public async Task<List<SecondaryChartOfAccountTransactionDTO>> GetSecondaryChartOfAccountTransactionsBatch(int companyId, DateTime fromDate, DateTime toDate, int? fromId, int take)
    {
        // Both date bounds are inclusive. The company filter and the date filter stay the same
        // from batch to batch, and only the cursor changes.
        var sqlExpr = dbConnector.Db.From<FinancePosting>()
                                 .Where(x => x.CompanyId == companyId)
                                 .Where(x => x.PostDate >= fromDate && x.PostDate <= toDate);

        // When fromId is null, the batch starts at the lowest posting Id in the range.
        if (fromId.HasValue)
        {
            // Strictly greater than, so the posting used as the cursor is not returned again.
            sqlExpr.Where(x => x.Id > fromId.Value);
        }

        // Ordering by Id, the same column the cursor compares, keeps the batches disjoint and in
        // sequence. With take 500, a batch whose last Id is 8120, followed by a call with fromId
        // 8120, starts at the first posting whose Id exceeds 8120.
        sqlExpr.OrderBy(x => x.Id)
               .Take(take);

        // The full posting row is read, because there is no column projection, and it is copied
        // field by field into the DTO. The row's JournEntryId becomes JournalEntryId.
        return (await dbConnector.Db.SelectAsync(sqlExpr)).Select(x => new SecondaryChartOfAccountTransactionDTO
        {
            Id = x.Id,
            AccountId = x.FinanceAccountId,
            CompanyId = x.CompanyId,
            JournalNumber = x.JournalNumber,
            PostDate = x.PostDate,
            VoucherNumber = x.VoucherNumber,
            VoucherDate = x.VoucherDate,
            RegistrationDate = x.RegistrationDate,
            Amount = x.Amount,
            CurrencyId = x.CurrencyId,
            AmountCurrency = x.AmountCurrency,
            PostText = x.PostText,
            ReferenceType = x.ReferenceType,
            ReferenceId = x.ReferenceId,
            JobId = x.JobId,
            VATReferenceAmount = x.VATReferenceAmount,
            ActivityId = x.ActivityId,
            CustomerId = x.CustomerId,
            EmployeeId = x.EmployeeId,
            DepartmentId = x.DepartmentId,
            EmployeeDepartmentId = x.EmployeeDepartmentId,
            ProjectId = x.ProjectId,
            JobTypeId = x.JobTypeId,
            DebtorId = x.DebtorId,
            CreditorId = x.CreditorId,
            JournalEntryId = x.JournEntryId
        }).ToList();
    }
}
