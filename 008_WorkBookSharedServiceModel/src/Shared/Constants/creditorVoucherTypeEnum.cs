namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Creditor voucher types (CreditorInvoice.VoucherType, an int) under the name 087's invoice line activity check uses: the
	/// mileage voucher is 3 (the built line check of CreditorInvoiceService.12 compares VoucherType with 3 for the same rule).
	/// </summary>
	public static class creditorVoucherTypeEnum
	{
		public const int mileage = 3;
	}
}
