namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The department batch of 061's briefing content search (BriefingContentSearchRequest.RoleBatch): the exactly-these-roles
	/// filter runs for outgoing invoices. Written from that handler; own value.
	/// </summary>
	public enum FinanceDepartmentType
	{
		InvoicesOut = 1
	}
}
