/*
 * Declares the GET request for the flex day overview of one resource, returning a list of
 * FlexDayVisualization rows.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Visualization;
namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities.Visualization
{
    [Route("/resource/capacity/flexday", Verbs = AllowedVerbs.Get,
        Summary = "Gets the flex day overview for a specific resource.")]
    public class FlexDayVisualizationRequest : IReturn<List<FlexDayVisualization>>
    {
        /// <summary>
        /// The route has no {ResourceId} segment, so a GET client sends ResourceId as a
        /// query-string value; if it is omitted it binds as 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Resource Id to get flex day overview for")]
        public int ResourceId { get; set; }
    }
}
