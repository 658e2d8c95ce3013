namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// User ids that stand for the program itself rather than an employee. 087's CreditorInvoiceOcrService creates the
	/// agent's invoices as AiAgent; 086's AgentConstants.AgentUserId gives its value: zero is the user id when the agent acts.
	/// </summary>
	public enum WorkBookUserIdEnum
	{
		AiAgent = 0
	}
}
