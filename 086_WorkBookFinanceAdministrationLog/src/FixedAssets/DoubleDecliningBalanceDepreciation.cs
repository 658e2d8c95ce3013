/*
 * Supplies the reducing-balance calculation with a rate of 24 divided by useful life; 60 months
 * gives 0.4.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class DoubleDecliningBalanceDepreciation : ReducingBalanceDepreciation
{
    protected override double GetDepreciationRate(DepreciationData parameters)
    {
        return 24.0 / parameters.UsefulLifeMonths;
    }
}
