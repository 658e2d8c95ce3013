using ServiceStack;
using System.Net;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Request to get a single user access record
    /// </summary>
    [Route("/Dashboard/Access/{Id}", 
        Verbs = WebRequestMethods.Http.Get,
        Summary = "Gets a single user access configuration for dashboards")]
    public class DashboardUserAccessRequest : IReturn<DashboardAccess>
    {
        /// <summary>
        /// Dashboard Access Id.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "DashboardAccessId")]
        public int Id { get; set; }
    }
}
