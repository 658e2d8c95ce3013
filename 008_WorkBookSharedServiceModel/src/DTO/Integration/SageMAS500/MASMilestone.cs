using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	/// <summary>
	/// A milestone of a <see cref="MASJob"/> as the job list of the integration sends it: dates as ISO 8601 text, the
	/// status as its code string, the job's project number as ProjectID.
	/// </summary>
	[Description("NoTest")]
	public class MASMilestone
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string ProjectID { get; set; }
		public string StartDate { get; set; }
		public string EndDate { get; set; }
		public string Status { get; set; }
		public string MASSalespersonId { get; set; }
	}
}
