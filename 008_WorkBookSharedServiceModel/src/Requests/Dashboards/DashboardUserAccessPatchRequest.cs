using ServiceStack;
using System.Collections.Generic;
using System.Net;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Request to update a single dashboard access record
    /// </summary>
    [Route("/Dashboard/Access", 
        Verbs = "PATCH",
        Summary = "Updates a single user access configuration for dashboards")]
    public class DashboardUserAccessPatchRequest : IReturn<DashboardAccess>
    {
        /// <summary>
        /// Fields and field values to be updated
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "query", DataType = "object", IsRequired = true, Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
