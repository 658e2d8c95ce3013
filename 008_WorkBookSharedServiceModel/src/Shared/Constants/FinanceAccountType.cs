namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Kinds of finance accounts (FinanceAccount.AccountType, compared as int) and of report lines built from them.
	/// The members are the names the callers use (045's finance reports, 087); the tree shows no ids, so each has a
	/// value of its own.
	/// </summary>
	public enum FinanceAccountType
	{
		Activ = 1,
		Administration = 2,
		Asset = 3,
		Balance = 4,
		BalanceSheetAccount = 5,
		CalculatedRetainedEarnings = 6,
		Cost = 7,
		Creditor = 8,
		Debtor = 9,
		Drift = 10,
		Entry = 11,
		Finance = 12,
		FineStructure = 13,
		GroupCalculation = 14,
		Income = 15,
		Invoice = 16,
		Liability = 17,
		Operating = 18,
		// 031's InterCompanyService names the operating account type Operation.
		Operation = Operating,
		OperatingAccount = 19,
		PostingAccount = 20,
		Profit = 21,
		ProfitAndLossAccount = 22,
		Remaining = 23,
		Result = 24,
		Resultat = 25,
		RetainedEarnings = 26,
		Single = 27,
		Sum = 28,
		SumOfAlineasGross = 29,
		SumOfAlineasNet = 30,
		SumOfBalance = 31,
		SumOfHiddenBalance = 32,
		SumOfProfit = 33,
		SumOfRest = 34
	}
}
