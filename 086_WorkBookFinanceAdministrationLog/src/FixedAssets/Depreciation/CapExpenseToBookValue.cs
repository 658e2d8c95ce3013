/*
 * Wraps another depreciation method and lowers any expense above the asset's current book value to
 * that book value; smaller or equal expenses pass through unchanged.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public class CapExpenseToBookValue : IDepreciationMethod {
	private readonly IDepreciationMethod _innerMethod;

	public CapExpenseToBookValue( IDepreciationMethod innerMethod ) {
		_innerMethod = innerMethod;
	}

	public DepreciationExpense CalculateNextDepreciationExpense( FixedAssetHistory history ) {
		var expense = _innerMethod.CalculateNextDepreciationExpense( history );
		if ( expense.Amount > history.CurrentBookValue ) return expense with {Amount = history.CurrentBookValue};
		return expense;
	}
}
