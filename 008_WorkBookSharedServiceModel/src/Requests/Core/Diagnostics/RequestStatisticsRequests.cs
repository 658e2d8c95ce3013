using WorkBook.Shared.ServiceModel.DTO.Core.Diagnostic;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Diagnostics;

/// <summary>
/// Request to get all active requests
/// </summary>
[Route("/core/diagnostics/requests", "GET", Summary = "Get all active requests")]
public class RequestStatisticsRequests : IReturn<List<RequestStatisticsObject>>
{
    /// <summary>
    /// Get all requests that has been running more than x seconds. Will default to 10
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "Get all requests that has been running more than x seconds. Will default to 10", IsRequired = false, Name = nameof(RunTime))]
    public int? RunTime { get; set; }
}
