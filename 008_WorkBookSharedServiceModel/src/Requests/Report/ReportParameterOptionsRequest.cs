using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// The Credentials will be validated before returning the results by looking at the request body or by the ReportLink querystring
    /// </summary>
    [Route("/Report/Parameter/{Id}/Options", "GET")]
    public class ReportParameterOptionsRequest : IReturn<List<ReportParameterOptionVisualization>>
    {
        /// <summary>
        /// The id of the report parameter whose options are listed.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Null leaves the options unscoped by company.
        /// </summary>
        public int? CompanyId { get; set; }
        /// <summary>
        /// An optional scope value passed on to narrow the options.
        /// </summary>
        public int? Scope { get; set; }
    }

    /// <summary>
    /// The Credentials will be validated before returning the results by looking at the request body or by the ReportLink querystring
    /// </summary>
    [Route("/Report/Parameter/{Id}/Option", "GET")]
    public class ReportParameterOptionRequest : IReturn<ReportParameterOptionVisualization>
    {
        /// <summary>
        /// The parameter id whose options are resolved.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The sub ids to resolve within the parameter's options.
        /// </summary>
        public List<string> SubIds { get; set; }
        /// <summary>
        /// Null leaves the option unscoped by company.
        /// </summary>
        public int? CompanyId { get; set; }
        /// <summary>
        /// An optional scope value, as on the options request.
        /// </summary>
        public int? Scope { get; set; }
    }
}
