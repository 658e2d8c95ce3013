/*
 * Turns event data into a new WebhookEvent and hands it to the event sink, logging it at debug
 * level first.
 */
using ServiceStack;
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;
using Microsoft.Extensions.Logging;

namespace WorkBook.RestEngine.Webhooks;

public partial class WebhooksClient : IWebhooks
{
    private readonly ILogger<WebhooksClient> _logger;

    public WebhooksClient(ILogger<WebhooksClient> logger)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public IEventSink EventSink { get; set; }

    public async Task Send(WebhookEventData eventData)
    {
        // Null data, or a null returned by an overriding CreateEvent, ends the call without
        // logging or sinking.
        if (eventData is not null)
        {
            var eventModel = CreateEvent(eventData);
            if (eventModel is not null)
            {
                LogSendingEvent(eventData.Event, eventData.ToSafeJson());
                await EventSink.Sink(eventModel);
            }
        }
    }
    /// <summary>
    /// The LoggerMessage attribute supplies the body of this partial method, and the logged data is
    /// the ToSafeJson form.
    /// </summary>
    [LoggerMessage(Level = LogLevel.Debug, Message = "Sending event {EventName}, with data {EventData}")]
    private partial void LogSendingEvent(string eventName, string eventData);

    /// <summary>
    /// New events start with zero retries and a null LastModifiedDateUtc. The malformed-event query
    /// needs a non-null time, so it does not pick them up.
    /// </summary>
    protected virtual WebhookEvent CreateEvent(WebhookEventData eventData)
    {
            return new WebhookEvent()
            {
                Id = Guid.NewGuid().ToString("D"),
                Name = eventData.Event,
                Data = eventData,
                CreatedDateUtc = DateTime.UtcNow,
                LastModifiedDateUtc = null,
                Retries = 0
            };
    }
}
