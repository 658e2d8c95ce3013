using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <summary>
	/// DataboardByIdRequest
	/// </summary>
	[Route("/Databoard/{Id}", "GET", Summary = "Gets a single databoard by id")]
	public class DataboardByIdRequest : IReturn<Databoard>
	{
		/// <summary>
		/// Id of the Databoard
		/// </summary>
		[ApiMember(Name = "Id", Description = "Id of the Databoard", IsRequired = true)]
		public Int32 Id { get; set; }
	}
}
