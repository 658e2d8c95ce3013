/*
 * Front-loads depreciation over the n remaining months. Month k weighs n − k + 1 out of s =
 * n(n+1)/2, and the expected total is cost × (the sum of the first m weights) / s.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public class SumOfYearsDigitsDepreciation : PhaseBasedDepreciation
{
    protected override decimal CalculateExpectedAccumulatedDepreciation(DepreciationPhase phase)
    {
        if (!phase.Length.HasValue)
        {
            throw new UsefulLifeMonthsRequiredException();
        }

        var m = phase.Period - phase.PeriodOffset;

        var n = (decimal)phase.Length.Value;

        var s = n * (n + decimal.One) / new decimal(2);

        // This is the sum of the first m weights, (2n − m + 1)·m/2. For example, n = 4 and m = 2
        // gives 7 (4 + 3), and with s = 10 that is 70% of the cost.
        var f = (2 * phase.Length.Value - (m - 1)) / new decimal(2) * m;

        return phase.AssetCost * f / s;
    }
}
