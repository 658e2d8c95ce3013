/*
 * POST request that rejects a price quote follow-up entry and returns a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/pricequote/{Id}/reject", "POST", Summary = "Price Quote follow-up entry reject")]
	public class FollowupPriceQuoteReject : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the entry you wish to reject")]
		public int Id { get; set; }

		/// <summary>
		/// The route template has no {Comment} segment, so this value can only arrive through the
		/// query string or body, and it is null otherwise.
		/// </summary>
		[ApiMember(Name = "Comment", ParameterType = "path", DataType = "String", IsRequired = false, Description = "A rejection comment")]
		public string Comment { get; set; }
	}
}
