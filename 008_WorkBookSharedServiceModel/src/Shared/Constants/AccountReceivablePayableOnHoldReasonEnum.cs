namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Why a creditor transaction's payment is on hold (AccountReceivableTransactions.PaymentOnHoldStatus), as 087's creditor
	/// service names it. PaymentProposal is 7 (CreditorService.33 makes the same check with 7); Other is 6, the id of the
	/// other reason in PaymentOnHoldReason.
	/// </summary>
	public enum AccountReceivablePayableOnHoldReasonEnum
	{
		Other = 6,
		PaymentProposal = 7
	}
}
