namespace WorkBook.Shared.ServiceModel.Requests.Webhooks
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Webhooks;

    /// <summary>
    /// Request for listing all webhooks.
    /// </summary>
    [OpenApiExport]
    [Route("/webhooks/list", "GET", Summary = "Get a list of webhooks")]
    public class WebhooksGetRequest : IReturn<List<Webhook>>
    {
    }

    /// <summary>
    /// Request for retrieving a specific webhook.
    /// </summary>
    [OpenApiExport]
    [Route("/webhook/{Id}", "GET", Summary = "Get a specific webhook")]
    public class WebhookGetRequest : IReturn<Webhook>
    {
        /// <summary>
        /// Gets or sets the <see cref="Webhook"/> ID.
        /// </summary>
        [ApiMember(
         Name = "Id",
         IsRequired = true,
         DataType = "string",
         ParameterType = "path",
         Description = "Id of the webhook.")]
        public string? Id { get; set; }
    }

    /// <summary>
    /// Request for adding a new webhook.
    /// </summary>
    [OpenApiExport]
    [Route("/webhooks/addwebhook", "PUT", Summary = "Add a new webhook")]
    public class WebhooksAddNewRequest : IReturn<Webhook>
    {
    }

    /// <summary>
    /// Request for updating an existing webhook.
    /// </summary>
    [OpenApiExport]
    [Route("/webhook/update", "POST", Summary = "Update an existing webhook")]
    public class WebhookUpdateRequest : IReturn<Webhook>
    {
        /// <summary>
        /// Gets or sets the webhook to update.
        /// </summary>
        [ApiMember(
         Name = "Webhook",
         IsRequired = true,
         DataType = "object",
         ParameterType = "body",
         Description = "The webhook object.")]
        public Webhook? Webhook { get; set; }
    }

    /// <summary>
    /// Request for deleting an existing webhook.
    /// </summary>
    [OpenApiExport]
    [Route("/webhooks/deletewebhook", "DELETE", Summary = "Delete a webhook")]
    public class WebhookDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the id of the webhook to delete.
        /// </summary>
        [ApiMember(
         Name = "Id",
         IsRequired = true,
         DataType = "string",
         ParameterType = "body",
         Description = "Id of the webhook to be deleted.")]
        public string? Id { get; set; }
    }

    /// <summary>
    /// Clears all the webhook subscription caches.
    /// </summary>
    [Route("/webhooks/subscriptions/cache/clear", "POST", Summary = "Clear the subscription store cache.")]
    public class SubscriptionStoreCacheClearRequest : IReturnVoid
    {
    }
}
