namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval status of a profit forecast (ProfitForecast.ApprovalStatus), as 087's profit forecast budget handlers
	/// compare it. Approved is 60: the status that 087 gives a forecast created for actuals only (ProfitForecastService.37)
	/// and that its budget update and responsible change refuse (ProfitForecastService.Snapshot / .34, "ApprovalStatus == 60").
	/// </summary>
	public static class ApprovalStatusTypeEnum
	{
		public const int Approved = 60;
	}
}
