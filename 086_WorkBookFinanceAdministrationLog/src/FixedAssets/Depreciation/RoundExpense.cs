/*
 * Wraps another depreciation method: it passes the history through unchanged, then rounds only the
 * returned amount with DepreciationHelpers.Round and keeps the period.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public class RoundExpense : IDepreciationMethod
{
    private readonly IDepreciationMethod _innerMethod;

    public RoundExpense(IDepreciationMethod innerMethod)
    {
        _innerMethod = innerMethod;
    }

    public DepreciationExpense CalculateNextDepreciationExpense(FixedAssetHistory history)
    {
        var baseExpense = _innerMethod.CalculateNextDepreciationExpense(history);

        return new(baseExpense.Period, DepreciationHelpers.Round(baseExpense.Amount));
    }
}
