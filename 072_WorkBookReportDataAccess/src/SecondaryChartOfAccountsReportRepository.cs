using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Report.DataAccess;

public class SecondaryChartOfAccountsReportRepository(IDbConnector dbConnector) : ISecondaryChartOfAccountsReportRepository
{
    /// <summary>
    /// Only operating and balance accounts are returned; an unmapped account comes back with a null
    /// SecondaryChartOfAccountsId.
    /// </summary>
    public async Task<List<(int Id, int? SecondaryChartOfAccountsId)>> GetSecondaryChartOfAccountMapping(int companyId)
    {
        var operatingAndBalance = new[] {(int)FinanceAccountTypeEnum.Operating, (int)FinanceAccountTypeEnum.Balance};
        var sqlExpr = dbConnector.Db.From<FinanceAccount>();
        sqlExpr.Where(x => operatingAndBalance.Contains(x.AccountType))
               .Where(x => x.CompanyId == companyId)
               .Select(x => new
               {
                   x.Id,
                   x.SecondaryChartOfAccountsId
               });
        
        return await dbConnector.Db.SelectAsync<(int Id, int? SecondaryChartOfAccountsId)>(sqlExpr);
    }

    public Task<List<string>> TranslateAccountIdsToAccountNumbers(IEnumerable<int> accountIds)
    {
        var sqlExpr = dbConnector.Db.From<FinanceAccount>();
        // An empty id list still builds and runs a query.
        sqlExpr.WBIn(x => x.Id, accountIds)
               .Select(x => x.AccountNumber);
        
        return dbConnector.Db.ColumnAsync<string>(sqlExpr);
    }
    
    /// <summary>
    /// Journals with no transfer user are filtered out, so callers must expect missing keys, not
    /// null values, for them.
    /// </summary>
    public async Task<Dictionary<(int CompanyId, int JournalNumber), int?>> GetPostedByEmployeeLookup(IEnumerable<(int CompanyId, int JournalNumber)> journalCompanyIdAndNumbers)
    {
        var sqlExpr = dbConnector.Db.From<FinanceJournal>();
        sqlExpr.WBMultiIn(fj => fj.CompanyId, fj => fj.JournalNumber, journalCompanyIdAndNumbers.Select(tuple => new WBMultiIds(tuple.CompanyId, tuple.JournalNumber)));

        sqlExpr
            .Where(fj => fj.TransferUser.HasValue)
            .Select(fj => new
            {
                fj.CompanyId,
                fj.JournalNumber,
                fj.TransferUser
            });
        
        // ToDictionary throws if the same company and journal number pair occurs twice in the
        // result.
        return (await dbConnector.Db.SelectAsync<(int CompanyId, int JournalNumber, int? TransferUser)>(sqlExpr))
               .ToDictionary(key => (key.CompanyId, key.JournalNumber), value => value.TransferUser);
    }
    
    public Task<Dictionary<int, int?>> GetTransactionTypeLookup(IEnumerable<int> journalEntryIds)
    {
        var sqlExpr = dbConnector.Db.From<FinanceJournalEntry>();
        // Entries with no transaction type are left out of the dictionary.
        sqlExpr.WBIn(x => x.Id, journalEntryIds)
               .Where(x => x.TransactionType.HasValue)
               .Select(x => new
               {
                   x.Id,
                   x.TransactionType
               });
        
        return dbConnector.Db.DictionaryAsync<int, int?>(sqlExpr);
    }
    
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

        // Tuple results are mapped into a dictionary keyed by id; duplicate ids would throw here.
        return (await dbConnector.Db.SelectAsync<(int Id, string AccountNumber, string Name)>(sqlExpr)).ToDictionary(x => x.Id, x => (x.AccountNumber, x.Name));
    }
    
    /// <summary>
    /// Keyset paging: pass the last JournalEntryId of the previous batch as fromId and null for the
    /// first batch. A batch shorter than take means the range is exhausted.
    /// </summary>
    public async Task<List<SecondaryChartOfAccountTransactionDTO>> GetSecondaryChartOfAccountTransactionsBatch(int companyId, DateTime fromDate, DateTime toDate, int? fromId, int take)
    {
        var sqlExpr = dbConnector.Db.From<FinanceJournalEntry>();
        // The subquery picks entries whose account belongs to the company and whose transfer date
        // falls within the inclusive range.
        var lookupTable = dbConnector.Db.From<FinanceJournalEntry>()
                                 .Join<FinanceAccount>((x, y) => y.Id == x.AccountId)
                                 .Where<FinanceAccount>(x => x.CompanyId == companyId)
                                 .Where(x => x.TransferDate >= fromDate && x.TransferDate <= toDate);
        
        if (fromId.HasValue)
        {
            // Strictly greater than, so the entry used as the cursor is not returned again.
            lookupTable.Where(x => x.Id > fromId.Value);
        }

        // Distinct keeps the id set free of duplicates from the account join.
        var matchingIds = lookupTable.SelectDistinct(entry => entry.Id);
        
        // Both joins are left joins so entries without a daily register still appear, with null
        // register fields.
        sqlExpr.LeftJoin<FinanceJournalEntry, FinanceDailyRegister>((journalEntry, dailyRegister) => journalEntry.CompanyId == dailyRegister.CompanyId && journalEntry.DailyRegisterId == dailyRegister.Number)
               .LeftJoin<FinanceJournalEntry, FinanceDailyRegister, FinanceDailyRegisterEntry>((journalEntry, dailyRegister, xRef) => xRef.DailyRegisterId == dailyRegister.Id && xRef.JournalEntryId == journalEntry.Number)
               .Where<FinanceJournalEntry, FinanceDailyRegisterEntry>((x, xRef) => Sql.In(x.Id, matchingIds) || Sql.In(xRef.Id, matchingIds)) // Only include entries that have a matching account entry and where CompanyId matches and TransferDate is within the date range
               .OrderBy(x => x.Id)
               .Take(take)
               .Select<FinanceJournalEntry, FinanceDailyRegister, FinanceDailyRegisterEntry>((x, dailyRegister, xRef) => new
               {
                   JournalEntryId = x.Id,
                   x.Number,
                   x.Debit,
                   x.Credit,
                   x.CompanyId,
                   x.TransferDate,
                   x.MonthOfTransaction,
                   x.TransferText,
                   x.DailyRegisterId,
                   x.DailyRegisterText,
                   x.DailyRegisterLineText,
                   x.AccountId,
                   x.ProjectId,
                   x.DebitAccountId,
                   x.CreditAccountId,
                   x.DebitProjectId,
                   x.CreditProjectId,
                   x.DebitJobId,
                   x.CreditJobId,
                   DailyRegisterNumber = dailyRegister.Number,
                   DailyRegisterEntryNumber = xRef.JournalEntryId,
                   x.JournalNumber,
                   x.CurrencyID,
                   x.CurrencyRate,
                   x.DebitCurrencyId,
                   x.CreditCurrencyId,
                   x.DebitCurrencyRate,
                   x.CreditCurrencyRate
               });
        
        return await dbConnector.Db.SelectAsync<SecondaryChartOfAccountTransactionDTO>(sqlExpr);
    }
}
