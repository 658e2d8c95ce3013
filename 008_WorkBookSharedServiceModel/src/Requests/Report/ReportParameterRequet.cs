/*
 * Two GET requests: one lists every ReportParameter of a report, and the other fetches a single
 * ReportParameter by its own id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/Report/{Id}/Parameters", Verbs = "GET", Summary = "Retrives all parameters for the report")]
    public class ReportParametersRequet :
        IReturn<List<ReportParameter>>
    {
        /// <summary>
        /// This Id is the report's id, not a parameter id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report Id")]
        public int Id { get; set; }
    }

    [Route("/Report/Parameter/{Id}", Verbs = "GET", Summary = "Retrives a single parameter by its unique id")]
    public class ReportParameterRequest :
        IReturn<ReportParameter>
    {
        /// <summary>
        /// Here Id is the parameter's unique id, unlike the report id used by
        /// ReportParametersRequet.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report Parameter Id")]
        public int Id { get; set; }
    }
}
