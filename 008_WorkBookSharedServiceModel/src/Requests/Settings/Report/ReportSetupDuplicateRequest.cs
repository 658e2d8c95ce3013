/*
 * Declares the PUT request that copies an existing report setup and returns the new one,
 * optionally under a new title.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Uses PUT on its own /duplicate path, apart from the insert on /setup/.
    /// </summary>
    [Route("/settings/report/setup/duplicate", "PUT", Summary = "Duplicate a report setup")]
    public class ReportSetupDuplicateRequest : IReturn<ReportSetup>
    {
        /// <summary>
        /// The setup to copy.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the record to duplicate", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }


        /// <summary>
        /// Optional; null if left out.
        /// </summary>
        [ApiMember(Name = "Title", Description = "Title of new record", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public string Title { get; set; }
    }
}
