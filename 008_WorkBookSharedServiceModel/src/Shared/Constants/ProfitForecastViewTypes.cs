namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The reference types of a profit forecast data row (ProfitForecastData.ReferenceTypeId) under the names 087's profit
	/// forecast view compares them with (an int member, so constants). Values from the tree: ProfitForecastType's Job 1,
	/// Pipeline 2, InterCompany 4 (the built ProfitForecastDimensionDataService matches intercompany rows by reference type 4).
	/// </summary>
	public static class ProfitForecastDataReferencesType
	{
		public const int Job = (int)ProfitForecastType.Job;
		public const int Pipeline = (int)ProfitForecastType.Pipeline;
		public const int InterCompany = (int)ProfitForecastType.InterCompany;
	}

	/// <summary>
	/// The reference type of a profit forecast month detail's row (ProfitForecastDataDetailVisualization.ReferenceType, the
	/// row's ReferenceTypeId) under the names 087's view totals use: the same values as the data row reference types.
	/// </summary>
	public static class ProfitForecastDetailReferenceTypeIdEnum
	{
		public const int Jobs = ProfitForecastDataReferencesType.Job;
		public const int Pipelines = ProfitForecastDataReferencesType.Pipeline;
		public const int IntercompanyCommission = ProfitForecastDataReferencesType.InterCompany;
	}

	/// <summary>
	/// The source of a profit forecast data row as 087's dimension read switches on its reference type: Job 1 and Pipeline 2
	/// as the tree gives them; OpenJob (read like a job row) a value of its own.
	/// </summary>
	public enum ProfitForecastSourceType
	{
		Job = ProfitForecastType.Job,
		Pipeline = ProfitForecastType.Pipeline,
		OpenJob = 3
	}

	/// <summary>
	/// The job period filter of 087's profit forecast view (request JobPeriod): Created takes jobs of status 0-3, Completed
	/// of status 4-5, All no filter. Values of their own.
	/// </summary>
	public enum ProfitForecastJobPeriod
	{
		All = 0,
		Created = 1,
		Completed = 2
	}

	/// <summary>
	/// Dimension numbers (ProfitForecastDataDimension.DimensionNumber) that 087's profit forecast view reads by name.
	/// Account is 11: the view's dimension 11 rows are resources (their responsible becomes the row's resource, and an Account
	/// read without a reference takes employee and department task resources). The others are values of their own, kept
	/// away from the dimension numbers the tree uses (9, 11, 13, 15).
	/// </summary>
	public enum ProfitForecastDataDimensionId
	{
		Account = 11,
		CompanyAccount = 101,
		PriceQuoteHours = 102,
		PriceQuoteMaterials = 103,
		NRForecastHours = 104,
		NRForecastMaterials = 105
	}
}
