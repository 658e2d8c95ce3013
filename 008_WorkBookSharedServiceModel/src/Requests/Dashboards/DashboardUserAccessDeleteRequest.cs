using ServiceStack;
using System.Net;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Request to delete a single dashboard user access record
    /// </summary>
    [Route("/Dashboard/Access/{Id}", 
        Verbs = "DELETE",
        Summary = "Deletes a single user access configuration for dashboards")]
    public class DashboardUserAccessDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Dashboard Access Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "DashboardAccessId")]
        public int Id { get; set; }
    }
}
