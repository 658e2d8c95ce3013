namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The source of a finance element search (FinanceElementSearchRequest.Source), in the order 008's request lists
	/// them ("1.debtor/2.creditor/3.Debtor invoice/4.Creditor voucher/5.Voucher/6.Journal") and 061 SearchService.4 takes
	/// them; values chosen, no file shows the enum.
	/// </summary>
	public enum FinanceElementSearchSources
	{
		Debitors = 1,
		Creditors = 2,
		Invoicing = 3,
		CreditorInvoices = 4,
		DebitorInvoices = 5,
		FinanceJournals = 6
	}
}
