/*
 * Maps an asset's configured depreciation method to a calculator and computes its next period
 * expense, always through the same adjustment chain.
 */
using Constants = WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public static class DepreciationExpenseCalculator {
	public static DepreciationExpense CalculateNextDepreciationExpense( FixedAssetHistory history ) {
		var methodCalculator = CreateDepreciationMethod( history.DepreciationMethod );
		return methodCalculator.CalculateNextDepreciationExpense( history );
	}

	public static IDepreciationMethod CreateDepreciationMethod( Constants.DepreciationMethod depreciationMethod ) {
		// A method value with no arm here makes the switch throw SwitchExpressionException.
		var depreciationMethodCalculator = depreciationMethod switch {
			Constants.DepreciationMethod.StraightLine => new StraightLineDepreciation() as IDepreciationMethod,
			Constants.DepreciationMethod.ReducingBalance => new ReducingBalanceDepreciation(),
			Constants.DepreciationMethod.DoubleDecliningBalance => new DoubleDecliningBalanceDepreciation(),
			Constants.DepreciationMethod.SumOfDigitsBalance => new SumOfYearsDigitsDepreciation()
		};
		
		// Applied inside out: the clamp sees the raw expense first, RoundExpense then sees the
		// clamped value, and the book value cap runs last.
		return new CapExpenseToBookValue( new RoundExpense( new ClampExpenseForOverDepreciatedAssets( depreciationMethodCalculator ) ) );
	}
}
