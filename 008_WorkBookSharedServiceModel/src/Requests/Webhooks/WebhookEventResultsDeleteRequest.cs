/*
 * Request DTO that clears stored webhook event results for one webhook with HTTP DELETE; both
 * values are read from the request body, and the response is a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Webhooks
{
    [Route("/webhooks/events/results/clear/", VerbConstants.Delete,
        Summary = "Delete event results")]
    public class WebhookEventResultsDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// A string id, null when the body leaves it out.
        /// </summary>
        [ApiMember(Name = "WebhookId", IsRequired = true, DataType = "string", ParameterType = "Body", 
            Description = "Filter events based on WebhookId.")]
        public string WebhookId { get; set; }

        /// <summary>
        /// A non-nullable bool, so a body that leaves it out is treated as false.
        /// </summary>
        [ApiMember(Name = "SuccessOnly", IsRequired = true, DataType = "boolean", ParameterType = "Body",
            Description = "When true, deletes only the results with status 200(OK)")]
        public bool SuccessOnly { get; set; }
    }
}
