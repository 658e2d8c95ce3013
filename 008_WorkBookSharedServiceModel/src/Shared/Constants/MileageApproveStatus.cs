namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval statuses of a mileage entry (MileageDTO.ApprovalStatus, enum 680: 10 under preparation, 20 for approval,
	/// 40 approved, 60 booked). The mileage patch allows 10, 20 and 40 to be set and refuses any status above the initial
	/// plan, so the initial plan lies between approved and booked: 50, a value of its own.
	/// </summary>
	public enum MileageApproveStatus
	{
		RegularEntry = 10,
		AgreementReview = 20,
		Agreement = 40,
		InitialPlan = 50
	}
}
