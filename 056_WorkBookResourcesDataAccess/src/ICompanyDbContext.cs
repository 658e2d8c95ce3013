/*
 * Contract for company-level lookups. It finds employees of a company lacking a holiday calendar
 * or weekend type, and reads finance sequences and journal headers by id. It also checks whether a
 * price quote display setting exists and finds companies using a given voucher archive storage
 * provider.
 */
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.Resources.DataAccess;

public interface ICompanyDbContext
{
    Task<IEnumerable<int>> GetEmployeesWithoutHolidayCalendar(int companyId);

    Task<IEnumerable<int>> GetEmployeesWithoutWeekendType(int companyId);

    Task<FinanceSequence> GetFinanceSequenceById(int id);

    Task<bool> PriceQuoteDisplaySettingExistsForCompanyId(int companyId);

    Task<IReadOnlyCollection<Company>> GetCompaniesByVoucherArchiveStorageProviderId(int voucherArchiveStorageProviderId);

    /// <summary>
    /// Returns a journal header, looked up by its id.
    /// </summary>
    Task<FinanceJournalHeader> GetJournalTypeById(int id);
}
