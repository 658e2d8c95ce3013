namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Dimension numbers of a profit forecast data row's dimensions (ProfitForecastDataDimension.DimensionNumber) under the
	/// names 087's ProfitForecastService uses. Client is 15: the other version of the same client notification
	/// (ProfitForecastService.33) reads the clients as dimension number 15.
	/// </summary>
	public enum ProfitForecastDatasDimension
	{
		Client = 15
	}
}
