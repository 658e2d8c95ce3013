/*
 * Computes inter-company settlements for one owner company as of a cut date, optionally narrowed
 * to one vendor company or one job. CalculateSettlements first checks that posting is allowed
 * (unless previewOnly), then calls Preload to gather finance periods, time registration sums, job
 * settings and earlier settlements. It then builds one settlement per job and vendor pair, using
 * GetPreviousValues to subtract what earlier settlements already posted. Outside preview, the
 * company's pending settlements are deleted and the new ones are inserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.DataAccess.InterCompanySettlement;
using WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;

namespace WorkBook.Jobs.Logic.InterCompanySettlements;

/// <summary>
/// The inter-company settlement in C# (the alternative to the ICCalc procedures that JobService and JobExpenditureService run
/// when SystemVariableEnum.SP_InterCompanyCalculation is off). For each job of the owner company and each vendor company
/// billing it for time (JobInterCompanyBilling.WithTimeRegistration), the vendor's time up to the cut date is summed: the
/// time in the finance period(s) of the cut date plus the time of the earlier (excluded) periods. A settlement records that
/// cumulative share (ShareAmount, VendorHours); what it posts (PostCompanyAmount) is the share less what the pair's earlier
/// posted settlements posted. Pending (non-booked) settlements of the company (or job) are replaced unless previewOnly.
/// </summary>
public class InterCompanySettlementLogic : IInterCompanySettlementLogic
{
    private readonly IConfigurationFromDbGetter _configurationFromDb;
    private readonly IMessageProvider _messageProvider;
    private readonly PelreTiaResolver _workbookResolver;
    private readonly IDbConnector _dbConnector;
    private readonly IInterCompanySettlementDbContext _dbContext;

    public InterCompanySettlementLogic(IConfigurationFromDbGetter configurationFromDb, IMessageProvider messageProvider, PelreTiaResolver workbookResolver, IDbConnector dbConnector, IInterCompanySettlementDbContext dbContext)
    {
        _configurationFromDb = configurationFromDb;
        _messageProvider = messageProvider;
        _workbookResolver = workbookResolver;
        _dbConnector = dbConnector;
        _dbContext = dbContext;
    }

    public async Task<List<JobInterCompanySettlement>> CalculateSettlements(int companyId, DateTime cutDateMain, DateTime today, int? vendorCompanyId = null, int? jobId = null, bool previewOnly = false)
    {
        // Dropping the time of day means the checks, every query and each settlement's PostDate
        // use the same calendar date.
        var postDate = cutDateMain.Date;

        // A preview skips both posting checks and the final delete and insert, so it can run
        // against a closed or future period and leaves the database untouched.
        if (!previewOnly)
        {
            // Posting needs a finance period open for posting on postDate that is not a future
            // period relative to today; otherwise the FinancePeriodClosedOrMissing message is
            // thrown.
            if (!await _dbContext.IsFinancePeriodAllowPosting(companyId, postDate) || await _dbContext.IsPostingDateIsInTheFuturePeriod(companyId, postDate, today))
            {
                throw _messageProvider.MessageException(MessageEnum.FinancePeriodClosedOrMissing);
            }

            // Settlements are rejected when a posted settlement with a later date already exists
            // for the company.
            if (await _dbContext.AnyNewerSettlementExists(companyId, postDate))
            {
                throw new WorkBookServerException($"A posted inter-company settlement dated after {postDate:yyyy-MM-dd} exists.");
            }
        }

        var data = await Preload(companyId, postDate, vendorCompanyId, jobId);

        var settlements = new List<JobInterCompanySettlement>();
        // The keys are every job and vendor pair with time in an active period or in an excluded
        // period, each handled once, even if it shows up in several periods or in both sources.
        foreach (var key in data.TimeRegDataPerPeriod.SelectMany(x => x).Select(x => new JobICSettingDataKey(x.JobId, x.VendorCompanyId))
                     .Concat(data.TimeRegDataForExcludedPeriods.Keys.Select(x => new JobICSettingDataKey(x.JobId, x.VendorCompanyId)))
                     .Distinct())
        {
            // Pairs with no inter-company setting, or whose setting does not bill time, get no
            // settlement.
            if (!data.JobICSettings.TryGetValue(key, out var setting) || !setting.WithTimeRegistration)
            {
                continue;
            }

            // Gathers this pair's time rows from every active finance period of the cut date.
            var current = data.ActiveFinancePeriods.Keys.SelectMany(periodId => data.TimeRegDataPerPeriod[periodId])
                .Where(x => x.JobId == key.JobId && x.VendorCompanyId == key.VendorCompanyId)
                .ToList();
            // excluded stays null when the pair has no time in earlier periods; the ?. and ??
            // below then count it as 0.
            data.TimeRegDataForExcludedPeriods.TryGetValue(new TimeRegExcludedPeriodsKey(key.JobId, key.VendorCompanyId), out var excluded);
            var previous = GetPreviousValues(data, key, excluded);

            // The share is cumulative. For example, current rows of 300 and 200 plus 1000 from
            // excluded periods give a share of 1500. If earlier settlements posted 1200,
            // postAmount is 300.
            var shareAmount = current.Sum(x => x.Amount ?? 0) + previous.TimeRegAmountFromExcludedFinPeriods;
            var vendorHours = current.Sum(x => x.Hours ?? 0) + (excluded?.Hours ?? 0);
            var postAmount = shareAmount - previous.SumOfPreviouslyPostedAmount;

            // A pair is skipped only when nothing is left to post and its hours equal those of its
            // latest earlier settlement, so a change in hours alone still produces a settlement.
            if (postAmount == 0 && vendorHours == previous.PreviousPeriodVendorHours)
            {
                continue;
            }

            settlements.Add(new JobInterCompanySettlement
            {
                JobId = key.JobId,
                OwnerCompanyId = companyId,
                VendorCompanyId = key.VendorCompanyId,
                PostDate = postDate,
                ShareAmount = shareAmount,
                CompanyTimeAmount = shareAmount,
                PostCompanyAmount = postAmount,
                VendorHours = vendorHours
            });
        }

        // Deletion is scoped by company and, when given, job; vendorCompanyId does not narrow it.
        // Deletion also runs when no new settlements were computed.
        if (!previewOnly)
        {
            await _dbContext.DeleteNonBookedSettlements(companyId, jobId);
            if (settlements.Count > 0)
            {
                await _dbContext.InsertSettlements(settlements);
            }
        }

        // The same list is returned in both modes; in preview it is not stored.
        return settlements;
    }

    /// <summary>
    /// Both requirements are checked before any time data is read: the company must have an
    /// inter-company voucher sequence, and postDate must fall in at least one finance period.
    /// </summary>
    private async Task<PreloadedData> Preload(int companyId, DateTime postDate, int? vendorCompanyId, int? jobId)
    {
        var icVoucherSequenceId = await _dbContext.GetCompanyIcVouchersSequenceId(companyId);
        if (icVoucherSequenceId == null)
        {
            throw _messageProvider.MessageException(MessageEnum.NoInterCompanyJournalTypeSet);
        }

        var periods = await _dbContext.GetFinancePeriods(companyId, postDate);
        if (periods.Count == 0)
        {
            throw _messageProvider.MessageException(MessageEnum.FinancePeriodNotFound);
        }

        // The active period ids go to both time queries so the excluded-period query can set those
        // periods apart from the rest.
        var periodIds = periods.Select(x => x.Id).ToList();
        var data = new PreloadedData
        {
            ActiveFinancePeriods = periods.ToDictionary(x => x.Id),
            ExcludedFinancePeriods = new List<FinancePeriodData>(),
            TimeRegDataPerPeriod = await _dbContext.GetTimeRegData(companyId, postDate, vendorCompanyId, jobId, periodIds),
            TimeRegDataForExcludedPeriods = await _dbContext.GetTimeRegDataFromExcludedPeriods(companyId, postDate, vendorCompanyId, jobId, periodIds),
            CurrencyLookup = new Dictionary<CurrencyLookupKey, WorkBook.Shared.ServiceModel.DTO.Core.CurrencyRateLookupResult>(),
            OwnerCompanyIcVoucherSequenceId = icVoucherSequenceId.Value
        };

        // Job ids and vendor ids are collected into separate sets, so the settings and earlier
        // settlements read below can include pairs never registered together; the loop in
        // CalculateSettlements looks up only registered pairs.
        var registered = data.TimeRegDataPerPeriod.SelectMany(x => x).Select(x => (x.JobId, x.VendorCompanyId))
            .Concat(data.TimeRegDataForExcludedPeriods.Keys.Select(x => (x.JobId, x.VendorCompanyId)))
            .ToList();
        data.JobIds = registered.Select(x => x.JobId).ToHashSet();
        data.VendorCompanyIds = registered.Select(x => x.VendorCompanyId).ToHashSet();

        // With no time registered at all, the settings and earlier settlements are not queried;
        // empty collections are set so the caller's loop finds nothing to do.
        if (data.JobIds.Count == 0)
        {
            data.JobICSettings = new Dictionary<JobICSettingDataKey, JobICSettingData>();
            data.PreviousSettlementsLookup = Array.Empty<PreviousSettlementData>().ToLookup(x => new PreviousIcSettlementDataKey(x.JobId, x.VendorCompanyId));
            return data;
        }

        data.JobICSettings = await _dbContext.GetJobInterCompanySettingsWithLock(data.JobIds, data.VendorCompanyIds);
        data.PreviousSettlementsLookup = await _dbContext.GetPreviousSettlements(data.JobIds, data.VendorCompanyIds, postDate);
        return data;
    }

    /// <summary>
    /// The lookup indexer returns an empty sequence for a pair with no earlier settlements, so
    /// every value below falls back to 0.
    /// </summary>
    private static PreviousValues GetPreviousValues(PreloadedData data, JobICSettingDataKey key, TimeRegData excluded)
    {
        var previous = data.PreviousSettlementsLookup[new PreviousIcSettlementDataKey(key.JobId, key.VendorCompanyId)].ToList();
        // The latest earlier settlement by PostDate provides the previous share and hours.
        var last = previous.OrderByDescending(x => x.PostDate).FirstOrDefault();

        // The arguments are, in order: the total posted by all earlier settlements, the latest
        // share, the latest hours, the excluded-period amount, and the exceeded cost summed over
        // every settlement sharing the latest date.
        return new PreviousValues(
            previous.Sum(x => x.PostCompanyAmount ?? 0),
            last?.ShareAmount ?? 0,
            last?.VendorHours ?? 0,
            excluded?.Amount ?? 0,
            previous.Where(x => x.PostDate == last?.PostDate).Sum(x => x.ExceededCost ?? 0));
    }
}
