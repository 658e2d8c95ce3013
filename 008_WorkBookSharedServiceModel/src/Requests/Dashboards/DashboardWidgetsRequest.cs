using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Gets all dashboard widgets for a given dashboard.
    /// </summary>
    [Route("/Dashboard/{id}/widgets", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Get all widgets for a dashboard")]
    public class DashboardWidgetsRequest : IReturn<List<DashboardWidget>>
    {
        /// <summary>
        /// Dashboard id of the widgets.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Dashboard id.")]
        public int Id { get; set; }

    }
}
