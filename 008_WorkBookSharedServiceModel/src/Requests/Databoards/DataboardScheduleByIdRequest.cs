using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard/Schedule/{Id}", "GET", Summary = "Gets a single databoard schedule")]
	public class DataboardScheduleByIdRequest : IReturn<DataboardScheduleVisualization>
	{
		/// <summary>
		/// Databoard Schedule Id
		/// </summary>
		[ApiMember(Name = "Id", Description = "Id of the databoard schedule", IsRequired = true)]
		public Int32 Id { get; set; }
	}
}
