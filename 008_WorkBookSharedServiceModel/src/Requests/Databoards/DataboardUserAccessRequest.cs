using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard/{DataboardId}/Access", "GET", Summary = "Gets all user access configurations for the Databoard")]
	public class DataboardUserAccessRequest : IReturn<List<DataboardUserAccess>>
	{
		/// <summary>
		/// Databoard Id
		/// </summary>
		public int DataboardId { get; set; }
	}

	/// <inheritdoc />
	[Route("/Databoard/{DataboardId}/Access/Effective", "GET", Summary = "Gets a list of the users that have access to the Databoard based on the access configuration")]
	public class DataboardUserAccessEffectiveRequest : IReturn<List<DataboardUserVisualization>>
	{
		/// <summary>
		/// Databoard Id
		/// </summary>
		public int DataboardId { get; set; }
	}
}
