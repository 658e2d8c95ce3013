using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard/{DataboardId}/Views", "GET", Summary = "Gets the views associated with a databoard")]
	public class DataboardViewsRequest : IReturn<object>
	{
		/// <summary>
		/// Databoard id for associated views
		/// </summary>
		[ApiMember(Name = "DataboardId", Description = "Id of the Databoard", IsRequired = true)]
		public Int32 DataboardId { get; set; }
	}
}
