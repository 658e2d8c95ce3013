namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The approval status of a profit forecast (ProfitForecast.ApprovalStatus), under the name 087's review pieces
	/// use. The values are the ones the tree gives the same states: a new forecast is created with 10 and only then
	/// may be deleted (ApprovalStatus.Draft), an approved forecast has 60 (ApprovalStatusTypeEnum.Approved, the literal
	/// 60 of ProfitForecastService.34).
	/// </summary>
	public enum ProfitForecastApprovalStatus
	{
		WorkInProgress = 10,
		Approved = 60,
		// The review-completion check of ProfitForecastService.9 stops at a Finished forecast where its other version
		// (ProfitForecastService.ResourcesBudgetAndDelete) stops at an Approved one: the same status.
		Finished = Approved
	}

	/// <summary>
	/// The review status of a profit forecast row (ProfitForecastData.ReviewStatus). DoNotPublish is 0: new rows of
	/// a forecast that needs review get it (ProfitForecastService.20), and a row's reviewer may be changed only while
	/// its status is 0 (ProfitForecastService.34). The other values are own values.
	/// </summary>
	public enum ProfitForecastReviewStatus
	{
		DoNotPublish = 0,
		Published = 1,
		FollowUp = 2
	}

	/// <summary>
	/// Reference types of profit forecast rows (ProfitForecastData.ReferenceTypeId) that are keyed by their job:
	/// the job's account rows, 4, which ProfitForecastService.34 finds by the job of a job row (type 1).
	/// </summary>
	public enum ProfitForecastReferenceTypes
	{
		JobAccount = 4
	}
}
