namespace WorkBook.Shared.ServiceModel.Requests.Webhooks;

using ServiceStack;

/// <summary>
/// Gets the event worker subscriptions.
/// </summary>
[Route("/webhooks/eventworker/settings", "GET", Summary = "Get the event worker settings.")]
public class WebhooksGetEventWorkerSettingsRequest : IReturn<string>
{
}

/// <summary>
/// Change the event worker settings.
/// </summary>
[Route("/webhooks/eventworker/settings", "POST", Summary = "Change event worker settings.")]
public class WebhooksEventWorkerSettingsRequest : IReturnVoid
{
    /// <summary>
    /// Gets or sets the amount of events the event worker should load from the database.
    /// </summary>
    [ApiMember(
        Name = "EventsToLoad",
        IsRequired = false,
        DataType = "integer",
        Format = "int32",
        ParameterType = "Body",
        Description = "Number of events to load from the database.")]
    public int? EventsToLoad { get; set; }

    /// <summary>
    /// Gets or sets the amount of time (in seconds) the event worker should wait before trying to load more webhook events from the database.
    /// </summary>
    [ApiMember(
        Name = "EventsToLoadIntevalInSeconds",
        IsRequired = false,
        DataType = "integer",
        Format = "int32",
        ParameterType = "Body",
        Description = "Interval in seconds for loading events from the database.")]
    public int? EventsToLoadIntevalInSeconds { get; set; }

    /// <summary>
    /// Gets or sets the amount of events the event worker should process at a time.
    /// </summary>
    [ApiMember(
        Name = "EventsToProcess",
        IsRequired = false,
        DataType = "integer",
        Format = "int32",
        ParameterType = "Body",
        Description = "Number of events to process at a time.")]
    public int? EventsToProcess { get; set; }

    /// <summary>
    /// Gets or sets the amount of time (in seconds) the event worker should wait before trying to process the loaded webhook events here in memory.
    /// </summary>
    [ApiMember(
        Name = "EventsToProcessIntevalInSeconds",
        IsRequired = false,
        DataType = "integer",
        Format = "int32",
        ParameterType = "Body",
        Description = "Interval in seconds for processing events.")]
    public int? EventsToProcessIntevalInSeconds { get; set; }

    /// <summary>
    /// Gets or sets the amount of time (in seconds) the event worker should wait before retrying the failed events.
    /// NOTE: This will only run when there are no other initial events to be processed.
    /// </summary>
    [ApiMember(
        Name = "FailedEventsToProcessIntervalInSeconds",
        IsRequired = false,
        DataType = "integer",
        Format = "int32",
        ParameterType = "Body",
        Description = "Interval in seconds for retrying the failed events. NOTE: This will only run when there are no other initial events to be processed.")]
    public int? FailedEventsToProcessIntervalInSeconds { get; set; }

    /// <summary>
    /// Gets or sets the amount of times an event should be retried if it fails.
    /// </summary>
    [ApiMember(
        Name = "FailedEventsRetries",
        IsRequired = false,
        DataType = "integer",
        Format = "int32",
        ParameterType = "Body",
        Description = "Number of times an event should be retried if it fails.")]
    public int? FailedEventsRetries { get; set; }
}

/// <summary>
/// Start or stop the event worker.
/// </summary>
[Route("/webhooks/eventworker/enable/", "POST", Summary = "Enable or disable the event worker.")]
public class WebhooksEventWorkerEnableRequest : IReturnVoid
{
    /// <summary>
    /// Gets or sets a value indicating whether to enable or disable the event worker.
    /// </summary>
    public bool? Enable { get; set; }
}
