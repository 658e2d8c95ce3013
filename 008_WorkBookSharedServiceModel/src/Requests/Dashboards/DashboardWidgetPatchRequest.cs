using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Patch request added to dashboards. Requires Id (int)
    /// </summary>
    [Route("/Dashboard/widget", Verbs = "PATCH", Summary = "Patch update a Dashboard Widget")]
    public class DashboardWidgetPatchRequest : IReturn<DashboardWidget>
    {
        /// <summary>
        /// Fields and field values to be updated
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "query", DataType = "Dictionary<string,string> ", IsRequired = true, Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
