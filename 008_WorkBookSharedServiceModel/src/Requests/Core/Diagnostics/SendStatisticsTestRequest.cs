namespace WorkBook.Shared.ServiceModel.Requests.Core.Diagnostics;

/// <summary>
/// Send statistics test request
/// </summary>
[Route("/core/diagnostics/statistics", "POST", Summary = "Sends statisics to license server")]
public class SendStatisticsTestRequest : IReturnVoid;
