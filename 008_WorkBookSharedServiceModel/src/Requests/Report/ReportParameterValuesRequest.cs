using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Shares its path with the POST update; only the verb separates reading from saving.
    /// </summary>
    [Route("/Report/{Id}/Parameters/Values", Verbs = "GET")]
    public class ReportParameterValuesRequest : IReturn<Dictionary<string, object>>
    {
        /// <summary>
        /// The report id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report Id")]
        public int Id { get; set; }

        /// <summary>
        /// If true, the values names in the output will be using Name instead of Control
        /// </summary>
        [ApiMember(Name = "NameNoControl", IsRequired = false, Description = "Use Name instead of Control")]
        public bool? NameNoControl { get; set; }
    }
}
