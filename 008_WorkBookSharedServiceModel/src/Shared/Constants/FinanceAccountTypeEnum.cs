namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Finance account types under the names the mileage rate checks and the report/consolidation code give them. Values
	/// as <see cref="FinanceAccountType"/> where it has the same type; the rest have values of their own.
	/// </summary>
	public enum FinanceAccountTypeEnum
	{
		Balance = FinanceAccountType.Balance,
		BalanceSheet = FinanceAccountType.BalanceSheetAccount,
		Income = FinanceAccountType.Income,
		Operating = FinanceAccountType.Operating,
		Operational = FinanceAccountType.Operating,
		Expense = FinanceAccountType.Cost,
		BankAndCash = 101,
		Capital = 102,
		Expenditure = 103,
		Liquidity = 104,
		LongTermDebt = 105,
		Receivables = 106
	}
}
