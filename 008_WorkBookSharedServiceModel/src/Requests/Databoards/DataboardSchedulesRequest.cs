using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/DataboardSchedules", "GET", Summary = "Gets all databoard schedules")]
	public class DataboardSchedulesRequest : IReturn<List<DataboardScheduleVisualization>>
	{
		/// <summary>
		/// Filter for only active schedules
		/// </summary>
		[ApiMember(Name = "Active", Description = "Filters by active status")]
		public bool? Active { get; set; }
		/// <summary>
		/// Filter for only schedules on this databoard
		/// </summary>
		[ApiMember(Name = "DataboardId", Description = "Filters by databoard id")]
		public int? DataboardId { get; set; }
	}
}
