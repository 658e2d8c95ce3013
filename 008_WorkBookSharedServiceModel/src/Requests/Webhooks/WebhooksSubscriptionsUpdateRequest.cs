/*
 * Request DTO posted with a whole subscription object to update it; the response is the updated
 * subscription.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.Shared.ServiceModel.Requests.Webhooks
{
    [OpenApiExport]
    [Route("/webhooks/subscription/update", VerbConstants.Post, Summary = "Update a webhook subscription")]
    public class WebhooksSubscriptionsUpdateRequest : IReturn<WebhookSubscription>
    {
        /// <summary>
        /// A full subscription DTO rather than a patch map, so every field of it is sent.
        /// </summary>
        [ApiMember(Name = "Subscription", IsRequired = true, DataType = "object", ParameterType = ParameterTypeConstants.Body,
            Description = "Subscription to be updated.")]
        public WebhookSubscription Subscription { get; set; }
    }
}
