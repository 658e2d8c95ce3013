namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// One journal (company and journal number) to approve or reject, as the client's GeneralLedgerApprovalDomainContext
	/// sends a list of them (written from its proxy complex type).
	/// </summary>
	public class Item
	{
		public int CompId { get; set; }

		public int JournalNo { get; set; }
	}
}
