using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/DataboardViews", "GET", Summary = "Gets id, viewtype and title of all databoard views, optionally filtered by the associated databoards properties")]
	public class DataboardAllViewsRequest : IReturn<List<DataboardView>>
	{
		/// <summary>
		/// Get only views for the databoard with this id
		/// </summary>
		[ApiMember(Name = "DataboardId", Description = "Get only views for the databoard with this id", IsRequired = false)]
		public int? DataboardId { get; set; }
	}
}
