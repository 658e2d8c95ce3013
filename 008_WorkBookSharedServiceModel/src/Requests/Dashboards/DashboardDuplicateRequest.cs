using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Request to duplicate a dashboard to the current user.
    /// </summary>
    [Route("/Dashboard/{id}/duplicate", Verbs = System.Net.WebRequestMethods.Http.Post, Summary = "Duplicates a Dashboard to the current user")]
    public class DashboardDuplicateRequest : IReturn<Dashboard>
    {
        /// <summary>
        /// Dashboard Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Dashboard id.")]
        public int Id { get; set; }
    }
}
