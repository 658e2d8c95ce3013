using ServiceStack;
using System.Net;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Request to get all user access configurations for a single dashboard.
    /// </summary>
    [Route("/Dashboard/{Id}/Access",
        Verbs = WebRequestMethods.Http.Get,
        Summary = "Gets all user access configurations for the Dashboard")]
    public class DashboardUserAccessesRequest : IReturn<List<DashboardAccess>>
    {
        /// <summary>
        /// Dashboard Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "DashboardId used to return the list")]
        public int Id { get; set; }
    }
}
