/*
 * POST request that adds an approver to a material follow-up entry and returns an int. Two routes
 * lead here: one puts ResourceId in the path, and the other expects it in the query. Because
 * ResourceId is a plain int, it is 0 when neither supplies it.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/material/{Id}/approver", "POST", Summary = "Add approver ")]
	[Route("/FollowUp/material/{Id}/approver/resource/{ResourceId}", "POST", Summary = "Add approver ")]
	public class FollowUpMaterialAddApproverRequest : IReturn<int>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id")]
		public int Id { get; set; }

		[ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "New Approver Id")]
		public int ResourceId { get; set; }
	}
}
