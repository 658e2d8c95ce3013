using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Gets a single dashboard widget with the provided id.
    /// </summary>
    [Route("/Dashboard/widget/{id}", Verbs = System.Net.WebRequestMethods.Http.Get + "," + "DELETE", Summary = "Get all widgets for a dashboard")]
    public class DashboardWidgetRequest : IReturn<DashboardWidget>
    {
        /// <summary>
        /// Widget id.
        /// </summary>
        [ApiMember(Name = "id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the widget")]
        public int Id { get; set; }
    }
}
