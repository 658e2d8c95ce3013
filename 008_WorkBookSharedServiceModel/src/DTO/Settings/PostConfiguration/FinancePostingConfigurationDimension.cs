using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration
{
	/// <summary>
	/// A rule choosing a post specification for jobs by a dimension value. Written from its callers
	/// (031's PostSpecificationService, 074's posting configuration of a job).
	/// </summary>
	public class FinancePostingConfigurationDimension
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public int CompanyId { get; set; }

		public string Title { get; set; }

		public int FinancePostingConfigurationId { get; set; }

		public int DimensionNumber { get; set; }

		public int DimensionDetailId { get; set; }

		public bool EnableForClientJobs { get; set; }

		public bool EnableForProspectJobs { get; set; }

		public bool OnlyProjectRetainerDeliveryJobs { get; set; }

		public bool Billable { get; set; }

		public int Priority { get; set; }
	}
}
