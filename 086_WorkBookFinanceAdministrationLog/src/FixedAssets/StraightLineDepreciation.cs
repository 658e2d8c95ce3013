/*
 * Straight-line method: for example, a cost of 12000 over 60 months gives 12000 × 6 / 60 = 1200
 * accumulated after period 6.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class StraightLineDepreciation: AccumulatedDepreciationsBasedDepreciation
{
    protected override decimal CalculateExpectedAccumulatedDepreciation(DepreciationData parameters, int period)
    {
        var result = DepreciationHelpers.Round(parameters.AssetCostToMonth(period) * period / parameters.UsefulLifeMonths);
        
        return result;

    }
}
