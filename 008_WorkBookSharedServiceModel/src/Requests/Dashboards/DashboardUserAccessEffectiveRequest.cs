using ServiceStack;
using System.Net;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Request all users for a dashboard that have effective access 
    /// </summary>
    [Route("/Dashboard/{Id}/Access/Effective", 
        Verbs = WebRequestMethods.Http.Get,
        Summary = "Gets a list of the users that have access to the dashboard based on the access configuration")]
    public class DashboardUserAccessEffectiveRequest : IReturn<List<DashboardUserVisualization>>
    {
        /// <summary>
        /// Dashboard Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "DashboardId used to return the list")]
        public int Id { get; set; }
    }
}
