namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The flow states of creditor vouchers that CreditorVouchersRequest.StatusIds filters on (031's ApprovalFlowService
	/// asks for the e-bills awaiting approval). No file shows the value: own value.
	/// </summary>
	public enum CreditorVoucherFlowState
	{
		EBills = 1
	}
}
