/*
 * Spreads the phase cost evenly over its remaining months, so the expected total is cost × m /
 * length. Positive revaluations add to the cost without starting a new phase.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public class StraightLineDepreciation : PhaseBasedDepreciation
{
    protected override decimal CalculateExpectedAccumulatedDepreciation(DepreciationPhase phase)
    {
        if (!phase.Length.HasValue)
        {
            throw new UsefulLifeMonthsRequiredException();
        }

        var m = phase.Period - phase.PeriodOffset;

        // Example: a cost of 12,000 over 48 months at m = 12 gives an expected total of 3,000.
        return (phase.AssetCost * m) / phase.Length.Value;
    }

    protected override DepreciationPhase BuildActivePhase(FixedAssetHistory history)
    {
        return BuildActivePhaseFromHistory(history, breakOnPositiveRevaluation: false);
    }
}
