/*
 * Holds one period's depreciation amount; wrappers copy it using with.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public record DepreciationExpense( int Period, decimal Amount );
