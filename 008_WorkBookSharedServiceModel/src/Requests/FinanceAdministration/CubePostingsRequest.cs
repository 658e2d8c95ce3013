/*
 * Requests a filtered list of finance posting cubes for the company named in the URL path. The two
 * post dates are not nullable, so a caller that leaves one out sends DateTime.MinValue rather than
 * no value. JournalNumber and JobId stay null when unused, so the handler can tell an absent
 * filter from a zero.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

    [Route("/finance/cube/postings/{CompanyId}", Verbs = "GET", Summary = "Returns finance posting cubes according to filter.")]
    public class CubePostingsRequest : IReturn<List<CubeFinance>>
    {
        [ApiMember(Name = "CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The company id of the finance posting cubes you wish to get.")]
		public int CompanyId { get; set; }

        [ApiMember(Name = "FromPostDate", IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "Body", Description = "The earliest post date of the finance posting cubes you wish to get.")]
        public DateTime FromPostDate { get; set; }

        [ApiMember(Name = "ToPostDate", IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "Body", Description = "The latest post date of the finance posting cubes you wish to get.")]
        public DateTime ToPostDate { get; set; }

        [ApiMember(Name = "JournalNumber", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Optional journal number of the finance posting cubes you wish to get.")]
        public int? JournalNumber { get; set; }

        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Optional job id of the finance posting cubes you wish to get.")]
        public int? JobId { get; set; }
    }
}
