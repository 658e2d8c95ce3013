using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Gets a collection of dashboards for the current user.
    /// </summary>
    [Route("/Dashboards", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Get a collection of dashboards for the current user.")]
    public class DashboardsRequest : IReturn<List<Dashboard>>
    {
        /// <summary>
        /// Whether or not to filter enabled dashboards.
        /// </summary>
        [ApiMember(Name = "Enabled", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Filters enabled dashboards.")]
        public bool? Enabled { get; set; }

        /// <summary>
        /// Get the current users whiteboard.
        /// </summary>
        public bool Whiteboard { get; set; }

    }
}
