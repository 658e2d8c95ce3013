/*
 * Finds webhook events with a delivery result other than HTTP 200 and, for a retry request,
 * re-queues them by setting Ack to false. WebhooksRetryFailedEvents fetches them through
 * GetFailedEvents with fully retried events excluded, then saves the changes through EventStore.
 * GetFailedEvents builds one OrmLite SQL expression step by step and adds GetMalformedEvents only
 * when the query is unfiltered. Both methods rely on EventWorker for the retry limit.
 */
using System.Data;
using WorkBook.RestEngine.Webhooks.Interface;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;
using WorkBook.Shared.ServiceModel.Requests.Webhooks;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.RestEngine.Webhooks;

internal class WebHookFailedEventsHandler : IWebHookFailedEventsHandler
{
    public IEventStore EventStore { get; set; }
    public IEventWorker EventWorker { get; set; }

    public async Task<bool> WebhooksRetryFailedEvents(IDbConnection Db, WebhooksRetryFailedEventsRequest request,
        IEventStore eventStore = null, IEventWorker eventWorker = null)
    {
        // Each dependency may come from the property or from the argument, and the check fails
        // only when both are missing.
        if ((EventStore == null && eventStore == null) || (EventWorker == null && eventWorker == null))
            throw new ArgumentNullException("Missing EventWorker or EventStore");

        // The arguments fill only empty properties and stay on this instance, where
        // GetFailedEvents and later calls use them.
        if (EventStore == null)
            EventStore = eventStore;
        if (EventWorker == null)
            EventWorker = eventWorker;

        var failedEvents = await this.GetFailedEvents(Db, request.SubscriptionId, request.EventId, request.WebhookId, false, true);

        if (failedEvents != null && failedEvents.Any())
        {
            var retryLimit = EventWorker.GetSettings().NumberOfFailedRetries.Value;
            // With a limit of 3, an event at Retries 3 with Ack false is dropped here, while one
            // at Retries 2 is kept. If nothing remains, the method returns false without a write.
            var fullyRetiedEvents = failedEvents.Where(x => x.Retries == retryLimit && x.Ack == false);
            failedEvents = failedEvents.Except(fullyRetiedEvents).ToList();
            if (!failedEvents.Any()) return false;
            failedEvents.ForEach(x => x.Ack = false);
            await EventStore.Update(Db, failedEvents);
            return true;
        }

        return false;
    }

    public async Task<List<WebhookEvent>> GetFailedEvents(IDbConnection Db, string subscriptionId, string eventId, string webhookId, bool reset = false, bool exceptFullyRetriedEvents = false)
    {
        bool isFilteredQuery = false;
        // READPAST skips rows locked by other transactions instead of waiting for them, and
        // Retries above 0 leaves out events that were never retried.
        var ev = Db.WBFrom<WebhookEvent>(SqlServerTableHint.ReadPast).Where(x => x.Retries > 0);

        var retryLimit = EventWorker.GetSettings().NumberOfFailedRetries.Value;

        // isFilteredQuery decides below whether malformed events are added, so they are added only
        // when reset is true and no id filter applies.
        if (!reset)
        {
            ev.Where(x => x.Retries <= retryLimit);
            isFilteredQuery = true;
        }

        // The inner join keeps events with at least one non-OK result. The GroupBy below folds the
        // duplicate rows an event gets from several such results.
        ev.Join<WebhookEventResult>((x, y) => x.Id == y.EventId && y.StatusCode != System.Net.HttpStatusCode.OK);
            // Only the first non-empty id applies, checked in the order subscription, event,
            // webhook.
            if (!string.IsNullOrEmpty(subscriptionId))
        {
            isFilteredQuery = true;
            ev.Where<WebhookEventResult>(x => x.SubscriptionId == subscriptionId);
        }
        else if (!string.IsNullOrEmpty(eventId))
        {
            isFilteredQuery = true;
            ev.Where<WebhookEventResult>(x => x.EventId == eventId);
        }
        else if (!string.IsNullOrEmpty(webhookId))
        {
            isFilteredQuery = true;
            ev.Where<WebhookEventResult>(x => x.WebhookId == webhookId);
        }
        ev.GroupBy(x => new
        {
            Id = x.Id,
            Name = x.Name,
            CreatedDateUtc = x.CreatedDateUtc,
            Data = x.Data,
            Retries = x.Retries,
            LastModifiedDateUtc = x.LastModifiedDateUtc,
            Ack = x.Ack
        });

        // Exlude already fully retried events by default on API calls
        if (exceptFullyRetriedEvents)
        {
            // The clone keeps this extra filter out of ev. The matching ids are fetched first and
            // then excluded from ev.
            SqlExpression<WebhookEvent> query = ev.Clone();
            query.Where(x => x.Retries == retryLimit && x.Ack == false);
            query.Select(x => x.Id);
            var alreadyFullyRetried = await Db.WBSelectAsync<WebhookEvent, string>(query);
            ev.WBNotIn(x => x.Id, alreadyFullyRetried);
        }

        var result = await Db.SelectAsync(ev);
        if (!isFilteredQuery)
        {
            var nullResults = await GetMalformedEvents(Db);
            result.AddRange(nullResults);
        }

        return result;
    }

    /// <summary>
    /// This query covers the corrupted/malformed events which are saved on event table with 0 retries and ack true,
    /// So once they are older than 1 hr based on lastmodified column they will start getting picked up to push again.
    /// Unfortunately that will most likely just end up being the events that we literally cant fix though.
    /// </summary>
    async Task<List<WebhookEvent>> GetMalformedEvents(IDbConnection Db)
    {
        // With the one-hour cutoff, an event modified at 10:00 is returned by an 11:30 query but
        // not by a 10:45 one. A null LastModifiedDateUtc never matches.
        var ev = Db.WBFrom<WebhookEvent>(SqlServerTableHint.ReadPast).Where(x => x.Retries == 0
        && x.Ack == true && x.LastModifiedDateUtc != null && x.LastModifiedDateUtc < DateTime.UtcNow.AddHours(-1));
        return await Db.SelectAsync(ev);
    }
}
