namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The predefined chart of account sub-types (wbEnum header ChartOfAccountSubTypePredefinedType): the members 086's
	/// FinanceAccountSubType names, in its order (operating account types, then balance sheet types). The values are my own
	/// (the tree shows none); the database's wbEnum rows of this header hold the real ones.
	/// </summary>
	public enum ChartOfAccountSubTypePredefinedType
	{
		SalesRevenue = 1,
		InventoriesUsedInOperations = 2,
		InvestmentsMadeOtherCompanies = 3,
		DepreciationAmortizationExpense = 4,
		FinanceCosts = 5,
		IncomeTaxExpense = 6,
		OtherOperatingIncome = 7,
		OtherExpenses = 8,
		EmployeeBenefitsExpense = 9,
		OtherNonOperatingIncome = 10,
		IncomeTaxAssets = 11,
		IncomeTaxLiabilities = 12,
		Receivables = 13,
		Inventories = 14,
		OtherInvestments = 15,
		CashAndCashEquivalents = 16,
		OtherPayables = 17,
		AccruedIncome = 18
	}
}
