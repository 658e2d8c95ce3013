/*
 * POST request that approves one mileage follow-up entry, chosen by its path Id; the reply is a
 * bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/mileage/{Id}/approve", "POST", Summary = "Mileage follow-up Appprove ")]
	public class FollowUpMileageApproveRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id")]
		public int Id { get; set; }
	}
}
