namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

/// <summary>
/// Inner results that are zero or negative become 0. Results under 0.01 are replaced by the whole
/// current book value.
/// </summary>
public class ClampExpenseForOverDepreciatedAssets : IDepreciationMethod {
	private readonly IDepreciationMethod _innerMethod;

	public ClampExpenseForOverDepreciatedAssets( IDepreciationMethod innerMethod ) {
		_innerMethod = innerMethod;
	}

	public DepreciationExpense CalculateNextDepreciationExpense( FixedAssetHistory history ) {
		var expense = _innerMethod.CalculateNextDepreciationExpense( history );

		// If bookvalue is at or below 0, depreciation expense would not be positive. Clamp to 0.
		if ( expense.Amount <= 0 ) return expense with { Amount = 0 };

		// If expense is positive but below 0.01, set to book value. This avoids leaving the asset with a tiny non-zero value after the final depreciation period.
		if ( expense.Amount < 0.01m ) return expense with { Amount = history.CurrentBookValue };

		// Amounts of 0.01 or more pass through unchanged.
		return expense;
	}
}
