using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard/View/{Id}", "GET", Summary = "Gets a Databoard View")]
	public class DataboardViewRequest : IReturn<object>
	{
		/// <summary>
		/// Id of the Databoard View
		/// </summary>
		[ApiMember(Name = "Id", Description = "Id of the Databoard View", IsRequired = true)]
		public Int32 Id { get; set; }
	}
}
