using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard/{DataboardId}/Parameters", "GET", Summary = "Gets all parameters for a databoard")]
	public class DataboardParameterRequest : IReturn<List<DataboardParameter>>
	{
		/// <summary>
		/// Databoard Id
		/// </summary>
		public int DataboardId { get; set; }
	}
}
