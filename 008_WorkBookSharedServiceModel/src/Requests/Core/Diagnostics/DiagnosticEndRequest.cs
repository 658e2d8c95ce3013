using WorkBook.Shared.ServiceModel.DTO.Core.Diagnostic;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Diagnostics;

/// <summary>
/// Request to end a session and get the diagnostics
/// </summary>
[Route("/core/diagnostics/end", "POST", Summary = "Ends diagnotics session")]
public class DiagnosticEndRequest : IReturn<DiagnosticResponse>;
