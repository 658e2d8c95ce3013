namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a receivable / payable ledger row (ArpTrans.RefType) refers to, under the name 087's pay-when-paid queries
	/// (AccountReceivablePayableService) use: VendorInvoice marks a row whose RefId is the creditor invoice's id. The tree
	/// shows no value for it, so it has a value of its own.
	/// </summary>
	public enum AccountReceivableTransactionReferenceTypes
	{
		VendorInvoice = 1
	}
}
