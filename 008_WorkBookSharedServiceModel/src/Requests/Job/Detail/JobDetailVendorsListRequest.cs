/*
 * GET request returning a list of vendor visualizations for a job, optionally narrowed to one job
 * description. JobId and DetailId are both nullable, and neither appears in the route path, so
 * both bind from the request data.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Detail
{
	[Route("/job/detail/visualization/vendors", Verbs = "GET")]
	public class JobDetailVendorsListRequest : IReturn<List<JobDetailVendorListVisualization>>
	{
		[ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body", Description = "Job Id")]
		public int? JobId { get; set; }

		/// <summary>
		/// When given, only the suppliers of this job description are listed.
		/// </summary>
		[ApiMember(Name = "DetailId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Job description id")]
		public int? DetailId { get; set; }
	}
}
