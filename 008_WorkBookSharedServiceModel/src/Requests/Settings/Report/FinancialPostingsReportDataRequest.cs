/*
 * Declares the GET request that lists the data lines of one report setup for one specification
 * number.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// The GET on the path that the delete, patch and put data-line requests also use.
    /// </summary>
    [Route("/settings/report/financialpostings/data/", "GET", Summary = "Get all data lines for a report setup ID and specification number")]
    public class FinancialPostingsReportDataRequest : IReturn<List<FinancePostingReportSetupData>>
    {
        /// <summary>
        /// Together with SpecificationNumber it selects the lines; both are plain ints and default
        /// to 0.
        /// </summary>
        [ApiMember(Name = "ReportSetupId", Description = "Id of the report setup", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReportSetupId { get; set; }

        /// <summary>
        /// Same number that the PUT request files a new line under.
        /// </summary>
        [ApiMember(Name = "SpecificationNumber", Description = "Specifiation number to get data for", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int SpecificationNumber { get; set; }
    }
}
