/*
 * Declares the DELETE request that removes one report setup by id.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// The id comes from the query string, not from the path.
    /// </summary>
    [Route("/settings/report/setup/", "DELETE", Summary = "Delete a single report setup.")]
    public class ReportSetupDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Query value; 0 if left out.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the record to delete", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
