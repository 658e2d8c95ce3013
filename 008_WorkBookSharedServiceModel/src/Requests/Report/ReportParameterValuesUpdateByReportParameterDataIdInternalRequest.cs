/*
 * In-process-only request whose body is itself a string dictionary of parameter values. Those
 * values are saved against a report parameter data record, and the call returns an int.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Only for internal usage!
    /// </summary>
    [RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ReportParameterValuesUpdateByReportParameterDataIdInternalRequest : 
        Dictionary<string, string>, IReturn<int>
    {
        /// <summary>
        /// Identifies the parameter data record; the values themselves are the inherited dictionary
        /// entries.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report Parameter Data Id")]
        public int Id { get; set; }
    }
}
