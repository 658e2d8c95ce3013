/*
 * Serves HTTP endpoints for managing webhooks, their event subscriptions and stored delivery
 * results, and for reading and steering a background event worker. Most handlers pass their
 * request to an injected store or worker and return its result unchanged. Creating, updating or
 * deleting a webhook also pushes a "WebhookUpdated" message with the id and operation to a
 * channel, but only after the store reports success. The failed-event handlers use the service's
 * Db connection. The reset path reads failed events through the failed-event handler and writes
 * them back through the event store.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared;
// using WorkBook.RestEngine.Shared.Extensions; (namespace held by no part)
using WorkBook.RestEngine.Webhooks.Interface;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;
using WorkBook.Shared.ServiceModel.Requests.Webhooks;

namespace WorkBook.RestEngine.Webhooks
{
    /// <summary>
    /// Both attributes cover every action in the class, so no handler below repeats an
    /// authentication or role check.
    /// </summary>
    [Authenticate]
    [RequiredRole("2")]
    public class WebhooksService : WorkBookService
    {
        /// <summary>
        /// These collaborators are public settable properties filled by property injection, and
        /// every handler uses them without a null check.
        /// </summary>
        public ISubscriptionStore SubscriptionStore { get; set; }
        public IEventStore EventStore { get; set; }
        public IEventWorker EventWorker { get; set; }
        public IEventSink EventSink { get; set; }
        public IWebHookFailedEventsHandler WebhookFailedEventHandler { get; set; }

        /// <summary>
        /// Builds a multi-line plain-text status report from the worker's settings. Nothing is
        /// awaited, so it runs synchronously despite the async signature.
        /// </summary>
        public async Task<string> Get(WebhooksGetEventWorkerSettingsRequest request)
        {
            // Called once, and every line of the report below reads from this one result.
            var settings = EventWorker.GetSettings();

            // A null timestamp prints "never", and a null queue count or timer status prints "not
            // initialized". Times pass through ToLocalTime, so the output follows the server's
            // time zone. The load, process and retry values are read through .Value with no null
            // fallback, so they must be set. For example, NumberOfEventsToLoad of 50 prints
            // "NumberOfEventsToLoad: 50". Each "{0}" heading is filled by Fmt, for example "
            // --==Event worker==-- ".
            var status =
                $"[EventSink] enabled: {EventSink.IsEnabled()}\n" +
                $"[EventWorker] enabled: {settings.Enabled}\n" +
                $"[EventWorker] started: {settings.Started}\n" +
                "================================================ \n" +
                "\n --=={0}==-- \n".Fmt("Event worker") +
                $"Server: {settings.Server}\n" +
                $"Constructed: {(settings.LastTimeWorkerConstructed == null ? "never" : settings.LastTimeWorkerConstructed.Value.ToLocalTime().ToString())}\n" +
                $"Started: {(settings.LastTimeWorkerStarted == null ? "never" : settings.LastTimeWorkerStarted.Value.ToLocalTime().ToString())}\n" +
                $"Stopped: {(settings.LastTimeWorkerStopped == null ? "never" : settings.LastTimeWorkerStopped.Value.ToLocalTime().ToString())}\n" +
                "================================================ \n" +
                $"NumberOfEventsInQueue: {(settings.NumberOfEventsInQueue == null ? "not initialized" : settings.NumberOfEventsInQueue.ToString())}\n" +
                $"Cache: {(settings.UseDatabaseCache ? "DatabaseCache" : "ServerCache")}\n" +   
                "================================================ \n" +
                "\n --=={0}==-- \n".Fmt("Events checker") +
                $"NumberOfEventsToLoad: {settings.NumberOfEventsToLoad.Value}\n" +
                $"EventsToLoadDelay: {settings.EventsToLoadDelay.Value} seconds\n" +
                $"EventsCheckerTimerStatus: {(settings.EventsCheckerTimerStatus == null ? "not initialized" : settings.EventsCheckerTimerStatus.ToString())}\n" +
                $"EventsCheckerTimerFired: {settings.EventsCheckerTimerFired} times (effective)\n" +
                $"LastTimeEventsFound: {(settings.LastTimeEventsFound == null ? "never" : settings.LastTimeEventsFound.Value.ToLocalTime().ToString())}\n" +
                "================================================ \n" +
                "\n --=={0}==-- \n".Fmt("Events processor") +
                $"NumberOfEventsToProcess: {settings.NumberOfEventsToProcess.Value}\n" +
                $"EventsToProcessDelay: {settings.EventsToProcessDelay.Value} seconds\n" +
                $"EventsProcessorTimerStatus: {(settings.EventsProcessorTimerStatus == null ? "not initialized" : settings.EventsProcessorTimerStatus.ToString())}\n" +
                $"EventsProcessorTimerFired: {settings.EventsProcessorTimerFired} times (effective),\n" +
                $"LastTimeEventsProcessed: {(settings.LastTimeEventsProcessed == null ? "never" : settings.LastTimeEventsProcessed.Value.ToLocalTime().ToString())}\n" +
                "================================================ \n" +
                "\n --=={0}==-- \n".Fmt("Failed events") +
                $"NumberOfFailedRetries: {settings.NumberOfFailedRetries.Value}\n" +
                $"FailedRetriesDelay: {settings.FailedRetriesDelay.Value} seconds\n" +
                $"FailedRetryTimerStatus: {(settings.FailedRetryTimerStatus == null ? "not initialized" : settings.FailedRetryTimerStatus.ToString())}\n" +
                $"FailedRetryTimerFired: {settings.FailedRetryTimerFired} times (effective),\n" +
                $"LastTimeFailedEventsTriggered: {(settings.LastTimeFailedEventsTriggered == null ? "never" : settings.LastTimeFailedEventsTriggered.Value.ToLocalTime().ToString())}\n" +
                "================================================ \n" +
                "\n --=={0}==-- \n".Fmt("Clean up") +
                $"CleanUpEnabled: {settings.CleanUpEnabled}\n" +
                $"LastTimeDoingCleanUp: {(settings.LastTimeDoingCleanUp == null ? "never" : settings.LastTimeDoingCleanUp.Value.ToLocalTime().ToString())}\n" +
                "================================================ \n";
            

            return status;
        }
        public async Task Post(WebhooksEventWorkerSettingsRequest request)
        {
            // Forwards six values by position: load count and interval, process count and
            // interval, failed-event interval, then retry count. Swapping two arguments of the
            // same type here would still compile.
            EventWorker.Settings(request.EventsToLoad, request.EventsToLoadIntevalInSeconds, request.EventsToProcess, request.EventsToProcessIntevalInSeconds, request.FailedEventsToProcessIntervalInSeconds, request.FailedEventsRetries);
        }
        public async Task Post(WebhooksEventWorkerEnableRequest request)
        {
            // A null Enable leaves the worker as it is, true enables it and false disables it.
            if (request.Enable != null)
            {
                if (request.Enable.Value)
                    EventWorker.Enable();
                else
                    EventWorker.Disable();
            }
        }
        public async Task<Webhook> Get(WebhookGetRequest request)
            => await SubscriptionStore.GetWebhook(request.Id);
        public async Task<List<Webhook>> Get(WebhooksGetRequest request)
            => await SubscriptionStore.GetAllWebhooks();
        public async Task<Webhook> Put(WebhooksAddNewRequest request)
        {
            // A new webhook starts inactive and is named by the message text for
            // window_webhook_subscription_new. It is stamped with the current UTC time and the
            // caller's user id, and gets a default config of 3 retries and a 5-second timeout.
            var webhook = new Webhook()
            {
                Name = GetMessage(MessageEnum.window_webhook_subscription_new), Active = false,
                CreatedDateUtc = DateTime.UtcNow, CreatedById = UserSession.UserId,
                Config = new SubscriptionConfiguration()
                    { Retries = 3, TimeoutSeconds = 5 },
            };
            var w = await SubscriptionStore.AddWebhook(webhook);
            // A null from the store counts as a failed insert, so no notification goes out and
            // null is returned to the caller.
            if (w != null)
                SendToChannel("WebhookUpdated", new { Id = w.Id, Operation = "Insert" });

            return w;
        }
        public async Task<Webhook> Post(WebhookUpdateRequest request)
        {
            var w = await SubscriptionStore.UpdateWebhook(request.Webhook);
            // Same rule as insert: the channel hears about the update only when the store returns
            // a webhook.
            if (w != null)
                SendToChannel("WebhookUpdated", new { Id = w.Id, Operation = "Update" });
            return w;
        }
        public async Task<bool> Delete(WebhookDeleteRequest request)
        {
            // The store returns only a bool, so the notification takes its id from the request.
            var b = await SubscriptionStore.DeleteWebhook(request.Id);
            if (b)
                SendToChannel("WebhookUpdated", new { Id = request.Id, Operation = "Delete" });
            return b;
        }

        /// <summary>
        /// The caller's user id is passed to the store. Unlike the webhook handlers, none of the
        /// subscription handlers send a channel message.
        /// </summary>
        public async Task<WebhookSubscription> Put(WebhooksSubscriptionsPutRequest request) =>
            await SubscriptionStore.Add(request.WebhookId, request.EventName, UserSession.UserId);
        public async Task<WebhookSubscription> Post(WebhooksSubscriptionsUpdateRequest request) =>
            await SubscriptionStore.Update(request.Subscription);
            
        public async Task<bool> Delete(WebhooksSubscriptionsDeleteRequest request) =>
            await SubscriptionStore.Delete(request.SubscriptionId);
        public async Task<List<WebhookSubscription>> Get(WebhooksSubscriptionsGetRequest request) =>
            await SubscriptionStore.GetSubscriptions(request.WebhookId);

        public async Task Post(SubscriptionStoreCacheClearRequest request) => await SubscriptionStore.ClearCache();

        /// <summary>
        /// Passes the request through with null for the last two arguments and returns the
        /// handler's bool as is.
        /// </summary>
        public async Task<bool> Post(WebhooksRetryFailedEventsRequest request) =>
            await WebhookFailedEventHandler.WebhooksRetryFailedEvents(Db, request, null, null);

        public async Task<bool> Post(WebhooksResetAndRetryRequest request)
        {
            // Looks up failed events by subscription, event and webhook id, with the two flags set
            // to true and false.
            var events = await WebhookFailedEventHandler.GetFailedEvents(Db, request.SubscriptionId, request.EventId, request.WebhookId, true, false);
            // A null or empty result returns false without touching the event store, so true means
            // at least one event was reset.
            if (events != null && events.Any())
            {
                // Sets every matched event to unacknowledged with a retry count of one in memory.
                // The whole list is then saved in a single Update call.
                events.ForEach(x =>
                {
                    x.Ack = false;
                    x.Retries = 1;
                });
                await EventStore.Update(Db, events);
                return true;
            }                
            return false;
        }

        public async Task<List<WebhookEventResult>> Get(WebhookEventResultsGetRequest request) =>
            await SubscriptionStore.GetResults(request.WebhookId, request.Top, request.FailedOnly);
        /// <summary>
        /// Returns the store's bool, and no channel message is sent when results are deleted.
        /// </summary>
        public async Task<bool> Delete(WebhookEventResultsDeleteRequest request) =>
            await SubscriptionStore.DeleteResults(request.WebhookId, request.SuccessOnly);

    }
}
