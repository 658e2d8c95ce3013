/*
 * Request DTO posted to reset failed webhook events and retry them, optionally narrowed by three
 * string filters from the body; the response is a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Webhooks
{
    [Route("/webhooks/events/failed/reset/", VerbConstants.Post, 
        Summary = "Resets and retries the failed events.")]
    public class WebhooksResetAndRetryRequest : IReturn<bool>
    {
        /// <summary>
        /// Optional string; null when the body leaves it out.
        /// </summary>
        [ApiMember(Name = "SubscriptionId", IsRequired = false, DataType = "string", ParameterType = "Body", 
            Description = "Filter events based on SubscriptionId.")]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Optional string; null when the body leaves it out.
        /// </summary>
        [ApiMember(Name = "SubscriptionId", IsRequired = false, DataType = "string", ParameterType = "Body",
            Description = "Filter events based on EventId.")]
        public string EventId { get; set; }

        /// <summary>
        /// Optional string; null when the body leaves it out.
        /// </summary>
        [ApiMember(Name = "WebhookId", IsRequired = false, DataType = "string", ParameterType = "Body",
            Description = "Filter events based on WebhookId.")]
        public string WebhookId { get; set; }

    }
}
