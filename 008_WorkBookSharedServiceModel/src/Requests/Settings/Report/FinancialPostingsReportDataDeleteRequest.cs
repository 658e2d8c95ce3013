/*
 * Declares the DELETE request that removes one data line of a financial postings report setup,
 * naming both the line and its setup.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Shares this path with the data-line PATCH, PUT and GET requests; the verb selects the DTO.
    /// </summary>
    [Route("/settings/report/financialpostings/data/", "DELETE", Summary = "Delete a single report setup data line.")]
    public class FinancialPostingsReportDataDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// A query value, 0 if omitted.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the record to delete", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Sent with the line id so the delete names both the line and the setup it belongs to.
        /// </summary>
        [ApiMember(Name = "ReportSetupId", Description = "Id of the report for the record to delete", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReportSetupId { get; set; }
    }
}
