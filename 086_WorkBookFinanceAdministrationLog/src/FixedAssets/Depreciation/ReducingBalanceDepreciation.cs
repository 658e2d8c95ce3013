/*
 * Depreciates the phase cost geometrically. After m months into the phase the expected total is
 * cost × (1 − (1 − rate)^(m/12)), where rate is the history's yearly percentage divided by 100,
 * and a missing percentage throws.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public class ReducingBalanceDepreciation : PhaseBasedDepreciation
{
    protected override decimal CalculateExpectedAccumulatedDepreciation(DepreciationPhase phase)
    {
        var m = phase.Period - phase.PeriodOffset;
        var x = phase.AssetCost;

        // Example: a cost of 10,000 at a 20% rate with m = 6 gives 0.8^0.5 ≈ 0.8944, so the
        // expected total is ≈ 1,055.73. The power is computed in double and then cast to decimal.
        var t = Math.Pow(1 - phase.Rate!.Value, m / 12.0);

        return x * (decimal.One - (decimal)t);
    }

    protected override DepreciationPhase BuildActivePhase(FixedAssetHistory history)
    {
        return base.BuildActivePhase(history) with { Rate = CalculateRate(history) };
    }

    protected static double CalculateRate(FixedAssetHistory history)
    {
        if (!history.DepreciationPercentage.HasValue)
        {
            throw new DepreciationPercentageRequiredException();
        }

        return (double)history.DepreciationPercentage.Value / 100;
    }
}
