namespace WorkBook.Shared.ServiceModel.Requests.Core.Diagnostics;

/// <summary>
/// Request to downlaod bytes
/// </summary>
[Route("/core/diagnostics/download", "GET", Summary = "Download byte array with the size of the request Size parameter")]
public class DiagnosticDownloadRequest : IReturn<byte[]>
{
    /// <summary>
    /// The size of the download
    /// </summary>
    [ApiMember(Description = "Size of the download payload in KB", IsRequired = true)]
    public int Size { get; set; }
}
