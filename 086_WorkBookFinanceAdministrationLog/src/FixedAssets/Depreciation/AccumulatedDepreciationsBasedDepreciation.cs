/*
 * Computes the next period's expense as a subclass's expected total, rounded, minus the
 * depreciation the history has already accumulated. Any rounding gap left by earlier postings is
 * therefore absorbed in this one.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public abstract class AccumulatedDepreciationsBasedDepreciation : IDepreciationMethod
{
    public virtual DepreciationExpense CalculateNextDepreciationExpense(FixedAssetHistory history)
    {
        var period = history.NextDepreciationPeriod ?? throw new InvalidOperationException("No next depreciation period available.");
        var depreciationTotal = history.AccumulatedDepreciation;

        var expectedTotal = DepreciationHelpers.Round(CalculateExpectedAccumulatedDepreciation(history, period));

        // This is negative when more has been posted than expected. For example, an expected total
        // of 900 against 1,000 accumulated gives -100.
        var depreciationAmount = expectedTotal - depreciationTotal;

        return new(period, depreciationAmount);
    }

    protected abstract decimal CalculateExpectedAccumulatedDepreciation(FixedAssetHistory history, int period);
}
