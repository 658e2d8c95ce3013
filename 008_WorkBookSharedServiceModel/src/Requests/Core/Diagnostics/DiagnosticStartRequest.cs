namespace WorkBook.Shared.ServiceModel.Requests.Core.Diagnostics;

/// <summary>
/// Request to start a diagnostics session
/// </summary>
[Route("/core/diagnostics/start", "POST", Summary = "Starts diagnotics session")]
public class DiagnosticStartRequest : IReturn<bool>
{

}
