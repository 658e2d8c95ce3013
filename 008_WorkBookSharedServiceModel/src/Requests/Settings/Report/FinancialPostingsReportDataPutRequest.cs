/*
 * Declares the PUT request that inserts one data line into a financial postings report setup under
 * a given specification number, returning the new line.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// The request carries only the two keys; the fields of the new line are not sent here.
    /// </summary>
    [Route("/settings/report/financialpostings/data/", "PUT", Summary = "Insert a single report setup data line")]
    public class FinancialPostingsReportDataPutRequest : IReturn<FinancePostingReportSetupData>
    {
        /// <summary>
        /// Query value; 0 if omitted.
        /// </summary>
        [ApiMember(Name = "ReportSetupId", Description = "Id of the report setup", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReportSetupId { get; set; }

        /// <summary>
        /// Places the new line under a specification; the GET on this path filters on the same pair
        /// of numbers.
        /// </summary>
        [ApiMember(Name = "SpecificationNumber", Description = "Specifiation number the new data line belongs to", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int SpecificationNumber { get; set; }
    }
}
