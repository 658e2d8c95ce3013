/*
 * In-process-only request that returns the stored parameter values for a report parameter data
 * record as a name-to-object dictionary. The Restrict settings hide it from the metadata and
 * refuse calls that do not come from inside the process.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Only for internal usage!
    /// </summary>
    [RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class
        ReportParameterValuesByReportParameterDataIdInternalRequest : IReturn<Dictionary<string, object>>
    {
        /// <summary>
        /// A report parameter data id, not a report id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report Parameter Data Id")]
        public int Id { get; set; }
    }
}
