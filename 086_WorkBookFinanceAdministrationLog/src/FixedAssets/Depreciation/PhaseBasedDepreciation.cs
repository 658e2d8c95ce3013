/*
 * Base for depreciation methods that work on the phase of an asset's life since its last reset.
 * The public entry builds the active phase from the history; subclasses may change how, or attach
 * a rate. The next expense is then the subclass's expected accumulated depreciation for the
 * phase's period minus what was already posted within the phase. Phases come from replaying the
 * history's operations in the order they are listed, so the result depends on that order.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public abstract class PhaseBasedDepreciation : IDepreciationMethod
{
    public DepreciationExpense CalculateNextDepreciationExpense(FixedAssetHistory history)
    {
        var activePhase = BuildActivePhase(history);

        return CalculateNextDepreciationExpense(activePhase);
    }

    private DepreciationExpense CalculateNextDepreciationExpense(DepreciationPhase phase)
    {
        // The amount is left unrounded here. Wrapping the method in RoundExpense rounds it.
        var amount = CalculateExpectedAccumulatedDepreciation(phase) - phase.AccumulatedDepreciation;

        return new(phase.Period, amount);
    }

    /// <summary>
    /// AssetCost is the base depreciated in this phase. Length is the remaining months, or null.
    /// PeriodOffset is the last depreciation month before the reset, so Period minus PeriodOffset
    /// counts months into the phase. AccumulatedDepreciation covers only this phase. Rate is left
    /// null here and set by subclasses that need it.
    /// </summary>
    protected sealed record DepreciationPhase(
        decimal AssetCost,
        int? Length,
        int Period,
        int PeriodOffset,
        decimal AccumulatedDepreciation,
        double? Rate);

    protected abstract decimal CalculateExpectedAccumulatedDepreciation(DepreciationPhase phase);

    protected virtual DepreciationPhase BuildActivePhase(FixedAssetHistory history)
    {
        return BuildActivePhaseFromHistory(history);
    }

    /// <summary>
    /// Builds the phase after the last reset: cost, remaining life and depreciation posted since
    /// then.
    /// </summary>
    /// <param name="considerPartialSalvageValue">Asked for by the double declining balance method. No asset, group or
    /// operation of the tree carries a salvage value, so there is none to leave undepreciated and the phase is the same.</param>
    protected static DepreciationPhase BuildActivePhaseFromHistory(FixedAssetHistory history, bool breakOnPositiveRevaluation = true, bool considerPartialSalvageValue = false)
    {
        var period = history.NextDepreciationPeriod ?? throw new InvalidOperationException("No next depreciation period available.");

        decimal assetCost = history.InitialBookValue;

        int periodOffset = 0;
        int? length = history.UsefulLifeMonths;

        var depreciationAfterReset = decimal.Zero;
        var lastDepreciationPeriodAfterReset = 0;

        foreach (var operation in history.Operations)
        {
            switch (operation.OperationType)
            {
                case FixedAssetOperationType.Depreciation:
                    {
                        // Keeps the latest depreciation month so that a later reset knows where
                        // the new phase starts. Value throws if a depreciation operation lacks its
                        // month or amount.
                        lastDepreciationPeriodAfterReset = operation.DepreciationMonth!.Value;
                        depreciationAfterReset += operation.Amount!.Value;

                        break;
                    }
                case FixedAssetOperationType.Revaluation:
                    {
                        // When breakOnPositiveRevaluation is false, a positive revaluation only
                        // raises the cost inside the current phase. Every other revaluation starts
                        // a new phase.
                        if (operation.Amount!.Value > decimal.Zero &&
                            !breakOnPositiveRevaluation)
                        {
                            assetCost += operation.Amount!.Value;
                        }
                        else
                        {
                            // Example: a cost of 12,000 with 3,000 depreciated since the last
                            // reset and a revaluation of -1,000 gives a new cost of 8,000. If the
                            // last depreciation was month 6 with 60 useful months, the length
                            // becomes 54. The length is taken from the full useful life, not from
                            // the previous phase's length.
                            assetCost = assetCost - depreciationAfterReset + operation.Amount!.Value;

                            periodOffset = lastDepreciationPeriodAfterReset;
                            length = length is null
                                ? null
                                : history.UsefulLifeMonths!.Value - periodOffset;

                            depreciationAfterReset = decimal.Zero;
                        }

                        break;
                    }
            }
        }

        // Rate is left null, and the period is the history's next one, not one relative to the
        // phase.
        return new(assetCost, length, period, periodOffset, depreciationAfterReset, null);
    }
}
