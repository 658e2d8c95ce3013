/*
 * Works out the next depreciation expense by catching up to a target: the expected accumulated
 * depreciation for the next period comes from the subclass, and the expense is what still needs to
 * be added to reach it.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public abstract class AccumulatedDepreciationsBasedDepreciation: IDepreciationMethod
{
    public virtual DepreciationEntry CalculateNextDepreciationExpense(DepreciationData parameters)
    {
        var resultPeriod = parameters.CheckNextDepreciationPeriod();

        var accumulatedDepreciation = parameters.AccumulatedDepreciation(resultPeriod);
        var resultExpectedAccumulatedDepreciation = CalculateExpectedAccumulatedDepreciation(parameters, resultPeriod);
        
        // The expected total is rounded and the depreciation already recorded is subtracted, so
        // this period also absorbs any earlier shortfall or excess.
        var expense = DepreciationHelpers.Round(resultExpectedAccumulatedDepreciation) - accumulatedDepreciation;
        
        return new DepreciationEntry(resultPeriod, 0, expense);
    }

    protected abstract decimal CalculateExpectedAccumulatedDepreciation(DepreciationData parameters, int period);
}
