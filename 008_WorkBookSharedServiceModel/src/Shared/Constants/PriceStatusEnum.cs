namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Statuses of a job price quote (JobPrice.Status, enum 169: 10 draft, 20 for approval, 40 approved internally,
	/// 50 approved externally, 90 cancelled) by the names the jobs logic compares. Deleted is the cancelled status 90;
	/// RejectedByCustomer has no id in the description: 30, the gap below the approved statuses (070 JobServiceLogic
	/// treats every status above it as approved).
	/// </summary>
	public enum PriceStatusEnum
	{
		RejectedByCustomer = 30,
		// 074's price line dimension edit check (JobPriceActivityService.4, as JobPriceStatus.Lost): statuses above it are
		// read-only, as above the rejected status in JobServiceLogic; a quote the customer rejected is a lost one.
		Lost = RejectedByCustomer,
		Deleted = 90,
		// 074's job company change (JobService.BillableAndCompany, as JobPriceStatusEnum): quotes past draft (10) block the change; the
		// first status after draft is 20 (for approval).
		JobPriceStatus_ReadyForGeneration = 20,
		// 052's price quote create: a quote linked to the media import is approved to Active and must then be Approved or
		// Active (074's approval refuses such a quote below 40): the approved statuses, 40 internally, 50 externally. The
		// quote lookup skips Archived ones, the status 90 that the buy order line link (CallaNoService.4) skips.
		Approved = 40,
		Active = 50,
		Archived = Deleted
	}
}
