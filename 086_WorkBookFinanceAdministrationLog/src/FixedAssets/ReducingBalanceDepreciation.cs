/*
 * Reducing-balance method: the expected accumulated depreciation is the asset cost times one minus
 * the remaining fraction after applying the annual rate for the elapsed years.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class ReducingBalanceDepreciation : AccumulatedDepreciationsBasedDepreciation
{
    protected override decimal CalculateExpectedAccumulatedDepreciation(DepreciationData parameters, int period)
    {
        var assetCost = parameters.AssetCostToMonth(period);
        
        var rate = GetDepreciationRate(parameters);
        
        // Example: at a rate of 20% after 12 periods, 0.8^1 = 0.8, so 20% of the cost is
        // depreciated; after 6 periods, 0.8^0.5 ≈ 0.894, or about 10.6%.
        var formula = Math.Pow(1 - rate, period / 12.0);
        
        var result = DepreciationHelpers.Round(assetCost * (1 - (decimal)formula));
        
        return result;
    }

    protected virtual double GetDepreciationRate(DepreciationData parameters) => (double)parameters.DepreciationPercentage / 100;
}
