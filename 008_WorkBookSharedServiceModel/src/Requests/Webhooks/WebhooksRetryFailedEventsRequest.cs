/*
 * Request DTO posted to mark failed webhook events for retry, narrowed by the same three optional
 * body filters as the reset request but on its own route; the response is a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Webhooks
{
    [Route("/webhooks/events/failed/retry/", VerbConstants.Post,
        Summary = "Set failed events to be retried. Returns true if failed events found, false otherwise.")]
    public class WebhooksRetryFailedEventsRequest : IReturn<bool>
    {
        /// <summary>
        /// Optional string; null when absent.
        /// </summary>
        [ApiMember(Name = "SubscriptionId", IsRequired = false, DataType = "string", ParameterType = "Body",
            Description = "Filter events based on SubscriptionId.")]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Optional string; null when absent.
        /// </summary>
        [ApiMember(Name = "SubscriptionId", IsRequired = false, DataType = "string", ParameterType = "Body",
            Description = "Filter events based on EventId.")]
        public string EventId { get; set; }

        /// <summary>
        /// Optional string; null when absent.
        /// </summary>
        [ApiMember(Name = "WebhookId", IsRequired = false, DataType = "string", ParameterType = "Body",
            Description = "Filter events based on WebhookId.")]
        public string WebhookId { get; set; }
    }
}
