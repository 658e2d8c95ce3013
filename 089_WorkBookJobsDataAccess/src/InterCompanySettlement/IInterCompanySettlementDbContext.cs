/*
 * Data-access contract for inter-company settlement, scoped by company and posting date. It checks
 * for newer settlements and for finance-period posting rules. It reads finance periods, job
 * settings, previous settlements and time registrations. It writes settlements by inserting new
 * ones or deleting those not yet booked.
 */
using WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.DataAccess.InterCompanySettlement;

public interface IInterCompanySettlementDbContext
{
    Task<bool> AnyNewerSettlementExists(int companyId, DateTime postDate);
    Task InsertSettlements(List<JobInterCompanySettlement> settlements);
    Task DeleteNonBookedSettlements(int companyId, int? jobId);
    Task<int?> GetCompanyIcVouchersSequenceId(int companyId);
    Task<IReadOnlyCollection<string>> GetCompanyNames(HashSet<int> companyIds);

    Task<IReadOnlyCollection<FinancePeriodData>> GetFinancePeriods(
        int companyId,
        DateTime postDate);

    Task<Dictionary<JobICSettingDataKey, JobICSettingData>> GetJobInterCompanySettingsWithLock(
        HashSet<int> jobIds,
        HashSet<int> vendorCompanies
    );

    /// <summary>
    /// This returns an ILookup, so one key can map to several previous settlements, whereas the job
    /// settings above give one entry per key.
    /// </summary>
    Task<ILookup<PreviousIcSettlementDataKey, PreviousSettlementData>>
        GetPreviousSettlements(HashSet<int> jobIds,
            HashSet<int> vendorCompanies, DateTime postDate);


    Task<ILookup<int, TimeRegData>> GetTimeRegData(
        int companyId,
        DateTime postDate,
        int? vendorCompanyId,
        int? jobId,
        IEnumerable<int> finPeriodIds);


    Task<Dictionary<TimeRegExcludedPeriodsKey, TimeRegData>>
        GetTimeRegDataFromExcludedPeriods(int companyId, DateTime postDate, int? vendorCompanyId, int? jobId,
            IEnumerable<int> finPeriodIds);

    Task<bool> IsFinancePeriodAllowPosting(int companyId, DateTime postDate);

    /// <summary>
    /// today is passed in rather than read inside, so the caller fixes which date counts as
    /// current.
    /// </summary>
    Task<bool> IsPostingDateIsInTheFuturePeriod(
        int companyId,
        DateTime postDate,
        DateTime today
    );
}
