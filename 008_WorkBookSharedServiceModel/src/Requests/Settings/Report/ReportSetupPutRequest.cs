/*
 * Declares the PUT request that inserts a report setup for a company and report, either fresh or
 * copied from an existing setup, with an optional title.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Same path as the setup DELETE; the verb selects the DTO.
    /// </summary>
    [Route("/settings/report/setup/", "PUT", Summary = "Insert a single report setup")]
    public class ReportSetupPutRequest : IReturn<ReportSetup>
    {
        /// <summary>
        /// Query value; 0 if left out.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id of the company whose report it is", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Query value; 0 if left out.
        /// </summary>
        [ApiMember(Name = "ReportId", Description = "Id of the report the setup belongs to", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReportId { get; set; }

        /// <summary>
        /// Nullable, so null marks a new setup that is not a copy, while a value names the setup to
        /// copy.
        /// </summary>
        [ApiMember(Name = "ReportId", Description = "Id of the report setup to duplicate. Null if not duplicate", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? Duplicate { get; set; }

        /// <summary>
        /// Optional; null if left out.
        /// </summary>
        [ApiMember(Name = "Title", Description = "Title of new reporting group", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Title { get; set; }
    }
}
