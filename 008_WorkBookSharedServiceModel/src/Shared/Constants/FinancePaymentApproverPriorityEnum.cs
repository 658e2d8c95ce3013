namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Priority of the requester's approver row that 087's CreditorService.15 adds when it sends a payment to approval
	/// and approves it in the same call. 0 (own value): below every role approver's priority, so the requester's row is the
	/// first that the approval engine's lower-priority filter lets through.
	/// </summary>
	public enum FinancePaymentApproverPriorityEnum
	{
		PaymentRequester = 0
	}
}
