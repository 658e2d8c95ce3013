/*
 * Runs read-only company-level lookups through the injected connector. It finds active employees
 * who lack a holiday calendar or weekend type, loads finance rows by key, checks for company price
 * quote display settings, and lists companies tied to a voucher archive storage provider. Each
 * method issues one query and keeps no state between calls.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Resources.DataAccess;

public class CompanyDbContext(IDbConnector dbConnector) : ICompanyDbContext
{
    /// <summary>
    /// Returns IDs only, not full rows. Employees of other companies, and those whose Active is not
    /// true, are left out even when their HolidayCalendarId is null.
    /// </summary>
    public async Task<IEnumerable<int>> GetEmployeesWithoutHolidayCalendar(int companyId)
    {
        var query = dbConnector.Db.From<Employee>()
            .Where(e => e.CompanyId == companyId && e.Active == true && e.HolidayCalendarId == null)
            .Select(x => x.Id);

        return await dbConnector.Db.WBSelectAsync<Employee, int>(query);
    }

    /// <summary>
    /// Uses the same filter as the holiday calendar lookup but tests WeekendType for null, so an
    /// employee can appear in either list independently.
    /// </summary>
    public async Task<IEnumerable<int>> GetEmployeesWithoutWeekendType(int companyId)
    {
        var query = dbConnector.Db.From<Employee>()
            .Where(e => e.CompanyId == companyId && e.Active == true && e.WeekendType == null)
            .Select(x => x.Id);

        return await dbConnector.Db.WBSelectAsync<Employee, int>(query);
    }

    public Task<FinanceSequence?> GetFinanceSequenceById(int id)
    {
        return dbConnector.Db.SingleByIdAsync<FinanceSequence>(id);
    }

    /// <summary>
    /// ReferenceId is matched together with the company reference type, because the same
    /// ReferenceId value may belong to rows that reference something other than a company.
    /// </summary>
    public Task<bool> PriceQuoteDisplaySettingExistsForCompanyId(int companyId)
    {
        return dbConnector.Db.ExistsAsync<PriceQuoteDisplaySetting>(x => x.ReferenceType == (int)Shared.Constants.Document.DocumentReferenceType.Company &&
                                                                              x.ReferenceId == companyId);
    }

    public async Task<IReadOnlyCollection<Company>> GetCompaniesByVoucherArchiveStorageProviderId(int voucherArchiveStorageProviderId)
    {
        var x = dbConnector.Db.From<Company>()
            .Where(c => c.VoucherFileArchivePathStorageProviderId == voucherArchiveStorageProviderId);
        
        // Whole Company rows are loaded, unlike the employee lookups, which project to IDs.
        var companies = await dbConnector.Db.SelectAsync(x);

        return companies.AsReadOnly();
    }

    /// <summary>
    /// Loads the FinanceJournalHeader row with this primary key, or null when none exists.
    /// </summary>
    public Task<FinanceJournalHeader?> GetJournalTypeById(int id)
    {
        return dbConnector.Db.SingleByIdAsync<FinanceJournalHeader>(id);
    }
}
