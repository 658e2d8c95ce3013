/*
 * Request DTO that reads webhook event results with GET; none of its members carry ApiMember
 * metadata, so they bind by property name.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;

namespace WorkBook.Shared.ServiceModel.Requests.Webhooks
{
    [OpenApiExport]
    [Route("/webhooks/events/results/", VerbConstants.Get, 
        Summary = "Get a list of event results")]
    public class WebhookEventResultsGetRequest : IReturn<List<WebhookEventResult>>
    {
        /// <summary>
        /// Null when not sent.
        /// </summary>
        public string WebhookId { get; set; }
        /// <summary>
        /// A plain int that is 0 when not sent.
        /// </summary>
        public int Top { get; set; }
        /// <summary>
        /// The initialiser repeats the default for bool.
        /// </summary>
        public bool FailedOnly { get; set; } = false;
    }
}
