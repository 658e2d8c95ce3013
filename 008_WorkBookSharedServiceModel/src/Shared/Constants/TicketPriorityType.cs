namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Ticket priorities; a new ticket type without a default priority gets Normal (a value of its own).
	/// </summary>
	public enum TicketPriorityType
	{
		Normal = 2
	}
}
