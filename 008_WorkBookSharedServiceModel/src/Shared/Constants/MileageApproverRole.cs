namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role of a mileage approver row (MileageApprover.RoleId): manually added approvers are inserted with role 30.
	/// </summary>
	public enum MileageApproverRole
	{
		ManuallyApproved = 30
	}
}
