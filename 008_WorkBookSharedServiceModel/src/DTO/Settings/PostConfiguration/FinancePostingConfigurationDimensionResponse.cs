namespace WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration
{
	/// <summary>
	/// The post specification found for a job, and the dimension rule that chose it (null when the
	/// company's default for the client type was taken). Written from 031's PostSpecificationService.
	/// </summary>
	public class FinancePostingConfigurationDimensionResponse
	{
		public int FinancePostingConfigurationId { get; set; }

		public int? FinancePostingConfigurationDimensionId { get; set; }
	}
}
