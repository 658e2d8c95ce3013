using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Request to patch a dashboard. Requires fields owned (int)
    /// </summary>
    [Route("/Dashboard", Verbs = "PATCH", Summary = "Patches a single dashboard")]
    public class DashboardPatchRequest : IReturn<Dashboard>
    {
        /// <summary>
        /// Fields and field values to be updated
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "query", DataType = "object", IsRequired = true, Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
