using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard/Parameter/{DataboardId}/Values", "GET", Summary = "Get all user parameter values for a databoard")]
	public class DataboardParameterValuesRequest : IReturn<List<DataboardParameterResource>>
	{
		/// <summary>
		/// Databoard Id
		/// </summary>
		public int DataboardId { get; set; }
	}
}
