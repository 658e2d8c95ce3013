/*
 * Turns a DepreciationMethod value into the matching strategy object and wraps it in a calculator.
 * The calculator passes each request to that strategy, so callers depend only on
 * IDepreciationExpenseCalculator.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public static class DepreciationExpenseCalculatorFactory
{
    public static IDepreciationExpenseCalculator Create(DepreciationMethod depreciationMethod) =>
        new DepreciationExpenseCalculator(CreateDepreciationMethod(depreciationMethod));

    private static IDepreciationMethod CreateDepreciationMethod(DepreciationMethod depreciationMethod) =>
        depreciationMethod switch
        {
            DepreciationMethod.StraightLine => new StraightLineDepreciation(),
            DepreciationMethod.ReducingBalance => new ReducingBalanceDepreciation(),
            DepreciationMethod.DoubleDecliningBalance => new DoubleDecliningBalanceDepreciation(),
            DepreciationMethod.SumOfYearsDigits => new SumOfYearsDigitsDepreciation()
        };
}

public class DepreciationExpenseCalculator(IDepreciationMethod inner) : IDepreciationExpenseCalculator
{
    /// <summary>
    /// A null strategy is rejected when the calculator is created, not on the first calculation.
    /// </summary>
    private readonly IDepreciationMethod _depreciationMethod = inner ?? throw new ArgumentNullException(nameof(inner));

    /// <summary>
    /// The strategy gets the whole DepreciationData and returns the next entry. It does not add
    /// that entry to the data; DepreciationData.With does that.
    /// </summary>
    public DepreciationEntry CalculateNextDepreciationEntry(DepreciationData parameters) =>
        _depreciationMethod.CalculateNextDepreciationExpense(parameters);
}
