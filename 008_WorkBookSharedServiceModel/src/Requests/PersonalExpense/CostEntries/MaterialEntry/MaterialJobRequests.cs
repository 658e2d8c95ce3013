using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.Constants.Material; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Request to load all material jobs for a resource. Only shows material jobs of unlocked material month vouchers.
	/// </summary>
	[OpenApiExport]
	[Route("/jobs/material/resource/{ResourceId}", Verbs = "GET")]
	public class MaterialJobRequests : IReturn<List<JobCustomerVisualization>>
	{
		/// <summary>
		/// Resource Id to get jobs for material.
		/// </summary>
		[ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
		public int ResourceId { get; set; }

		/// <summary>
		/// Optional mode used to filter the jobs.
		/// </summary>
		[ApiMember(Name = "JobMode", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? JobMode { get; set; }
	}
}
