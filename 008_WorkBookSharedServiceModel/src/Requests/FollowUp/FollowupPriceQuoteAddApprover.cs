/*
 * POST request that adds an approver to a price quote entry and returns an int; the Obsolete
 * attribute makes the compiler warn wherever the class is used.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Obsolete("Replaced by PUT JobPriceApproverAddRequest.")]
	[Route("/FollowUp/pricequote/{Id}/approver/{ResourceId}/resource", "POST", Summary = "Price Quote follow-up entry add approver")]
	public class FollowupPriceQuoteAddApprover : IReturn<int>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the entry you wish to reject")]
		public int Id { get; set; }

		/// <summary>
		/// Declared as a string, so the path segment binds as text without being parsed as an int.
		/// </summary>
		[ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the approver you wish to add to this entry.")]
		public string ResourceId { get; set; }
	}
}
