/*
 * Request DTO that lists the subscriptions of one webhook with GET; the response is a list of
 * subscription DTOs.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.Shared.ServiceModel.Requests.Webhooks
{
    [OpenApiExport]
    [Route("/webhooks/subscriptions/get", VerbConstants.Get, Summary = "Get all subscriptions of a webhook")]
    public class WebhooksSubscriptionsGetRequest : IReturn<List<WebhookSubscription>>
    {
        /// <summary>
        /// The route has no placeholder, so the webhook id is bound by name from the request rather
        /// than from the path.
        /// </summary>
        [ApiMember(Name = "WebhookId", IsRequired = true, DataType = "string", ParameterType = ParameterTypeConstants.Body,
            Description = "WebhookId to get the subscriptions for.")]
        public string WebhookId { get; set; }
    }
}
