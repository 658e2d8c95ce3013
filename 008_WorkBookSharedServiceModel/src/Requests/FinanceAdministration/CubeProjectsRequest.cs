/*
 * Requests a filtered list of finance project cubes for the job company given in the URL path. Two
 * end dates bound the job end date. They are not nullable, so an omitted one becomes
 * DateTime.MinValue. The other filters are optional: nullable ints for job status, customer and
 * activity number, and a list of job ids.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

    [Route("/finance/cube/projects/{JobCompanyId}", Verbs = "GET", Summary = "Returns finance project cubes according to filter.")]
	public class CubeProjectsRequest : IReturn<List<CubeProject>>
    {
		[ApiMember(Name = "JobCompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The job company id of the finance project cubes you wish to get.")]
		public int JobCompanyId { get; set; }

		[ApiMember(Name = "FromJobEndDate", IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "Body", Description = "The earliest job end date of the finance project cubes you wish to get.")]
        public DateTime FromJobEndDate { get; set; }

		[ApiMember(Name = "ToJobEndDate", IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "Body", Description = "The latest job end date of the finance project cubes you wish to get.")]
        public DateTime ToJobEndDate { get; set; }

		/// <summary>
		/// A null list and an empty list reach the handler as different inputs. ServiceStack also
		/// accepts the ids as a comma-separated query value such as JobIds=1,2,3.
		/// </summary>
		[ApiMember(Name = "JobIds", IsRequired = false, ParameterType = "Body", Description = "The list of job ids you wish to get finance project cubes for.")]
		public List<int> JobIds { get; set; }

		[ApiMember(Name = "JobStatusId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Optional job status id of the finance project cubes you wish to get.")]
		public int? JobStatusId { get; set; }

		[ApiMember(Name = "CustomerId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Optional customer id of the finance project cubes you wish to get.")]
		public int? CustomerId { get; set; }

		[ApiMember(Name = "ActivityNumber", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Optional activity number of the finance project cubes you wish to get.")]
		public int? ActivityNumber { get; set; }
    }
}
