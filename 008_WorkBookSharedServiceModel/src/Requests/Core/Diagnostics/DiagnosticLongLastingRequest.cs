namespace WorkBook.Shared.ServiceModel.Requests.Core.Diagnostics;

/// <summary>
/// Request to keep a connection open for a long time
/// </summary>
[Route("/core/diagnostics/longconnection", "GET", Summary = "Keeps a connection open to the server for Time amount of seconds")]
public class DiagnosticLongLastingRequest : IReturn<bool>
{
    /// <summary>
    /// Amount of seconds to keep the connection open
    /// </summary>
    public int Time { get; set; }
}
