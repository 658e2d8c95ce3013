/*
 * Request DTO that adds a subscription to a webhook with PUT; the response is the created
 * subscription.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.Shared.ServiceModel.Requests.Webhooks
{
    [OpenApiExport]
    [Route("/webhooks/subscriptions/add", VerbConstants.Put, Summary = "Add a new webhook subscription")]
    public class WebhooksSubscriptionsPutRequest : IReturn<WebhookSubscription>
    {
        /// <summary>
        /// The webhook that will own the new subscription; null if the body leaves it out.
        /// </summary>
        [ApiMember(Name = "WebhookId", IsRequired = true, DataType = "string", ParameterType = ParameterTypeConstants.Body,
            Description = "Id of the webhook where the subscription should be added.")]
        public string WebhookId { get; set; }

        /// <summary>
        /// The event name for the subscription; like WebhookId, it is a required string in the
        /// body.
        /// </summary>
        [ApiMember(Name = "EventName", IsRequired = true, DataType = "string", ParameterType = ParameterTypeConstants.Body,
            Description = "EventName of the subscription.")]
        public string EventName { get; set; }
    }
}
