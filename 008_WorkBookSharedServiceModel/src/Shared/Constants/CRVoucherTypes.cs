namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Creditor voucher types (CreditorInvoice.VoucherType) under the names 087's manual approver add uses: an invoice is 1
	/// (the client's creditor entry screen treats voucher type 1 as the invoice), a journal voucher 2 (the type the screen
	/// locks like a journalled voucher).
	/// </summary>
	public enum CRVoucherTypes
	{
		CRInvoice = 1,
		CRJournal = 2
	}

	/// <summary>
	/// Creditor voucher statuses (CreditorInvoice.VoucherStatusId) under the names 087's manual approver add uses: the values
	/// of the built VoucherStatusEnum.Approved (50) and CreditorInvoiceStatus.Cancelled (60).
	/// </summary>
	public enum CRVoucherStatuses
	{
		CRApproved = VoucherStatusEnum.Approved,
		CRCancelled = CreditorInvoiceStatus.Cancelled
	}
}
