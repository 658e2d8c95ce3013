using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Request for All Widgets
    /// </summary>
    [Route("/widgets/", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Returns all widgets")]
    public class WidgetsRequest : IReturn<List<WidgetVisualization>>
    {
        /// <summary>
        /// Boolean if we want hidden widgets
        /// </summary>
        [ApiMember(Name = "IncludeHidden", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Will also include the hidden widgets")]
        public bool? IncludeHidden { get; set; }
    }

    /// <summary>
    /// Request for Single Widget
    /// </summary>
    [Route("/widget/{Id}", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Returns a single widget")]
    public class WidgetRequest : IReturn<WidgetVisualization>
    {
        /// <summary>
        /// Widget Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Widget id")]
        public int Id { get; set; }
        
        /// <summary>
        /// Boolean if we want hidden widgets
        /// </summary>
        [ApiMember(Name = "IncludeHidden", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Will also include the hidden widgets")]
        public bool? IncludeHidden { get; set; }
    }

    /// <summary>
    /// Request for widget groups
    /// </summary>
    [Route("/widgets/groups", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Returns all widget groups")]
    public class WidgetGroupsRequest : IReturn<List<WidgetGroup>>
    {
    }

    /// <summary>
    /// Request for widget groups
    /// </summary>
    [Route("/widget/group/{Id}", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Returns a single widget group")]
    public class WidgetGroupRequest : IReturn<WidgetGroupReference>
    {
        /// <summary>
        /// WidgetGroup Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Group id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for All Widget groups
    /// </summary>
    [Route("/widget/visualization/groups", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Returns all widgets")]
    public class WidgetGroupsVisualizationRequest : IReturn<List<WidgetGroupVisualization>>
    {
        /// <summary>
        /// Boolean if we want hidden widgets
        /// </summary>
        [ApiMember(Name = "IncludeHidden", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Will also include the hidden widgets")]
        public bool? IncludeHidden { get; set; }
    }
}
