namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Account types under the names the handlers use. Admin is compared with the user's account type: the
	/// administrator (1, UserAccountType.Administrator). Creditor and Debtor as FinancialPartnerType (1, 2). The other
	/// members (finance account kinds) have no value in the tree: values of their own.
	/// </summary>
	public enum AccountTypeEnum
	{
		Admin = UserAccountType.Administrator,
		Creditor = FinancialPartnerType.Creditor,
		Debtor = FinancialPartnerType.Debtor,
		NORMAL = 101,
		Balance = 102,
		Company = 103,
		Customer = 104,
		Expense = 105,
		Expenses = 106,
		Income = 107,
		Merchant = 108,
		Operation = 109,
		PurchaseVatAccount = 110
	}
}
