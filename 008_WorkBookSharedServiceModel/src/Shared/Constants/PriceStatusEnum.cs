namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Statuses of a job price quote (JobPrice.Status, enum 169: 10 draft, 20 for approval, 40 approved internally,
	/// 50 approved externally, 90 cancelled) by the names the jobs logic compares. Deleted is the cancelled status 90;
	/// RejectedByCustomer has no id in the description: 30, the gap below the approved statuses (070 JtalteVoLogic
	/// treats every status above it as approved).
	/// </summary>
	public enum PriceStatusEnum
	{
		RejectedByCustomer = 30,
		Deleted = 90
	}
}
