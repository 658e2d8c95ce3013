namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The status of a creditor invoice (CreditorInvoice.VoucherStatusId). The tree compares the status with 10, 20, 40,
	/// 50 and 60 and names no values: Editable 10 (a new voucher, whose file may still change), OnHold 20 (the status
	/// that the SystemVariable657 recalculation touches), Cancelled 60 (as VoucherStatusEnum.UpdatedOrCancelled),
	/// Booked 70 (after approval, 50).
	/// </summary>
	public enum CreditorInvoiceStatus
	{
		Editable = 10,
		OnHold = 20,
		Cancelled = 60,
		Booked = 70
	}
}
