/*
 * Holds one asset's depreciation state: the initial value, the useful life in months, the rate,
 * and a list of period-numbered depreciation and revaluation entries. CreateDepreciationParameters
 * builds it from finance postings, and With returns a new instance with one more entry. The
 * constructor checks every instance, including those made by With and
 * CreateResetAtLastRevaluation, and rejects gaps in the depreciation periods. The query methods
 * recompute their results from History on each call, so nothing is cached between calls.
 */
using System.Diagnostics;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.Shared.ServiceModel.Static.Date;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public record DepreciationData
{
    internal DepreciationData(
        decimal initialValue,
        int usefulLifeMonths,
        decimal depreciationPercentage,
        List<DepreciationEntry> history)
    {
        // A zero or negative value is rejected here, so a rebase whose book value has fallen to
        // zero fails as well.
        if (initialValue <= 0)
        {
            throw new ArgumentException("Initial value must be greater than 0", nameof(initialValue));
        }

        if (usefulLifeMonths <= 0)
        {
            throw new ArgumentException("Useful life months must be greater than 0", nameof(usefulLifeMonths));
        }

        if (depreciationPercentage < 0)
        {
            throw new ArgumentException("Depreciation percentage must be non-negative", nameof(depreciationPercentage));
        }
        
        InitialValue = initialValue;
        UsefulLifeMonths = usefulLifeMonths;
        DepreciationPercentage = depreciationPercentage;
        History = CheckDepreciationHistoryGaps(history);
    }
    
    /// <summary>
    /// Only periods whose summed depreciation is positive are checked, and they must be exactly
    /// 1..N. For example, {1,2,3} passes, {1,3} fails because 3 is greater than the count of 2, and
    /// 0 fails as invalid. Revaluation-only periods are not checked.
    /// </summary>
    private static IReadOnlyList<DepreciationEntry> CheckDepreciationHistoryGaps(List<DepreciationEntry> history)
    {
        var allEntryPeriods = history
            .GroupBy(x => x.Period)
            .Where(x => x.Sum(e => e.Depreciation) > 0)
            .Select(x => x.Key)
            .ToList();

        // Index period-1 is marked for each period. Because every period lies within 1..Count, an
        // unmarked slot can only come from a gap.
        var checkedPeriods = new bool[allEntryPeriods.Count];
        foreach (var period in allEntryPeriods)
        {
            if (period < 1)
            {
                throw new ArgumentException("Depreciation history has invalid periods");
            }
            
            if (period > allEntryPeriods.Count)
            {
                throw new ArgumentException("Depreciation history has gaps");
            }

            checkedPeriods[period - 1] = true;
        }

        if (checkedPeriods.Any(x => !x))
        {
            throw new ArgumentException("Depreciation history has gaps");
        }

        // Keeps every original entry, including those in periods that were not checked, in a new
        // read-only list.
        return [..history];
    }
    
    private readonly decimal InitialValue;
    public readonly int UsefulLifeMonths;
    public readonly decimal DepreciationPercentage;
    /// <summary>
    /// A period may hold several entries, so the methods below sum by period instead of reading
    /// single entries.
    /// </summary>
    private readonly IReadOnlyList<DepreciationEntry> History;

    /// <summary>
    /// Returns the highest period whose depreciation sum is non-zero, or 0 when there is none.
    /// </summary>
    public int LastDepreciationPeriod() =>
        History
            .GroupBy(x => x.Period)
            .Where(x => x.Sum(e => e.Depreciation) != 0)
            .Select(x => x.Key)
            .DefaultIfEmpty(0)
            .Max();

    public int? NextDepreciationPeriod()
    {
        var lastDepreciationPeriod = LastDepreciationPeriod();
        var nextDepreciationPeriod = lastDepreciationPeriod + 1; 
        // For a 60-month life, a last period of 59 gives 60, and a last period of 60 gives null.
        return nextDepreciationPeriod <= UsefulLifeMonths ? nextDepreciationPeriod : null;
    }

    /// <summary>
    /// For a last period of 10 and a 60-month life, a target of 15 gives 5 and a target of 100 is
    /// capped at 60, giving 50.
    /// </summary>
    public int CalculateRemainingDepreciationPeriodsCount(int targetPeriod)
    {
        var period = LastDepreciationPeriod();
        var effectiveTargetPeriod = Math.Min(targetPeriod, UsefulLifeMonths);
        
        if (targetPeriod <= period)
        {
            return 0;
        }

        if (period > effectiveTargetPeriod)
        {
            throw new UnreachableException("It should never happen - asset depreciated beyond its lifetime");
        }

        return effectiveTargetPeriod - period;
    }

    public int GetDepreciationLeft() => Math.Max(UsefulLifeMonths - LastDepreciationPeriod(), 0);

    /// <summary>
    /// The month is inclusive, so a revaluation posted in the given month counts toward the cost.
    /// </summary>
    public decimal AssetCostToMonth(int month) => InitialValue +
                                                  History
                                                      .Where(h => h.Period <= month)
                                                      .Sum(h => h.Revaluation);


    public decimal RevaluationInMonth(int month) => History.Where(h => h.Period == month).Sum(h => h.Revaluation);

    /// <summary>
    /// When upToMonth is null, depreciation from all periods is summed.
    /// </summary>
    public decimal AccumulatedDepreciation(int? upToMonth = null) => History
        .Where(h => !upToMonth.HasValue || h.Period <= upToMonth.Value)
        .Sum(x => x.Depreciation);

    /// <summary>
    /// Adds all revaluations and subtracts all depreciation in a single pass, with no period limit.
    /// </summary>
    public decimal CurrentBookValue()
    {
        decimal totalRevaluation = 0, totalDepreciation = 0;
        foreach (var entry in History)
        {
            totalRevaluation += entry.Revaluation;
            totalDepreciation += entry.Depreciation;
        }
        
        return InitialValue + totalRevaluation - totalDepreciation;
    }

    public DepreciationData With(DepreciationEntry depreciationEntry)
    {
        var period = LastDepreciationPeriod();
        
        // A depreciation entry must continue the sequence at last+1. For example, after period 12
        // only 13 is accepted.
        if (depreciationEntry.Depreciation != 0)
        {
            var expectedPeriod = period + 1;
            if (depreciationEntry.Period != expectedPeriod)
            {
                throw new ArgumentException($"Expected period {period + 1}, but received period {depreciationEntry.Period}");
            }
        }

        // A revaluation may fall in the last depreciated period or later, but not earlier.
        if (depreciationEntry.Revaluation != 0 && depreciationEntry.Period < period)
        {
            throw new ArgumentException($"Expected period >= {period}, but received period {depreciationEntry.Period}");
        }
        
        // The original stays unchanged, and the constructor checks the history again for the new
        // instance.
        return new DepreciationData(InitialValue, UsefulLifeMonths, DepreciationPercentage, [..History, depreciationEntry]);
    }
    
    public static DepreciationData CreateDepreciationParameters(
        FixedAsset asset,
        FixedAssetsGroup assetGroup,
        List<FixedAssetPostingOperation> financePostings)
    {
        // All initial-value postings are summed, so several such postings add up to the asset
        // value.
        var assetValue = financePostings
            .Where(x => x.ReferenceType == RefType.FixedAssetTrans && x.ReferenceSubType == FixedAssetRefSubType.InitialValue)
            .Sum(x => x.Amount);
        
        if (assetValue <= 0)
        {
            throw new InvalidOperationException("Asset value must not be 0");
        }

        if (!asset.FirstDepreciationDate.HasValue)
        {
            throw new ArgumentException("Asset must have a FirstDepreciationDate", nameof(asset));
        }

        var history = new List<DepreciationEntry>();
        // Postings are sorted by date so that entries are added in time order, and each is mapped
        // to a period counted from FirstDepreciationDate.
        var financePostingsSorted = financePostings
            .Where(x => x.ReferenceType == RefType.FixedAssetTrans &&
                        (x.ReferenceSubType == FixedAssetRefSubType.Depreciation
                         || x.ReferenceSubType == FixedAssetRefSubType.Revaluation))
            .OrderBy(x => x.PostDate)
            .ToList();
        var firstDepreciationDate = asset.FirstDepreciationDate.Value;

        foreach (var fue in financePostingsSorted)
        {
            // A posting is either depreciation or revaluation, so the other amount is 0.
            var depreciation = fue.ReferenceSubType == FixedAssetRefSubType.Depreciation ? fue.Amount : 0;
            var revaluation = fue.ReferenceSubType == FixedAssetRefSubType.Revaluation ? fue.Amount : 0;
            var period = DepreciationHelpers.GetDepreciationPeriodNumber(firstDepreciationDate, fue.PostDate);

            history.Add(new DepreciationEntry(period, revaluation, depreciation));
        }

        return new DepreciationData(assetValue, assetGroup.UsefulLifeMonths, assetGroup.DepreciationPercentage, history);
    }
    
    /// <summary>
    /// T is used only to name the caller in the exception message.
    /// </summary>
    internal void CheckDepreciationPercentage<T>()
    {
        if (DepreciationPercentage <= 0)
        {
            throw new InvalidOperationException($"{typeof(T).Name} requires valid depreciation rate (greater than 0), but received: {DepreciationPercentage}");
        }
    }

    public int CheckNextDepreciationPeriod() =>
        NextDepreciationPeriod() ??
        throw new InvalidOperationException("No more depreciation entries can be created beyond the useful life of the asset.");
    
    /// <summary>
    /// Returns the highest period with a non-zero revaluation, or null when no revaluation falls in
    /// a period above 0.
    /// </summary>
    public int? LastRevaluationPeriod()
    {
        var lastRevaluation = History
            .Where(x => x.Revaluation != 0)
            .Select(x => x.Period)
            .DefaultIfEmpty(0)
            .Max();

        return lastRevaluation > 0 ? lastRevaluation : null;
    }
    
    /// <summary>
    /// Rebases the history on the last revaluation. Book value up to that period becomes the initial
    /// value, the life is shortened and later periods are renumbered from 1. Example: life 60 with
    /// a revaluation in 24 gives life 36, and period 25 becomes 1. Entries in the cutoff period
    /// itself are dropped. A revaluation in or after the final month of life gives 0 months, which
    /// the constructor rejects.
    /// </summary>
    public DepreciationData CreateResetAtLastRevaluation()
    {
        var lastRevaluationPeriod = LastRevaluationPeriod();
        if (!lastRevaluationPeriod.HasValue)
        {
            // The fields are readonly, so returning the same instance unchanged is enough.
            return this;
        }
        
        var cutoffPeriod = lastRevaluationPeriod.Value;
        // Example: with an initial value of 1200, a revaluation of +300 in period 24 and 20 a
        // month for 24 months, the new initial value is 1500 - 480 = 1020.
        var newInitialValue = AssetCostToMonth(cutoffPeriod) - AccumulatedDepreciation(cutoffPeriod);
        var newUsefulLifeMonths = Math.Max(UsefulLifeMonths - cutoffPeriod, 0);
        var newHistory = History
            .Where(h => h.Period > cutoffPeriod)
            .Select(h => new DepreciationEntry(h.Period - cutoffPeriod, h.Revaluation, h.Depreciation))
            .ToList();

        return new DepreciationData(newInitialValue, newUsefulLifeMonths, DepreciationPercentage, newHistory);
    }
}

/// <summary>
/// Period is the 1-based month counted from the asset's first depreciation date.
/// </summary>
public record DepreciationEntry(int Period, decimal Revaluation, decimal Depreciation);
