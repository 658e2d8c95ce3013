/*
 * Declares the GET request that lists the report setups of one report, optionally narrowed to one
 * company.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// A plural path, apart from the singular /setup/ used for insert and delete.
    /// </summary>
    [Route("/settings/report/setups/", "GET", Summary = "Get all report setups for a specific type")]
    public class ReportSetupsRequest : IReturn<List<ReportSetup>>
    {
        /// <summary>
        /// Required; 0 if left out.
        /// </summary>
        [ApiMember(Name = "ReportId", Description = "Id of the report to get setups for", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReportId { get; set; }

        /// <summary>
        /// Nullable: null asks for no company filter, while a value narrows the setups to that
        /// company.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "This is defined if the user only wants report setups for a specific company", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
