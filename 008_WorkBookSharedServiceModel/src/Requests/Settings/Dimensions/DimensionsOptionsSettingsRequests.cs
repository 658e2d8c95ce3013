/*
 * Two GET requests read the distinct options of one dimension, which is identified by
 * {DimensionId} in the path. One returns a single option as a DimensionDetailVisualization, and
 * the other returns a list of them with optional filters.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/dimension/{DimensionId}/option/distinct", "GET")]
public class DimensionOptionDistinctRequest : IReturn<DimensionDetailVisualization>
{
    public int DimensionId { get; set; }
    /// <summary>
    /// Id is not in the route, so it comes from the query string and is 0 when omitted.
    /// </summary>
    public int Id { get; set; }
}
[Route("/dimension/{DimensionId}/options/distinct", "GET")]
public class DimensionOptionsDistinctRequest : IReturn<List<DimensionDetailVisualization>>
{
    public int DimensionId { get; set; }

    public int? Id { get; set; }

    public bool? Active { get; set; }

    [ApiMember(Name = "DisableInactiveParenthesis", IsRequired = false, DataType = "boolean", ParameterType = "query",
        Description = "If true will disable the addition of parantheses. Defaults to false")]
    public bool? DisableInactiveParenthesis { get; set; }
}
