/*
 * Sum-of-years-digits method applied per month. The base calculation runs on the parameters
 * returned by CreateResetAtLastRevaluation instead of the originals.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class SumOfYearsDigitsDepreciation : AccumulatedDepreciationsBasedDepreciation
{
    public override DepreciationEntry CalculateNextDepreciationExpense(DepreciationData parameters)
    {
        var resetParameters = parameters.CreateResetAtLastRevaluation();
        
        return base.CalculateNextDepreciationExpense(resetParameters);
    }
    
    protected override decimal CalculateExpectedAccumulatedDepreciation(DepreciationData parameters, int period)
    {
        var assetCost = parameters.AssetCostToMonth(period);
        
        var denominator = (decimal)parameters.UsefulLifeMonths * ((decimal)parameters.UsefulLifeMonths + 1) / 2;
        // This is the sum N + (N−1) + … + (N−period+1). For example, with N = 4, period 2 gives 7
        // over a denominator of 10, which is 70% of the cost.
        var numerator = (decimal)(2 * parameters.UsefulLifeMonths - (period - 1)) / 2 * period;
        
        var result = DepreciationHelpers.Round(assetCost * numerator / denominator);

        return result;
    }
}
