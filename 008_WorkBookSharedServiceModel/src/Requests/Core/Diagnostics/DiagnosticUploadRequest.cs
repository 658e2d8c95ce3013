namespace WorkBook.Shared.ServiceModel.Requests.Core.Diagnostics;

/// <summary>
/// Request to upload something
/// </summary>
[Route("/core/diagnostics/upload", "POST", Summary = "Black hole upload diagnostic")]
public class DiagnosticUploadRequest : IReturn<bool>
{
    /// <summary>
    /// The upload data received
    /// </summary>
    public object Data { get; set; }
}
