/*
 * Declares the PATCH request that updates a report setup from a field-name-to-value map and
 * returns the setup.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Lives under /financialpostings, not /setup/, where the other setup requests are.
    /// </summary>
    [Route("/settings/report/financialpostings", "PATCH", Summary = "Patch a report setup")]
    public class ReportSetupPatchRequest : IReturn<ReportSetup>
    {
        /// <summary>
        /// All values travel as strings.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "query", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
