namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Voucher status ids of creditor invoices (CreditorInvoice.VoucherStatusId). 087's CreditorInvoiceService.Cancel stops
	/// a change both at "status above 50" and at "status above Approved", so Approved is 50; a cancelled voucher is set
	/// to UpdatedOrCancelled, the status 60 that CreditorInvoiceService.VoucherPatch checks; Ready (a voucher whose file can be
	/// previewed) is the first status, 10.
	/// </summary>
	public enum VoucherStatusEnum
	{
		Ready = 10,
		Approved = 50,
		UpdatedOrCancelled = 60
	}
}
