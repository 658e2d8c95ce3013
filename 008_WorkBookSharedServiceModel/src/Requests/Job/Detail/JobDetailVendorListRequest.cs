/*
 * GET request for the vendor list visualization of the item whose id fills the {Id} path segment,
 * replying with one JobDetailVendorListVisualization.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Detail
{
	[Route("/job/detail/vendor/{Id}/visualization", Verbs = "GET")]
	public class JobDetailVendorListRequest : IReturn<JobDetailVendorListVisualization>
	{
		[ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Id")]
		public int Id { get; set; }
	}
}
