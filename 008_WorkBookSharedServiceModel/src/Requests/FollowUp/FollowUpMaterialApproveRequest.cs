/*
 * POST request that approves one material follow-up entry, chosen by its path Id; the reply is a
 * bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/material/{Id}/approve", "POST", Summary = "Material follow-up Appprove")]
	public class FollowUpMaterialApproveRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id")]
		public int Id { get; set; }
	}
}
