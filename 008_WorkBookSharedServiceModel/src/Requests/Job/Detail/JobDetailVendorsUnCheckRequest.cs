/*
 * POST request to /job/detail/vendors/selected that unchecks the other vendor lines while keeping
 * one checked, with a bool reply. Id, the obsolete JobId and JobDetailId bind from the request
 * data, since the route has no path segments.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Detail
{
	[Route("/job/detail/vendors/selected", Verbs = "POST", Summary = "Uncheck all checkboxes exept the line containing the DetailId")]
	public class JobDetailVendorsUnCheckRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Detail Vendor ID")]
		public int Id { get; set; }

		/// <summary>
		/// JobId is obsolete because the job is derived from Id.
		/// </summary>
		[ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Id")]
		[Obsolete("JobId is derived from Id")]
		public int JobId { get; set; }

		[ApiMember(Name = "JobDetailId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "the Id of the job detail line")]
		public int JobDetailId { get; set; }

	}
}
