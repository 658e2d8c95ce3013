/*
 * Request DTO that deletes one webhook subscription named in the route, with HTTP DELETE; the
 * response is a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Webhooks
{
    [OpenApiExport]
    [Route("/webhooks/subscriptions/{SubscriptionId}/delete", VerbConstants.Delete, Summary = "Delete a webhook subscription")]
    public class WebhooksSubscriptionsDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// A string filled from the {SubscriptionId} route segment.
        /// </summary>
        [ApiMember(Name = "SubscriptionId", IsRequired = true, DataType = "string", ParameterType = ParameterTypeConstants.Path,
            Description = "SubscriptionId to be deleted.")]
        public string SubscriptionId { get; set; }
    }
}
