using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Gets the dashboard for the current user.
    /// </summary>
    [Route("/Dashboard/{id}", Verbs = System.Net.WebRequestMethods.Http.Get + "," + "DELETE", Summary = "Get a single Dashboard")]
    [Route("/Dashboard/WhiteBoard", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Get the Whiteboard")]
    public class DashboardRequest : IReturn<Dashboard>
    {
        /// <summary>
        /// Dashboard id.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Dashboard id.")]
        public int Id { get; set; }

        /// <summary>
        /// Get the current users whiteboard.
        /// </summary>
        public bool Whiteboard { get; set; }
    }
}
