using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Gets all Parameters for a given Widget.
    /// </summary>
    [Route("/Dashboard/widget/{Id}/parameters", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Get all parameters for a widget")]
    public class DashboardWidgetParametersRequest : IReturn<List<DashboardWidgetParameter>>
    {
        /// <summary>
        /// widget id of the parameters.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the widget")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets a sigle Parameter for a given Widget.
    /// </summary>
    [Route("/Dashboard/widget/{WidgetId}/parameter/{Id}", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Get parameter for a widget")]
    public class DashboardWidgetParameterRequest : IReturn<DashboardWidgetParameter>
    {
        /// <summary>
        /// widget id of the parameter.
        /// </summary>
        [ApiMember(Name = "WidgetId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the widget")]
        public int WidgetId { get; set; }

        /// <summary>
        /// Id of the parameter.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the paramter")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Insert a new parameter to a widget.
    /// </summary>
    [Route("/Dashboard/widget/{Id}/parameter", Verbs = System.Net.WebRequestMethods.Http.Put, Summary = "Add a widget Parameter")]
    public class InsertDashboardWidgetParameterRequest : IReturn<DashboardWidgetParameter>
    {
        /// <summary>
        /// widget id of the parameters.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the widget")]
        public int Id { get; set; }

        /// <summary>
        /// The parameter name in widget.
        /// </summary>
        public string Setting { get; set; }

        /// <summary>
        /// Name of the parameter.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Parameter Type: Enum: [NONE, INT, STRING, NUM, FLOAT, DATE].
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Value of the parameter.
        /// </summary>
        public string Value { get; set; }

    }
}
