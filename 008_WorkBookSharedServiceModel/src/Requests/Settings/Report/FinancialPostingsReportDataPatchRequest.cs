/*
 * Declares the PATCH request that changes one financial postings report data line from a
 * field-name-to-value map and returns the changed line.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Same path as the delete, insert and list requests for data lines.
    /// </summary>
    [Route("/settings/report/financialpostings/data/", "PATCH", Summary = "Patch a report setup data line")]
    public class FinancialPostingsReportDataPatchRequest : IReturn<FinancePostingReportSetupData>
    {
        /// <summary>
        /// Every value is sent as a string, whatever the field's type.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "query", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
