/*
 * Reads and writes the data for inter-company settlement runs through OrmLite queries on the
 * connection supplied by IDbConnector. Finance-period checks decide whether a post date can be
 * used. Settlement rows that are still unposted can be deleted, and new rows are inserted as a
 * batch. Time registration, job billing settings and earlier settlements come back grouped by keys
 * that pair a job with a vendor company, so callers can match them up. A settlement counts as
 * posted when either of its journal numbers differs from _notPostedJournalNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Jobs.DataAccess.InterCompanySettlement
{
    public partial class InterCompanySettlementDbContext : IInterCompanySettlementDbContext
    {
        private readonly IDbConnector _dbConnector;
        /// <summary>
        /// Marker journal number shared by all instances. A settlement is unposted only when both
        /// its owner and vendor journal numbers equal this value.
        /// </summary>
        private static int _notPostedJournalNumber;

        public InterCompanySettlementDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<bool> IsFinancePeriodAllowPosting(int companyId, DateTime postDate)
        {
            // Both bounds are compared with postDate.Date, so the time of day never affects which
            // period matches.
            return await _dbConnector.Db.ScalarAsync<bool>(_dbConnector.Db.From<FinancePeriod>()
                .Where(x => x.CompanyId == companyId)
                .Where(x => x.StartDate <= postDate.Date && x.EndDate >= postDate.Date)
                .Select(x => x.AllowPosting));
        }

        /// <summary>
        /// Returns true when the company's period containing today ends before the post date. For
        /// example, if today is 15 Mar in a 1–31 Mar period, a post date of 2 Apr matches, while 20
        /// Mar does not. If no period contains today, nothing matches and the result is false.
        /// </summary>
        public async Task<bool> IsPostingDateIsInTheFuturePeriod(int companyId, DateTime postDate, DateTime today)
        {
            var notPosted = _dbConnector.Db.From<FinancePeriod>()
                .Where(x => x.CompanyId == companyId)
                .Where(x => x.StartDate <= today.Date && x.EndDate >= today.Date)
                .Where(x => x.EndDate < postDate.Date);

            return await ServiceStackHacks.ExistsAsync(_dbConnector.Db, notPosted);
        }

        /// <summary>
        /// The comparison is strictly later, so a settlement posted on the same day as postDate
        /// does not count as newer. Rows with both journal numbers unposted are ignored.
        /// </summary>
        public async Task<bool> AnyNewerSettlementExists(int companyId, DateTime postDate)
        {
            var anyNewerSettlementSql = _dbConnector.Db.From<JobInterCompanySettlement>()
                .Where(x => x.OwnerCompanyId == companyId
                            && (x.OwnerJournalNumber != _notPostedJournalNumber || x.VendorJournalNumber != _notPostedJournalNumber)
                            && x.PostDate > postDate.Date);

            return await ServiceStackHacks.ExistsAsync(_dbConnector.Db, anyNewerSettlementSql);
        }

        /// <summary>
        /// Deletes only rows whose owner and vendor journal numbers are both unposted, so a row
        /// posted on either side survives. A null jobId clears every job of the company.
        /// </summary>
        public async Task DeleteNonBookedSettlements(int companyId, int? jobId)
        {
            var delSql = _dbConnector.Db.WBFrom<JobInterCompanySettlement>()
                .Where(x => x.OwnerCompanyId == companyId
                            && x.OwnerJournalNumber == _notPostedJournalNumber
                            && x.VendorJournalNumber == _notPostedJournalNumber);

            if (jobId.HasValue)
            {
                // OrmLite's Where changes the expression in place and adds the condition with AND,
                // so the discarded return value does not lose the job filter.
                delSql.Where(x => x.JobId == jobId.Value);
            }

            await _dbConnector.Db.DeleteAsync(delSql);
        }

        public async Task<IReadOnlyCollection<FinancePeriodData>> GetFinancePeriods(int companyId, DateTime postDate)
        {
            // Every period of the company that covers postDate is returned. The anonymous
            // projection's column names must match FinancePeriodData properties for the mapping to
            // fill them.
            var query = _dbConnector.Db.From<FinancePeriod>()
                .Where(x => x.CompanyId == companyId && x.StartDate <= postDate.Date && x.EndDate >= postDate.Date)
                .Select(x => new { x.Id, x.DefaultICInvoiceRevenueAccountId, x.DefaultICPurchaseInvoiceCostAccountId, x.DefaultInvoiceContraRevenueAccountId, x.DefaultInvoiceContraCostAccountId });

            return await _dbConnector.Db.SelectAsync<FinancePeriodData>(query);
        }

        public async Task<ILookup<int, TimeRegData>> GetTimeRegData(
                                                                    int companyId,
                                                                    DateTime postDate,
                                                                    int? vendorCompanyId,
                                                                    int? jobId,
                                                                    IEnumerable<int> finPeriodIds)
        {
            var data = await _dbConnector.Db.WBSelectAsync<TimeRegDTO, TimeRegData>(GetTimeRegDataSql(companyId, postDate, vendorCompanyId, jobId, finPeriodIds));

            // Grouped by finance period, so a period id with no time registration yields an empty
            // sequence rather than a missing key.
            return data.ToLookup(x => x.FinPeriodId);
        }

        public async Task<Dictionary<TimeRegExcludedPeriodsKey, TimeRegData>> GetTimeRegDataFromExcludedPeriods(
                                                                          int companyId,
                                                                          DateTime postDate,
                                                                          int? vendorCompanyId,
                                                                          int? jobId,
                                                                          IEnumerable<int> finPeriodIds)
        {
            // The trailing true makes GetTimeRegDataSql build the variant for excluded periods.
            // ToDictionary throws if two rows share the same JobId and VendorCompanyId, so the
            // query must return at most one row per pair.
            var data = await _dbConnector.Db.WBSelectAsync<TimeRegDTO, TimeRegData>(GetTimeRegDataSql(companyId, postDate, vendorCompanyId, jobId, finPeriodIds, true));

            return data.ToDictionary(x => new TimeRegExcludedPeriodsKey(x.JobId, x.VendorCompanyId), x => x);
        }

        public async Task<Dictionary<JobICSettingDataKey, JobICSettingData>> GetJobInterCompanySettingsWithLock(
                                                                   HashSet<int> jobIds,
                                                                   HashSet<int> vendorCompanies)
        {
            // Because this is an inner join, a job appears only if it has a billing row for a
            // company in vendorCompanies. The result therefore has one row per job and vendor
            // pair, and that pair becomes the dictionary key.
            var sql = _dbConnector.Db.WBFrom<JobElements>()
                .Join<JobInterCompanyBilling>((j, ic) => j.Id == ic.JobId)
                .WBIn(j => j.Id, jobIds)
                .WBIn<JobElements, JobInterCompanyBilling>(ic => ic.Company, vendorCompanies)
                .Select(j => new { j.Id, j.ExceedActMarginConsumption, j.TreatNegativeExpendituresAsCost })
                .Select<JobInterCompanyBilling>(ic => new { ic.WithTimeRegistration, ic.WithMaterialRegistration, ic.WithSalesInvoices, ic.WithPurchaseInvoices, ic.WithExpenseRegistration })
                .Select<JobInterCompanyBilling>(ic => ic.Company);

            var data = await _dbConnector.Db.WBSelectAsync<JobElements, JobICSettingData>(sql);

            return data.ToDictionary(x => new JobICSettingDataKey(x.JobId, x.VendorCompanyId), x => x);
        }

        public async Task<ILookup<PreviousIcSettlementDataKey, PreviousSettlementData>> GetPreviousSettlements(HashSet<int> jobIds, HashSet<int> vendorCompanies, DateTime postDate)
        {
            // Only posted settlements on or before postDate are returned. A lookup is used because
            // one job and vendor pair can have many earlier settlements.
            var sql = _dbConnector.Db.From<JobInterCompanySettlement>()
                .Where(x => x.PostDate <= postDate.Date
                            && (x.OwnerJournalNumber != _notPostedJournalNumber || x.VendorJournalNumber != _notPostedJournalNumber))
                .WBIn(x => x.JobId, jobIds)
                .WBIn(x => x.VendorCompanyId, vendorCompanies)
                .Select(x => new { x.JobId, x.PostDate, x.VendorCompanyId, x.PostCompanyAmount, x.ShareAmount, x.VendorHours, x.ExceededCost });

            var data = await _dbConnector.Db.WBSelectAsync<JobInterCompanySettlement, PreviousSettlementData>(sql);

            return data.ToLookup(x => new PreviousIcSettlementDataKey(x.JobId, x.VendorCompanyId));
        }

        public async Task<int?> GetCompanyIcVouchersSequenceId(int companyId)
        {
            var companySql = _dbConnector.Db.From<Company>()
                .Where(x => x.Id == companyId)
                .Select(x => x.FinanceSequenceIDInterCompanyVouchers);

            // Nullable so that a company without this sequence setting, or with no matching row,
            // gives null instead of zero.
            return await _dbConnector.Db.ScalarAsync<int?>(companySql);
        }

        public async Task<IReadOnlyCollection<string>> GetCompanyNames(HashSet<int> companyIds)
        {
            var companyNameSql = _dbConnector.Db.From<Company>()
                .WBIn(x => x.Id, companyIds)
                .Select(x => x.Name);

            // Only names are returned, without ids, so a caller cannot tell which name belongs to
            // which requested company.
            return await _dbConnector.Db.WBSelectAsync<Company, string>(companyNameSql);
        }

        public async Task InsertSettlements(List<JobInterCompanySettlement> settlements)
        {
            await _dbConnector.Db.InsertAllAsync(settlements);
        }
    }
}
