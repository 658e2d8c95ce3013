namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A job adjustment's method (JobAdjustmentDetails.JobAdjustmentMethod) as 074's adjustment pieces name it: method 3
	/// is the one whose adjustment lines carry a completion rate per price line (JobAdjustmentService.4 builds lines only
	/// for it), the fixed price adjustment.
	/// </summary>
	public enum JobAdjustmentMethodType
	{
		FixedPrice = 3
	}
}
