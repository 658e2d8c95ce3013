namespace WorkBook.Shared.ServiceModel.Requests.Core.Communication;

/// <summary>
/// Request to set if the profiler is active or not
/// </summary>
public class RunMiniProfilerRequest : IReturn<bool>
{
    /// <summary>
    /// True if the profiler is active
    /// </summary>
    public bool Active { get; set; }

    /// <summary>
    /// True, if we should log requests while profiler is active
    /// </summary>
    public bool RequestLogging { get; set; }

    /// <summary>
    /// The client resource initials
    /// </summary>
    public string ResourceInitials { get; set; }
}
