/*
 * POST request that rejects a mileage follow-up entry; the Id comes from the path and the reject
 * comment from the query string, and a bool comes back.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/mileage/{Id}/reject", "POST", Summary = "Mileage follow-up Reject ")]
	public class FollowUpMileageRejectRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id")]
		public int Id { get; set; }

		[ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Mileage Reject Comment")]
		public string Comment { get; set; }
	}
}
