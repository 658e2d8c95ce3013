/*
 * Declares the contracts that calculate the next depreciation entry from a set of depreciation
 * data.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public interface IDepreciationExpenseCalculator
{
    DepreciationEntry CalculateNextDepreciationEntry(DepreciationData parameters);
}

public interface IDepreciationMethod
{
    DepreciationEntry CalculateNextDepreciationExpense(DepreciationData parameters);
}
